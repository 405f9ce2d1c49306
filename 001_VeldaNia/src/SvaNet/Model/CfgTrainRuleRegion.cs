/*
 * Describes regions defined by two rectangles, with an id, a Guid and a name, and reads and writes
 * them as XML through XmlUtils. TrainRuleRegionDef holds the shared fields and the XML code.
 * TrainRuleRegion uses Rectangle and adds a Direction point and a TrainArea polygon;
 * TrainRuleRegionF uses RectangleF. TrainRuleRegionF.Create and ToTrainRuleRegion convert the two
 * rectangles through CoordinatesConverter with a frame size and a flip flag.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using VeldaNia.Common;
using System.Xml.Schema;
using VeldaNia.Model;

namespace SvaNet.Model
{
    // Железная дорога
    public abstract class TrainRuleRegionDef<TRect> : IXmlSerializable, ICloneable where TRect : IXmlSerializable, ICloneable, new()
    {
        public TrainRuleRegionDef()
        {
            // Each new instance gets a fresh random Guid, an id of -1 and a single-space name.
            // Both rectangles are created empty, so ReadXml can fill them in place.
            Guid = System.Guid.NewGuid(); Id = -1; Name = " ";
            Rect1 = new TRect();
            Rect2 = new TRect();
        }
        public abstract object Clone();

        public Guid Guid { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public TRect Rect1 { get; set; }
        public TRect Rect2 { get; set; }

        #region IXmlSerializable Members

        public virtual XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads the same element names that WriteXml writes, in the same order. Guid.Parse throws
        /// on invalid guid text.
        /// </summary>
        public virtual void ReadXml(XmlReader reader)
        {
            Id = XmlUtils.ReadInt(reader, "id");
            Guid = System.Guid.Parse(XmlUtils.ReadString(reader, "guid"));
            Name = XmlUtils.ReadString(reader, "name");
            XmlUtils.Read(reader, Rect1, "rect1");
            XmlUtils.Read(reader, Rect2, "rect2");
        }

        public virtual void WriteXml(XmlWriter writer)
        {
            XmlUtils.Write(writer, Id, "id");
            XmlUtils.Write(writer, Guid.ToString(), "guid");
            // A null or empty name is written as a single space, the same default the constructor
            // sets.
            XmlUtils.Write(writer, string.IsNullOrEmpty(Name) ? " " : Name, "name");
            XmlUtils.Write(writer, Rect1, "rect1");
            XmlUtils.Write(writer, Rect2, "rect2");
        }

        #endregion
    }
    //-----------------------------------------------
    public class TrainRuleRegion : TrainRuleRegionDef<Rectangle>
    {
        /// <summary>
        /// Neither Direction nor TrainArea is read or written by the inherited ReadXml and
        /// WriteXml. After an XML round trip, both are the new defaults set by the constructor.
        /// </summary>
        public Point Direction { get; set; }
        public Polygon TrainArea { get; set; }

        public TrainRuleRegion()
            : base()
        {
            Direction = new Point();
            TrainArea = new Polygon();
        }

        public TrainRuleRegion(Rectangle Rect1_, Rectangle Rect2_)
            : base()
        {
            // The base constructor has already created empty rectangles; they are replaced here
            // with copies built from the arguments.
            Rect1 = new Rectangle(Rect1_);
            Rect2 = new Rectangle(Rect2_);

            Direction = new Point();
            TrainArea = new Polygon();
        }

        public TrainRuleRegion(TrainRuleRegion trainRegion)
        {
            // The copy constructor copies every field, including Direction and TrainArea, through
            // their copy constructors. String.Copy throws if the source Name is null.
            Id = trainRegion.Id; Guid = new Guid(trainRegion.Guid.ToByteArray()); Name = String.Copy(trainRegion.Name);
            Rect1 = new Rectangle(trainRegion.Rect1);
            Rect2 = new Rectangle(trainRegion.Rect2);
            Direction = new Point(trainRegion.Direction);
            TrainArea = new Polygon(trainRegion.TrainArea);
        }
        public override object Clone()
        {
            return new TrainRuleRegion(this);
        }
    }
    public class TrainRuleRegionF : TrainRuleRegionDef<RectangleF>
    {
        public TrainRuleRegionF()
            : base()
        {
            Rect1 = new RectangleF();
            Rect2 = new RectangleF();
        }
        public TrainRuleRegionF(RectangleF Rect1_, RectangleF Rect2_)
            : base()
        {
            Rect1 = new RectangleF(Rect1_);
            Rect2 = new RectangleF(Rect2_);
        }
        public TrainRuleRegionF(TrainRuleRegionF trainRegion)
        {
            Id = trainRegion.Id; Guid = new Guid(trainRegion.Guid.ToByteArray()); Name = String.Copy(trainRegion.Name);
            Rect1 = new RectangleF(trainRegion.Rect1);
            Rect2 = new RectangleF(trainRegion.Rect2);
        }
        public override object Clone()
        {
            return new TrainRuleRegionF(this);
        }
        /// <summary>
        /// Carries over only the id, Guid, name and the two rectangles; each rectangle is converted
        /// by CoordinatesConverter.ToOnvif. Direction and TrainArea have no counterpart in
        /// TrainRuleRegionF.
        /// </summary>
        public static TrainRuleRegionF Create(TrainRuleRegion region, System.Drawing.Point sizeFrame, bool flipped = false)
        {
            return new TrainRuleRegionF
            {
                Id = region.Id,
                Guid = new Guid(region.Guid.ToByteArray()),
                Name = String.Copy(region.Name),
                Rect1 = CoordinatesConverter.ToOnvif(region.Rect1, sizeFrame, flipped),
                Rect2 = CoordinatesConverter.ToOnvif(region.Rect2, sizeFrame, flipped)
            };
        }
        /// <summary>
        /// The default constructor runs before the initializer, so Direction and TrainArea in the
        /// result are new empty objects. Both rectangles are converted back with FromOnvif.
        /// </summary>
        public TrainRuleRegion ToTrainRuleRegion(System.Drawing.Point sizeFrame, bool flipped = false)
        {
            return new TrainRuleRegion
            {
                Id = Id,
                Guid = new Guid(Guid.ToByteArray()),
                Name = String.Copy(Name),
                Rect1 = CoordinatesConverter.FromOnvif(Rect1, sizeFrame, flipped),
                Rect2 = CoordinatesConverter.FromOnvif(Rect2, sizeFrame, flipped)
            };
        }
    }
}
