/*
 * Loads the built-in camera stream URI database. The CameraUrls.xml resource is opened either
 * through the WPF pack URI or from the assembly's ".g" resources, chosen by WithoutWpf.Or. It is
 * deserialized into Manufacturers and flattened into one StreamUriPattern per manufacturer URL
 * entry. Entries that cannot be used are dropped instead of failing the whole load.
 */
using Garlebex.Core.CameraUrls;
using Garlebex.Helper;
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Resources;
using System.Xml.Serialization;

namespace Garlebex.Controls
{
    public class StreamUriPatternsStorage : IStreamUriPatternsStorage, IDisposable
    {
        public IStreamUriPattern[] Load()
        {
            // The stream is disposed once deserialization is done; the returned array does not
            // depend on it.
            using (var s = WithoutWpf.Or(OpenPackResource, OpenAssemblyResource))
            {
                var dbManufacturers = (Manufacturers)new XmlSerializer(typeof(Manufacturers)).Deserialize(s);
                return Convert(dbManufacturers);
            }
        }

        static Stream OpenPackResource()
        {
            var sri = Application.GetResourceStream(new Uri("pack://application:,,,/Resources/CameraUrls.xml"));
            if (sri == null)
                throw new InvalidOperationException("Stream URI database was not found");
            return sri.Stream;
        }

        /// <summary>The same resource read without WPF (Mono).</summary>
        static Stream OpenAssemblyResource()
        {
            var assembly = typeof(StreamUriPatternsStorage).Assembly;
            return new System.Resources.ResourceManager(assembly.GetName().Name + ".g", assembly).GetStream("resources/cameraurls.xml");
        }

        static IStreamUriPattern[] Convert(Manufacturers manufactures)
        {
            return manufactures
                .Items
                .SelectMany(manufacturer => manufacturer.url, (manufacturer, url) => Convert(manufacturer, url))
                .Where(p => p != null)
                .ToArray();
        }

        static IStreamUriPattern Convert(ManufacturersManufacturer manufacturer, ManufacturersManufacturerUrl url)
        {
            try
            {
                // Entries without a prefix are skipped, because the pattern constructor rejects a
                // blank prefix.
                if (String.IsNullOrWhiteSpace(url.prefix))
                    return null;
                // convert port
                int? port = null;
                int tmpPort;
                // A missing or unparsable port leaves port null, so the URI simply has no port
                // instead of the entry being rejected.
                if (Int32.TryParse(url.port, out tmpPort))
                    port = tmpPort;
                // convert manufacturer and model
                string manufacturer1 = (manufacturer.name ?? "").Trim();
                // A name of "other", in any case, counts as blank, so generic entries are labelled
                // by the other part only.
                if (manufacturer1.ToLower() == "other")
                    manufacturer1 = "";
                string model1 = (url.version ?? "").Trim();
                if (model1.ToLower() == "other")
                    model1 = "";
                // Entries with both parts blank are skipped, because the constructor would throw
                // on them.
                if (String.IsNullOrEmpty(manufacturer1) && String.IsNullOrEmpty(model1))
                    return null;
                // Every pattern from this database is tagged as the Ffmpeg stream type.
                return new StreamUriPattern(manufacturer1, model1, url.prefix, StreamUriPatternType.Ffmpeg, url.url, port);
            }
            catch (Exception err)
            {
                // Any other failure, including a constructor exception, logs a warning and drops
                // only that entry.
                AppLogger.BasicWarn("Failed to parse a camera url", err);
                return null;
            }
        }

        public void Dispose()
        {
        }
    }

}
