using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Garlebex.Core.CameraUrls
{
    [XmlType(AnonymousType = true)]
    [GeneratedCode("xsd", "4.0.30319.33440")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [Serializable]
    public class ManufacturersManufacturerUrl
    {
        private string versionField;
        private string confirmedField;
        private string prefixField;
        private string sourceField;
        private string urlField;
        private string audioModelField;
        private string portField;
        private string flagsField;
        private string cookiesField;

        [XmlAttribute]
        public string version
        {
            get { return versionField; }
            set { versionField = value; }
        }

        [XmlAttribute]
        public string confirmed
        {
            get { return confirmedField; }
            set { confirmedField = value; }
        }

        [XmlAttribute]
        public string prefix
        {
            get { return prefixField; }
            set { prefixField = value; }
        }

        [XmlAttribute]
        public string Source
        {
            get { return sourceField; }
            set { sourceField = value; }
        }

        [XmlAttribute]
        public string url
        {
            get { return urlField; }
            set { urlField = value; }
        }

        [XmlAttribute]
        public string AudioModel
        {
            get { return audioModelField; }
            set { audioModelField = value; }
        }

        [XmlAttribute]
        public string port
        {
            get { return portField; }
            set { portField = value; }
        }

        [XmlAttribute]
        public string flags
        {
            get { return flagsField; }
            set { flagsField = value; }
        }

        [XmlAttribute]
        public string cookies
        {
            get { return cookiesField; }
            set { cookiesField = value; }
        }
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ManufacturersManufacturer
    {
        private ManufacturersManufacturerUrl[] urlField;

        private string nameField;

        [XmlElement("url", Form = XmlSchemaForm.Unqualified)]
        public ManufacturersManufacturerUrl[] url
        {
            get { return urlField; }
            set { urlField = value; }
        }

        [XmlAttribute]
        public string name
        {
            get { return nameField; }
            set { nameField = value; }
        }
    }

    [XmlType(AnonymousType = true)]
    [GeneratedCode("xsd", "4.0.30319.33440")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [Serializable]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class Manufacturers
    {
        private ManufacturersManufacturer[] itemsField;

        [XmlElement("Manufacturer", Form = XmlSchemaForm.Unqualified)]
        public ManufacturersManufacturer[] Items
        {
            get { return itemsField; }
            set { itemsField = value; }
        }
    }
}
