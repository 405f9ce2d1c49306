/*
 * Floating rectangle over PointF that replaces RectangleBase's nested point XML with four flat
 * numbers: left, top, right and bottom, in that order. Reading builds new PointF corners from
 * them, so unlike the base it needs no existing corners. All four values use XmlUtils'
 * culture-independent double helpers.
 */
using System;
using System.Xml;
using System.Xml.Schema;


namespace VeldaNia.Common
{
    public class RectangleF : RectangleBase<PointF>
    {
        public RectangleF()
        {
            this.TopLeft = new PointF(0, 0);
            this.BottomRight = new PointF(0, 0);
        }

        /// <summary>
        /// Keeps the given PointF instances, so a caller's later changes to them show up here.
        /// </summary>
        public RectangleF(PointF topLeft, PointF bottomRight)
        {
            this.TopLeft = topLeft;
            this.BottomRight = bottomRight;
        }

        /// <summary>
        /// Corners come from PointF.Clone cast with 'as'; a Clone returning another type would
        /// leave that corner null.
        /// </summary>
        public RectangleF(RectangleF r)
        {
            this.TopLeft = r.TopLeft.Clone() as PointF;
            this.BottomRight = r.BottomRight.Clone() as PointF;
        }

        public override object Clone()
        {
            return new RectangleF(this);
        }

        /// <summary>
        /// Compares both corners with PointF.Equals; a null r throws NullReferenceException.
        /// </summary>
        public bool Equals(RectangleF r)
        {
            return BottomRight.Equals(r.BottomRight) && TopLeft.Equals(r.TopLeft);
        }

        public override void ReadXml(XmlReader reader)
        {
            var left = XmlUtils.ReadDouble(reader, "left");
            var top = XmlUtils.ReadDouble(reader, "top");
            var right = XmlUtils.ReadDouble(reader, "right");
            var bottom = XmlUtils.ReadDouble(reader, "bottom");
            this.TopLeft = new PointF(left, top);
            this.BottomRight = new PointF(right, bottom);
        }

        /// <summary>
        /// Missing corners become new PointF values on this object first. For example, a top-left
        /// corner at (2, 3) is written as left '2.0' and top '3.0'.
        /// </summary>
        public override void WriteXml(XmlWriter writer)
        {
            if (this.TopLeft == null)
            {
                this.TopLeft = new PointF();
            }
            if (this.BottomRight == null)
            {
                this.BottomRight = new PointF();
            }

            XmlUtils.Write(writer, TopLeft.X, "left");
            XmlUtils.Write(writer, TopLeft.Y, "top");
            XmlUtils.Write(writer, BottomRight.X, "right");
            XmlUtils.Write(writer, BottomRight.Y, "bottom");
        }
    }
}
