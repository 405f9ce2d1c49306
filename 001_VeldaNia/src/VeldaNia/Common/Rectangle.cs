/*
 * Integer rectangle given by top-left and bottom-right Points; RectangleBase serializes it.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace VeldaNia.Common
{
    public class Rectangle: RectangleBase<Point>
    {
        public Rectangle()
        {
            this.TopLeft = new Point(0, 0);
            this.BottomRight = new Point(0, 0);
        }

        /// <summary>
        /// Keeps the given Point instances, so a caller's later changes to them show up here.
        /// </summary>
        public Rectangle(Point topLeft, Point bottomRight)
        {
            this.TopLeft = topLeft;
            this.BottomRight = bottomRight;
        }

        /// <summary>
        /// Each corner comes from Point.Clone cast with 'as'; a Clone returning another type would
        /// leave that corner null.
        /// </summary>
        public Rectangle(Rectangle r)
        {
            this.TopLeft = r.TopLeft.Clone() as Point;
            this.BottomRight = r.BottomRight.Clone() as Point;
        }

        public override object Clone()
        {
            return new Rectangle(this);
        }


        /// <summary>
        /// Equal when both corners match by Point.Equals. A null r throws NullReferenceException.
        /// </summary>
        public bool Equals(Rectangle r)
        {
            return BottomRight.Equals(r.BottomRight) && TopLeft.Equals(r.TopLeft);
        }
    }
}
