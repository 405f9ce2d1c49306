using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Xml.Serialization;
using Garlebex.Core;
using Garlebex.Core.ConfigMigrators;
using Garlebex.Core.License;
using Garlebex.Core.Updater;
using Garlebex.IPC;
using Garlebex.REST;
using Xunit;

namespace Garlebex.Tests
{
    public class StartupTests
    {
        private static Config Read(XDocument xml)
        {
            using (var reader = new StringReader(xml.ToString()))
                return (Config)new XmlSynonymDeserializer(typeof(Config)).Deserialize(reader);
        }

        private static XDocument Write(Config config)
        {
            var text = new StringWriter();
            new XmlSerializer(typeof(Config)).Serialize(text, config);
            return XDocument.Parse(text.ToString());
        }

        [Fact]
        public void ConfigIsSavedAndLoadedBack()
        {
            var config = new Config { Email = "ops@example.org", SmtpPort = 2525, Reports = new ReportsConfig { AggregatedReportsEmailTime = new TimeSpan(7, 30, 0) } };
            var id = Guid.NewGuid();
            config.VideoChannelConfigs.Add(new VideoChannelConfig
            {
                Id = id,
                VideoDevice = new VideoDevice { Name = "Gate", type = VideoDevice.Type.Onvif, UriString = "http://127.0.0.1/onvif/device_service" },
                Recording = new RecordingConfig { Status = RecordingConfig.Statuses.OnSchedule },
                WebhookUrlDaily = "http://127.0.0.1/hook",
            });

            var loaded = Read(Write(config));

            Assert.Equal("ops@example.org", loaded.Email);
            Assert.Equal(2525, loaded.SmtpPort);
            Assert.Equal(new TimeSpan(7, 30, 0), loaded.Reports.AggregatedReportsEmailTime);
            var channel = Assert.Single(loaded.VideoChannelConfigs);
            Assert.Equal(id, channel.Id);
            Assert.Equal(new Uri("http://127.0.0.1/onvif/device_service"), channel.VideoDevice.Uri);
            Assert.Equal(RecordingConfig.Statuses.OnSchedule, channel.Recording.Status);
            Assert.Equal("http://127.0.0.1/hook", channel.WebhookUrlDaily);
        }

        [Fact]
        public void AnOldConfigIsMigrated()
        {
            var old = new Config();
            old.VideoChannelConfigs.Add(new VideoChannelConfig
            {
                VideoDevice = new VideoDevice { Name = "Gate" },
                SaveHeatmapFileIntervalHours = 2,
                SaveHeatmapFileIntervalHoursV2 = 0,
                Recording = new RecordingConfig
                {
                    FromTime = new DateTime(2020, 1, 1, 9, 30, 0),
                    ToTime = new DateTime(2020, 1, 1, 11, 10, 0),
                    Weekdays = new[] { false, true, true, true, true, true, false },
                    // Files from before the schedule came in have none.
                    Schedule = null,
                },
            });

            var migrated = ConfigMigrator.Migrate(old);

            var channel = Assert.Single(migrated.VideoChannelConfigs);
            Assert.Equal(2, channel.SaveHeatmapFileIntervalHoursV2);
            var days = channel.Recording.Schedule.TimeIntervals.ToDictionary(i => i.Day, i => i.Interval);
            Assert.Equal(new[] { 9, 10, 11 }, days[WeekDays.Monday]);
            Assert.Empty(days[WeekDays.Sunday]);
        }

        [Fact]
        public void TheRunningCopyHearsRestoreFromASecondStart()
        {
            using (var server = new SocketServer())
            using (var heard = new ManualResetEventSlim())
            {
                string command = null;
                server.ObserveCommand.Subscribe(c => { command = c; heard.Set(); });
                server.Start();
                // The server binds its port on a worker thread: a second start keeps asking until it does.
                for (int i = 0; i < 300 && !heard.Wait(100); i++)
                    new SocketClient().Send("restore");
                Assert.True(heard.Wait(100));
                Assert.Equal("restore", command);
            }
        }

        [Fact]
        public async Task TheRestHostEchoesOnLoopback()
        {
            await RestManager.Instance.Start();
            try
            {
                using (var client = new WebClient())
                    Assert.Equal("\"ping\"", client.DownloadString("http://127.0.0.1:18089/echo/ping"));
            }
            finally
            {
                await RestManager.Instance.Stop();
            }
        }

        [Fact]
        public void WithoutALicenceValidationEndsAsTrialExpired()
        {
            Assert.ThrowsAny<LorvetiaLicenseException>(() => LicenseManager.Instance.ValidateLicense(null));
            Assert.Equal(LicenseManager.LiTypes.TrlExp, LicenseManager.Instance.License);
        }

        [Fact]
        public void TheUpdaterReadsItsXmlAndPicksTheImportantNews()
        {
            var xml = Path.GetTempFileName();
            File.WriteAllText(xml, "<Updates>" +
                "<Version url=\"http://127.0.0.1/setup.exe\" version=\"2.4.0\" message=\"Faster\\nsearch\" size=\"100\" />" +
                "<News version=\"\" important=\"false\">general</News>" +
                "<News version=\"2.3.6\" important=\"true\">for this version</News>" +
                "</Updates>");
            Properties.Settings.Default["AutoUpdaterUrl"] = xml;
            var updater = new AutoUpdater();

            var update = updater.GetRemoteData();

            Assert.Equal("2.4.0", update.version);
            Assert.Equal("Faster" + Environment.NewLine + "search", update.message);
            Assert.Equal("for this version", updater.GetPriorityNews().content);
        }

        [Fact]
        public async Task TheMailerSendsThroughTheConfiguredServer()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var lines = new List<string>();
            var server = Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                {
                    var reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                    var writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                    writer.WriteLine("220 test");
                    for (string line; (line = reader.ReadLine()) != null;)
                    {
                        lines.Add(line);
                        if (line.StartsWith("DATA"))
                        {
                            writer.WriteLine("354 go on");
                            while ((line = reader.ReadLine()) != ".")
                                lines.Add(line);
                        }
                        writer.WriteLine(line.StartsWith("QUIT") ? "221 bye" : "250 ok");
                        if (line.StartsWith("QUIT"))
                            return;
                    }
                }
            });
            var config = new Config
            {
                SmtpServer = "127.0.0.1",
                SmtpPort = ((IPEndPoint)listener.LocalEndpoint).Port,
                SmtpSSL = false,
                SmtpLogin = "camera@example.org",
                Email = "ops@example.org",
            };

            Assert.True(await new Mailer(config).SendMailAsync("Gate: RegionJoin", "A person came in", null));
            await server;
            listener.Stop();

            Assert.Contains(lines, l => l.StartsWith("MAIL FROM:<camera@example.org>"));
            Assert.Contains(lines, l => l.StartsWith("RCPT TO:<ops@example.org>"));
            Assert.Contains(lines, l => l.Contains("Gate: RegionJoin"));
        }
    }
}
