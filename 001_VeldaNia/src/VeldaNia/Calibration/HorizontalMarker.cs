/*
 * Holds a single marker line together with a known real length, in integer form (HorizontalMarker
 * over Line and Int32) and floating form (HorizontalMarkerF over LineF and double), built on the
 * generic HorizontalMarkerDef. The XML is a line element followed by a length element.
 * Calibrator.CalibrateByHorizontalMarker reads the line and length of HorizontalMarkerF.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using VeldaNia.Common;

namespace VeldaNia.Calibration
{
    public class HorizontalMarker : HorizontalMarkerDef<Line, Int32>
    {
        public HorizontalMarker()
        {
            Line = new Line(new Point(100, 100), new Point(300, 100));
            Length = 1;
        }

        public HorizontalMarker(Line line, Int32 length)
        {
            Line = new Line(line);
            Length = length;
        }

        public HorizontalMarker(Point first, Point second, Int32 length)
        {
            Line = new Line(first, second);
            Length = length;
        }

        public HorizontalMarker(HorizontalMarker horizontalMarker)
        {
            Line = new Line(horizontalMarker.Line);
            Length = horizontalMarker.Length;
        }

        /// <summary>
        /// Reads into the current Line and creates one only when it is null, then reads the length
        /// as an integer.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            if (Line == null)
            {
                Line = new Line();
            }
            XmlUtils.Read(reader, Line, "line");
            Length = XmlUtils.ReadInt(reader, "length");
        }

        public override object Clone()
        {
            return new HorizontalMarker(this);
        }

    }

    public class HorizontalMarkerF : HorizontalMarkerDef<LineF, double>
    {
        public HorizontalMarkerF()
        {
            Line = new LineF(-0.5, 0.0, 0.5, 0.0);
            Length = 1.0;
        }

        public HorizontalMarkerF(LineF line, double length)
        {
            Line = new LineF(line);
            Length = length;
        }

        public HorizontalMarkerF(PointF first, PointF second, double length)
        {
            Line = new LineF(first, second);
            Length = length;
        }

        public HorizontalMarkerF(HorizontalMarkerF horizontalMarker)
        {
            Line = new LineF(horizontalMarker.Line);
            Length = horizontalMarker.Length;
        }

        /// <summary>
        /// Reuses an existing Line in the same way, but parses the length as a culture-independent
        /// double.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            if (Line == null)
            {
                Line = new LineF();
            }
            XmlUtils.Read(reader, Line, "line");
            Length = XmlUtils.ReadDouble(reader, "length");
        }

        /// <summary>
        /// Overrides the base method so that Length goes through the double overload, written
        /// culture-independently with '.0' on whole numbers, which matches ReadDouble.
        /// </summary>
        public override void WriteXml(XmlWriter writer)
        {
            if (Line == null)
            {
                Line = new LineF();
            }
            XmlUtils.Write(writer, Line, "line");
            XmlUtils.Write(writer, Length, "length");
        }

        public override object Clone()
        {
            return new HorizontalMarkerF(this);
        }
    }

    public abstract class HorizontalMarkerDef<TLine, TLength> :
        IXmlSerializable,
        ICloneable
        where TLine : IXmlSerializable, ICloneable, new()
        where TLength : struct
    {
        public TLine Line { get; set; }
        public TLength Length { get; set; }

        public abstract void ReadXml(XmlReader reader);

        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Creates a Line on this object when it is null. Length, a generic struct, is boxed into
        /// the object overload and written with its ToString().
        /// </summary>
        public virtual void WriteXml(XmlWriter writer)
        {
            if (Line == null)
            {
                Line = new TLine();
            }
            XmlUtils.Write(writer, Line, "line");
            XmlUtils.Write(writer, Length, "length");
        }

        public abstract object Clone();
    }
}
