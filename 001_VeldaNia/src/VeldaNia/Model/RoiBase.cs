/*
 * Generic region made of a point list and a Rose, serialized as a "points" element followed by a
 * "rose" element.
 */
using VeldaNia.Common;
using System;
using System.Xml;
using System.Xml.Serialization;

namespace VeldaNia.Model
{
    public abstract class RoiBase<TPoint> : IXmlSerializable, ICloneable  where TPoint : IXmlSerializable, ICloneable, new()
    {
        public Vector<TPoint> Points { get; set; }
        public Rose Rose { get; set; }

        public virtual System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }
        
        public virtual void ReadXml(XmlReader reader)
        {   
            // Reads in the same order WriteXml writes; the existing Points and Rose objects are
            // handed to XmlUtils, so derived constructors create both before any read.
            XmlUtils.Read(reader, Points, "points");
            XmlUtils.Read(reader, Rose, "rose");            
        }

        public virtual void WriteXml(XmlWriter writer)
        {            
            XmlUtils.Write(writer, Points, "points");
            XmlUtils.Write(writer, Rose, "rose"); 
        }

        public abstract object Clone();
    }
}
