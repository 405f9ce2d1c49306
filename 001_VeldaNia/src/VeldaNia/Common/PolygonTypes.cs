/*
 * Polygons over integer points (Polygon) and double points (PolygonF), sharing a point list from
 * PolygonBase. Polygon can compute an area centroid. PolygonF converts whole polygons between
 * frame and ONVIF coordinates, one point at a time.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace VeldaNia.Common
{
	public class Polygon : PolygonBase<Point>
	{
		public Polygon()
		{
			points = new Vector<Point>();
		}
		public Polygon( int size )
		{
			points = new Vector<Point>( size );
		}
		public Polygon( Polygon polygon )
		{
			points = new Vector<Point>( polygon.points );
		}

		public override object Clone()
		{
			return new Polygon( this );
		}

		public Point GetCentroid()
		{
			double xc = 0;
			double yc = 0;
			double a = 0;
			double x1 = 0;
			double y1 = 0;
			double x2 = 0;
			double y2 = 0;
			double s = 0;
			int i = 0;
			// Shoelace formula: each edge adds its cross term s to twice the signed area and
			// weights its endpoint sums by s. The edge from the last point back to the first is
			// added after the loop.
			for (i = 0; i < points.Length - 1; ++i)
			{
				x1 = points[i].X;
				y1 = points[i].Y;
				x2 = points[i+1].X;
				y2 = points[i+1].Y;
				s = x1 * y2 - x2 * y1;
				a += s;
				xc += (x1 + x2) * s;
				yc += (y1 + y2) * s;
			}
			x1 = points[i].X;
			y1 = points[i].Y;
			x2 = points[0].X;
			y2 = points[0].Y;
			s = x1 * y2 - x2 * y1;
			a += s;
			xc += (x1 + x2) * s;
			yc += (y1 + y2) * s;
			if (a == 0)
				return new Point((int)xc, (int)yc);
			// Example: the square (0,0),(2,0),(2,2),(0,2) gives a = 8 and xc = yc = 24. Halving a
			// to 4 and dividing by 6*4 = 24 puts the centroid at (1,1). The int cast truncates
			// toward zero.
			a *= 0.5;
			xc /= 6 * a;
			yc /= 6 * a;
			Point Centroid = new Point((int)xc, (int)yc);
			return Centroid;
		}
	};
	public class PolygonF : PolygonBase<PointF>
	{
		public PolygonF()
		{
			points = new Vector<PointF>();
		}
		public PolygonF(int size)
		{
			points = new Vector<PointF>(size);
		}
		public PolygonF(PolygonF polygon)
		{
			points = new Vector<PointF>(polygon.points);
		}

		public override object Clone()
		{
			return new PolygonF(this);
		}
        /// <summary>
        /// Convert area to ONVIF coordinates
        /// </summary>
        /// <param name="polygon">area coordinates</param>
        /// <param name="sizeFrame">dimensions of the frame</param>
        /// <returns>converted area coordinates</returns>
        public static PolygonF Create(Polygon polygon, System.Drawing.Point sizeFrame)
        {
            PolygonF p = new PolygonF();
            foreach (Point point in polygon.points)
            {
                // Conversion uses the unflipped orientation.
                p.points.Add(CoordinatesConverter.ToOnvif(point, sizeFrame));
            }
            return p;
        }

        /// <summary>
        /// Convert area coordinates back to frame coordinates
        /// </summary>
        /// <param name="sizeFrame">dimensions of the frame</param>
        /// <returns>converted area coordinates</returns>
        public Polygon ToPolygon(System.Drawing.Point sizeFrame)
        {
            Polygon p = new Polygon();
            foreach (PointF point in points)
            {
                // FromOnvif clamps to the frame, so a round trip is not exact at the edge: x 640
                // in a 640-wide frame maps to 1.0 and back to 639.
                p.points.Add(CoordinatesConverter.FromOnvif(point, sizeFrame));
            }
            return p;
        }
	};
}
