/*
 * Collects and serves one video channel's analytics statistics. For live sources the constructor
 * starts four timers: two write heatmap and trackmap PNGs into the channel's folders, and two move
 * the analytics module's heatmap and per-rule histograms into the database and then reset them.
 * One mutex serializes every access to the module's accumulated heatmap, trackmap and histogram
 * state, whether it comes from those timer threads or from callers. Query methods run
 * DatabaseManager calls on Task.Run and turn DataSet rows into events, timestamps, histograms or a
 * summed heatmap bitmap, and the aggregation methods bucket event times into chart series.
 */
using Garlebex.Controls.Statistics.ChartView;
using Garlebex.Core.License;
using Garlebex.Mvvm;
using TelleVel.MVA.Model;
using VeldaNia.Common;
using Garlebex.Helper;
using onvif.services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows;
using System.Windows.Media.Imaging;
using Timer = System.Timers.Timer;

namespace Garlebex.Core
{
    /// <summary>
    /// ObservableObject supplies the RaisePropertyChanged used by Granularity, and Dispose stops
    /// the timers started by the constructor.
    /// </summary>
    public class StatisticsManager : ObservableObject, IDisposable
    {
        /// <summary>
        /// One chart bucket: Chunk is the bucket's start, Quantity the number of event times in
        /// [Chunk, next Chunk), and SeriesName the label copied onto every bucket of a series.
        /// </summary>
        public class RuleStats
        {
            public DateTime Chunk { get; set; }
            public int Quantity { get; set; }
            public string SeriesName { get; set; }
        }

        /// <summary>
        /// Bucket widths for the aggregation methods; Week is seven days and Month uses calendar
        /// months, so Month buckets differ in length.
        /// </summary>
        public enum GranularityTypes { Minute, Hour, Day, Week, Month }

        VideoChannel _channel;

        public TelleVel.MVA.Model.ModelOnvif Model { get { return _channel.MvaModule.Model; } }
        public string ChannelName
        {
            get { return _channel.VideoDevice.Name; }
        }
        /// <summary>
        /// Every timer callback reads _channel when it fires, so assigning a new channel redirects
        /// the already running timers as well.
        /// </summary>
        public VideoChannel VideoChannel { get { return _channel; } set { _channel = value; } }
        /// <summary>
        /// Both System.Timers.Timer instances raise Elapsed on thread-pool threads without a
        /// synchronizing object, so their handlers can run alongside UI calls; hence the shared
        /// mutex.
        /// </summary>
        private Timer _saveHeatmapToFileTimer;
        private Timer _saveTrackmapToFileTimer;
        /// <summary>
        /// The System.Threading.Timer callbacks also run on pool threads and use the same mutex.
        /// </summary>
        private System.Threading.Timer _saveHistogramToDbTimer;
        private System.Threading.Timer _saveHeatmapToDbTimer;
        /// <summary>
        /// Start of the next heatmap file's time window; it begins at construction and moves to the
        /// finish time of each scheduled heatmap file save.
        /// </summary>
        private DateTime _lastHeatmapSavedTime = DateTime.Now;
        /// <summary>
        /// Guards the module's accumulated maps and histograms. A System.Threading.Mutex is owned
        /// by the thread that acquired it and is re-entrant on that thread, so each WaitOne is
        /// paired with ReleaseMutex on the same thread.
        /// </summary>
        private System.Threading.Mutex _timerMutex = new Mutex();
        private bool _useFileTime;
        /// <summary>
        /// Builds a new collection on every read from the module's event settings, casting each
        /// typeId to the event enum, so a binder gets a snapshot rather than a live list.
        /// </summary>
        public ObservableCollection<TelleVel.MVA.Flow.Event.Types> EventTypes
        {
            get
            {
                var list = new ObservableCollection<TelleVel.MVA.Flow.Event.Types>();
                foreach (var evtSettings in _channel.MvaModule.Config.eventsSettings)
                    list.Add((TelleVel.MVA.Flow.Event.Types)evtSettings.typeId);

                return list;
            }
        }
        private GranularityTypes _currentDataType = GranularityTypes.Hour;

        /// <summary>
        /// The setter raises PropertyChanged so bound views are notified of the new bucket width.
        /// </summary>
        public GranularityTypes Granularity
        {
            get { return _currentDataType; }
            set { _currentDataType = value; RaisePropertyChanged("Granularity"); }
        }

