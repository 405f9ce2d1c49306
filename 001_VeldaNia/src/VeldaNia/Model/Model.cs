/*
 * Abstract model tied to a concrete frame size that keeps an ONVIF-side counterpart in Parent;
 * derived classes convert in both directions, report frame dimensions, and ToString renders the
 * model as XML.
 */
using System.IO;
using System.Xml;
using System.Text;
using VeldaNia.Utils;
using VeldaNia.Common;
using VeldaNia.Calibration;
using System.Reactive.Linq;

namespace VeldaNia.Model
{
    public abstract class Model : ModelBase
    {
        public abstract int GetFrameWidth();
        public abstract int GetFrameHeight();
        public abstract void SetDefault(int width, int height);
        public abstract Model Create();
        public abstract ModelOnvif CreateOnvifModel(bool isDefault=false);
        public abstract ModelOnvif ToModelOnvif();

        public Model() { }
        public Model(ModelOnvif parent)
        {
            Parent = parent;
        }
        public ModelOnvif Parent { get; protected set; }
        public void UpdateParent()
        {
            // Replaces Parent with a fresh conversion of the current state rather than updating
            // the old object.
            Parent = ToModelOnvif();
        }
        public override string ToString()
        {
            // Serializes through WriteXml into memory as indented UTF-8 XML; the writer must be
            // flushed and the stream rewound before reading, or the text comes back empty or cut
            // short.
            MemoryStream mStream = new MemoryStream();
            XmlTextWriter writer = new XmlTextWriter(mStream, Encoding.UTF8);
            writer.Formatting = Formatting.Indented;
            writer.WriteStartDocument();
            WriteXml(writer);
            writer.Flush();
            mStream.Position = 0;
            StreamReader sReader = new StreamReader(mStream, Encoding.UTF8);
            var res = sReader.ReadToEnd();
            sReader.Close();
            mStream.Close();
            return res;
        }
    }
}
