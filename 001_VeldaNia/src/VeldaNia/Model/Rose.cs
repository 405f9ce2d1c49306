/*
 * Holds eight directional values with a center and per-direction start and end points; a new
 * instance sets every value to 1.0. Only the eight values go through XML, as named elements;
 * Center, StartPoints and EndPoints are left out of ReadXml and WriteXml. The copy constructor
 * copies element by element, and since System.Drawing.Point is a struct, the copy's arrays are
 * independent of the source.
 */
using System;
using System.Drawing;
using System.Xml;
using System.Xml.Serialization;

namespace VeldaNia.Model
{
    public class Rose : IXmlSerializable, ICloneable
    {
        /// <summary>
        /// Length of all three arrays; the copy constructor and the XML methods rely on it.
        /// </summary>
        public const int DirectionCount = 8;

        public Point Center { get; set; }
        public Point[] StartPoints { get; set; }
        public Point[] EndPoints { get; set; }
        public Double[] Values { get; set; }

        public Rose()
        {
            this.Center = new Point();
            this.StartPoints = new Point[DirectionCount];
            this.EndPoints = new Point[DirectionCount];
            this.Values = new Double[DirectionCount];
            
            for (int i = 0; i != DirectionCount; ++i)
            {                
                this.StartPoints[i] = new Point();
                this.EndPoints[i] = new Point();                
                this.Values[i] = 1.0;
            }            
        }

        public Rose(Rose rose)
        {
            // This fresh Center is overwritten below; the source's arrays must hold at least
            // DirectionCount entries.
            this.Center = new Point();
            this.StartPoints = new Point[DirectionCount];
            this.EndPoints = new Point[DirectionCount];
            this.Values = new Double[DirectionCount];

            this.Center = rose.Center;
            for (int i = 0; i != DirectionCount; ++i)
            {
                this.StartPoints[i] = rose.StartPoints[i];
                this.EndPoints[i] = rose.EndPoints[i];
                this.Values[i] = rose.Values[i];
            }
        }

        public object Clone()
        {
            return new Rose(this);
        }

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {                        
                // Index and element name pair as Up 0, Down 1, Left 2, Right 3, LeftUp 4, UpRight
                // 5, DownLeft 6, RightDown 7; elements are read clockwise from Up, the same order
                // WriteXml writes them.
                Values[0] = VeldaNia.Common.XmlUtils.ReadDouble(reader, "Up");
                Values[5] = VeldaNia.Common.XmlUtils.ReadDouble(reader, "UpRight");
                Values[3] = VeldaNia.Common.XmlUtils.ReadDouble(reader, "Right");
                Values[7] = VeldaNia.Common.XmlUtils.ReadDouble(reader, "RightDown");
                Values[1] = VeldaNia.Common.XmlUtils.ReadDouble(reader, "Down");
                Values[6] = VeldaNia.Common.XmlUtils.ReadDouble(reader, "DownLeft");
                Values[2] = VeldaNia.Common.XmlUtils.ReadDouble(reader, "Left");                
                Values[4] = VeldaNia.Common.XmlUtils.ReadDouble(reader, "LeftUp");          
        }

        public void WriteXml(XmlWriter writer)
        {                       
                // Mirrors ReadXml in both element order and index mapping; change the two
                // together.
                VeldaNia.Common.XmlUtils.Write(writer, Values[0], "Up");
                VeldaNia.Common.XmlUtils.Write(writer, Values[5], "UpRight");
                VeldaNia.Common.XmlUtils.Write(writer, Values[3], "Right");
                VeldaNia.Common.XmlUtils.Write(writer, Values[7], "RightDown");
                VeldaNia.Common.XmlUtils.Write(writer, Values[1], "Down");
                VeldaNia.Common.XmlUtils.Write(writer, Values[6], "DownLeft");
                VeldaNia.Common.XmlUtils.Write(writer, Values[2], "Left");
                VeldaNia.Common.XmlUtils.Write(writer, Values[4], "LeftUp");            
        }
    }
}
