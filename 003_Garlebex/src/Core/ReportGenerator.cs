/*
 * Builds per-channel event reports from the statistics store and delivers them by email and by
 * webhook. The constructor creates a single-thread event-loop scheduler, arms the daily timer
 * through SetTimer, and starts an hourly timer aligned to the next full hour. Both timers observe
 * on that scheduler, which is also where UpdateVideoChannels swaps the channel array, so each tick
 * begins on the same thread as the swaps. A daily tick writes an events CSV and a zone-histogram
 * CSV for each included channel, emails them with up to five attempts, and posts the daily
 * webhooks. An hourly tick posts only the hourly webhooks.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using VeldaNia.Utils;
using Garlebex.Helper;
using TelleVel.MVA.Flow;
using TelleVel.MVA.Model;
using Webhook = Garlebex.Core.Json.Webhook;

namespace Garlebex.Core
{
    public class ReportGenerator : IDisposable
    {
        /// <summary>
        /// Read at construction and again on every SetTimer call, for the send time, the email flag
        /// and each channel's webhook URLs.
        /// </summary>
        private Config _config;
        private Mailer _mailer;

        /// <summary>
        /// Starts empty, so ticks before the first UpdateVideoChannels produce no files and no
        /// posts. The array is replaced as a whole and never mutated, so a loop that already took
        /// the old array is not affected by a swap.
        /// </summary>
        private VideoChannel[] _channels = new VideoChannel[0];
        private Timer _timer;

        /// <summary>
        /// Single-threaded scheduler that orders timer ticks and channel swaps. It is held in
        /// _disposables and disposed with them.
        /// </summary>
        private readonly IScheduler _ctx;
        /// <summary>
        /// Holds only the daily subscription. Assigning a new value disposes the previous one, so
        /// calling SetTimer again reschedules instead of adding a second daily timer.
        /// </summary>
        private readonly SerialDisposable _timerDisp = new SerialDisposable();
        private readonly CompositeDisposable _disposables = new CompositeDisposable();

        public ReportGenerator(Config config)
        {
            _config = config;
            _mailer = new Mailer(_config);
            _ctx = DisposablesEx.AddNew(_disposables, new EventLoopScheduler());

            // Must follow the scheduler assignment above, because SetTimer observes on _ctx.
            SetTimer();
            var now = DateTimeOffset.Now;
            // Truncates to the hour and adds one. At 14:37:20 the first hourly post fires at
            // 15:00:00 and then every hour after that.
            var nextHour = new DateTimeOffset(now.Year, now.Month, now.Day, now.Hour, 0, 0, now.Offset).AddHours(1);
            _disposables.Add(Observable.Timer(nextHour, TimeSpan.FromHours(1)).ObserveOn(_ctx)
                .Subscribe(_ => PostWebhooks(TimeSpan.FromHours(1), c => c.Config.WebhookUrlHourly)));
        }

        /// <summary>
        /// Обновление списка каналов
        /// </summary>
        /// <param name="channels"></param>
        public void UpdateVideoChannels(ObservableCollection<VideoChannel> channels)
        {
            // Обновляем массив каналов на нужном планировщике, так как сравнение идет по ссылкам
            var chans = channels.ToArray();
            // The snapshot is taken on the caller's thread, so later edits to the collection never
            // reach the stored array. Only the assignment is deferred to _ctx.
            _ctx.Schedule(() => _channels = chans);
        }

        /// <summary>
        /// Установка таймера
        /// </summary>
        public void SetTimer()
        {
            // Drops the previous daily subscription first, so no old timer can fire while the new
            // start time is being computed.
            _timerDisp.Disposable = null;

            var sendHours = _config.Reports.AggregatedReportsEmailTime;
            var now = DateTimeOffset.Now;
            var startTime = new DateTimeOffset(now.Year, now.Month, now.Day, sendHours.Hours, sendHours.Minutes,
                sendHours.Seconds, 0, now.Offset);

            // If the configured time has already passed today, the first run moves to tomorrow.
            // With 08:30 configured and a call at 10:00, the first tick is at 08:30 the next day.
            // An exactly equal time stays today.
            if (startTime < DateTimeOffset.Now) startTime = startTime.AddDays(1);

            _timerDisp.Disposable = Observable.Timer(startTime, TimeSpan.FromDays(1)).ObserveOn(_ctx)
                .Subscribe(_ =>
                {
                    try
                    {
                        // Recomputes today's configured time when the timer fires rather than
                        // reusing startTime. Each day's report therefore covers the 24 hours
                        // ending at that day's configured time, for example day N-1 08:30 to day N
                        // 08:30.
                        var now1 = DateTime.Now;
                        DateTime startTimeDt = new DateTime(now1.Year, now1.Month, now1.Day, sendHours.Hours,
                            sendHours.Minutes, sendHours.Seconds);
                        // OnTimer is async void and returns at its first await. The webhook post
                        // below therefore starts without waiting for the report, and this try only
                        // covers the part of OnTimer that runs before that await.
                        OnTimer(startTimeDt);
                        PostWebhooks(TimeSpan.FromDays(1), c => c.Config.WebhookUrlDaily);
                    }
                    catch (Exception ex)
                    {
                        AppLogger.BasicError(ex);
                    }
                });
        }

        /// <summary>
        /// The now parameter is the end of a one-day window. The method writes two CSV files per
        /// included channel and then emails every path it collected.
        /// </summary>
        private async void OnTimer(DateTime now)
        {
            if (_config.Reports.SendAggregatedReportsEmail)
            {
                // Column labels for the header row. They are taken from the first statistics query
                // only, across all channels, and later rows reuse that set of hours.
                var times = new List<DateTime>();
                var resultReport = new List<string>();
                var firstFileAdded = false;
                foreach (var channel in _channels)
                {
                    if (!channel.Config.IncludeInAggregatedEmailReports) continue;

                    List<string> result = new List<string>();

                    // Produces one row per event type: the localized name, the hourly counts, then
                    // their sum. Counts of 2, 0 and 5 give "Name,2,0,5,7".
                    foreach (var eventType in Enum.GetValues(typeof(Event.Types)))
                    {
                        List<int> chunk = new List<int>();
                        var eventsAgr = await channel.StatisticsManager.GetAggregatedStats("",
                            StatisticsManager.GranularityTypes.Hour, now.AddDays(-1), now, new[] {(int) eventType});
                        var sumAgr = 0;
                        foreach (var agr in eventsAgr)
                        {
                            if (!firstFileAdded) times.Add(agr.Chunk);
                            chunk.Add(agr.Quantity);
                            sumAgr += agr.Quantity;
                        }

                        // Set after the first event type of the first included channel, so the
                        // header hours come from that single query.
                        firstFileAdded = true;
                        result.Add(
                            $"{Helpers.FormatCsv((string) Application.Current.FindResource(eventType.ToString()))},{string.Join(",", chunk.ToArray())},{sumAgr}");
                    }

                    // The blank line separates the event-type rows from the per-rule rows.
                    result.Add("");

                    // Rule-region rows filter by the rule's guid and pass null for event types, so
                    // each row counts every type for that region.
                    foreach (var ruleId in channel.MvaModule.Model.ruleRegions)
                    {
                        List<int> chunk = new List<int>();
                        var eventsRule = await channel.StatisticsManager.GetAggregatedStats("",
                            StatisticsManager.GranularityTypes.Hour, now.AddDays(-1), now, null,
                            new[] {ruleId.guid.ToString()});
                        int sumAgr = 0;
                        foreach (var agr in eventsRule)
                        {
                            chunk.Add(agr.Quantity);
                            sumAgr += agr.Quantity;
                        }

                        result.Add(
                            $"{Helpers.FormatCsv(ruleId.name)},{string.Join(",", chunk.ToArray())},{sumAgr}");
                    }

                    // Tripwire rows follow the region rows in the same format.
                    foreach (var inst in channel.MvaModule.Model.tripwires)
                    {
                        List<int> chunk = new List<int>();
                        var eventsRule = await channel.StatisticsManager.GetAggregatedStats("",
                            StatisticsManager.GranularityTypes.Hour, now.AddDays(-1), now, null,
                            new[] {inst.guid.ToString()});
                        int sumAgr = 0;
                        foreach (var agr in eventsRule)
                        {
                            chunk.Add(agr.Quantity);
                            sumAgr += agr.Quantity;
                        }

                        result.Add(
                            $"{Helpers.FormatCsv(inst.name)},{string.Join(",", chunk.ToArray())},{sumAgr}");
                    }

                    // The header is the localized "Time", the hour labels in the "g" format (short
                    // date and time in the current culture), then "Total".
                    var report = $"{(string) Application.Current.FindResource("Time")}," +
                                 $"{string.Join(",", times.Select(t => t.ToString("g")).ToArray())}," +
                                 $"{(string) Application.Current.FindResource("Total")}{Environment.NewLine}";
                    report += string.Join(Environment.NewLine, result);

                    var filename = Path.Combine(channel.ChannelDir,
                        $"{Helpers.RemoveSpecialCharacters(channel.VideoDevice.Name)} {(string) Application.Current.FindResource("Events")} {DateTime.Now: yyyy-MM-dd HH-mm}.csv");
                    // The path is added before the write, so a write that fails and is logged
                    // still leaves the path in the attachment list.
                    resultReport.Add(filename);

                    // Запишем получившийся csv
                    try
                    {
                        // Overwrites any existing file with the same name. The name includes the
                        // minute, so two runs within the same minute reuse the same file.
                        File.WriteAllText(filename, report);
                    }
                    catch
                    {
                        AppLogger.BasicError($"File write error: {filename}");
                    }

                    filename = Path.Combine(channel.ChannelDir,
                        $"{Helpers.RemoveSpecialCharacters(channel.VideoDevice.Name)} {(string) Application.Current.FindResource("ZoneHistograms")} {DateTime.Now: yyyy-MM-dd HH-mm}.csv");

                    // Histograms are requested only for rule regions, not for tripwires.
                    string[] ids = channel.MvaModule.Model.ruleRegions.Select(r => r.guid.ToString())
                        .ToArray();

                    var histograms =
                        await channel.StatisticsManager.GetZoneHistograms(now.AddDays(-1), now, ids);
                    GenerateHistogramReport(filename, ids, histograms);
                    // StreamWriter writes no byte-order mark, so the file stays at zero length
                    // when no region had histograms. Such a file is not attached.
                    if (new FileInfo(filename).Length > 0) resultReport.Add(filename);
                }

                // No email is sent when no channel is marked for aggregated reports.
                if (resultReport.Count > 0)
                {
                    bool sendAttempt = true;
                    int count = 0;
                    var files = resultReport.ToArray();
                    // Up to five attempts, five minutes apart. After a success, the delay still
                    // runs once before the loop condition ends the loop. The fifth attempt returns
                    // at once whatever its result.
                    while (sendAttempt)
                    {
                        sendAttempt = !await Send(files);
                        if (++count == 5) return;
                        await Task.Delay(TimeSpan.FromMinutes(5));
                    }
                }
            }
        }

        /// <summary>
        /// Отсылка результирующего сообщения
        /// </summary>
        /// <param name="filenames"></param>
        private async Task<bool> Send(string[] filenames)
        {
            try
            {
                // The subject is a localized resource, the body is empty, and the files are sent
                // as attachments.
                var result = await _mailer.SendMailAsync((string) Application.Current.FindResource("DailyEventsReport"), "",
                    filenames);

                if (result) AppLogger.BasicInfo("Daily report sent");
                else AppLogger.BasicInfo("Daily report was not sent");
                // Returns false both when the mailer reports failure and when it throws, so the
                // caller's retry loop treats both cases alike.
                return result;
            }
            catch (Exception ex)
            {
                AppLogger.BasicError(ex);
                return false;
            }
        }
        /// <summary>
        /// Writes one block per rule id, in the given order: the rule name, then a counter section
        /// and a lifetime section. Each section lists every record's raw histogram row and ends
        /// with a column-wise total. Rules with no records are skipped, and any exception is
        /// logged, which can leave a partial file.
        /// </summary>
        public static void GenerateHistogramReport(string filename, string[] ruleIds, List<ZoneHistogram> histograms)
        {
            try
            {
                using (var fs = new StreamWriter(filename))
                {
                    foreach (var rule in ruleIds)
                    {
                        var ruleHistograms = histograms.Where(h => h.RuleGuid == rule);
                        if (ruleHistograms.Count() == 0) continue;
                        // The name comes from the first matching record.
                        fs.WriteLine(ruleHistograms.FirstOrDefault().RuleName);

                        fs.WriteLine((string) Application.Current.FindResource("CounterHistogram"));
                        var counterHistogram = new List<double>();
                        foreach (var rule2 in ruleHistograms)
                        {
                            var hists = rule2.CounterHistogram.Split(',');
                            for (int i = 0; i < hists.Length; i++)
                            {
                                var hist = 0d;
                                // An entry that cannot be parsed in the current culture counts as
                                // 0.
                                double.TryParse(hists[i], out hist);
                                // Records of different lengths are summed by position, and a
                                // longer record extends the totals. "1,2" plus "3,4,5" gives
                                // totals of 4, 6 and 5.
                                if (counterHistogram.Count() <= i)
                                {
                                    counterHistogram.Add(hist);
                                }
                                else
                                {
                                    counterHistogram[i] += hist;
                                }
                            }

                            // Only the time is CSV-escaped. The histogram string is written as it
                            // was stored.
                            fs.WriteLine($"{Helpers.FormatCsv( rule2.Time )},{rule2.CounterHistogram}");

                        }

                        fs.WriteLine(
                            $"{(string) Application.Current.FindResource("Total")},{string.Join(",", counterHistogram.Select(c => c.ToString("0.#")).ToArray())}{Environment.NewLine}");

                        fs.WriteLine((string) Application.Current.FindResource("LifetimeHistogram"));
                        var lifetimeHistogram = new List<int>();
                        foreach (var rule2 in ruleHistograms)
                        {
                            var hists = rule2.LifetimeHistogram.Split(',');
                            for (int i = 0; i < hists.Length; i++)
                            {
                                var hist = 0;
                                int.TryParse(hists[i], out hist);
                                if (lifetimeHistogram.Count() <= i)
                                {
                                    lifetimeHistogram.Add(hist);
                                }
                                else
                                {
                                    lifetimeHistogram[i] += hist;
                                }
                            }

                            fs.WriteLine($"{Helpers.FormatCsv( rule2.Time)},{rule2.LifetimeHistogram}");
                        }

                        fs.WriteLine(
                            $"{(string) Application.Current.FindResource("Total")},{string.Join(",", lifetimeHistogram.Select(c => c.ToString()).ToArray())}{Environment.NewLine}");
                    }

                    fs.Flush();
                }
            }
            catch (Exception ex)
            {
                AppLogger.BasicError($"Histogram export error: {filename}", ex);
            }
        }

        /// <summary>
        /// Builds one channel's summary for the window from..to: a count per event type and a count
        /// per rule (regions first, then tripwires). The returned string is what PostWebhooks sends
        /// as its JSON body.
        /// </summary>
        public static async Task<string> GetAggregateWebhookData(VideoChannel channel, DateTime from, DateTime to)
        {
            Webhook.ChannelAggregate channelAggregate = new Webhook.ChannelAggregate();
            {
                // Round-trip "o" format with the invariant culture. A local DateTime such as
                // DateTime.Now keeps its offset in the text.
                channelAggregate.sinceTime =
                    from.ToString("o", System.Globalization.CultureInfo.InvariantCulture);

                channelAggregate.untilTime = to.ToString("o", System.Globalization.CultureInfo.InvariantCulture);
                channelAggregate.channelId = channel.Id;
                channelAggregate.channelName = channel.VideoDevice.Name;
            }


            // The per-event-type counts are limited to these ids: every tripwire, every region,
            // and "-1".
            string[] ruleIds = channel.MvaModule.Model.tripwires.Select(i => i.guid.ToString())
                .Concat(channel.MvaModule.Model.ruleRegions.Select(i => i.guid.ToString()))
                .Concat(new[] {"-1"}).ToArray();

            // IgnoredByMask and Disabled are left out of every count in the payload.
            var eventTypesArray =
                Enum.GetValues(typeof(Event.Types)).OfType<Event.Types>().Where(i => i != Event.Types.IgnoredByMask)
                    .Where(i => i != Event.Types.Disabled).ToArray();

            // These ints also filter the per-rule queries below, so the excluded types are dropped
            // from the rule totals too.
            var nrNames = eventTypesArray.Select(i => (int) i).ToArray();

            foreach (var nrName in nrNames)
            {
                var eventsAgr = await channel.StatisticsManager
                    .GetAggregatedStats("", StatisticsManager.GranularityTypes.Hour, from, to, new[] {nrName},
                        ruleIds);

                var name = ((Event.Types) nrName).ToString();
                channelAggregate.eventTypeAggregate.Add(new Webhook.EventTypeAggregate()
                {
                    eventName = (string) Application.Current.FindResource(name),
                    eventCount = eventsAgr.Aggregate(0, (a, i) => i.Quantity + a),
                    eventType = name
                });
            }

            foreach (var inst in channel.MvaModule.Model.ruleRegions)
            {
                var eventsRule1 = await channel.StatisticsManager
                    .GetAggregatedStats("", StatisticsManager.GranularityTypes.Hour, from, to, nrNames,
                        new[] {inst.guid.ToString()});

                channelAggregate.ruleIdAggregate.Add(new Webhook.RuleIdAggregate()
                {
                    ruleName = inst.name,
                    eventCount = eventsRule1.Aggregate(0, (a, i) => i.Quantity + a),
                    ruleId = inst.guid
                });
            }

            foreach (var inst in channel.MvaModule.Model.tripwires)
            {
                var eventsRule = await channel.StatisticsManager.GetAggregatedStats("",
                    StatisticsManager.GranularityTypes.Hour, from, to, nrNames, new[] {inst.guid.ToString()});
                channelAggregate.ruleIdAggregate.Add(new Webhook.RuleIdAggregate()
                {
                    ruleName = inst.name,
                    eventCount = eventsRule.Aggregate(0, (a, i) => i.Quantity + a),
                    ruleId = inst.guid
                });
            }

            return channelAggregate.ToString();
        }

        /// <summary>Posts each channel's counts over the last period to the webhook URL it names for that period.</summary>
        private async void PostWebhooks(TimeSpan period, Func<VideoChannel, string> url)
        {
            // The window ends at the moment of the call. An hourly tick at 15:00 covers 14:00 to
            // 15:00.
            var to = DateTime.Now;
            // The channel array is read once here, and channels whose selected URL is null or
            // empty are skipped.
            foreach (var channel in _channels.Where(c => !string.IsNullOrEmpty(url(c))))
            {
                try
                {
                    var json = await GetAggregateWebhookData(channel, to - period, to);
                    // A new HttpClient is created for each post and disposed after it. A
                    // non-success status throws and is handled by the catch below.
                    using (var client = new HttpClient())
                        (await client.PostAsync(url(channel), new StringContent(json, Encoding.UTF8, "application/json"))).EnsureSuccessStatusCode();
                }
                catch (Exception ex)
                {
                    // A failure for one channel is logged, and the loop continues with the next
                    // channel.
                    AppLogger.BasicError($"Webhook error: {url(channel)}", ex);
                }
            }
        }

        public void Dispose()
        {
            // Stops the daily timer, then disposes the hourly timer and the scheduler. Nothing
            // here cancels report or webhook work that is already waiting on an await.
            _timerDisp.Dispose();
            _disposables.Dispose();
        }
    }
}
