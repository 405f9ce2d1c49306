/*
 * Double-precision 2D point that also serves as a vector, with arithmetic operators, lengths,
 * distances and projection onto a line. It reads and writes XML through XmlUtils as "x" and "y"
 * elements and converts to integer points and System.Drawing types.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml;
using System;


namespace VeldaNia.Common
{
    /// <summary>
    /// Stores double-precision coordinates
    /// </summary>
    public class PointF : IXmlSerializable, ICloneable
    {
        public double X { get; set; }
        public double Y { get; set; }
        
        public PointF()
        {
            X = 0;
            Y = 0;
        }

        public PointF(double x, double y)
        {
            X = x;
            Y = y;
        }

        public PointF(PointF point)
        {
            X = point.X;
            Y = point.Y;
        }

        public PointF(Point point)
        {
            X = point.X;
            Y = point.Y;
        }

        public PointF(System.Drawing.Point point)
        {
            X = point.X;
            Y = point.Y;
        }

        public virtual object Clone()
        {
            return new PointF(X, Y);
        }

        public virtual XmlSchema GetSchema()
        {
            return null;
        }

        public virtual void ReadXml(XmlReader reader)
        {
            X = XmlUtils.ReadDouble(reader, "x");
            Y = XmlUtils.ReadDouble(reader, "y");
        }

        public virtual void WriteXml(XmlWriter writer)
        {
            XmlUtils.Write(writer, X, "x");
            XmlUtils.Write(writer, Y, "y");
        }
        
        public double Length()
        {
            return Math.Sqrt(X * X + Y * Y);
        }

        /// <summary>
        /// Points count as equal only when their distance is strictly below precision. With the
        /// default 0.001, points exactly 0.001 apart, such as (0,0) and (0.0006,0.0008), are not
        /// equal.
        /// </summary>
        public static bool Equals(PointF p1, PointF p2, double precision = 0.001)
        {
            double dx = (p1.X - p2.X);
            double dy = (p1.Y - p2.Y);
            return dx * dx + dy * dy < precision * precision;
        }
        
        public static PointF operator +(PointF a, PointF b) { return new PointF(a.X + b.X, a.Y + b.Y); }
        public static PointF operator -(PointF a, PointF b) { return new PointF(a.X - b.X, a.Y - b.Y); }
        public static PointF operator *(PointF p, double a) { return new PointF(p.X * a, p.Y * a); }
        public static PointF operator /(PointF p, double a) { return new PointF(p.X / a, p.Y / a); }
        
        static public double ScalarProduct(PointF a, PointF b)
        {
            return a.X * b.X + a.Y * b.Y;
        }

        static public double SquareDistance(PointF a, PointF b)
        {
            return (a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y);
        }
        static public double Distance(PointF a, PointF b)
        {
            return Math.Sqrt(SquareDistance(a, b));
        }

        /**
         * Поиск проекции на прямую.
         *
         * a - точка
         * b, c - точки прямой
         */
        static public PointF ProjectionToLine(PointF a, PointF b, PointF c)
        {
            // When b and c are closer than one coordinate unit, the line is not solved and b is
            // returned as the projection.
            if (SquareDistance(b, c) < 1)
            {
                return b;
            }
            PointF bc = c - b;
            // The projection p meets two conditions: p·bc equals a·bc, and the cross product of p
            // with bc equals that of b, because p lies on the line. Solving these two equations
            // gives tx and ty. Example: a (1,3), b (0,0) and c (4,0) give bc (4,0), aba 4, abb 0
            // and l 16, so the projection is (1,0).
            double aba = a.X * bc.X + a.Y * bc.Y;
            double abb = (b.X * bc.Y - b.Y * bc.X);
            double l = bc.X * bc.X + bc.Y * bc.Y;
            double tx = (aba * bc.X + abb * bc.Y) / l;
            double ty = (aba * bc.Y - abb * bc.X) / l;
            return new PointF(tx, ty);
        }

        /**
         * Расстояние до прямой.
         *
         * a - точка
         * b, c - точки, задающие прямую
         */
        static public double DistanceToLine(PointF a, PointF b, PointF c)
        {
            return Distance(a, ProjectionToLine(a, b, c));
        }

        /**
         * Расстояние до отрезка.
         *
         * a - точка
         * b, c - точки, задающие отрезок
         */
        static public double DistanceToSection(PointF a, PointF b, PointF c)
        {
            PointF projection = ProjectionToLine(a, b, c);
            double len = Distance(b, c);
            // A projection farther than the segment length from either end lies outside the
            // segment, so the nearer endpoint is used instead. Example: with b (0,0) and c (4,0),
            // a (6,3) projects to (6,0), which is 6 from b, so the result is the distance to c,
            // about 3.61.
            if (Distance(projection, b) > len || Distance(projection, c) > len)
            {
                return Math.Min(Distance(a, c), Distance(a, b));
            }
            else
            {
                return Distance(a, projection);
            }
        }
        public static explicit operator Point(PointF point)
        {
            // Math.Round uses banker's rounding by default, so 2.5 becomes 2 and 3.5 becomes 4.
            // Convert.ToInt32 throws OverflowException for values outside the int range.
            return new Point(Convert.ToInt32(Math.Round(point.X)), Convert.ToInt32(Math.Round(point.Y)));
        }
        public static implicit operator System.Drawing.PointF(PointF point)
        {
            // Narrowing to float keeps about seven significant digits.
            return new System.Drawing.PointF((float)point.X, (float)point.Y);
        }
        public static implicit operator PointF(System.Drawing.SizeF size)
        {
            return new PointF(size.Width, size.Height);
        }
        public static implicit operator System.Drawing.SizeF(PointF point)
        {
            return new System.Drawing.SizeF((float)point.X, (float)point.Y);
        }
    }
}