        /// <summary>
        /// Read from the channel on each access; the heatmap file timer passes it as the
        /// useFileTime flag of the heatmap query.
        /// </summary>
        public bool UseFIleTime => _channel.UseTimeFromFile;
        #region  General
        /// <summary>
        /// File and Folder sources start no timers, so nothing is saved on a schedule for them and
        /// the public save methods have to be called directly; every other source gets all four
        /// timers.
        /// </summary>
        public StatisticsManager(VideoChannel channel)
        {
            _channel = channel;
            if (_channel.VideoDevice.type != VideoDevice.Type.File && _channel.VideoDevice.type != VideoDevice.Type.Folder)
            {
                StartMapSaveToFileService();
                StartHistogramSaveToDbService();
                StartHeatmapSaveToDbService();
            }
        }
        /// <summary>
        /// Milliseconds between heatmap file saves. The legacy hour setting is used only when both
        /// HoursV2 and Minutes are 0. Example: Hours=2 with the others 0 gives 2*60*60000 =
        /// 7,200,000; HoursV2=1 and Minutes=30 give (60+30)*60000 = 5,400,000.
        /// </summary>
        private int GetHeatmapInterval()
        {
            return ((_channel.Config.SaveHeatmapFileIntervalHoursV2 == 0 && _channel.Config.SaveHeatmapFileIntervalMinutes == 0
                ? _channel.Config.SaveHeatmapFileIntervalHours
                : _channel.Config.SaveHeatmapFileIntervalHoursV2) * 60 +
                    _channel.Config.SaveHeatmapFileIntervalMinutes) * 60 * 1000;
        }

        /// <summary>
        /// Same rule as GetHeatmapInterval, applied to the trackmap settings.
        /// </summary>
        private int GetTrackMapInterval()
        {
            return ((_channel.Config.SaveTrackmapFileIntervalHoursV2 == 0 && _channel.Config.SaveTrackmapFileIntervalMinutes == 0
                ? _channel.Config.SaveTrackmapFileIntervalHours
                : _channel.Config.SaveTrackmapFileIntervalHoursV2) * 60 +
                    _channel.Config.SaveTrackmapFileIntervalMinutes) * 60 * 1000;
        }

        /// <summary>
        /// Applies changed settings to the running timers; setting Interval on a started
        /// System.Timers.Timer restarts its countdown. The hourly histogram timer is left on its
        /// schedule.
        /// </summary>
        public void UpdateTimersInterval()
        {
            if (_saveHeatmapToFileTimer != null)
                _saveHeatmapToFileTimer.Interval = GetHeatmapInterval();
            if (_saveTrackmapToFileTimer != null)
                _saveTrackmapToFileTimer.Interval = GetTrackMapInterval();
            // ResetHeatmapIntervalMin serves as both first delay and period; with
            // System.Threading.Timer a value of 0 fires once immediately and does not repeat.
            int interv = _channel.Config.ResetHeatmapIntervalMin * 60 * 1000;
            if(_saveHeatmapToDbTimer != null)
                _saveHeatmapToDbTimer.Change(interv, interv);
        }

        /// <summary>
        /// Pushes the live heatmap into the database every ResetHeatmapIntervalMin minutes, the
        /// first push waiting one full interval, and always passes null as the file time.
        /// </summary>
        private void StartHeatmapSaveToDbService()
        {
            int interval = _channel.Config.ResetHeatmapIntervalMin * 60 * 1000;

            _saveHeatmapToDbTimer = new System.Threading.Timer((a) => {
                SaveHeatmapToDb(null);
            }, null, interval, interval);
        }

