/*
 * Base for models stored as XML. Load reads a file's text, and LoadFromString strips item_version
 * wrapper tags and then tries each format version from the model's current one down to 0. The
 * protected Load parses each attempt with a reader that reports the version being tried. The first
 * version that parses without an exception wins, after which LegacyOperations lets the subclass
 * adjust the loaded data. The safe flag turns every failure into a null result instead of an
 * exception.
 */
using System.IO;
using System.Xml;
using System.Text;
using System.Xml.Serialization;
using System.Xml.Schema;
using VeldaNia.Common;
using System;

namespace VeldaNia.Model
{
    public abstract class ModelBase : IXmlSerializable, ICloneable
    {
        public const string XmlNameInFile = "storage";

        // должен быть реализован а всех наследниках ModelBase
        public abstract int GetVersion();

        public virtual XmlSchema GetSchema()
        {
            return null;
        }
        public abstract void ReadXml(XmlReader reader);
        public abstract void WriteXml(XmlWriter writer);
        public abstract object Clone();

        /// <summary>
        /// Does nothing by default; runs once on the model that LoadFromString returns.
        /// </summary>
        public virtual void LegacyOperations() { }

        public static ModelBase Load(ModelBase model, string fileName, bool safe = false)
        {
            // A null name is handled like a missing file.
            if (fileName == null)
            {
                if (safe)
                    return null;
                throw new Exception(String.Format("File '{0}' not exists!", fileName));
            }

            var fileInfo = new FileInfo(fileName);
            if (fileInfo.Exists)
            {
                var reader = new StreamReader(fileName);
                var content = reader.ReadToEnd();    // весь текстовый файл		
                reader.Close();
                return LoadFromString(model, content, safe);
            }

            if (safe)
                return null;
            throw new Exception(String.Format("File '{0}' not exists!", fileName));
        }

        /// <summary>
        /// Returns null on any exception so LoadFromString can move on to the next lower version;
        /// ReadXml implementations can get the version from the reader, which implements
        /// IVersioned.
        /// </summary>
        protected static ModelBase Load(ModelBase model, string content, int version)
        {            
            try
            {
                var tr = new StringReader(content);
                var textReader = new VersionedXmlTextReader(tr, version);
                // No external resources are resolved while parsing.
                textReader.XmlResolver = null;
                // на шаг назад в заголовок для того, чтобы XmlSerializer смог считать атрибут 
                // xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance", он потом манипулирует 
                // этим атрибутом по сохранению объекта в файл, если атрибут считан, то будет сохранен, 
                // если не считан, то не будет сохранен в файл, поэтому лучше считать его,
                // а затем игнорировать, нежели не считать его в самом начале.                
                textReader.Read();                
                model.ReadXml(textReader);
                textReader.Close();
                tr.Close();
                return model;
            }
            catch (Exception)
            {                
                return null;
            }
        }

        public static ModelBase LoadFromString(ModelBase model, string content, bool safe = false)
        {
            // Only the tag text is removed; whatever sat between the tags stays in place.
            var contentClean = content.Replace("<item_version>", "");
            contentClean = contentClean.Replace("</item_version>", "");

            // Every attempt reads into the same model object that is returned on success. Example:
            // with GetVersion() = 3, versions 3, 2, 1 and 0 are tried in that order.
            for (var version = model.GetVersion(); version >= 0; version--)
            {
                var res = Load(model, contentClean, version);
                if (res != null)
                {
                    res.LegacyOperations();
                    return res;
                }
            }

            if (safe)
                return null;
            throw new Exception("Can't load model from string!");
        }

        public string ToBase64String()
        {            
            // Encodes the text ToString produces, which is the XML form where a subclass overrides
            // ToString, as Model and ModelOnvif do.
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(ToString()));       
        }
    }
}
