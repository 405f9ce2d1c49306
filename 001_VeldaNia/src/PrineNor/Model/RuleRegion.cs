/*
 * Rule region with integer points. The copy constructor and Clone build a new region from the
 * source's Id, Guid, name and points, with a cloned Rules.
 */
namespace PrineNor.Model
{
    using System.Drawing;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using VeldaNia.Common;

    public class RuleRegion : RuleRegionDef<VeldaNia.Common.Point>
    {
        public RuleRegion() { }

        public RuleRegion(int size)
        {
            Points = new Vector<VeldaNia.Common.Point>(size);
        }

        /// <summary>
        /// The base constructor has already set a fresh Guid, empty points and a new Rules, and
        /// each is overwritten here. A null Name makes string.Copy throw.
        /// </summary>
        public RuleRegion(RuleRegion region)
        {
            Id = region.Id;
            Guid = new System.Guid(region.Guid.ToByteArray());
            Name = string.Copy(region.Name);
            Points = new Vector<VeldaNia.Common.Point>(region.Points);
            Rules = region.Rules.Clone() as Rules;
        }

        #region ICloneable interface

        public override object Clone()
        {
            return new RuleRegion(this);
        }

        #endregion // ICloneable interface
    }
}
