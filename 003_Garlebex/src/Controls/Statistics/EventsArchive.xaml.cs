/*
 * Lists stored analytics events for a chosen time range and filter in a grid, and exports the
 * listed events to CSV. When the filter bar applies a filter, FiltersBar_OnApplyFilter ignores the
 * request if a fetch is already running and otherwise awaits FetchData. FetchData saves the filter
 * in fields, queries StatsManager (RealTime picks which query), wraps each valid row in an
 * MvaEventAdapter in Events and adjusts the grid columns. The CSV export needs the Prm license. It
 * runs on a worker thread and reads Events and the saved _from/_to, so it reflects the last
 * completed fetch.
 */
using Garlebex.Core;
using Garlebex.Core.License;
using Garlebex.Helper;
using TelleVel;
using TelleVel.MVA;
using TelleVel.MVA.Flow;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using log4net;

namespace Garlebex.Controls.Statistics
{
    public partial class EventsArchive : UserControl
    {
        /// <summary>
        /// Events is created before InitializeComponent, so bindings set up by the markup find an
        /// existing collection; the property raises no change notification, so replacing it later
        /// would not reach them.
        /// </summary>
        public EventsArchive()
        {
            Events = new ObservableCollection<MvaEventAdapter>();

            InitializeComponent();

            // The added-time column gets a culture-dependent format with milliseconds, which
            // markup alone cannot supply.
            addedTimeCol.Binding.StringFormat = GetLocalDateTimeMsFormat();

            FiltersBar.OnApplyFilter += FiltersBar_OnApplyFilter;
            // Detaching on Unloaded stops the filter bar from calling into this control once it
            // leaves the visual tree.
            Unloaded += (a, b) => { FiltersBar.OnApplyFilter -= FiltersBar_OnApplyFilter; };
        }

        /// <summary>
        /// Set once the three video-file columns are added, so later fetches never add them again.
        /// </summary>
        bool _extraColumns;
        /// <summary>
        /// The last applied filter; _from and _to also go into the suggested export file name.
        /// </summary>
        DateTime _from;
        DateTime _to;
        string[] _ruleIds;
        int[] _eventIds;
        int _origin;

        public static readonly DependencyProperty RealTimeProperty =
            DependencyProperty.Register(nameof(RealTime), typeof(bool), typeof(EventsArchive));
        public bool RealTime
        {
            get { return (bool)GetValue(RealTimeProperty); }
            set { SetValue(RealTimeProperty, value); }
        }
        /// <summary>
        /// FetchData and the export use StatsManager without a null check, so it must be set before
        /// either runs.
        /// </summary>
        public static readonly DependencyProperty StatsManagerProperty =
            DependencyProperty.Register(nameof(StatsManager), typeof(StatisticsManager), typeof(EventsArchive));
        public StatisticsManager StatsManager
        {
            get { return (StatisticsManager)GetValue(StatsManagerProperty); }
            set { SetValue(StatsManagerProperty, value); }
        }
        public ObservableCollection<MvaEventAdapter> Events { get; set; }

        /// <summary>
        /// Both the check and the set run on the UI thread before the first await, so a second
        /// filter request arriving during a fetch is dropped, not queued.
        /// </summary>
        bool _applyBusy;

        private async void FiltersBar_OnApplyFilter(DateTime from, DateTime to, string[] ruleIds, int[] eventTypes, int origin)
        {
            if (_applyBusy) { return; }
            _applyBusy = true;

            await FetchData(from, to, ruleIds, eventTypes, origin);

            _applyBusy = false;
        }

