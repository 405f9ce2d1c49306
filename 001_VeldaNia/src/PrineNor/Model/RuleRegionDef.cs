/*
 * Base class shared by rule regions over a point type. It holds the identity, name, point list and
 * Rules, and reads and writes them as XML elements in a fixed order: id, guid, name, points,
 * rules. Subclasses supply Clone.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using VeldaNia.Common;

namespace PrineNor.Model
{
    public abstract class RuleRegionDef<TPoint> : IXmlSerializable, System.ICloneable
        where TPoint : IXmlSerializable, System.ICloneable, new()
    {
        #region ICloneable interface

        public abstract object Clone();

        #endregion // ICloneable interface

        #region Properties

        public System.Guid Guid { get; set; }

        public int Id { get; set; }

        public string Name { get; set; }

        public Vector<TPoint> Points { get; set; }

        public Rules Rules { get; set; }

        /// <summary>
        /// Each new region gets its own Guid, Id -1 and a single-space name, with a non-null point
        /// list and Rules, so none of its members start as null.
        /// </summary>
        public RuleRegionDef()
        {
            Guid = System.Guid.NewGuid();
            Id = -1;
            Name = " ";
            Points = new Vector<TPoint>();
            Rules = new Rules();
        }

        #endregion // Properties

        #region IXmlSerializable interface

        public virtual XmlSchema GetSchema()
        {
            return null;
        }

        public virtual void ReadXml(XmlReader reader)
        {
            Id = XmlUtils.ReadInt(reader, "id");
            // Guid.Parse throws FormatException if the stored text is not a valid Guid.
            Guid = System.Guid.Parse(XmlUtils.ReadString(reader, "guid"));
            Name = XmlUtils.ReadString(reader, "name");
            // Points and Rules are passed as the existing instances, so they are filled in place
            // rather than reassigned.
            XmlUtils.Read(reader, Points, "points");
            XmlUtils.Read(reader, Rules, "rules");
        }

        public virtual void WriteXml(XmlWriter writer)
        {
            XmlUtils.Write(writer, Id, "id");
            XmlUtils.Write(writer, Guid.ToString(), "guid");
            // A null or empty Name is written as a single space, which matches the constructor's
            // default.
            XmlUtils.Write(writer, string.IsNullOrEmpty(Name) ? " " : Name, "name");
            XmlUtils.Write(writer, Points, "points");
            XmlUtils.Write(writer, Rules, "rules");
        }

        #endregion // IXmlSerializable interface
    }
}
