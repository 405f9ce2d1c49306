/*
 * Region kept in ONVIF coordinates as float points, converted point by point through
 * CoordinatesConverter to and from a pixel Roi or a Polygon for a given frame size. Conversions to
 * and from Roi carry the Rose along as a clone and accept a mirroring flag; Polygon conversions
 * use neither.
 */
using VeldaNia.Common;
using System.Xml.Serialization;

namespace VeldaNia.Model
{
    public class RoiF : RoiBase<Common.PointF>
    {
        public RoiF()
        {
            this.Rose = new Rose();
            Points = new Vector<Common.PointF>(0);
        }

        public RoiF(RoiF userRegion)
        {
            this.Points = new Vector<Common.PointF>(userRegion.Points);
            this.Rose = userRegion.Rose.Clone() as Rose;
        }

        public override object Clone()
        {
            return new RoiF(this);
        }

        /// <summary>
        /// Each point maps through FromOnvif with the frame size and flip flag, keeping point
        /// order.
        /// </summary>
        public Roi ToUserRegion(Common.Point size, bool flipped = false)
        {
            var userRegion = new Roi();
            for (int i = 0; i < this.Points.Length; i++)
            {
                userRegion.Points.Add(CoordinatesConverter.FromOnvif(Points[i], size, flipped));
            }            
            userRegion.Rose = this.Rose.Clone() as Rose;
            return userRegion;
        }

        /// <summary>
        /// The Rose is dropped and no flip is applied.
        /// </summary>
        public Common.Polygon ToPolygon(Common.Point size)
        {
            var polygon = new Common.Polygon();
            for (int i = 0; i < this.Points.Length; i++)
            {
                polygon.points.Add(CoordinatesConverter.FromOnvif(Points[i], size));
            }
            return polygon;
        }
        public static RoiF Create(Roi userRegion, Point size, bool flipped = false)
        {
            var regionF = new RoiF();
            for (int i = 0; i < userRegion.Points.Length; i++)
            {                
                regionF.Points.Add(CoordinatesConverter.ToOnvif(userRegion.Points[i], size, flipped));
            }
            regionF.Rose = userRegion.Rose.Clone() as Rose;
            return regionF;

        }

        /// <summary>
        /// The result keeps the default Rose from the constructor, with all eight values at 1.0.
        /// </summary>
        public static RoiF Create(Common.Polygon polygon, Point size)
        {   
            var regionF = new RoiF();
            for (int i = 0; i < polygon.points.Length; i++) {
                regionF.Points.Add(CoordinatesConverter.ToOnvif(polygon.points[i], size));
            }
            return regionF;
        }
    }
}
