/*
 * Represents a line through two endpoints, in integer coordinates (Line) or double coordinates
 * (LineF). Both inherit endpoint storage and XML I/O from LineBase, which writes the endpoints as
 * child elements p1 then p2. Intersect treats both lines as infinite, solves for the parameter
 * along each direction and averages the two resulting points.
 */
using System.Xml.Schema;
using System.Drawing;
using System.Xml.Serialization;
using System.Xml;
using System;

namespace VeldaNia.Common
{
	[XmlType(TypeName = "Calibration.Line")]
	public class Line : LineBase<Point>
	{
		public Line()
		{
			P1 = new Point(0,0);
			P2 = new Point(1,1);
		}
		public Line(int firstX, int firstY, int secondX, int secondY)
		{
			P1 = new Point(firstX,firstY);
			P2 = new Point(secondX,secondY);
		}
		public Line(Point first, Point second)
		{
			P1 = new Point( first );
			P2 = new Point( second );
		}
		public Line( Line line )
		{
			P1 = new Point( line.P1 );
			P2 = new Point( line.P2 );
		}
		/// <summary>
		/// Endpoint order matters: a line with P1 and P2 swapped is not equal.
		/// </summary>
		public bool Equals( Line r )
		{
			return P2.Equals(r.P2) && P1.Equals(r.P1);
		}
		public override object Clone()
		{
			return new Line( this );
		}
		
		public double Length()
		{
			return (P2-P1).Length();
		}
		
		public PointF Intersect(Line other)
		{
			PointF dir1 = (PointF)(P2 - P1);
			PointF dir2 = (PointF)(other.P2 - other.P1);
			PointF B = (PointF)(other.P1 - P1);
			// Solves P1 + a*dir1 = other.P1 + b*dir2 by Cramer's rule, and det is zero exactly
			// when the directions are parallel. Example: (0,0)-(2,2) against (0,2)-(2,0) gives
			// dir1 (2,2), dir2 (2,-2), B (0,2) and det 8. delt1 and delt2 are both 4, so a = b =
			// 0.5 and both points are (1,1).
			double det = -(dir1.X * dir2.Y - dir1.Y * dir2.X);
			if (Math.Abs(det) <= double.Epsilon)
			{
				// The coincide message is chosen only when other.P1 equals P1; any other parallel
				// pair, collinear or not, gets the parallel message.
				if (B.Length() <= double.Epsilon)
				{
					throw new System.Exception("Cannot find lines intersection: lines coincide.");
				}
				throw new System.Exception("Cannot find lines intersection: lines are parallel.");
			}
			double delt1 = dir2.X * B.Y - dir2.Y * B.X;
			double delt2 = dir1.X * B.Y - dir1.Y * B.X;
			double a = delt1 / det;
			double b = delt2 / det;
			PointF p1 = (PointF)(P1) + dir1 * a;
			PointF p2 = (PointF)(other.P1) + dir2 * b;
			// The two points are the same in exact arithmetic; averaging them evens out rounding.
			return (p1 + p2) * 0.5;
		}
	};

	[XmlType(TypeName = "Calibration.LineF")]
	public class LineF : LineBase<PointF>
	{
		public LineF()
		{
			P1 = new PointF(0,0);
			P2 = new PointF(1,1);
		}
		public LineF(double firstX, double firstY, double secondX, double secondY)
		{
			P1 = new PointF(firstX,firstY);
			P2 = new PointF(secondX,secondY);
		}
		public LineF(PointF first, PointF second)
		{
			P1 = new PointF( first );
			P2 = new PointF( second );
		}
		public LineF( LineF line )
		{
			P1 = new PointF( line.P1 );
			P2 = new PointF( line.P2 );
		}

		public override object Clone()
		{
			return new LineF( this );
		}
		
		public double Length()
		{
			return (P2-P1).Length();
		}
		
		public PointF Intersect(LineF other)
		{
			PointF dir1 = P2 - P1;
			PointF dir2 = other.P2 - other.P1;
			PointF B = other.P1 - P1;
			double det = -(dir1.X * dir2.Y - dir1.Y * dir2.X);
			if (Math.Abs(det) <= double.Epsilon)
			{
				if (B.Length() <= double.Epsilon)
				{
					throw new System.Exception("Cannot find lines intersection: lines coincide.");
				}
				throw new System.Exception("Cannot find lines intersection: lines are parallel.");
			}
			double delt1 = dir2.X * B.Y - dir2.Y * B.X;
			double delt2 = dir1.X * B.Y - dir1.Y * B.X;
			double a = delt1 / det;
			double b = delt2 / det;
			PointF p1 = P1 + dir1 * a;
			PointF p2 = other.P1 + dir2 * b;
			return (p1 + p2) * 0.5;
		}
	};

	public abstract class LineBase<TPoint>: IXmlSerializable, ICloneable where TPoint: IXmlSerializable, ICloneable, new()
	{
		private TPoint p1;
		private TPoint p2;

		public abstract object Clone();

		public TPoint P1
		{
			get { return p1; }
			set { p1 = value; }
		}
		public TPoint P2
		{
			get { return p2; }
			set { p2 = value; }
		}
		
		public virtual XmlSchema GetSchema()
		{
			return null;
		}

		public virtual void ReadXml(XmlReader reader)
		{
			// Fresh points are created before reading. The reader must be positioned at the p1
			// element, and p2 must follow it.
			p1 = new TPoint();
			p2 = new TPoint();
			reader.ReadStartElement( "p1" );
			p1.ReadXml( reader );
			reader.ReadEndElement();
			reader.ReadStartElement( "p2" );
			p2.ReadXml( reader );
			reader.ReadEndElement();
		}

		public virtual void WriteXml(XmlWriter writer)
		{
			// Missing endpoints are replaced with default points on this object, so the output
			// always has both elements.
			if(p1 == null )
				p1 = new TPoint();
			if(p2 == null )
				p2 = new TPoint();
			writer.WriteStartElement( "p1" );
			p1.WriteXml( writer );
			writer.WriteEndElement();
			writer.WriteStartElement( "p2" );
			p2.WriteXml( writer );
			writer.WriteEndElement();
		}
	};
}
