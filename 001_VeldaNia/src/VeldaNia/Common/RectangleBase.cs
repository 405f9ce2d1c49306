/*
 * Generic rectangle with TopLeft and BottomRight corners, written and read as topLeft and
 * bottomRight elements, in that order, through XmlUtils.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace VeldaNia.Common
{
    public abstract class RectangleBase<TPoint> :
        IXmlSerializable,
        ICloneable
        where TPoint : IXmlSerializable, ICloneable, new()
    {
        public TPoint TopLeft { get; set; }

        public TPoint BottomRight { get; set; }

        public abstract object Clone();

        public virtual XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads into the existing corner objects, so both must be non-null beforehand. WriteXml,
        /// by contrast, creates any missing corner.
        /// </summary>
        public virtual void ReadXml(XmlReader reader)
        {
            XmlUtils.Read(reader, this.TopLeft, "topLeft");
            XmlUtils.Read(reader, this.BottomRight, "bottomRight");
        }

        /// <summary>
        /// Null corners are replaced on this object by new TPoint values before writing, so writing
        /// can change the instance.
        /// </summary>
        public virtual void WriteXml(XmlWriter writer)
        {
            if (this.TopLeft == null)
            {
                this.TopLeft = new TPoint();
            }
            if (this.BottomRight == null)
            {
                this.BottomRight = new TPoint();
            }

            XmlUtils.Write(writer, TopLeft, "topLeft");
            XmlUtils.Write(writer, BottomRight, "bottomRight");
        }

    }


}
