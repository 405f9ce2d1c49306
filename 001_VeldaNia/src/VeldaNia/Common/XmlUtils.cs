/*
 * Helpers that write or read one value as a named element, used by the model types'
 * IXmlSerializable code, plus whole-file load and save through XmlSerializer. Each Write overload
 * wraps its value in a start and an end element, and each read helper consumes the matching start
 * element, the content and the end element, so reads must follow the write order. Doubles are
 * formatted and parsed with one culture-independent NumberFormatInfo, so stored numbers do not
 * depend on the machine's culture.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.IO;
using System.Globalization;

namespace VeldaNia.Common
{
    public static class XmlUtils
    {
        private static NumberFormatInfo s_numberFormatInfo = new NumberFormatInfo();

        public static void Write(XmlWriter writer, IXmlSerializable item, string name)
        {
            writer.WriteStartElement(name);
            item.WriteXml(writer);
            writer.WriteEndElement();
        }

        public static void Write(XmlWriter writer, string value, string name)
        {
            writer.WriteStartElement(name);
            // A null or empty string is written as a single space, so the element always has text
            // content.
            writer.WriteString(String.IsNullOrEmpty(value) ? " " : value);
            writer.WriteEndElement();
        }

        public static void Write(XmlWriter writer, double value, string name)
        {
            writer.WriteStartElement(name);
            writer.WriteString(value.ToString(s_numberFormatInfo));
            // Whole numbers get '.0' appended: 2 is written '2.0', while 2.5 stays '2.5'.
            if (value == (int)value)
            {
                writer.WriteString(".0");
            }
            writer.WriteEndElement();
        }

        public static void Write(XmlWriter writer, int value, string name)
        {
            writer.WriteStartElement(name);
            writer.WriteString(value.ToString());
            writer.WriteEndElement();
        }

        public static void Write(XmlWriter writer, bool value, string name)
        {
            writer.WriteStartElement(name);
            // Stored as 1 or 0. ReadBool treats any non-zero integer as true.
            writer.WriteString(value ? "1" : "0");
            writer.WriteEndElement();
        }

        /// <summary>
        /// Fallback for other values, including boxed generic structs. For numbers, ToString here
        /// uses the current culture, not s_numberFormatInfo.
        /// </summary>
        public static void Write(XmlWriter writer, object value, string name)
        {
            writer.WriteStartElement(name);
            writer.WriteString(value.ToString());
            writer.WriteEndElement();
        }

        public static void Read(XmlReader reader, IXmlSerializable item, string name)
        {
            reader.ReadStartElement(name);
            item.ReadXml(reader);
            reader.ReadEndElement();
        }

        /// <summary>
        /// Expects a start tag, text content and an end tag under the given name, leaving the
        /// reader just after the end tag.
        /// </summary>
        public static string ReadString(XmlReader reader, string name)
        {
            reader.ReadStartElement(name);
            string value = reader.ReadContentAsString();
            reader.ReadEndElement();
            return value;
        }

        public static int ReadInt(XmlReader reader, string name)
        {
            return Convert.ToInt32(ReadString(reader, name));
        }

        public static bool ReadBool(XmlReader reader, string name)
        {
            return ReadInt(reader, name) != 0;
        }

        public static double ReadDouble(XmlReader reader, string name)
        {
            return Convert.ToDouble(ReadString(reader, name), s_numberFormatInfo);
        }
        /// <summary>
        /// Returns a newly deserialized object when the file exists and deserialization succeeds.
        /// Otherwise, including on any exception, it returns obj unchanged, so callers must use the
        /// return value.
        /// </summary>
        public static Object LoadFromFile(Object obj, string fileName)
        {
            FileInfo fi = new FileInfo(fileName);
            if (fi.Exists)
            {
                try
                {
                    XmlSerializer deserializer = new XmlSerializer(obj.GetType());
                    using (FileStream fs = new FileStream(fileName, FileMode.Open))
                    {
                        obj = deserializer.Deserialize(fs);
                    }
                    return obj;
                }
                catch
                { }
            }
            return obj;
        }

        /// <summary>
        /// Creates or overwrites fileName with obj serialized by its runtime type. Every exception
        /// is caught and discarded, and the caller gets no indication that saving failed.
        /// </summary>
        public static void SaveToFile(Object obj, string fileName)
        {
            try
            {
                using (TextWriter writer = new StreamWriter(fileName))
                {
                    XmlSerializer serializer = new XmlSerializer(obj.GetType());
                    serializer.Serialize(writer, obj);
                }
            }
            catch
            { }
        }
    }
}
