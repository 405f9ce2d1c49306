/*
 * Stores a pair of marker lines that share a height, in integer form (HeightMarkers over Line and
 * int) and floating form (HeightMarkersF over LineF and double), both built on the generic
 * HeightMarkersDef. The XML has line1, line2 and height elements in that order, with each line
 * written and read inside its own wrapper element. The base WriteXml passes the generic Height to
 * XmlUtils.Write, which resolves to the object overload; HeightMarkersF overrides WriteXml so the
 * double overload writes its height culture-independently, with '.0' on whole numbers. The indexer
 * reaches the same two lines by position.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Globalization;
using VeldaNia.Common;

namespace VeldaNia.Calibration
{    
    public class HeightMarkers : HeightMarkersDef<Line, int>
    {
        public HeightMarkers()
        {
            this.First = new Line();
            this.Second = new Line();
            this.Height = 0;
        }
        /// <summary>
        /// Stores new Line objects built from the arguments instead of the argument instances
        /// themselves.
        /// </summary>
        public HeightMarkers(Line first, Line second, int height)
        {
            this.First = new Line(first);
            this.Second = new Line(second);
            this.Height = height;
        }

        public HeightMarkers(HeightMarkers heightMarkers)
        {
            this.First = new Line(heightMarkers.First);
            this.Second = new Line(heightMarkers.Second);
            this.Height = heightMarkers.Height;
        }

#region IXmlSerializable

        /// <summary>
        /// Replaces both lines with new ones before reading, so lines set earlier are not reused.
        /// The height element must hold an integer string.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            this.First = new Line();
            this.Second = new Line();
            reader.ReadStartElement("line1");
            this.First.ReadXml(reader);
            reader.ReadEndElement();
            reader.ReadStartElement("line2");
            this.Second.ReadXml(reader);
            reader.ReadEndElement();
            this.Height = XmlUtils.ReadInt(reader, "height");
        }

#endregion
        public override object Clone()
        {
            return new HeightMarkers(this);
        }
   }

    public class HeightMarkersF : HeightMarkersDef<LineF, Double>
    {
        public HeightMarkersF()
        {
            this.First = new LineF(-0.25, -0.5, -0.25, 0.0);
            this.Second = new LineF(0.25, 0.0, 0.25, 0.25);
            this.Height = 1.75;
        }

        public HeightMarkersF(LineF first, LineF second, double height)
        {
            this.First = new LineF(first);
            this.Second = new LineF(second);
            this.Height = height;
        }

        public HeightMarkersF(HeightMarkersF heightMarkers)
        {
            this.First = new LineF(heightMarkers.First);
            this.Second = new LineF(heightMarkers.Second);
            this.Height = heightMarkers.Height;
        }

#region IXmlSerializable

        /// <summary>
        /// Reads the height inline with a culture-independent NumberFormatInfo, matching the double
        /// overload used by WriteXml below.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            this.First = new LineF();
            this.Second = new LineF();
            reader.ReadStartElement("line1");
            this.First.ReadXml(reader);
            reader.ReadEndElement();
            reader.ReadStartElement("line2");
            this.Second.ReadXml(reader);
            reader.ReadEndElement();
            NumberFormatInfo numInfo = new NumberFormatInfo();
            reader.ReadStartElement("height");
            this.Height = Convert.ToDouble(reader.ReadContentAsString(), numInfo);
            reader.ReadEndElement();
        }

        /// <summary>
        /// Replaces a null First or Second on this object before writing, so writing can change the
        /// instance. Height goes through the double overload.
        /// </summary>
        public override void WriteXml(XmlWriter writer)
        {
            if (First == null)
            {
                First = new LineF();
            }
            if (Second == null)
            {
                Second = new LineF();
            }

            XmlUtils.Write(writer, this.First, "line1");
            XmlUtils.Write(writer, this.Second, "line2");
            XmlUtils.Write(writer, this.Height, "height");
        }

#endregion

        public override object Clone()
        {
            return new HeightMarkersF(this);
        }
    }

    /// <summary>
    /// CountLine is the number of positions the indexer accepts.
    /// </summary>
    public abstract class HeightMarkersDef<TLine, THeight> :
        IXmlSerializable,
        ICloneable
        where TLine: IXmlSerializable, ICloneable, new()
        where THeight: struct
    {
        public const int CountLine = 2;

        public TLine First { get; set; }

        public TLine Second { get; set; }

        public THeight Height { get; set; }

        public abstract object Clone();

        public virtual XmlSchema GetSchema()
        {
            return null;
        }

        public abstract void ReadXml(XmlReader reader);

        /// <summary>
        /// Null lines are replaced on this object by new TLine values before writing. Height, a
        /// generic struct, is boxed into XmlUtils.Write(object) and written with its ToString().
        /// </summary>
        public virtual void WriteXml(XmlWriter writer)
        {
            if (First == null)
            {
                First = new TLine();
            }
            if (Second == null)
            {
                Second = new TLine();
            }

            XmlUtils.Write(writer, First, "line1");
            XmlUtils.Write(writer, Second, "line2");
            XmlUtils.Write(writer, Height, "height");
        }

        /// <summary>
        /// Index 0 maps to First and 1 to Second. Any other index throws
        /// ArgumentOutOfRangeException, on get and on set alike.
        /// </summary>
        public TLine this[int index]
        {
            get
            {
                switch (index)
                {
                    case 0:
                        return First;
                    case 1:
                        return Second;
                    default:
                        throw new ArgumentOutOfRangeException(String.Format("len = {0}, but index = {1}", CountLine, index));
                }
            }
            set
            {
                if (index == 0)
                {
                    First = value;
                }
                else if (index == 1)
                {
                    Second = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException(String.Format("len = {0}, but index = {1}", CountLine, index));
                }
            }
        }
    }
}
