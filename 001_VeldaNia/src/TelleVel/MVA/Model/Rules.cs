using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using VeldaNia.Common;

namespace TelleVel.MVA.Model
{
	/// <summary>
	/// The behaviour rules of a rule region; enable fields are 1 for on and 0 for off.
	/// </summary>
	public class Rules : IXmlSerializable, ICloneable
	{
		public class AbandonedRule { public int enable; }

		public class CashDeskRule { public int enable; }

		public class LoiteringRule { public int enable; public double radius; public double time; }

		public class QueueRule { public int enable; public int crowdEnable; public int crowdSizeMin; public double timeTriggerCrowd; }

		public class RunningRule { public int enable; public double speed; public double time; }

		public AbandonedRule abandonedRule = new AbandonedRule();
		public CashDeskRule cashDeskRule = new CashDeskRule();
		public LoiteringRule loiteringRule = new LoiteringRule();
		public QueueRule queueRule = new QueueRule();
		public RunningRule runningRule = new RunningRule();

		public object Clone()
		{
			return new Rules
			{
				abandonedRule = new AbandonedRule { enable = abandonedRule.enable },
				cashDeskRule = new CashDeskRule { enable = cashDeskRule.enable },
				loiteringRule = new LoiteringRule { enable = loiteringRule.enable, radius = loiteringRule.radius, time = loiteringRule.time },
				queueRule = new QueueRule { enable = queueRule.enable, crowdEnable = queueRule.crowdEnable, crowdSizeMin = queueRule.crowdSizeMin, timeTriggerCrowd = queueRule.timeTriggerCrowd },
				runningRule = new RunningRule { enable = runningRule.enable, speed = runningRule.speed, time = runningRule.time },
			};
		}

		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			reader.ReadStartElement("abandonedRule");
			abandonedRule.enable = XmlUtils.ReadInt(reader, "enable");
			reader.ReadEndElement();
			reader.ReadStartElement("cashDeskRule");
			cashDeskRule.enable = XmlUtils.ReadInt(reader, "enable");
			reader.ReadEndElement();
			reader.ReadStartElement("loiteringRule");
			loiteringRule.enable = XmlUtils.ReadInt(reader, "enable");
			loiteringRule.radius = XmlUtils.ReadDouble(reader, "radius");
			loiteringRule.time = XmlUtils.ReadDouble(reader, "time");
			reader.ReadEndElement();
			reader.ReadStartElement("queueRule");
			queueRule.enable = XmlUtils.ReadInt(reader, "enable");
			queueRule.crowdEnable = XmlUtils.ReadInt(reader, "crowdEnable");
			queueRule.crowdSizeMin = XmlUtils.ReadInt(reader, "crowdSizeMin");
			queueRule.timeTriggerCrowd = XmlUtils.ReadDouble(reader, "timeTriggerCrowd");
			reader.ReadEndElement();
			reader.ReadStartElement("runningRule");
			runningRule.enable = XmlUtils.ReadInt(reader, "enable");
			runningRule.speed = XmlUtils.ReadDouble(reader, "speed");
			runningRule.time = XmlUtils.ReadDouble(reader, "time");
			reader.ReadEndElement();
		}

		public void WriteXml(XmlWriter writer)
		{
			writer.WriteStartElement("abandonedRule");
			XmlUtils.Write(writer, abandonedRule.enable, "enable");
			writer.WriteEndElement();
			writer.WriteStartElement("cashDeskRule");
			XmlUtils.Write(writer, cashDeskRule.enable, "enable");
			writer.WriteEndElement();
			writer.WriteStartElement("loiteringRule");
			XmlUtils.Write(writer, loiteringRule.enable, "enable");
			XmlUtils.Write(writer, loiteringRule.radius, "radius");
			XmlUtils.Write(writer, loiteringRule.time, "time");
			writer.WriteEndElement();
			writer.WriteStartElement("queueRule");
			XmlUtils.Write(writer, queueRule.enable, "enable");
			XmlUtils.Write(writer, queueRule.crowdEnable, "crowdEnable");
			XmlUtils.Write(writer, queueRule.crowdSizeMin, "crowdSizeMin");
			XmlUtils.Write(writer, queueRule.timeTriggerCrowd, "timeTriggerCrowd");
			writer.WriteEndElement();
			writer.WriteStartElement("runningRule");
			XmlUtils.Write(writer, runningRule.enable, "enable");
			XmlUtils.Write(writer, runningRule.speed, "speed");
			XmlUtils.Write(writer, runningRule.time, "time");
			writer.WriteEndElement();
		}
	}
}
