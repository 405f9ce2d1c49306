/*
 * Exercises DatabaseManager.Instance against the shared events database. Events written through
 * Store are read back by time, limit and order, counted by type and by rule, purged by date and
 * deleted by file range, and heatmaps and histograms are written and read. Another test upgrades
 * an old-schema file by constructing a manager, and the last has the StatisticsManager of a file
 * channel aggregate stored events per hour and name zone histograms. Each test makes its own
 * channel guid, so rows left by other tests do not enter its queries.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Garlebex.Core;
using TelleVel.MVA.Flow;
using Xunit;
using MvaEvent = TelleVel.MVA.Flow.Event;

namespace Garlebex.Tests
{
    /// <summary>The add-in host and the events database are one per process: tests that load or swap them run one at a time.</summary>
    [CollectionDefinition("OnePerProcess")]
    public class OnePerProcessCollection
    {
    }

    /// <summary>
    /// xUnit runs the classes of one collection one after another, so these tests never use the
    /// manager or the database file while another class of the collection does.
    /// </summary>
    [Collection("OnePerProcess")]
    public class DatabaseTests
    {
        /// <summary>
        /// These guids are made once per process and shared by every test here. Store names RuleA's
        /// events Door and all others Hall.
        /// </summary>
        internal static readonly Guid RuleA = Guid.NewGuid(), RuleB = Guid.NewGuid();

        internal static void Store(Guid channel, MvaEvent.Types type, Guid rule, DateTime time, double timestamp = 1.5, DateTime? fileTime = null)
        {
            // The file time is DateTime.MaxValue when none is given. The rule name follows the
            // guid, so totals by rule can check names.
            var e = new MvaEvent(type, 7, 1, 0, rule == RuleA ? "Door" : "Hall") { ruleGuid = rule, time = time, timestamp = timestamp, videoFileTime = fileTime ?? DateTime.MaxValue };
            DatabaseManager.Instance.SetStats(e, channel, "");
        }

        [Fact]
        public void EventsAreReadBackByTimeWithTheLimitAndCounted()
        {
            var channel = Guid.NewGuid();
            var config = new Config();
            config.VideoChannelConfigs.Add(new VideoChannelConfig { Id = channel, VideoDevice = new VideoDevice { Name = "Gate" } });
            // Setting the manager's Config lets it resolve the channel's name, which is where Gate
            // in the result comes from.
            DatabaseManager.Instance.Config = config;
            var t0 = DateTime.Now.AddMinutes(-30);
            Store(channel, MvaEvent.Types.RegionJoin, RuleA, t0);
            Store(channel, MvaEvent.Types.RegionJoin, RuleB, t0.AddMinutes(10));
            Store(channel, MvaEvent.Types.TripwireCrossed, RuleA, t0.AddMinutes(20));

            // From t0 + 5 min only the RuleB join at +10 and the tripwire at +20 match. With limit
            // 1 and desc, the later one, the tripwire, comes back.
            var since = new DateTimeOffset(t0.AddMinutes(5));
            var events = DatabaseManager.Instance.GetEvents(channel.ToString(), 0, since, 0, DateTimeOffset.Now, 1, "desc");
            var only = Assert.Single(events);
            Assert.Equal("TripwireCrossed", only.Type);
            Assert.Equal("Gate", only.ChannelName);
            Assert.Equal(2, DatabaseManager.Instance.GetEvents(channel.ToString(), 0, since, 0, DateTimeOffset.Now, 10, "asc").Length);

            // From t0 − 1 min all three events count: two joins and one tripwire by type. By rule,
            // RuleA holds the t0 join and the tripwire.
            var byType = DatabaseManager.Instance.GetEventTotalsByType(channel, t0.AddMinutes(-1), DateTimeOffset.Now, null);
            Assert.Equal(2, byType.Single(t => t.Type == "RegionJoin").TypeCount);
            Assert.Equal(1, byType.Single(t => t.Type == "TripwireCrossed").TypeCount);
            var byRule = DatabaseManager.Instance.GetEventTotalsByRule(channel, t0.AddMinutes(-1), DateTimeOffset.Now, null);
            Assert.Equal(2, byRule.Single(r => r.RuleId == RuleA.ToString()).RuleCount);
            Assert.Equal("Hall", byRule.Single(r => r.RuleId == RuleB.ToString()).RuleName);
        }

        [Fact]
        public void OldEventsArePurgedByDate()
        {
            var channel = Guid.NewGuid();
            // The purge drops events older than 30 days, which takes only the first event. The
            // query reaches back 50 days, so a kept old row would show.
            Store(channel, MvaEvent.Types.RegionJoin, RuleA, DateTime.Now.AddDays(-40));
            Store(channel, MvaEvent.Types.RegionLeave, RuleA, DateTime.Now.AddMinutes(-1));

            DatabaseManager.Instance.RecycleDatabase(DateTime.Now.AddDays(-30));

            var left = DatabaseManager.Instance.GetEvents(channel, DateTime.Now.AddDays(-50), DateTime.Now).Tables[0].Rows.Cast<DataRow>();
            Assert.Equal((int)MvaEvent.Types.RegionLeave, (int)Assert.Single(left)["type"]);
        }

        [Fact]
        public void DeletingAFileRangeKeepsTheEventsOfLaterFiles()
        {
            var channel = Guid.NewGuid();
            // Both timestamps, 10 and 5 s, are under 60 s, but only the first file time falls
            // between start and start + 60 s. The check expects the event with the later file time
            // to survive.
            var start = new DateTime(2026, 3, 1, 10, 0, 0);
            Store(channel, MvaEvent.Types.RegionJoin, RuleA, DateTime.Now, 10, start.AddSeconds(10));
            // The folder's next file starts its own timestamps from zero.
            Store(channel, MvaEvent.Types.RegionJoin, RuleA, DateTime.Now, 5, start.AddHours(1).AddSeconds(5));

            Assert.True(DatabaseManager.Instance.DeleteData(channel, start, start.AddSeconds(60), null, null, -1, true));

            var left = DatabaseManager.Instance.GetEventsForFile(channel, start, start.AddHours(2)).Tables[0].Rows.Cast<DataRow>();
            Assert.Equal(start.AddHours(1).AddSeconds(5), (DateTime)Assert.Single(left)["video_file_time"]);
        }

        [Fact]
        public void HeatmapsAndHistogramsAreStoredAndReadBack()
        {
            var channel = Guid.NewGuid();
            var rule = Guid.NewGuid();
            var heatmap = new HeatMap(4, 3);
            // A 4 by 3 map has 12 cells and only cell 5 is non-zero. The data is read back as a
            // colon-separated list whose index 5 holds 2.5.
            heatmap.Cells[5] = 2.5;
            var from = DateTime.Now.AddMinutes(-1);
            DatabaseManager.Instance.SetHeatmap(heatmap, null, channel);
            DatabaseManager.Instance.SetHistogram("1,2,3", "0.5,1", rule);

            // The window runs from a minute before the writes to a minute after now. xcells and
            // ycells come back as bytes, matching the TINYINT columns.
            var row = DatabaseManager.Instance.GetHeatmapStats(channel, from, DateTime.Now.AddMinutes(1), false).Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal((byte)4, row["xcells"]);
            Assert.Equal((byte)3, row["ycells"]);
            Assert.Equal(2.5, double.Parse(((string)row["data"]).Split(':')[5]));
            var histogram = DatabaseManager.Instance.GetHistogram(from, DateTime.Now.AddMinutes(1), new[] { rule.ToString() }).Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("1,2,3", histogram["lifetime_histogram"]);
            Assert.Equal("0.5,1", histogram["counter_histogram"]);
        }

        [Fact]
        public void AnOldDatabaseGetsTheNewColumnsAndTable()
        {
            // The real database file is copied aside and restored in finally, so later tests get
            // it back whether the checks pass or not.
            var path = Config.DatabasePath;
            var kept = path + ".kept";
            File.Copy(path, kept, true);
            try
            {
                // The file is emptied and gets only the old tables: Events with description and
                // without the file columns, Heatmap without filetime, and no Histogram table.
                File.WriteAllBytes(path, new byte[0]);
                using (var connection = new SqlCeConnection($"Data Source='{path}'"))
                {
                    connection.Open();
                    foreach (var sql in new[]
                             {
                                 "CREATE TABLE [Events] ([id] INT NOT NULL IDENTITY(1,1), [type] INT, [time] DATETIME, [timestamp] INT, [object_id] INT, [rule_guid] NVARCHAR(50), [rule_name] NVARCHAR(100), [module_id] INT, [channel_guid] NVARCHAR(50), [snapshot] NVARCHAR(200), [description] NVARCHAR(200))",
                                 "CREATE TABLE [Heatmap] ([id] INT NOT NULL IDENTITY(1,1), [date] DATETIME, [data] NTEXT, [xcells] TINYINT, [ycells] TINYINT, [channel_guid] NVARCHAR(50))",
                             })
                        using (var command = new SqlCeCommand(sql, connection))
                            command.ExecuteNonQuery();
                }

                // The upgrade runs when the manager is made, as at the program's start.
                var manager = (DatabaseManager)Activator.CreateInstance(typeof(DatabaseManager), true);
                // Activator with nonPublic true reaches DatabaseManager's non-public parameterless
                // constructor.
                Assert.NotNull(manager);

                using (var connection = new SqlCeConnection($"Data Source='{path}'"))
                {
                    connection.Open();
                    // The table name goes into the SQL text and only the column goes in as a
                    // parameter. A non-null scalar means the column exists.
                    bool Has(string table, string column)
                    {
                        // The query DatabaseManager itself asks, with the table named in it.
                        using (var command = new SqlCeCommand($"SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = '{table}' AND COLUMN_NAME = @c", connection))
                        {
                            command.Parameters.AddWithValue("@c", column);
                            return command.ExecuteScalar() != null;
                        }
                    }
                    Assert.True(Has("Events", "origin"));
                    Assert.True(Has("Events", "video_file_name"));
                    Assert.True(Has("Events", "video_file_time"));
                    Assert.True(Has("Events", "recording"));
                    // The upgrade must drop description as well as add columns, and it must also
                    // create the Histogram table.
                    Assert.False(Has("Events", "description"));
                    Assert.True(Has("Heatmap", "filetime"));
                    Assert.True(Has("Histogram", "counter_histogram"));
                }
            }
            finally
            {
                File.Copy(kept, path, true);
            }
        }

        [Fact]
        public async Task StatisticsCountEventsPerHourAndNameTheZoneHistograms()
        {
            var config = new Config { MediaDir = Path.Combine(Path.GetTempPath(), "media-" + Guid.NewGuid()) };
            using (var channel = VideoChannelTests.FileChannel(config, 1, out _))
            {
                channel.Config.UseRealTimeForStatistics = true;
                var region = channel.MvaModule.Model.ruleRegions.Single();
                var hour = DateTime.Today.AddHours(10);
                // These are joins at 10:15, 10:45 and 11:20 and a leave at 10:20. Asking hourly
                // for joins only from 10:05 to 12:00 gives 2 for the 10:00 chunk and 1 for 11:00,
                // and the type filter leaves out the leave.
                Store(channel.Id, MvaEvent.Types.RegionJoin, RuleA, hour.AddMinutes(15));
                Store(channel.Id, MvaEvent.Types.RegionJoin, RuleA, hour.AddMinutes(45));
                Store(channel.Id, MvaEvent.Types.RegionJoin, RuleA, hour.AddMinutes(80));
                Store(channel.Id, MvaEvent.Types.RegionLeave, RuleA, hour.AddMinutes(20));
                // The histogram is stored under the guid of the channel model's single region, so
                // the zone comes back with that region's name, Right, not a Store rule name.
                DatabaseManager.Instance.SetHistogram("4,1", "2,2", region.guid);

                var stats = await channel.StatisticsManager.GetAggregatedStats("", StatisticsManager.GranularityTypes.Hour,
                    hour.AddMinutes(5), hour.AddHours(2), new[] { (int)MvaEvent.Types.RegionJoin });
                Assert.Equal(new[] { (hour, 2), (hour.AddHours(1), 1) }, stats.Select(s => (s.Chunk, s.Quantity)));

                var zones = await channel.StatisticsManager.GetZoneHistograms(DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1), new[] { region.guid.ToString() });
                var zone = Assert.Single(zones);
                Assert.Equal("Right", zone.RuleName);
                Assert.Equal("4,1", zone.LifetimeHistogram);
            }
        }
    }
}
