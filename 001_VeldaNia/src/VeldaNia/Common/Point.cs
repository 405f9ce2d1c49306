using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace VeldaNia.Common
{
    /// <summary>
    /// Stores integer (pixel) coordinates
    /// </summary>
    public class Point : IXmlSerializable, ICloneable
    {
        public int X { get; set; }
        public int Y { get; set; }

        public Point()
        {
        }

        public Point(int x, int y)
        {
            X = x;
            Y = y;
        }

        public Point(Point point)
        {
            X = point.X;
            Y = point.Y;
        }

        public virtual object Clone()
        {
            return new Point(X, Y);
        }

        public virtual XmlSchema GetSchema()
        {
            return null;
        }

        public virtual void ReadXml(XmlReader reader)
        {
            X = XmlUtils.ReadInt(reader, "x");
            Y = XmlUtils.ReadInt(reader, "y");
        }

        public virtual void WriteXml(XmlWriter writer)
        {
            XmlUtils.Write(writer, X, "x");
            XmlUtils.Write(writer, Y, "y");
        }

        public double Length()
        {
            return Math.Sqrt((double)X * X + (double)Y * Y);
        }

        public override bool Equals(object obj)
        {
            return obj is Point point && point.X == X && point.Y == Y;
        }

        public override int GetHashCode()
        {
            return X * 397 ^ Y;
        }

        public static Point operator -(Point a, Point b) { return new Point(a.X - b.X, a.Y - b.Y); }

        public static implicit operator PointF(Point point)
        {
            return new PointF(point);
        }

        public static implicit operator System.Drawing.Point(Point point)
        {
            return new System.Drawing.Point(point.X, point.Y);
        }

        public static implicit operator Point(System.Drawing.Point point)
        {
            return new Point(point.X, point.Y);
        }

        public static explicit operator Point(System.Drawing.Size size)
        {
            return new Point(size.Width, size.Height);
        }
    }
}