        /// <summary>
        /// Public, so callers can load data directly; this path does not check _applyBusy.
        /// </summary>
        public async Task FetchData(DateTime from, DateTime to, string[] ruleIds, int[] eventTypes, int origin)
        {
            _from = from;
            _to = to;
            _ruleIds = ruleIds;
            _eventIds = eventTypes;
            _origin = origin;

            load.Visibility = Visibility.Visible;

            // The grid is cleared before the query, so it stays empty while the loading indicator
            // shows.
            Events.Clear();

            List<DatabaseEvent> evs = null;

            // RealTime true queries GetDatabaseEvents, false queries GetDatabaseEventsVideo, with
            // the same filter arguments.
            if (RealTime)
                evs = await StatsManager.GetDatabaseEvents(from, to, eventTypes, ruleIds, origin);
            else
                evs = await StatsManager.GetDatabaseEventsVideo(from, to, eventTypes, ruleIds, origin);

            bool hasRec = false;
            bool hasSnap = false;

            evs.ForEach(ev =>
            {
                // Rows whose type MvaEventAdapter.Valid rejects are skipped silently and do not
                // affect the icon flags below.
                if (MvaEventAdapter.Valid(ev.type))
                {
                    // DatabaseId keeps the stored row id, which the export writes as the UID
                    // column; the channel name comes from StatsManager, not the row.
                    Events.Add(new MvaEventAdapter(
                        new Event((Event.Types) ev.type, ev.objectId,
                        ev.ruleId, ev.origin, ev.ruleName) {
                            timestamp = ev.timestamp,
                            screenshotPath = ev.screenshotPath,
                            videoFileName = ev.videoFileName,
                            videoFileTime = ev.videoFileTime,
                            recordingPath = ev.recordingPath,
                            time = ev.time },
                        StatsManager.ChannelName, ev.channelGuid, 0) { DatabaseId = ev.id });

                    // A path counts as present whenever it differs from the empty string; one such
                    // row is enough to size column 0 for its icon.
                    if (ev.screenshotPath != "") { hasSnap = true; }
                    if (ev.recordingPath != "") { hasRec = true; }
                }
            });

            evs.Clear();

            // Only the first event decides whether video-file columns appear; a VideoFileTime of
            // DateTime.MaxValue marks an event without a video time, as the export also assumes.
            var e = Events.FirstOrDefault();
            if (e != null && e.VideoFileTime < DateTime.MaxValue && !_extraColumns)
            {
                var c1 = new DataGridTextColumn();
                c1.Header = string.Format("{1} ({0})", (string)Application.Current.FindResource("VideoFile"), (string)Application.Current.FindResource("Time"));
                c1.Binding = new Binding("VideoFileTime") { StringFormat = GetLocalDateTimeMsFormat() };
                c1.Width = 65;
                // Inserted at index 1 so the video time sits right after the icon column; the
                // other two columns go at the end.
                eventsList.Columns.Insert(1, c1);

                var c2 = new DataGridTextColumn();
                c2.Header = (string)Application.Current.FindResource("Timestamp");
                c2.Binding = new Binding("Timestamp");
                c2.Width = 60;
                eventsList.Columns.Add(c2);

                var c3 = new DataGridTextColumn();
                c3.Header = string.Format("{1} ({0})", (string)Application.Current.FindResource("VideoFile"), (string)Application.Current.FindResource("Name"));
                c3.Binding = new Binding("VideoFileName");
                c3.Width = 120;
                eventsList.Columns.Add(c3);

                _extraColumns = true;
            }

            // Column 0 width depends on which icons occur: 18 for recordings plus 28 for
            // snapshots, e.g. both gives 46 and neither gives 0, hiding the column.
            int idcolumnwidth = 0;
            if (hasRec) { idcolumnwidth += 18; }
            if (hasSnap) { idcolumnwidth += 28; }
            eventsList.Columns[0].Width = idcolumnwidth;

            load.Visibility = Visibility.Collapsed;
        }
//*******************************************************************************************

        private void Snapshot_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The button's Tag carries the file path; without one the click does nothing.
            string path = (sender as Button).Tag as string;
            if (path == null) { return; }

            // Any failure of Process.Start becomes a localized error popup instead of an
            // exception.
            try { Process.Start(path); }
            catch { Helpers.ShowErrorPopup((string)this.FindResource("FailedToOpenFile"), this); }
        }

        private void CSV_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Users without the Prm license get the premium-feature prompt and no export.
            if (Garlebex.Core.License.LicenseManager.Instance.License != Garlebex.Core.License.LicenseManager.LiTypes.Prm)
            {
                Helpers.PremiumFeature(this);
                return;
            }

