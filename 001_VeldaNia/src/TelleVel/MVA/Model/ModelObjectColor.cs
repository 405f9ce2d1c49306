using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using VeldaNia.Common;

namespace TelleVel.MVA.Model
{
	/// <summary>
	/// Colours of one class of objects.
	/// </summary>
	public class ModelObjectColor : IXmlSerializable, ICloneable
	{
		public Vector<StaffColor> colors = new Vector<StaffColor>();

		public object Clone()
		{
			return new ModelObjectColor { colors = new Vector<StaffColor>(colors) };
		}

		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			XmlUtils.Read(reader, colors, "colors");
		}

		public void WriteXml(XmlWriter writer)
		{
			XmlUtils.Write(writer, colors, "colors");
		}
	}
}