        /// <summary>
        /// Moves the module's accumulated heatmap into the database and starts a new accumulation.
        /// When the module is disabled or the license is TrlExp it returns early and the heatmap
        /// keeps accumulating. fileTime is handed to SetHeatmap unchanged.
        /// </summary>
        public void SaveHeatmapToDb(DateTime? fileTime)
        {
            if(!_channel.MvaModule.Config.Enabled)
                return;

            if (LicenseManager.Instance.License == LicenseManager.LiTypes.TrlExp)
            {
                return;
            }

            try
            {
                _timerMutex.WaitOne();
                // The inner try keeps a failed fetch or store from skipping the reset below, so
                // each call ends the current accumulation period even when nothing could be
                // stored.
                try
                {
                    var hm = _channel.MvaModule.GetHeatmap();
                    if(hm != null)
                        DatabaseManager.Instance.SetHeatmap(hm, fileTime, _channel.Id);
                }
                catch (Exception ex)
                {
                    AppLogger.BasicError(ex);
                }
                // Runs while the mutex is still held, so GetHeatmapImageFromDB and the other
                // guarded readers never interleave with the reset.
                _channel.MvaModule.ResetHeatmap();
            }
            catch (Exception ex)
            {
                AppLogger.BasicError(ex);
            }
            finally
            {
                // ReleaseMutex throws when this thread doesn't own the mutex, for example when
                // WaitOne itself threw; the empty catch keeps that from escaping the finally.
                try { _timerMutex.ReleaseMutex(); }
                catch { }
            }
        }

        /// <summary>
        /// Aligns histogram saves to the top of each hour. Example: at 14:23:10, adding an hour and
        /// truncating gives 15:00:00, so the first call comes after about 36 min 50 s and then
        /// every 3,600,000 ms.
        /// </summary>
        private void StartHistogramSaveToDbService()
        {
            var now = DateTime.Now.AddHours(1);
            now = new DateTime(now.Year, now.Month, now.Day, now.Hour, 0, 0);

            _saveHistogramToDbTimer = new System.Threading.Timer((a) => {
                SaveHistogramToDb();
            }, null, (int)(now - DateTime.Now).TotalMilliseconds, 1000 * 60 * 60);
        }

        /// <summary>
        /// Writes each rule region's lifetime and counter histograms to the database as
        /// comma-joined strings and resets the module's histograms. It does nothing when the module
        /// or histograms are disabled or the license is TrlExp.
        /// </summary>
        public void SaveHistogramToDb()
        {
            if (!_channel.MvaModule.Config.Enabled || !_channel.Config.AnalyticsConfig.EnableHistograms)
            {
                return;
            }

            if (LicenseManager.Instance.License == LicenseManager.LiTypes.TrlExp)
            {
                return;
            }

            try
            {
                _timerMutex.WaitOne();
                var saved = false;

                // Rules whose lifetime histogram is null are skipped and store nothing.
                foreach (var r in _channel.MvaModule.Model.ruleRegions)
                {
                    var hist = _channel.MvaModule.GetLifetimeHistogram(r.guid);

                    if (hist != null)
                    {
                        var histStr = string.Join(",", hist);
                        var cnt = _channel.MvaModule.GetCounterHistogram(r.guid);
                        var cntStr = new List<string>();
                        // The counter list stops after the first value of the first pair of
                        // consecutive zeros, and the final element is only ever read as the
                        // look-ahead. Example: [3, 1.5, 0, 0, 5] is stored as "3,1.5,0".
                        for (int i = 0; i < cnt.Length - 1; i++)
                        {
                            // "0.#" prints at most one decimal (2.0 gives "2"); the invariant
                            // culture keeps a dot as decimal separator, which can't clash with the
                            // commas that join the values.
                            cntStr.Add(cnt[i].ToString("0.#", System.Globalization.CultureInfo.InvariantCulture));
                            if (cnt[i] == 0 && cnt[i + 1] == 0)
                                break;
                        }

                        DatabaseManager.Instance.SetHistogram(histStr, string.Join(",", cntStr.ToArray()), r.guid);
                        saved = true;
                    }
                }

                // Reset only after at least one rule was stored, so if no rule had data the
                // module's counts stay intact.
                if (saved)
                    _channel.MvaModule.ResetHistograms();
            }
            catch (Exception ex)
            {
                AppLogger.BasicError(ex);
            }
            finally
            {
                try { _timerMutex.ReleaseMutex(); }
                catch { }
            }
        }
        #endregion
        #region To File
        /// <summary>
        /// Computes the same interval as GetHeatmapInterval and GetTrackMapInterval, but in minutes
        /// before scaling, so a change to the interval rule must be made in both places to stay
        /// consistent.
        /// </summary>
        private void StartMapSaveToFileService()
        {
            int interval = (
                (_channel.Config.SaveHeatmapFileIntervalHoursV2 == 0 && _channel.Config.SaveHeatmapFileIntervalMinutes == 0 ? _channel.Config.SaveHeatmapFileIntervalHours :
                    _channel.Config.SaveHeatmapFileIntervalHoursV2) * 60 +
                    _channel.Config.SaveHeatmapFileIntervalMinutes);
            _saveHeatmapToFileTimer = new Timer(interval * 60 * 1000);
            // System.Timers.Timer repeats by default. The handler returns early when the module is
            // disabled, heatmap saving is off, or the license is anything but Prm.
            _saveHeatmapToFileTimer.Elapsed += async (a, b) => {
                if (!_channel.MvaModule.Config.Enabled)
                    return;

                if (!_channel.Config.SaveHeatmap)
                    return;

                if (LicenseManager.Instance.License != LicenseManager.LiTypes.Prm)
                {
                    return;
                }

                // Renders everything the database holds for the window since the last save, which
                // means the heatmap snapshots that SaveHeatmapToDb stored during it.
                await SaveHeatmapToFile(_lastHeatmapSavedTime, DateTime.Now, this.UseFIleTime);

                // Taken after the await, so the next window starts when this save finished rather
                // than when it began.
                _lastHeatmapSavedTime = DateTime.Now;
            };
            _saveHeatmapToFileTimer.Start();

            interval = ((_channel.Config.SaveTrackmapFileIntervalHoursV2 == 0 && _channel.Config.SaveTrackmapFileIntervalMinutes == 0 ? _channel.Config.SaveTrackmapFileIntervalHours :
                    _channel.Config.SaveTrackmapFileIntervalHoursV2) * 60 +
                    _channel.Config.SaveTrackmapFileIntervalMinutes);
            _saveTrackmapToFileTimer = new Timer(interval * 60 * 1000);
            // Same gates as the heatmap handler, but using the SaveTrackmap setting; the trackmap
            // image comes straight from the module rather than the database.
            _saveTrackmapToFileTimer.Elapsed += (a, b) => {
                if (!_channel.MvaModule.Config.Enabled)
                    return;
                if (!_channel.Config.SaveTrackmap)
                    return;

                if (LicenseManager.Instance.License != LicenseManager.LiTypes.Prm)
                {
                    return;
                }

                SaveTrackmapToFile();


                // Without ResetTrackmap each saved image keeps accumulating on top of earlier
                // tracks.
                if (_channel.Config.ResetTrackmap)
                    ResetTrackmap();
            };
            _saveTrackmapToFileTimer.Start();
        }