            // The dialog and file writing run on a pool thread. The file name is built through
            // Dispatcher.Invoke because it reads title.Text and the StatsManager dependency
            // property, which belong to the UI thread.
            Task.Run(() =>
            {
                var dlg = new Microsoft.Win32.SaveFileDialog();
                // Suggested name: device name with special characters removed, the title, then
                // _from and _to as yyyy-MM-dd HH-mm joined by the localized "To".
                Dispatcher.Invoke(() => { dlg.FileName = $"{Helpers.RemoveSpecialCharacters(this.StatsManager.VideoChannel.VideoDevice.Name)} {title.Text} {_from:yyyy-MM-dd HH-mm} {FindResource("To")} {_to:yyyy-MM-dd HH-mm}"; });
                dlg.DefaultExt = ".csv";
                dlg.Filter = ((string)FindResource("File")) + " CSV (.csv)|*.csv";

                bool? result = dlg.ShowDialog();
                if (result == true)
                {
                    var localDtMsFormat = GetLocalDateTimeMsFormat();

                    string fileName = dlg.FileName;
                    // Twelve headers in the same order as the twelve fields of each row written
                    // below.
                    string[] headers = {
                    "UID",
                    (string)Application.Current.FindResource("Time"),
                    (string)Application.Current.FindResource("Timestamp"),
                    (string)Application.Current.FindResource("Type"),
                    (string)Application.Current.FindResource("Origin"),
                    (string)Application.Current.FindResource("Channel"),
                    (string)Application.Current.FindResource("ObjectId"),
                    (string)Application.Current.FindResource("RuleName"),
                    (string)Application.Current.FindResource("Snapshot"),
                    (string)Application.Current.FindResource("Recording"),
                    (string)Application.Current.FindResource("VideoFile"),
                    $"{(string)Application.Current.FindResource("Time")} ({(string)Application.Current.FindResource("VideoFile")})",
                };
                    string line = string.Join(",", headers);

                    // Per-rule and per-event-type counts, appended after the rows as a summary.
                    Dictionary<string, int> rulesTotal = new Dictionary<string, int>();
                    Dictionary<string, int> eventsTotal = new Dictionary<string, int>();

                    try
                    {
                        using (var streamWriter = new StreamWriter(fileName))
                        {
                            streamWriter.WriteLine(line);

                            foreach (var ev in Events)
                            {
                                // Text fields pass through Helpers.FormatCsv, while DatabaseId,
                                // Type, Origin and ObjectId are written as they are; a
                                // VideoFileTime of DateTime.MaxValue becomes an empty field.
                                line = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11}",
                                    ev.DatabaseId,
                                    Helpers.FormatCsv(ev.AddedTime.ToString(localDtMsFormat)),
                                    Helpers.FormatCsv(ev.Timestamp),
                                    ev.Type, ev.Origin, Helpers.FormatCsv(ev.ChannelName), ev.ObjectId,
                                    Helpers.FormatCsv(ev.RuleName),
                                    Helpers.FormatCsv(ev.Snapshot),
                                    Helpers.FormatCsv(ev.Recording),
                                    Helpers.FormatCsv(ev.VideoFileName),
                                    ev.VideoFileTime != DateTime.MaxValue ?  Helpers.FormatCsv(ev.VideoFileTime.ToString(localDtMsFormat)) : "");

                                // Events with an empty rule name are left out of the rule totals
                                // but still counted by type, e.g. rules "A","A","" with types
                                // X,X,Y give A,2 then X,2 and Y,1.
                                if (!string.IsNullOrEmpty(ev.RuleName))
                                {
                                    if (!rulesTotal.ContainsKey(ev.RuleName)) { rulesTotal.Add(ev.RuleName, 1); }
                                    else { rulesTotal[ev.RuleName]++; }
                                }
                                if (!eventsTotal.ContainsKey(ev.Type))
                                {
                                    eventsTotal.Add(ev.Type, 1);
                                }
                                else { eventsTotal[ev.Type]++; }

                                streamWriter.WriteLine(line);
                            }

                            // totals
                            line = $"{Environment.NewLine}{((string)Application.Current.FindResource("Total"))}{Environment.NewLine}";
                            foreach (var rt in rulesTotal)
                            {
                                line += $"{Helpers.FormatCsv(rt.Key)},{rt.Value}{Environment.NewLine}";
                            }
                            foreach (var et in eventsTotal)
                            {
                                line += $"{Helpers.FormatCsv(et.Key)},{et.Value}{Environment.NewLine}";
                            }
                            streamWriter.WriteLine(line);

                            streamWriter.Flush();
                        }
                    }
                    catch
                    {
                        // Write failures are only logged with the target file name; the user sees
                        // no message.
                        AppLogger.BasicError("Events archive export error: " + fileName);
                    }
                }
            });
        }

        private void CSV_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Reuses the export path; the handler ignores its arguments, so nulls are passed.
            this.CSV_MouseLeftButtonUp(null, null);
        }

        private void Recording_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            string path = (sender as Button).Tag as string;
            if (path == null) { return; }

            try { Process.Start(path); }
            catch { Helpers.ShowErrorPopup((string)this.FindResource("FailedToOpenFile"), this); }
        }

        /// <summary>
        /// Joins the culture's short date and long time patterns and puts milliseconds after every
        /// "ss", e.g. "h:mm:ss tt" with separator "." becomes "h:mm:ss.fff tt".
        /// </summary>
        public string GetLocalDateTimeMsFormat()
		{
            return (System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern+" "+System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern)
                .Replace("ss", "ss" + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + "fff");
        }
    }
}
