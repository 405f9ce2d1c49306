/*
 * Holds a tripwire's identity, name, direction and a line of generic type, and gives it XML form;
 * subclasses supply Clone. ReadXml and WriteXml handle the same elements in the same order (id,
 * guid, name, line, direction), so a written tripwire reads back as it was.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using VeldaNia.Common;
using VeldaNia.Model;

namespace PrineNor.Model
{
	public abstract class TripwireBase<TLine> : IXmlSerializable, ICloneable
		where TLine : IXmlSerializable, ICloneable, new()
	{
		public TripwireBase()
		{
			Line = new TLine();
			Guid = System.Guid.NewGuid();
			// A single space rather than an empty string; WriteXml also writes a space whenever
			// Name is null or empty.
			Name = " ";
			Id = -1;
		}

		public abstract object Clone();

		public int Id { get; set; }
		public string Name { get; set; }
		public Guid Guid { get; set; }
		public TLine Line { get; set; }
		public TripwireDirections Direction { get; set; }

		public virtual XmlSchema GetSchema()
		{
			return null;
		}

		public virtual void ReadXml(XmlReader reader)
		{
			Id = XmlUtils.ReadInt(reader, "id");
			Guid = System.Guid.Parse(XmlUtils.ReadString(reader, "guid"));
			Name = XmlUtils.ReadString(reader, "name");
			XmlUtils.Read(reader, Line, "line");
			Direction = (TripwireDirections) XmlUtils.ReadInt(reader, "direction");
			// The reader must implement IVersioned, or this cast throws InvalidCastException.
			IVersioned versioned = (IVersioned) reader;
			// Readers at versions 6 to 8 carry a priority element after direction; it is read and
			// dropped to keep the reader in step.
			if (versioned.Version >= 6 && versioned.Version < 9)
			{
				XmlUtils.ReadInt(reader, "priority");
			}
		}

		public virtual void WriteXml(XmlWriter writer)
		{
			XmlUtils.Write(writer, Id, "id");
			XmlUtils.Write(writer, Guid.ToString(), "guid");
			XmlUtils.Write(writer, String.IsNullOrEmpty(Name)? " " : Name, "name");
			XmlUtils.Write(writer, Line, "line");
			XmlUtils.Write(writer, ((int) Direction), "direction");
		}
	}
}
