/*
 * Integration tests that play a generated video file through a channel's analytics and check where
 * its events end up: hourly statistics, the stored event list, the REST wake-up task, the add-ins'
 * CSV log, a per-event clip and a permanent recording listed by the archive. FileChannel builds
 * the video and channel each test starts from. Each test waits for the Paused status before
 * asserting on what the run produced.
 */
using System;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Garlebex.AddIns.EventReceiverHost;
using Garlebex.AddIns.EventReceiverHVAs;
using Garlebex.Core;
using Garlebex.REST;
using TelleVel.MVA;
using Xunit;
using MvaEvent = TelleVel.MVA.Flow.Event;

namespace Garlebex.Tests
{
    /// <summary>
    /// xUnit runs tests in the same collection one after another, never in parallel with each
    /// other.
    /// </summary>
    [Collection("OnePerProcess")]
    public class VideoChannelTests
    {
        /// <summary>A file channel whose video shows the square of AnalyticsTests crossing into the right half.</summary>
        public static VideoChannel FileChannel(Config config, int frames, out string video)
        {
            // An 8x8 bright square (235 on a background of 16) on rows 20–27 whose left edge is
            // min(2i, 50): frame 0 covers x 0–7, frame 10 covers x 20–27, and from frame 25 on it
            // stays at x 50–57.
            video = PlayflowTests.MakeVideo(AnalyticsTests.Width, AnalyticsTests.Height, frames, 25,
                (i, x, y) => x >= Math.Min(2 * i, 50) && x < Math.Min(2 * i, 50) + 8 && y >= 20 && y < 28 ? (byte)235 : (byte)16);
            var channelConfig = new VideoChannelConfig
            {
                Id = Guid.NewGuid(),
                VideoDevice = new VideoDevice { Name = "Gate", type = VideoDevice.Type.File, streamUri = video, realtimeVideo = false },
                AnalyticsConfig = new VaConfig { SnapshotsPath = Path.Combine(config.MediaDir, "snapshots") },
            };
            var channel = new VideoChannel(channelConfig, new EventNotifier(config));
            // Replacing the model is what makes the square's move produce region events.
            channel.MvaModule.Model = AnalyticsTests.RightHalfModel(out _);
            // A single true value grants the channel permission.
            channel.AddPermissionObserver(Observable.Return(true));
            return channel;
        }

        /// <summary>
        /// A new GUID per call gives each test its own media directory, so snapshots and recordings
        /// from different runs never mix.
        /// </summary>
        private static Config TempConfig() => new Config { MediaDir = Path.Combine(Path.GetTempPath(), "media-" + Guid.NewGuid()) };

        private static void WaitUntil(Func<bool> done)
        {
            // Polls up to 200 times at 50 ms, about ten seconds, then returns without failing.
            // Callers assert the condition themselves afterwards.
            for (int i = 0; i < 200 && !done(); i++) Thread.Sleep(50);
        }

