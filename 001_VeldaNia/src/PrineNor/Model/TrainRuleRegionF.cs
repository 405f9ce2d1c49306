/*
 * Training region with floating-point rectangles that converts to and from TrainRuleRegion. Create
 * converts both rectangles with CoordinatesConverter.ToOnvif using the frame size and flip flag,
 * and ToTrainRuleRegion converts them back with FromOnvif. The Id, Guid and Name carry over
 * unchanged.
 */
namespace PrineNor.Model
{
    using System.Drawing;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using VeldaNia.Common;

    public class TrainRuleRegionF : TrainRuleRegionDef<VeldaNia.Common.RectangleF>
    {
        public TrainRuleRegionF()
        {
            Rect1 = new VeldaNia.Common.RectangleF();
            Rect2 = new VeldaNia.Common.RectangleF();
        }

        /// <summary>
        /// The rectangles are rebuilt through RectangleF's copy constructor rather than stored as
        /// given.
        /// </summary>
        public TrainRuleRegionF(VeldaNia.Common.RectangleF Rect1_, VeldaNia.Common.RectangleF Rect2_)
        {
            Rect1 = new VeldaNia.Common.RectangleF(Rect1_);
            Rect2 = new VeldaNia.Common.RectangleF(Rect2_);
        }

        /// <summary>
        /// Copies the identity fields and rebuilds both rectangles from the source.
        /// </summary>
        public TrainRuleRegionF(TrainRuleRegionF trainRegion)
        {
            Id = trainRegion.Id;
            Guid = new System.Guid(trainRegion.Guid.ToByteArray());
            Name = string.Copy(trainRegion.Name);
            Rect1 = new VeldaNia.Common.RectangleF(trainRegion.Rect1);
            Rect2 = new VeldaNia.Common.RectangleF(trainRegion.Rect2);
        }

        #region ICloneable interface

        public override object Clone()
        {
            return new TrainRuleRegionF(this);
        }

        #endregion // ICloneable interface

        #region Static methods

        public static TrainRuleRegionF Create(TrainRuleRegion region, System.Drawing.Point sizeFrame, bool flipped = false)
        {
            // Only the Id, Guid, name and rectangles are taken, because TrainRuleRegion's
            // Direction and TrainArea have no counterpart in this type.
            return new TrainRuleRegionF()
            {
                Id = region.Id,
                Guid = new System.Guid(region.Guid.ToByteArray()),
                Name = string.Copy(region.Name),
                Rect1 = CoordinatesConverter.ToOnvif(region.Rect1, sizeFrame, flipped),
                Rect2 = CoordinatesConverter.ToOnvif(region.Rect2, sizeFrame, flipped)
            };
        }

        public TrainRuleRegion ToTrainRuleRegion(System.Drawing.Point sizeFrame, bool flipped = false)
        {
            // Direction and TrainArea of the result stay as the new default instances from
            // TrainRuleRegion's parameterless constructor, because this type does not hold them.
            return new TrainRuleRegion()
            {
                Id = Id,
                Guid = new System.Guid(Guid.ToByteArray()),
                Name = string.Copy(Name),
                Rect1 = CoordinatesConverter.FromOnvif(Rect1, sizeFrame, flipped),
                Rect2 = CoordinatesConverter.FromOnvif(Rect2, sizeFrame, flipped)
            };
        }

        #endregion // Static methods
    }
}