        /// <summary>
        /// Saves the module's current trackmap as a PNG in TrackmapsDir; when GetTrackMapImage
        /// yields null there is nothing to save and no file is created.
        /// </summary>
        public void SaveTrackmapToFile()
        {
            var bmp = GetTrackMapImage();
            if (bmp == null)
                return;

            try
            {
                // Dashes replace colons because Windows file names can't contain colons;
                // FileMode.Create overwrites a file saved earlier within the same second.
                using (var f = new FileStream(Path.Combine(_channel.TrackmapsDir, DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + ".png"), FileMode.Create))
                {
                    PngBitmapEncoder enc = new PngBitmapEncoder();
                    enc.Frames.Add(BitmapFrame.Create(bmp));
                    enc.Save(f);
                    f.Close();
                }
            }
            catch (Exception ex)
            {
                AppLogger.BasicError("Error saving tracksmap", ex);
            }
        }

        /// <summary>
        /// Builds the database heatmap for [from, to] and writes it as a PNG into HeatmapsDir.
        /// Write errors are logged; errors while building the image are not caught here.
        /// </summary>
        public async Task SaveHeatmapToFile(DateTime from, DateTime to, bool isFileTime)
        {
            var map = await GetHeatmapImageFromDB(from, to, isFileTime);

            // For a non-transparent image the map is combined with a current snapshot through
            // Helpers.MergeWriteableBitmaps; when no snapshot comes back, the transparent map is
            // saved as it is.
            if (!_channel.Config.TransparentHeatmapImage)
            {
                var sShot = await GetSnapshot();
                if (sShot != null)
                {
                    map = Helpers.MergeWriteableBitmaps(sShot, map);
                }
            }

            try
            {
                using (var f = new FileStream(Path.Combine(_channel.HeatmapsDir, DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + ".png"), FileMode.Create))
                {
                    PngBitmapEncoder enc = new PngBitmapEncoder();
                    enc.Frames.Add(BitmapFrame.Create(map));
                    enc.Save(f);
                    f.Close();
                }
            }
            catch (Exception ex)
            {
                AppLogger.BasicError("Error saving heatmap", ex);
            }
        }

