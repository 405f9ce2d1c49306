using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using VeldaNia.Common;

namespace TelleVel.MVA.Model
{
	/// <summary>
	/// Shared tripwire layout for pixel and normalized points; subclasses must create points
	/// before ReadXml runs.
	/// </summary>
	public abstract class TripwireDef<TPoint> : IXmlSerializable, ICloneable
		where TPoint : IXmlSerializable, ICloneable, new()
	{
		public int id = -1;
		public Guid guid = System.Guid.NewGuid();
		public string name = " ";

		/// <summary>
		/// Points of the line.
		/// </summary>
		public Vector<TPoint> points;

		public TripwireDirectionType direction = TripwireDirectionType.AllDirection;
		public int doubleCrossingEnable;

		public abstract object Clone();

		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			id = XmlUtils.ReadInt(reader, "id");
			guid = Guid.Parse(XmlUtils.ReadString(reader, "guid"));
			name = XmlUtils.ReadString(reader, "name");
			XmlUtils.Read(reader, points, "points");
			direction = (TripwireDirectionType)XmlUtils.ReadInt(reader, "direction");
			doubleCrossingEnable = XmlUtils.ReadInt(reader, "doubleCrossingEnable");
		}

		public void WriteXml(XmlWriter writer)
		{
			XmlUtils.Write(writer, id, "id");
			XmlUtils.Write(writer, guid.ToString(), "guid");
			XmlUtils.Write(writer, name, "name");
			XmlUtils.Write(writer, points, "points");
			XmlUtils.Write(writer, (int)direction, "direction");
			XmlUtils.Write(writer, doubleCrossingEnable, "doubleCrossingEnable");
		}

		internal void CopyFrom<TOther>(TripwireDef<TOther> other) where TOther : IXmlSerializable, ICloneable, new()
		{
			id = other.id;
			guid = other.guid;
			name = other.name;
			direction = other.direction;
			doubleCrossingEnable = other.doubleCrossingEnable;
		}
	}

	public class Tripwire : TripwireDef<Point>
	{
		public Tripwire()
		{
			points = new Vector<Point>();
		}

		public Tripwire(Tripwire tripwire)
		{
			CopyFrom(tripwire);
			points = new Vector<Point>(tripwire.points);
		}

		public override object Clone()
		{
			return new Tripwire(this);
		}
	}

	public class TripwireOnvif : TripwireDef<PointF>
	{
		public TripwireOnvif()
		{
			points = new Vector<PointF>();
		}

		public TripwireOnvif(TripwireOnvif tripwire)
		{
			CopyFrom(tripwire);
			points = new Vector<PointF>(tripwire.points);
		}

		public override object Clone()
		{
			return new TripwireOnvif(this);
		}

		/// <summary>
		/// Each pixel point is converted to normalized coordinates for the given frame size.
		/// </summary>
		public static TripwireOnvif Create(Tripwire tripwire, System.Drawing.Point sizeFrame)
		{
			var tripwireF = new TripwireOnvif();
			tripwireF.CopyFrom(tripwire);
			foreach (Point point in tripwire.points)
				tripwireF.points.Add(CoordinatesConverter.ToOnvif(point, sizeFrame));
			return tripwireF;
		}

		/// <summary>
		/// Inverse of Create: normalized points are scaled back to pixels for the given frame size.
		/// </summary>
		public Tripwire ToTripwire(System.Drawing.Point sizeFrame)
		{
			var tripwire = new Tripwire();
			tripwire.CopyFrom(this);
			foreach (PointF point in points)
				tripwire.points.Add(CoordinatesConverter.FromOnvif(point, sizeFrame));
			return tripwire;
		}
	}
}
