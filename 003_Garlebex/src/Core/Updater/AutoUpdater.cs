/*
 * Checks a remote XML feed for a newer version and news, then downloads the installer.
 * GetRemoteData must run first because it fills the lists that GetPriorityNews and StartUpdate
 * read. StartUpdate downloads the first Version entry's url to the temp folder, reports progress
 * through UpdateAction, and passes the file path to Finished unless the download was cancelled
 * through Cancel.
 */
using Garlebex.Core.Updater.Types;
using Garlebex.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Xml;

namespace Garlebex.Core.Updater
{
    public class AutoUpdater
    {
        public Action<double> UpdateAction;
        public Action<string> Finished;
        private string tempPath;
        private WebClient client;
        private List<RemoteUpdate> remoteUpdates;
        private List<RemoteNews> remoteNews;
        private const string VersionTag = "Version";
        private const string NewsTag = "News";

        /// <summary>
        /// Only the first Version entry is considered. For example, "2.4.0" is returned against the
        /// built-in "2.3.6", while "2.3.6" or lower gives null. A malformed version string makes
        /// the Version constructor throw.
        /// </summary>
        public RemoteUpdate GetRemoteData()
        {
            ParseRemoteXml(Settings.Default.AutoUpdaterUrl);

            var u = remoteUpdates.FirstOrDefault();

            if (u != null)
            {
                var v = new System.Version(u.version);
                var current = new System.Version("2.3.6");

                if (v <= current)
                {
                    u = null;
                }
            }

            return u;
        }

        /// <summary>
        /// Priority order is important news for this version, then important news with an empty
        /// version, then either kind of non-important news, the last two only when ShowNews is set.
        /// </summary>
        public RemoteNews GetPriorityNews()
        {
            var n = remoteNews.Where(n => n.important && n.version == "2.3.6").FirstOrDefault();
            if (n != null) return n;

            var n1 = remoteNews.Where(n => n.important && n.version == "").FirstOrDefault();
            if (n1 != null) return n1;

            var n2 = remoteNews.Where(n => n.version == "2.3.6").FirstOrDefault();
            if (n2 != null && Settings.Default.ShowNews) return n2;

            var n3 = remoteNews.Where(n => n.version == "").FirstOrDefault();
            if (n3 != null && Settings.Default.ShowNews) return n3;

            return null;
        }

        /// <summary>
        /// Both lists are rebuilt on each call, so repeated checks never accumulate entries.
        /// </summary>
        private void ParseRemoteXml(string xml)
        {
            remoteNews = new List<RemoteNews>();
            remoteUpdates = new List<RemoteUpdate>();

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(xml);
            // Only direct children of the root are read; elements with other names are ignored.
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                if (node.Name == VersionTag)
                {
                    remoteUpdates.Add(new RemoteUpdate(node));
                }
                if (node.Name == NewsTag)
                {
                    remoteNews.Add(new RemoteNews(node));
                }
            }
        }

        /// <summary>
        /// The value is a percentage, so 512 of 2048 bytes gives 25. When the server sends no
        /// length, TotalBytesToReceive is -1 and the result is negative.
        /// </summary>
        void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            if (UpdateAction != null)
            {
                double bytesIn = double.Parse(e.BytesReceived.ToString());
                double totalBytes = double.Parse(e.TotalBytesToReceive.ToString());
                double percentage = bytesIn / totalBytes * 100;
                UpdateAction(percentage);
            }
        }

        /// <summary>
        /// Passes the temp file path to Finished; nothing is reported for a cancelled download.
        /// </summary>
        void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (!e.Cancelled && Finished != null)
            {
                Finished(tempPath);
            }
        }

        /// <summary>
        /// Does nothing if StartUpdate has not yet created the client.
        /// </summary>
        public void Cancel()
        {
            if (client != null)
                client.CancelAsync();
        }

        internal void StartUpdate()
        {
            Thread th = new Thread(() =>
            {
                client = new WebClient();
                client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
                client.DownloadFileCompleted += new AsyncCompletedEventHandler(client_DownloadFileCompleted);

                // The file keeps the url's last path segment, so a url ending in
                // "/files/setup.exe" downloads to setup.exe in the temp folder.
                tempPath = Path.Combine(Path.GetTempPath(), remoteUpdates.First().url.Split('/').Last());
                client.DownloadFileAsync(new Uri(remoteUpdates.First().url), tempPath);
            });
            th.Start();
        }
    }
}
