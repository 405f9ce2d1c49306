/*
 * Describes a horizontal marker (two end points and a real length) in two forms that share one XML
 * layout: pixel coordinates (Point) and normalized coordinates (PointF). Create and
 * ToHorizontalMarker move a marker between the forms, converting each point with
 * CoordinatesConverter and a frame size. ToCalibrationHorizontalMarker turns the normalized form
 * into the calibration type HorizontalMarkerF, and HorizontalMarker.Create turns that type back
 * into pixels.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using VeldaNia.Calibration;
using VeldaNia.Common;

namespace TelleVel.MVA.Model
{
	/// <summary>
	/// Both forms write and read p1, p2 and length in that order; length is copied unchanged by
	/// every conversion below, since it is not a frame coordinate.
	/// </summary>
	public abstract class HorizontalMarkerDef<TPoint> : IXmlSerializable, ICloneable
		where TPoint : IXmlSerializable, new()
	{
		public TPoint p1 = new TPoint();
		public TPoint p2 = new TPoint();
		public double length = 0;

		public abstract object Clone();

		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			XmlUtils.Read(reader, p1, "p1");
			XmlUtils.Read(reader, p2, "p2");
			length = XmlUtils.ReadDouble(reader, "length");
		}

		public void WriteXml(XmlWriter writer)
		{
			XmlUtils.Write(writer, p1, "p1");
			XmlUtils.Write(writer, p2, "p2");
			XmlUtils.Write(writer, length, "length");
		}
	}

	public class HorizontalMarker : HorizontalMarkerDef<Point>
	{
		public HorizontalMarker(){
		}

		/// <summary>
		/// Builds new Point objects from the source's, so the copy does not share point instances
		/// with the source.
		/// </summary>
		public HorizontalMarker(HorizontalMarker horizontalMarker)
		{
			p1 = new Point(horizontalMarker.p1);
			p2 = new Point(horizontalMarker.p2);
			length = horizontalMarker.length;
		}

		/// <summary>
		/// Reads the end points from marker.Line, converts X and Y separately into pixels for the
		/// given frame size, and copies Length unchanged.
		/// </summary>
		public static HorizontalMarker Create(HorizontalMarkerF marker, System.Drawing.Point sizeFrame)
		{
			HorizontalMarker horizontalMarker = new HorizontalMarker();

			horizontalMarker.p1 = new Point(CoordinatesConverter.FromOnvifX(marker.Line.P1.X, sizeFrame), CoordinatesConverter.FromOnvifY(marker.Line.P1.Y, sizeFrame));
			horizontalMarker.p2 = new Point(CoordinatesConverter.FromOnvifX(marker.Line.P2.X, sizeFrame), CoordinatesConverter.FromOnvifY(marker.Line.P2.Y, sizeFrame));
			horizontalMarker.length = marker.Length;
			return horizontalMarker;
		}

		public override object Clone()
		{
			return new HorizontalMarker(this);
		}
	}

	public class HorizontalMarkerOnvif : HorizontalMarkerDef<PointF>
	{
		public HorizontalMarkerOnvif()
		{
		}

		/// <summary>
		/// Builds new PointF objects from the source's, so a clone does not share point instances
		/// with the source.
		/// </summary>
		public HorizontalMarkerOnvif(HorizontalMarkerOnvif horizontalMarker)
		{
			p1 = new PointF(horizontalMarker.p1);
			p2 = new PointF(horizontalMarker.p2);
			length = horizontalMarker.length;
		}

		public override object Clone()
		{
			return new HorizontalMarkerOnvif(this);
		}

		/// <summary>
		/// Converts both pixel points to normalized form for the given frame size; the frame size
		/// must match the one the pixel points were taken from.
		/// </summary>
		public static HorizontalMarkerOnvif Create(HorizontalMarker horizontalMarker, System.Drawing.Point sizeFrame)
		{
			HorizontalMarkerOnvif marker = new HorizontalMarkerOnvif();
			marker.p1 = CoordinatesConverter.ToOnvif(horizontalMarker.p1, sizeFrame);
			marker.p2 = CoordinatesConverter.ToOnvif(horizontalMarker.p2, sizeFrame);
			marker.length = horizontalMarker.length;
			return marker;
		}

		/// <summary>
		/// Needs no frame size, because p1 and p2 are already normalized and go straight into a
		/// LineF.
		/// </summary>
		public HorizontalMarkerF ToCalibrationHorizontalMarker()
		{
			HorizontalMarkerF horizontalMarker = new HorizontalMarkerF();
			horizontalMarker.Line = new LineF(p1.X, p1.Y, p2.X, p2.Y);
			horizontalMarker.Length = length;
			return horizontalMarker;
		}

		/// <summary>
		/// Converts both points back to pixels for the given frame size.
		/// </summary>
		public HorizontalMarker ToHorizontalMarker(System.Drawing.Point sizeFrame)
		{
			HorizontalMarker horizontalMarker = new HorizontalMarker();
			horizontalMarker.p1 = CoordinatesConverter.FromOnvif(p1, sizeFrame);
			horizontalMarker.p2 = CoordinatesConverter.FromOnvif(p2, sizeFrame);
			horizontalMarker.length = length;
			return horizontalMarker;
		}
	}
}
