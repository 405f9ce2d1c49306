/*
 * Stores an RGB colour as three integer channels, converts it to and from System.Drawing.Color,
 * and serializes it through XmlUtils using the names red, green and blue. ReadXml and WriteXml
 * handle those names in the same order, and Clone copies all three channels.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using VeldaNia.Common;
using System.Drawing;

namespace TelleVel.MVA.Model
{
    public class StaffColor : IXmlSerializable, ICloneable
    {
        public int red;
        public int green;
        public int blue;
        /// <summary>
        /// XmlSerializer needs this parameterless constructor; it leaves every channel at 0 until
        /// ReadXml fills them.
        /// </summary>
        public StaffColor() { }

        /// <summary>
        /// The source colour's alpha is dropped, so a translucent colour comes back opaque from
        /// ToColor.
        /// </summary>
        public StaffColor(Color color)
        {
            red = color.R;
            green = color.G;
            blue = color.B;
        }

        public Color ToColor()
        {
            // The three-argument overload gives alpha 255 and throws ArgumentException if any
            // channel is outside 0–255.
            return Color.FromArgb(red, green, blue);
        }

        public XmlSchema GetSchema() { return null; }
        public void ReadXml(XmlReader reader)
        {
            red = XmlUtils.ReadInt(reader, "red");
            green = XmlUtils.ReadInt(reader, "green");
            blue = XmlUtils.ReadInt(reader, "blue");
        }
        public void WriteXml(XmlWriter writer)
        {
            XmlUtils.Write(writer, red.ToString(), "red");
            XmlUtils.Write(writer, green.ToString(), "green");
            XmlUtils.Write(writer, blue.ToString(), "blue");
        }
        public Object Clone()
        {
            return new StaffColor
            {
                blue = this.blue,
                green = this.green,
                red = this.red
            };
        }
    }
}