        public Task<WriteableBitmap> GetSnapshot()
        {
            return _channel.GetSnapshot();
        }
        /// <summary>
        /// Clears the module's trackmap under the mutex so it cannot interleave with
        /// GetTrackMapImage.
        /// </summary>
        public void ResetTrackmap()
        {
            try
            {
                _timerMutex.WaitOne();
                _channel.MvaModule.ResetTrackMap();
            }
            catch (Exception ex)
            {
                AppLogger.BasicError(ex);
            }
            finally
            {
                try { _timerMutex.ReleaseMutex(); }
                catch { }
            }
        }
        #endregion
        #region From Db
        /// <summary>
        /// Sums stored heatmap rows for the channel and time range into one grid and renders it.
        /// Returns null when the query gives no DataSet or any step throws, since errors are only
        /// logged.
        /// </summary>
        public async Task<WriteableBitmap> GetHeatmapImageFromDB(DateTime startTime, DateTime endTime, bool useFileTime)
        {
            WriteableBitmap bmp = null;


            // The mutex is taken and released inside the Task.Run lambda, so both calls run on the
            // same pool thread, as Mutex ownership requires.
            await Task.Run(() => {
                try
                {
                    _timerMutex.WaitOne();

                    // Empty grid sized from the current heatmap configuration; stored rows are
                    // added into it.
                    var hm = new TelleVel.MVA.Flow.HeatMap(_channel.MvaModule.Config.Heatmap.xCells,
                        _channel.MvaModule.Config.Heatmap.yCells);

                    var ds = DatabaseManager.Instance.GetHeatmapStats(_channel.Id, startTime, endTime, useFileTime);

                    if (ds != null)
                    {
                        foreach (DataRow r in ds.Tables[0].Rows)
                        {
                            // Rows saved with a different grid size are skipped, because their
                            // cell indexes would not line up with this grid.
                            if ((byte)r["xcells"] == hm.Width && (byte)r["ycells"] == hm.Height)
                            {
                                // Cell values are colon-separated and added index by index.
                                // Example on a 2x2 grid: rows "1:0:2:0" and "0:3:1:0" sum to cells
                                // [1, 3, 3, 0].
                                string[] data = ((string)r["data"]).Split(':');
                                for (int i = 0; i < data.Count(); ++i)
                                    hm.Cells[i] += double.Parse(data[i]);
                            }
                        }

                        // Rendered at the channel's frame size.
                        bmp = _channel.MvaModule.GetHeatmapImage(hm, (int)_channel.FrameSize.Width, (int)_channel.FrameSize.Height);
                    }
                }
                catch (Exception ex)
                {
                    AppLogger.BasicError(ex);
                }
                finally
                {
                    try { _timerMutex.ReleaseMutex(); }
                    catch { }
                }
            });

            return bmp;
        }


        /// <summary>
        /// Loads the channel's events in the range on a pool thread and maps each row to a
        /// DatabaseEvent. Nullable columns get defaults: origin 0, empty strings for snapshot,
        /// video file name and recording, and DateTime.MaxValue for video_file_time.
        /// </summary>
        public async Task<List<DatabaseEvent>> GetDatabaseEvents(DateTime startTime, DateTime endTime, int[] eventTypes = null, string[] ruleIds = null, int origin = -1)
        {
            List<DatabaseEvent> events = new List<DatabaseEvent>();
            await Task.Run(() => {
                var ds = DatabaseManager.Instance.GetEvents(_channel.Id, startTime, endTime, eventTypes, ruleIds, origin);
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    var evt = new DatabaseEvent(
                        (int)r["id"],
                        _channel.Id,
                        (DateTime)r["time"],
                        (double)r["timestamp"],
                        (int)r["type"],
                        (int)r["object_id"],
                        r.IsNull("origin") ? 0 : (int)r["origin"],
                        (string)r["rule_guid"],
                        (string)r["rule_name"],
                        r.IsNull("snapshot") ? "" : (string)r["snapshot"],
                        r.IsNull("video_file_name") ? "" : (string)r["video_file_name"],
                        r.IsNull("video_file_time") ? DateTime.MaxValue : (DateTime)r["video_file_time"],
                        r.IsNull("recording") ? "" : (string)r["recording"]
                        );
                    events.Add(evt);
                }
            });

