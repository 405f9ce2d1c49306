/*
 * One news item read from a News element of the update feed.
 */
using System;
using System.Xml;

namespace Garlebex.Core.Updater.Types
{
    public class RemoteNews
    {
        public string content;
        public string version;
        public bool important;

        public RemoteNews(XmlNode node)
        {
            // InnerXml keeps any child markup in the content. A missing version or important
            // attribute throws when the item is built.
            content = node.InnerXml;
            version = node.Attributes["version"].Value;
            // Convert.ToBoolean accepts "true" or "false" in any case and throws for anything
            // else.
            important = Convert.ToBoolean(node.Attributes["important"].Value);
        }
    }

}
