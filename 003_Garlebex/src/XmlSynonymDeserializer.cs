/*
 * Loads XML into a type after renaming root children that still use old names listed on a
 * property, finds another running process of the same executable, and tells whether two files'
 * bytes differ. The deserializer edits an XDocument in memory and then hands it to a plain
 * XmlSerializer, so only direct children of the root are renamed.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Garlebex
{
    /// <summary>
    /// Reads XML into the type as XmlSerializer does, also where the root's elements still have
    /// the old names that a property's Synonyms attribute lists.
    /// </summary>
    public class XmlSynonymDeserializer
    {
        [AttributeUsage(AttributeTargets.Property)]
        public sealed class SynonymsAttribute : Attribute
        {
            public SynonymsAttribute(params string[] names)
            {
                Names = names;
            }

            public string[] Names { get; }
        }

        private readonly Type _type;

        public XmlSynonymDeserializer(Type type)
        {
            _type = type;
        }

        public object Deserialize(TextReader reader)
        {
            var document = XDocument.Load(reader);
            foreach (var property in _type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var synonyms = property.GetCustomAttribute<SynonymsAttribute>();
                if (synonyms == null)
                    continue;
                // The target name is the XmlElement name when the attribute sets one, else the
                // property name, which is the name XmlSerializer expects.
                var name = property.GetCustomAttribute<XmlElementAttribute>()?.ElementName;
                if (string.IsNullOrEmpty(name))
                    name = property.Name;
                // Matches on the local name in any namespace and keeps that namespace. ToList
                // takes a snapshot because the loop renames the elements it enumerates.
                foreach (var old in document.Root.Elements().Where(e => synonyms.Names.Contains(e.Name.LocalName)).ToList())
                {
                    // An old element is renamed only while no element with the current name
                    // exists. A current element therefore wins, and of two old ones only the first
                    // in document order is renamed.
                    if (document.Root.Element(old.Name.Namespace + name) == null)
                        old.Name = old.Name.Namespace + name;
                }
            }
            using (var xml = document.CreateReader())
                return new XmlSerializer(_type).Deserialize(xml);
        }
    }

    public static class SingleAppInstanceHelper
    {
        /// <summary>Another running copy of this program, or null.</summary>
        public static System.Diagnostics.Process TryFindOtherInstance()
        {
            var current = System.Diagnostics.Process.GetCurrentProcess();
            // Candidates share the process name. The current process is excluded by Id, and the
            // rest must run the same executable path, compared ignoring case.
            return System.Diagnostics.Process.GetProcessesByName(current.ProcessName)
                .FirstOrDefault(p => p.Id != current.Id && SameProgram(p, current));
        }

        private static bool SameProgram(System.Diagnostics.Process other, System.Diagnostics.Process current)
        {
            try
            {
                return string.Equals(other.MainModule.FileName, current.MainModule.FileName, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                // Another user's process: its file can't be read, so the name decides.
                return true;
            }
        }
    }

    public static class CheckFilesEquality
    {
        /// <summary>True when the two files' contents differ.</summary>
        public static bool CheckChanged(string first, string second)
        {
            // Both files are read whole into memory; a missing or unreadable file makes the call
            // throw rather than return.
            return !File.ReadAllBytes(first).SequenceEqual(File.ReadAllBytes(second));
        }
    }
}
