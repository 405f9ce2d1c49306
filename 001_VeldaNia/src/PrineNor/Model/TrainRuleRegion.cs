/*
 * Training region made of two integer rectangles plus a direction point and a polygon area. The
 * copy constructor and Clone rebuild each member through that type's copy constructor. The
 * inherited XML methods handle only id, guid, name and the two rectangles.
 */
namespace PrineNor.Model
{
    using System.Drawing;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using VeldaNia.Common;

    public class TrainRuleRegion : TrainRuleRegionDef<VeldaNia.Common.Rectangle>
    {
        public TrainRuleRegion()
        {
            Direction = new VeldaNia.Common.Point();
            TrainArea = new Polygon();
        }

        public VeldaNia.Common.Point Direction { get; set; }
        public Polygon TrainArea { get; set; }

        /// <summary>
        /// Both rectangles are rebuilt from the arguments through their copy constructors, and
        /// Direction and TrainArea start as new default instances.
        /// </summary>
        public TrainRuleRegion(VeldaNia.Common.Rectangle Rect1_, VeldaNia.Common.Rectangle Rect2_)
        {
            Rect1 = new VeldaNia.Common.Rectangle(Rect1_);
            Rect2 = new VeldaNia.Common.Rectangle(Rect2_);
            Direction = new VeldaNia.Common.Point();
            TrainArea = new Polygon();
        }

        /// <summary>
        /// Rect1 and Rect2 come from the source and replace the instances made by the base
        /// constructor.
        /// </summary>
        public TrainRuleRegion(TrainRuleRegion trainRegion)
        {
            Id = trainRegion.Id;
            Guid = new System.Guid(trainRegion.Guid.ToByteArray());
            Name = string.Copy(trainRegion.Name);
            Rect1 = new VeldaNia.Common.Rectangle(trainRegion.Rect1);
            Rect2 = new VeldaNia.Common.Rectangle(trainRegion.Rect2);
            Direction = new VeldaNia.Common.Point(trainRegion.Direction);
            TrainArea = new Polygon(trainRegion.TrainArea);
        }

        #region ICloneable interface

        public override object Clone()
        {
            return new TrainRuleRegion(this);
        }

        #endregion // ICloneable interface
    }
}
