/*
 * Describes polygon regions that carry a set of detection rules, along with an id, a Guid and a
 * name, and reads and writes them as XML through XmlUtils. RuleRegionDef holds the shared fields
 * and the XML code for any point type. RuleRegion uses integer Point and RuleRegionF uses PointF.
 * RuleRegionF.Create and ToRuleRegion convert between the two by passing each point through
 * CoordinatesConverter with a frame size and a flip flag; they also copy the id, Guid and name and
 * deep-clone the rules. Rules groups seven fixed rule objects, and its XML and Clone code hands
 * each one to the matching nested rule class.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using VeldaNia.Common;
using VeldaNia.Model;

namespace SvaNet.Model
{
    /// <summary>
    /// Subclasses supply Clone. The two shown subclasses do it through copy constructors that build
    /// a new Points vector and clone Rules with Rules.Clone.
    /// </summary>
    public abstract class RuleRegionDef<TPoint> : IXmlSerializable, ICloneable where TPoint : IXmlSerializable, ICloneable, new()
    {
        public RuleRegionDef()
        {
            // Each new instance gets a fresh random Guid. An id of -1 and a single-space name are
            // the defaults until values are assigned or read from XML.
            Guid = System.Guid.NewGuid(); Id = -1; Name = " ";
            Points = new Vector<TPoint>();
            Rules = new Rules();
        }
        public abstract object Clone();

        public Guid Guid { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public Vector<TPoint> Points { get; set; }
        public Rules Rules { get; set; }

        #region IXmlSerializable Members

        public virtual XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads the same element names that WriteXml writes, in the same order. Points and Rules
        /// are passed to XmlUtils as existing objects, and the constructor guarantees both are
        /// non-null before this runs.
        /// </summary>
        public virtual void ReadXml(XmlReader reader)
        {
            Id = XmlUtils.ReadInt(reader, "id");
            // Guid.Parse throws if the stored text is not a valid GUID, so one bad guid value
            // stops the whole read.
            Guid = System.Guid.Parse(XmlUtils.ReadString(reader, "guid"));
            Name = XmlUtils.ReadString(reader, "name");
            XmlUtils.Read(reader, Points, "points");
            XmlUtils.Read(reader, Rules, "rules");
        }

        public virtual void WriteXml(XmlWriter writer)
        {
            XmlUtils.Write(writer, Id, "id");
            XmlUtils.Write(writer, Guid.ToString(), "guid");
            // A null or empty name is written as a single space, the same default the constructor
            // sets, so the written name is never empty.
            XmlUtils.Write(writer, string.IsNullOrEmpty(Name) ? " " : Name, "name");
            XmlUtils.Write(writer, Points, "points");
            XmlUtils.Write(writer, Rules, "rules");
        }
        #endregion
    }
    //-----------------------------------------------
    public class RuleRegion : RuleRegionDef<Point>
    {
        public RuleRegion() { }
        public RuleRegion(int size) { Points = new Vector<Point>(size); }
        public RuleRegion(RuleRegion region)
        {
            // The base constructor runs first and creates a new Guid, Points and Rules, which are
            // replaced here with the source's values. The Guid rebuilt from its bytes equals the
            // source's Guid. String.Copy throws ArgumentNullException if the source Name is null.
            Id = region.Id; Guid = new Guid(region.Guid.ToByteArray()); Name = String.Copy(region.Name);
            Points = new Vector<Point>(region.Points);
            // Rules.Clone copies every rule object, so editing the copy's rules does not touch the
            // source's rules.
            Rules = region.Rules.Clone() as Rules;
        }
        public override object Clone()
        {
            return new RuleRegion(this);
        }
    }
    public class RuleRegionF : RuleRegionDef<PointF>
    {
        public RuleRegionF()
        {
            Points = new Vector<PointF>();
        }
        public RuleRegionF(int size) { Points = new Vector<PointF>(size); }
        public RuleRegionF(RuleRegionF region)
        {
            Id = region.Id; Guid = new Guid(region.Guid.ToByteArray()); Name = String.Copy(region.Name);
            Points = new Vector<PointF>(region.Points);
            Rules = region.Rules.Clone() as Rules;
        }
        public override object Clone()
        {
            return new RuleRegionF(this);
        }
        /// <summary>
        /// Converts a pixel region to a float region point by point with
        /// CoordinatesConverter.ToOnvif, using the given frame size and flip flag. Points are added
        /// in their original order, so the polygon's point order is kept.
        /// </summary>
        public static RuleRegionF Create(RuleRegion region, System.Drawing.Point sizeFrame, bool flipped = false)
        {
            RuleRegionF ret = new RuleRegionF();
            foreach (Point p in region.Points)
                ret.Points.Add(CoordinatesConverter.ToOnvif(p, sizeFrame, flipped));
            ret.Id = region.Id; ret.Guid = new Guid(region.Guid.ToByteArray()); ret.Name = String.Copy(region.Name);
            ret.Rules = region.Rules.Clone() as Rules;

            return ret;
        }
        /// <summary>
        /// Reverse of Create: each PointF is converted with CoordinatesConverter.FromOnvif. To get
        /// back the region passed to Create, use the same sizeFrame and flipped values.
        /// </summary>
        public RuleRegion ToRuleRegion(System.Drawing.Point sizeFrame, bool flipped = false)
        {
            RuleRegion ret = new RuleRegion();
            foreach (var p in Points)
                ret.Points.Add(CoordinatesConverter.FromOnvif(p, sizeFrame, flipped));
            ret.Id = Id; ret.Guid = new Guid(Guid.ToByteArray()); ret.Name = String.Copy(Name);
            ret.Rules = Rules.Clone() as Rules;

            return ret;
        }
    }
    //-----------------------------------------------
    public class Rules : IXmlSerializable, ICloneable
    {
        /// <summary>
        /// The base rule holds only an int enable flag. Each subclass calls base.ReadXml and
        /// base.WriteXml before handling its own fields, so enable always comes first in a rule's
        /// XML.
        /// </summary>
        public class Rule : IXmlSerializable, ICloneable
        {
            public int enable;
            #region IXmlSerializable Members

            public XmlSchema GetSchema()
            {
                return null;
            }
            public virtual void ReadXml(XmlReader reader)
            {
                enable = XmlUtils.ReadInt(reader, "enable");
                // The cast throws InvalidCastException unless the reader implements IVersioned.
                // For format versions 6 through 8, a priority element after enable is read and
                // discarded: version 7 consumes it, while versions 5 and 9 do not. WriteXml never
                // writes priority.
                IVersioned versioned = (IVersioned)reader;
                if (versioned.Version >= 6 && versioned.Version < 9)
                    XmlUtils.ReadInt(reader, "priority");
            }

            public virtual void WriteXml(XmlWriter writer)
            {
                XmlUtils.Write(writer, enable, "enable");
            }

            #endregion
            public virtual object Clone()
            {
                return new Rule { enable = enable };
            }
        }

        /// <summary>
        /// The existing rose instance is handed to XmlUtils on read. Clone copies it with
        /// Rose.Clone, so the clone has its own Rose.
        /// </summary>
        public class DirectionRule : Rule
        {

            public Rose rose = new Rose();
            public double shiftMin;

            public override void ReadXml(XmlReader reader)
            {
                base.ReadXml(reader);
                XmlUtils.Read(reader, rose, "rose");
                shiftMin = XmlUtils.ReadDouble(reader, "shiftMin");
            }
            public override void WriteXml(XmlWriter writer)
            {
                base.WriteXml(writer);
                XmlUtils.Write(writer, rose, "rose");
                XmlUtils.Write(writer, shiftMin, "shiftMin");
            }
            public override object Clone()
            {
                return new DirectionRule { enable = enable, shiftMin = shiftMin, rose = (Rose)rose.Clone() };
            }
        }

        public class TimeRule : Rule
        {
            public int time;

            public override void ReadXml(XmlReader reader)
            {
                base.ReadXml(reader);
                time = XmlUtils.ReadInt(reader, "time");
            }
            public override void WriteXml(XmlWriter writer)
            {
                base.WriteXml(writer);
                XmlUtils.Write(writer, time, "time");
            }
            public override object Clone()
            {
                return new TimeRule { enable = enable, time = time };
            }
        }
        /// <summary>
        /// Speed is written before time, and ReadXml reads them in that same order.
        /// </summary>
        public class RunningRule : Rule
        {
            public int time;
            public double speed;

            public override void ReadXml(XmlReader reader)
            {
                base.ReadXml(reader);
                speed = XmlUtils.ReadDouble(reader, "speed");
                time = XmlUtils.ReadInt(reader, "time");
            }
            public override void WriteXml(XmlWriter writer)
            {
                base.WriteXml(writer);
                XmlUtils.Write(writer, speed, "speed");
                XmlUtils.Write(writer, time, "time");
            }
            public override object Clone()
            {
                return new RunningRule { enable = enable, time = time, speed = speed };
            }
        }
        /// <summary>
        /// Radius is written before time, and ReadXml reads them in that same order.
        /// </summary>
        public class LoiteringRule : Rule
        {
            public int time;
            public double radius;

            public override void ReadXml(XmlReader reader)
            {
                base.ReadXml(reader);
                radius = XmlUtils.ReadDouble(reader, "radius");
                time = XmlUtils.ReadInt(reader, "time");
            }
            public override void WriteXml(XmlWriter writer)
            {
                base.WriteXml(writer);
                XmlUtils.Write(writer, radius, "radius");
                XmlUtils.Write(writer, time, "time");
            }
            public override object Clone()
            {
                return new LoiteringRule { enable = enable, time = time, radius = radius };
            }
        }
        /// <summary>
        /// All seven rules start as new instances so ReadXml can fill them in place. If any field
        /// is set to null, Clone throws NullReferenceException on it.
        /// </summary>
        public Rule inRule = new Rule();
        public Rule outRule = new Rule();
        public DirectionRule directionRule = new DirectionRule();
        public TimeRule timeRule = new TimeRule();
        public RunningRule runningRule = new RunningRule();
        public LoiteringRule loiteringRule = new LoiteringRule();
        public Rule abandonedRule = new Rule();

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads the seven rules in the fixed order WriteXml writes them. Every nested ReadXml gets
        /// the same reader, so the version check in Rule.ReadXml applies to each rule.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            XmlUtils.Read(reader, inRule, "inRule");
            XmlUtils.Read(reader, outRule, "outRule");
            XmlUtils.Read(reader, directionRule, "directionRule");
            XmlUtils.Read(reader, timeRule, "timeRule");
            XmlUtils.Read(reader, runningRule, "runningRule");
            XmlUtils.Read(reader, loiteringRule, "loiteringRule");
            XmlUtils.Read(reader, abandonedRule, "abandonedRule");
        }

        public void WriteXml(XmlWriter writer)
        {
            XmlUtils.Write(writer, inRule, "inRule");
            XmlUtils.Write(writer, outRule, "outRule");
            XmlUtils.Write(writer, directionRule, "directionRule");
            XmlUtils.Write(writer, timeRule, "timeRule");
            XmlUtils.Write(writer, runningRule, "runningRule");
            XmlUtils.Write(writer, loiteringRule, "loiteringRule");
            XmlUtils.Write(writer, abandonedRule, "abandonedRule");
        }

        /// <summary>
        /// Each rule's Clone returns its own subclass, so the as casts never yield null here. The
        /// copy shares no rule object with the source.
        /// </summary>
        public object Clone()
        {
            return new Rules
            {
                inRule = inRule.Clone() as Rule,
                outRule = outRule.Clone() as Rule,
                directionRule = directionRule.Clone() as DirectionRule,
                timeRule = timeRule.Clone() as TimeRule,
                runningRule = runningRule.Clone() as RunningRule,
                loiteringRule = loiteringRule.Clone() as LoiteringRule,
                abandonedRule = abandonedRule.Clone() as Rule,
            };
        }

        #endregion
    }
}
