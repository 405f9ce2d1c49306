/*
 * One offered update read from a Version element; the url, version, message and size attributes
 * are all required.
 */
using System;
using System.Xml;

namespace Garlebex.Core.Updater.Types
{
    public class RemoteUpdate
    {
        public string url = "";
        public string message = "";
        public string version = "";
        public int size;

        public RemoteUpdate(XmlNode node)
        {
            url = node.Attributes["url"].Value;
            version = node.Attributes["version"].Value;
            // A literal backslash-n in the attribute becomes a real line break in the message.
            message = (node.Attributes["message"].Value).Replace("\\n", Environment.NewLine);
            size = Convert.ToInt32(node.Attributes["size"].Value);
        }
    }
}