        [Fact]
        public async Task AFileChannelsRegionEventsReachTheDatabaseStatisticsAddInsAndRestClients()
        {
            var pipeline = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pipeline");
            // The host is initialised before the channel starts, so the add-ins are loaded when
            // the first event is raised.
            EventReceiverHost.Instance.Init(new InitInfo("1", "user", new AddInLogger()), pipeline, Path.Combine(pipeline, "AddIns"));
            // Taken before the channel starts, so its completion at the end reflects events from
            // this run.
            var woken = RestManager.Instance.AwaitNewEvents();
            using (var channel = FileChannel(TempConfig(), 36, out _))
            {
                await channel.Start();
                WaitUntil(() => channel.Status == VideoChannel.Statuses.Paused);
                Assert.Equal(VideoChannel.Statuses.Paused, channel.Status);
                Assert.Equal(new System.Windows.Size(AnalyticsTests.Width, AnalyticsTests.Height), channel.FrameSizeOriginal);

                // One hour either side of the file's start covers the hourly bucket the events
                // fall into.
                var from = channel.FileStart.AddHours(-1);
                var to = channel.FileStart.AddHours(1);
                var joins = await channel.StatisticsManager.GetAggregatedStats("", StatisticsManager.GranularityTypes.Hour, from, to,
                    new[] { (int)MvaEvent.Types.RegionJoin });
                // The square enters the region once and never leaves it, so exactly one join is
                // counted.
                Assert.Equal(1, joins.Sum(s => s.Quantity));
                var stored = await channel.StatisticsManager.GetDatabaseEventsVideo(from, to);
                Assert.Equal(new[] { MvaEvent.Types.ObjectAppear, MvaEvent.Types.RegionJoin, MvaEvent.Types.RegionLeave, MvaEvent.Types.ObjectDisappear }.Select(t => (int)t),
                    stored.OrderBy(e => e.timestamp).Select(e => e.type));
                Assert.True(woken.IsCompleted);

                EventReceiverHost.Instance.Unload();
                var csv = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Lorvetia", "Events", $"events_{DateTime.Now:yyyy-MM-dd}.csv");
                // The CSV is named by day and shared, so rows are picked by this channel's id. The
                // four rows match the four stored events.
                var rows = File.ReadAllLines(csv).Where(l => l.Contains(channel.Id.ToString())).ToArray();
                Assert.Equal(4, rows.Length);
                Assert.Contains(rows, r => r.StartsWith($"\"{channel.Id}\",\"Gate\",") && r.EndsWith(",\"RegionJoin\""));
            }
        }

        [Fact]
        public async Task ASingleEventRecordsAClipThatItsRowNames()
        {
            var config = TempConfig();
            // Points the shared database at this test's media directory before the channel writes
            // events.
            DatabaseManager.Instance.Config = config;
            using (var channel = FileChannel(config, 36, out _))
            {
                channel.Config.Recording.Status = RecordingConfig.Statuses.OnEventsSingle;
                // Only RegionJoin triggers a clip, so a single file is expected in the recording
                // directory.
                channel.Config.Recording.singleEventTypes = new[] { (int)MvaEvent.Types.RegionJoin };
                await channel.Start();
                WaitUntil(() => channel.Status == VideoChannel.Statuses.Paused);

                var clip = Assert.Single(Directory.GetFiles(channel.RecordingDir));
                var rows = DatabaseManager.Instance.GetEvents(channel.Id.ToString(), 0, DateTimeOffset.Now.AddHours(-1), 0, DateTimeOffset.Now.AddMinutes(1), 10, "asc");
                Assert.Equal(clip, rows.Single(r => r.Type == "RegionJoin").Recording);
                // Events that did not trigger a clip keep an empty Recording column.
                Assert.All(rows.Where(r => r.Type != "RegionJoin"), r => Assert.Equal("", r.Recording));
            }
        }

        [Fact]
        public async Task PermanentRecordingWritesAFileTheArchiveLists()
        {
            var config = TempConfig();
            using (var archive = new ArchiveManager(config))
            using (var channel = FileChannel(config, 10, out var video))
            {
                channel.Config.Recording.Status = RecordingConfig.Statuses.Permanent;
                // The one-second margins on both ends let the archive query tolerate timestamp
                // rounding.
                var start = DateTime.Now.AddSeconds(-1);
                await channel.Start();
                WaitUntil(() => channel.Status == VideoChannel.Statuses.Paused);
                Assert.Equal(RecordingManager.RecordingStatus.Recording, channel.Recording.Status);

                var files = archive.GetAllFiles(channel.RecordingDir, start, DateTime.Now.AddSeconds(1));
                var file = Assert.Single(files);
                Assert.Equal(".avi", file.Extension);
                // The recorded file must have the same byte length as the source video.
                Assert.Equal(new FileInfo(video).Length, file.Length);
            }
        }
    }
}
