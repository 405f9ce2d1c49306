/*
 * Holds the seven rule settings of a region: the in, out, direction, time, running, loitering and
 * abandoned rules. Each one is a Rule, or a subclass of it, with an enable flag plus its own
 * parameters, and is deep-cloned member by member. ReadXml and WriteXml visit the seven rules in
 * the same fixed order. Within each rule the base fields are read and written before the subclass
 * fields.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using VeldaNia.Common;
using VeldaNia.Model;

namespace PrineNor.Model
{
    public class Rules : IXmlSerializable, System.ICloneable
    {
        #region IXmlSerializable interface

        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads into the existing rule instances rather than replacing them, so the object held in
        /// each field decides which subclass's ReadXml handles its element.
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
            // Element names and their order here must stay in step with ReadXml.
            XmlUtils.Write(writer, inRule, "inRule");
            XmlUtils.Write(writer, outRule, "outRule");
            XmlUtils.Write(writer, directionRule, "directionRule");
            XmlUtils.Write(writer, timeRule, "timeRule");
            XmlUtils.Write(writer, runningRule, "runningRule");
            XmlUtils.Write(writer, loiteringRule, "loiteringRule");
            XmlUtils.Write(writer, abandonedRule, "abandonedRule");
        }

        #endregion // IXmlSerializable interface

        #region Rules

        /// <summary>
        /// Base rule, holding only an enable flag stored as an int with a default of 0.
        /// </summary>
        public class Rule : IXmlSerializable, System.ICloneable
        {
            public int enable = 0;

            #region IXmlSerializable interface

            public XmlSchema GetSchema()
            {
                return null;
            }

            public virtual void ReadXml(XmlReader reader)
            {
                enable = XmlUtils.ReadInt(reader, "enable");
                // The reader must also implement IVersioned. Any other XmlReader makes this cast
                // throw InvalidCastException.
                var varsioned = (IVersioned)reader;
                // Versions 6 to 8 carry a priority value after enable, and it is read here but its
                // value is discarded. For example, version 7 reads enable and then priority, while
                // versions 5 and 9 read enable only.
                if (varsioned.Version >= 6 && varsioned.Version < 9) {
                    XmlUtils.ReadInt(reader, "priority");
                }
            }

            public virtual void WriteXml(XmlWriter writer)
            {
                // Priority is never written, so output always has the layout read for versions
                // outside 6 to 8.
                XmlUtils.Write(writer, enable, "enable");
            }

            #endregion // IXmlSerializable interface

            #region ICloneable interface

            public virtual object Clone()
            {
                // Each subclass overrides Clone, so a call through a Rule-typed field still
                // returns the matching subtype.
                return new Rules.Rule() { enable = enable };
            }

            #endregion // ICloneable interface
        }

        /// <summary>
        /// Direction rule that adds a Rose and a minimum shift, both serialized after the base
        /// enable field.
        /// </summary>
        public class DirectionRule : Rule
        {
            public Rose rose = new Rose();

            public double shiftMin = 0.0;

            #region IXmlSerializable interface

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

            #endregion // IXmlSerializable interface

            #region ICloneable interface

            public override object Clone()
            {
                // The rose is taken from rose.Clone() and cast to Rose, and the cast throws if
                // Clone returns another type.
                return new Rules.DirectionRule() { enable = enable, shiftMin = shiftMin, rose = (Rose)rose.Clone() };
            }

            #endregion // ICloneable interface
        }

        /// <summary>
        /// Time rule that adds an int time value, read and written after enable.
        /// </summary>
        public class TimeRule : Rule
        {
            public int time = 0;

            #region IXmlSerializable interface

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

            #endregion // IXmlSerializable interface

            #region ICloneable interface

            public override object Clone()
            {
                return new Rules.TimeRule() { enable = enable, time = time };
            }

            #endregion // ICloneable interface
        }

        /// <summary>
        /// Running rule: speed comes before time in both ReadXml and WriteXml.
        /// </summary>
        public class RunningRule : Rule
        {
            public int time = 0;
            public double speed = 0.0;

            #region IXmlSerializable interface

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

            #endregion // IXmlSerializable interface

            #region ICloneable interface

            public override object Clone()
            {
                return new Rules.RunningRule() { enable = enable, time = time, speed = speed };
            }

            #endregion // ICloneable interface
        }

        /// <summary>
        /// Loitering rule: radius and then time follow enable, in the same order on read and write.
        /// </summary>
        public class LoiteringRule : Rule
        {
            public int time = 0;
            public double radius = 0.0;

            #region IXmlSerializable interface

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

            #endregion // IXmlSerializable interface

            #region ICloneable interface

            public override object Clone()
            {
                return new Rules.LoiteringRule() { enable = enable, time = time, radius = radius };
            }

            #endregion // ICloneable interface
        }

        #endregion // Rules

        #region Properties

        /// <summary>
        /// Each rule field starts with its own instance, so ReadXml and Clone find a non-null rule
        /// unless a caller assigns null.
        /// </summary>
        public Rule inRule = new Rule();
        public Rule outRule = new Rule();
        public DirectionRule directionRule = new DirectionRule();
        public TimeRule timeRule = new TimeRule();
        public RunningRule runningRule = new RunningRule();
        public LoiteringRule loiteringRule = new LoiteringRule();
        /// <summary>
        /// abandonedRule uses the plain Rule type, so it carries only the enable flag.
        /// </summary>
        public Rule abandonedRule = new Rule();

        #endregion // Properties

        #region ICloneable interface

        public object Clone()
        {
            // Each rule is cloned through its virtual Clone. The as casts succeed because each
            // override returns its own type, so the new Rules shares no rule instance with the
            // source.
            return new Rules()
            {
                inRule = (this.inRule.Clone() as Rules.Rule),
                outRule = (this.outRule.Clone() as Rules.Rule),
                directionRule = (this.directionRule.Clone() as Rules.DirectionRule),
                timeRule = (this.timeRule.Clone() as Rules.TimeRule),
                runningRule = (this.runningRule.Clone() as Rules.RunningRule),
                loiteringRule = (this.loiteringRule.Clone() as Rules.LoiteringRule),
                abandonedRule = (this.abandonedRule.Clone() as Rules.Rule)
            };
        }

        #endregion // ICloneable interface
    }
}
