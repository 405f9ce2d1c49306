/*
 * XmlTextReader that also carries the format version fixed at construction, so ReadXml code can
 * learn through IVersioned which version is being tried.
 */
using System.IO;
using System.Xml;

namespace VeldaNia.Model
{
    public class VersionedXmlTextReader: XmlTextReader, IVersioned
    {
        private int _version;
        public int Version { get { return _version; } }      
        public VersionedXmlTextReader(TextReader textReader, int version): base(textReader)      
        {            
            _version = version;                        
        }
    }
}
