/*
 * Describes a tripwire as a line with a crossing direction, an id, a Guid and a name, and reads
 * and writes it as XML through XmlUtils. TripwireBase holds these fields for any line type;
 * Tripwire uses Line and clones itself through its copy constructor.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using VeldaNia.Common;
using VeldaNia.Model;

namespace SvaNet.Model
{
    public abstract class TripwireBase<TLine> : IXmlSerializable, ICloneable where TLine : IXmlSerializable, ICloneable, new()
    {
        public TripwireBase()
        {
            Line = new TLine();
            // Each new instance gets a fresh random Guid, an id of -1 and a single-space name.
            // Line starts as a new instance so ReadXml can fill it in place.
            Guid = System.Guid.NewGuid(); Name = " "; Id = -1;
        }
        public abstract object Clone();

        public int Id { get; set; }

        public string Name { get; set; }

        public Guid Guid { get; set; }

        public TLine Line { get; set; }
        /// <summary>
        /// The constructor does not set Direction, so it starts at the enum's default value.
        /// </summary>
        public TripwireDirections Direction { get; set; }

        #region IXmlSerializable Members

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
            // Direction is stored as its integer value. The cast accepts any int, including values
            // that match no TripwireDirections member.
            Direction = (TripwireDirections)XmlUtils.ReadInt(reader, "direction");
            // The reader must implement IVersioned. For versions 6 to 8, a priority element after
            // direction is read and dropped; WriteXml never writes it.
            IVersioned versioned = (IVersioned)reader;
            if (versioned.Version >= 6 && versioned.Version < 9)
                XmlUtils.ReadInt(reader, "priority");
        }

        public virtual void WriteXml(XmlWriter writer)
        {
            XmlUtils.Write(writer, Id, "id");
            XmlUtils.Write(writer, Guid.ToString(), "guid");
            XmlUtils.Write(writer, string.IsNullOrEmpty(Name) ? " " : Name, "name");
            XmlUtils.Write(writer, Line, "line");
            XmlUtils.Write(writer, (int)Direction, "direction");
        }

        #endregion
    }
    //-----------------------------------------------
    public class Tripwire : TripwireBase<Line>
    {
        public Tripwire() { }
        public Tripwire(Tripwire userTripwire)
        {
            Line = userTripwire.Line;
            Id = userTripwire.Id;
            Name = userTripwire.Name;
            Direction = userTripwire.Direction;
        }
        public override object Clone()
        {
            return new Tripwire(this);
        }
    }
}
