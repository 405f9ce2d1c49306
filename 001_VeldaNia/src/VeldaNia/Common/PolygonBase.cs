/*
 * Base for polygons whose corners live in the public points vector, serialized as a single points
 * element through XmlUtils. ReadXml fills the existing vector, so points must not be null when
 * reading. Subclasses supply Clone.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace VeldaNia.Common
{
    public abstract class PolygonBase<TPoint> :
        IXmlSerializable,
        ICloneable
        where TPoint : IXmlSerializable, ICloneable, new()
    {
        public Vector<TPoint> points = new Vector<TPoint>(0);

        public abstract object Clone();

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            XmlUtils.Read(reader, this.points, "points");            
        }

        public void WriteXml(XmlWriter writer)
        {
            XmlUtils.Write(writer, this.points, "points");
        }
    }
}
