/*
 * Base class shared by training regions over a rectangle type. It holds the identity, name and two
 * rectangles, and serializes them as the XML elements id, guid, name, rect1 and rect2, in that
 * order. The new() constraint lets the constructor create both rectangles, and subclasses supply
 * Clone.
 */
using VeldaNia.Common;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace PrineNor.Model
{
    public abstract class TrainRuleRegionDef<TRect> : IXmlSerializable, System.ICloneable
        where TRect : IXmlSerializable, System.ICloneable, new()
    {
        #region ICloneable interface

        public abstract object Clone();

        #endregion // ICloneable interface

        #region Properties

        public System.Guid Guid { get; set; }

        public int Id { get; set; }

        public string Name { get; set; }

        public TRect Rect1 { get; set; }

        public TRect Rect2 { get; set; }

        /// <summary>
        /// A new region gets a fresh Guid, Id -1, a single-space name and two default rectangles.
        /// </summary>
        public TrainRuleRegionDef()
        {
            Guid = System.Guid.NewGuid();
            Id = -1;
            Name = " ";
            Rect1 = new TRect();
            Rect2 = new TRect();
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
            Guid = System.Guid.Parse(XmlUtils.ReadString(reader, "guid"));
            Name = XmlUtils.ReadString(reader, "name");
            // Rect1 and Rect2 are filled in place rather than reassigned.
            XmlUtils.Read(reader, Rect1, "rect1");
            XmlUtils.Read(reader, Rect2, "rect2");
        }

        public virtual void WriteXml(XmlWriter writer)
        {
            XmlUtils.Write(writer, Id, "id");
            XmlUtils.Write(writer, Guid.ToString(), "guid");
            // A null or empty Name is written as a single space, as in RuleRegionDef.
            XmlUtils.Write(writer, string.IsNullOrEmpty(Name) ? " " : Name, "name");
            XmlUtils.Write(writer, Rect1, "rect1");
            XmlUtils.Write(writer, Rect2, "rect2");
        }

        #endregion // IXmlSerializable interface
    }
}