            return events;
        }

        /// <summary>
        /// Passes true as the last query argument and reads only the time column, for callers that
        /// need just timestamps, such as GetAggregatedStats.
        /// </summary>
        public async Task<DateTime[]> GetDatabaseEventsIndex(DateTime startTime, DateTime endTime, int[] eventTypes = null, string[] ruleIds = null, int origin = -1)
        {
            List<DateTime> events = new List<DateTime>();
            await Task.Run(() => {
                var ds = DatabaseManager.Instance.GetEvents(_channel.Id, startTime, endTime, eventTypes, ruleIds, origin, true);
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    events.Add((DateTime)r["time"]);
                }
            });

            return events.ToArray();
        }

        /// <summary>
        /// Same mapping as GetDatabaseEvents, but rows come from GetEventsForFile.
        /// </summary>
        public async Task<List<DatabaseEvent>> GetDatabaseEventsVideo(DateTime startTime, DateTime endTime, int[] eventTypes = null, string[] ruleIds = null, int origin = -1)
        {
            List<DatabaseEvent> events = new List<DatabaseEvent>();
            await Task.Run(() => {
                var ds = DatabaseManager.Instance.GetEventsForFile(_channel.Id, startTime, endTime, eventTypes, ruleIds, origin);
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    var evt = new DatabaseEvent(
                        (int)r["id"],
                        _channel.Id,
                        (DateTime)r["time"],
                        (double)r["timestamp"],
                        (int)r["type"],
                        (int)r["object_id"],
                        r.IsNull("origin") ? 0 : (int)r["origin"],
                        (string)r["rule_guid"],
                        (string)r["rule_name"],
                        r.IsNull("snapshot") ? "" : (string)r["snapshot"],
                        r.IsNull("video_file_name") ? "" : (string)r["video_file_name"],
                        r.IsNull("video_file_time") ? DateTime.MaxValue : (DateTime)r["video_file_time"],
                        r.IsNull("recording") ? "" : (string)r["recording"]
                        );
                    events.Add(evt);
                }
            });

            return events;
        }

        /// <summary>
        /// File-based counterpart of GetDatabaseEventsIndex that returns video_file_time instead of
        /// the event time.
        /// </summary>
        public async Task<DateTime[]> GetDatabaseEventsVideoIndex(DateTime startTime, DateTime endTime, int[] eventTypes = null, string[] ruleIds = null, int origin = -1)
        {
            List<DateTime> events = new List<DateTime>();
            await Task.Run(() => {
                var ds = DatabaseManager.Instance.GetEventsForFile(_channel.Id, startTime, endTime, eventTypes, ruleIds, origin, true);

                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    object evtTimeObj = null;
                    // A failure reading the column is logged and that row is skipped rather than
                    // failing the whole query.
                    try { evtTimeObj = r["video_file_time"]; } catch (Exception ex) { AppLogger.BasicError("Get event video time", ex); }
                    if (evtTimeObj == null)
                        continue;
                    events.Add((DateTime)evtTimeObj);
                }
            });

            return events.ToArray();
        }

        /// <summary>
        /// Loads stored zone histograms for the given rules; the query takes no channel id. Both
        /// histograms stay as the comma-joined strings written by SaveHistogramToDb.
        /// </summary>
        public async Task<List<ZoneHistogram>> GetZoneHistograms(DateTime startTime, DateTime endTime, string[] ruleIds)
        {
            List<ZoneHistogram> hists = new List<ZoneHistogram>();
            await Task.Run(() => {
                foreach (DataRow r in DatabaseManager.Instance.GetHistogram(startTime, endTime, ruleIds).Tables[0].Rows)
                {
                    ZoneHistogram h = new ZoneHistogram();
                    h.RuleGuid = (string)r["rule_guid"];
                    h.CounterHistogram = (string)r["counter_histogram"];
                    h.LifetimeHistogram = (string)r["lifetime_histogram"];
                    h.Time = (DateTime)r["time"];
                    // Names come from the channel's current rule regions by guid text;
                    // LastOrDefault picks the last of any duplicates, and a rule that no longer
                    // exists yields an empty name.
                    var rule = VideoChannel.MvaModule.Model.ruleRegions.Where(region => region.guid.ToString() == h.RuleGuid).LastOrDefault();
                    h.RuleName = rule == null ? "" : rule.name;
                    hists.Add(h);
                }
            });

            return hists;
        }
        #endregion


        /// <summary>
        /// Reads the module's trackmap under the mutex; returns null when that read threw, which
        /// SaveTrackmapToFile treats as nothing to save.
        /// </summary>
        public BitmapSource GetTrackMapImage()
        {
            BitmapSource bmp = null;
            try
            {
                _timerMutex.WaitOne();
                bmp = _channel.MvaModule.GetTrackMap();
            }
            catch (Exception ex)
            {
                AppLogger.BasicError(ex);
            }
            finally
            {
                try { _timerMutex.ReleaseMutex(); }
                catch { }
            }

            return bmp;
        }

        /// <summary>
        /// Runs the delete on a pool thread and returns DatabaseManager's result unchanged.
        /// </summary>
        public async Task<bool> DeleteDatabaseData(DateTime startTime, DateTime endTime, int[] eventIds, string[] ruleIds, int origin, bool useFileTime)
        {
            return await Task.Run(() =>
            {
                return DatabaseManager.Instance.DeleteData(_channel.Id, startTime, endTime, eventIds, ruleIds, origin, useFileTime);
            });
        }

        #region Legacy
        /// <summary>
        /// Buckets the times of supplied items instead of querying the database. It contains no
        /// await, so it completes synchronously on the caller's thread.
        /// </summary>
        public async Task<List<RuleStats>> GetAggregatedStatsForDescriptions(string seriesName, ItemDescription[] descr, GranularityTypes granularity, DateTime startTime, DateTime endTime, Int32? eventType = null, string ruleId = null, int origin = -1)
        {
            List<RuleStats> stats = new List<RuleStats>();

            DateTime[] times = null;

            // A ruleId takes precedence; eventType is used only when ruleId is null.
            if (ruleId != null)
                times = descr.Where(i => i.RuleId == ruleId).Select(i => i.Time).ToArray();
            else
                times = descr.Where(i => i.EventType == eventType).Select(i => i.Time).ToArray();

            DateTime current = startTime;

            // Every width except Minute truncates the start to the hour, not to the day, week or
            // month. Example: a 09:47 start gives Day buckets that run 09:00 to 09:00 of the next
            // day, and Minute buckets keep the start's seconds.
            if (granularity != GranularityTypes.Minute)
            {
                //round start time
                current = new DateTime(startTime.Year, startTime.Month, startTime.Day, startTime.Hour, 0, 0);
            }

            // Buckets are half-open and one is emitted for every step until current reaches
            // endTime, zeros included, so the last bucket may extend past endTime. Example, Hour
            // from 09:47 to 11:10 with times 09:05, 10:30, 11:05: buckets 09:00, 10:00 and 11:00,
            // each with Quantity 1.
            switch (granularity)
            {
                case GranularityTypes.Minute: while (current < endTime)
                    {
                        var next = current.AddMinutes(1);

                        stats.Add(new RuleStats
                        {
                            Chunk = current,
                            Quantity = times.Where(e => next > e && e >= current).Count()
                        });

                        current = next;
                    }
                    break;
                case GranularityTypes.Hour: while (current < endTime)
                    {
                        var next = current.AddHours(1);

                        stats.Add(new RuleStats
                        {
                            Chunk = current,
                            Quantity = times.Where(e => next > e && e >= current).Count()
                        });

                        current = next;
                    }
                    break;
                case GranularityTypes.Day: while (current < endTime)
                    {
                        var next = current.AddDays(1);

                        stats.Add(new RuleStats
                        {
                            Chunk = current,
                            Quantity = times.Where(e => next > e && e >= current).Count()
                        });

                        current = next;
                    }
                    break;
                case GranularityTypes.Week: while (current < endTime)
                    {
                        var next = current.AddDays(7);

                        stats.Add(new RuleStats
                        {
                            Chunk = current,
                            Quantity = times.Where(e => next > e && e >= current).Count()
                        });

                        current = next;
                    }
                    break;
                // AddMonths clamps to the last day of a shorter month, and later buckets keep that
                // clamped day.
                case GranularityTypes.Month: while (current < endTime)
                    {
                        var next = current.AddMonths(1);

                        stats.Add(new RuleStats
                        {
                            Chunk = current,
                            Quantity = times.Where(e => next > e && e >= current).Count()
                        });

                        current = next;
                    }
                    break;
            }

            stats.ForEach(s => s.SeriesName = seriesName);

            return stats;
        }

        /// <summary>
        /// Same bucketing as GetAggregatedStatsForDescriptions, but the times come from the
        /// database for the given filters.
        /// </summary>
        public async Task<List<RuleStats>> GetAggregatedStats(string seriesName, GranularityTypes granularity, DateTime startTime, DateTime endTime, int[] eventTypes = null, string[] ruleIds = null, int origin = -1)
        {
            List<RuleStats> stats = new List<RuleStats>();

            DateTime[] times = null;
            // With file time the video file times are counted, otherwise the event times.
            if(_channel.UseTimeFromFile)
                times = await GetDatabaseEventsVideoIndex(startTime, endTime, eventTypes, ruleIds, origin);
            else
                times = await GetDatabaseEventsIndex(startTime, endTime, eventTypes, ruleIds, origin);

            // Rounding moves the first bucket before startTime, but the query used the unrounded
            // startTime, so the first bucket counts only events from startTime on.
            DateTime current = startTime;

            if (granularity != GranularityTypes.Minute)
            {
                //round start time
                current = new DateTime(startTime.Year, startTime.Month, startTime.Day, startTime.Hour, 0, 0);
            }

            switch (granularity)
            {
                case GranularityTypes.Minute: while (current < endTime)
                        {
                            var next = current.AddMinutes(1);

                            stats.Add(new RuleStats
                            {
                                Chunk = current,
                                Quantity = times.Where(e => next > e && e >= current).Count()
                            });

                            current = next;
                        }
                        break;
                case GranularityTypes.Hour: while (current < endTime)
                        {
                            var next = current.AddHours(1);

                            stats.Add(new RuleStats
                            {
                                Chunk = current,
                                Quantity = times.Where(e => next > e && e >= current).Count()
                            });

                            current = next;
                        }
                        break;
                case GranularityTypes.Day: while (current < endTime)
                        {
                            var next = current.AddDays(1);

                            stats.Add(new RuleStats
                            {
                                Chunk = current,
                                Quantity = times.Where(e => next > e && e >= current).Count()
                            });

                            current = next;
                        }
                        break;
                case GranularityTypes.Week: while (current < endTime)
                        {
                            var next = current.AddDays(7);

                            stats.Add(new RuleStats
                            {
                                Chunk = current,
                                Quantity = times.Where(e => next > e && e >= current).Count()
                            });

                            current = next;
                        }
                        break;
                case GranularityTypes.Month: while (current < endTime)
                        {
                            var next = current.AddMonths(1);

                            stats.Add(new RuleStats
                            {
                                Chunk = current,
                                Quantity = times.Where(e => next > e && e >= current).Count()
                            });

                            current = next;
                        }
                        break;
            }

            stats.ForEach(s => s.SeriesName = seriesName);

            return stats;
        }
        #endregion

        /// <summary>
        /// Waits for the mutex so no guarded section is in progress while the timers are disposed,
        /// then releases it on the same thread.
        /// </summary>
        public void Dispose()
        {
            _timerMutex.WaitOne();

            if (_saveHistogramToDbTimer != null)
                _saveHistogramToDbTimer.Dispose();

            if (_saveHeatmapToFileTimer != null)
                _saveHeatmapToFileTimer.Dispose();

            if (_saveTrackmapToFileTimer != null)
                _saveTrackmapToFileTimer.Dispose();

            if (_saveHeatmapToDbTimer != null)
                _saveHeatmapToDbTimer.Dispose();

            _timerMutex.ReleaseMutex();
        }
    }
}
