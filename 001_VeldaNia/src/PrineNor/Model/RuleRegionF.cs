/*
 * Rule region with floating-point coordinates that converts to and from the integer RuleRegion.
 * Create maps each point through CoordinatesConverter.ToOnvif using the frame size and flip flag,
 * and ToRuleRegion maps each point back with FromOnvif. Both keep the Id, Guid and Name, and give
 * the result its own Rules clone.
 */
namespace PrineNor.Model
{
    using System;
    using System.Drawing;
    using VeldaNia.Common;

    public class RuleRegionF : RuleRegionDef<VeldaNia.Common.PointF>
    {
        public RuleRegionF()
        {
            Points = new Vector<VeldaNia.Common.PointF>();
        }

        public RuleRegionF(int size)
        {
            Points = new Vector<VeldaNia.Common.PointF>(size);
        }

        /// <summary>
        /// Copies the same way as RuleRegion's copy constructor: a Guid of equal value, a copied
        /// name, a new point Vector built from the source and a cloned Rules.
        /// </summary>
        public RuleRegionF(RuleRegionF region)
        {
            Id = region.Id;
            Guid = new System.Guid(region.Guid.ToByteArray());
            Name = string.Copy(region.Name);
            Points = new Vector<VeldaNia.Common.PointF>(region.Points);
            Rules = region.Rules.Clone() as Rules;
        }

        #region ICloneable interface

        public override object Clone()
        {
            return new RuleRegionF(this);
        }

        #endregion // ICloneable interface

        #region Static methods

        public static RuleRegionF Create(RuleRegion region, System.Drawing.Point sizeFrame, bool flipped=false)
        {
            var result = new RuleRegionF();
            foreach (var p in region.Points) {
                // Points are converted one by one in order, so the result keeps the source's point
                // count and order.
                result.Points.Add(CoordinatesConverter.ToOnvif(p, sizeFrame, flipped));
            }
            result.Id = region.Id;
            result.Guid = new Guid(region.Guid.ToByteArray());
            result.Name = string.Copy(region.Name);
            result.Rules = region.Rules.Clone() as Rules;
            return result;
        }

        public RuleRegion ToRuleRegion(System.Drawing.Point sizeFrame, bool flipped=false)
        {
            var result = new RuleRegion();
            foreach (var p in Points) {
                result.Points.Add(CoordinatesConverter.FromOnvif(p, sizeFrame, flipped));
            }
            // The Guid value is kept, so the converted region can still be matched to its source
            // by Guid.
            result.Id = Id;
            result.Guid = new Guid(Guid.ToByteArray());
            result.Name = string.Copy(Name);
            result.Rules = Rules.Clone() as Rules;
            return result;
        }

        #endregion // Static methods
    }
}
