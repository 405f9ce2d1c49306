/*
 * Filter bar for the statistics views, built on Loaded from StatsManager: the rules popup gets a
 * checked checkbox for each tripwire and rule region, the events popup an unchecked one for each
 * event type, and the origin combo one item for each Origin enum name. GetCurrentDataSource turns
 * the checked boxes into rule GUID strings and event type integers. These are broadcast with a
 * date range and an origin index through the static OnApplyFilter event. Quick ranges only fire
 * after SetFileStartTime has been called. Clear_Click deletes the matching database rows and then
 * re-applies the same filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Garlebex.Core;
using MODEL = TelleVel.MVA.Model;
using static Garlebex.Core.StatisticsManager;
using Garlebex.Helper;

namespace Garlebex.Controls.Statistics
{
    /// <summary>
    /// Логика взаимодействия для FiltersBar.xaml
    /// </summary>
    public partial class FiltersBar : UserControl
    {
        /// <summary>
        /// Rule ids are GUID strings, event ids are event type values cast to int, and origin is
        /// the Tag index of the selected origin item.
        /// </summary>
        public delegate void ApplyFilter(DateTime from, DateTime to, string[] ruleIds, int[] eventIds,int origin);

        /// <summary>
        /// Starts with an empty handler so it can be raised with no subscribers and no null check;
        /// being static, every FiltersBar raises it to every subscriber, such as ImageMapStats.
        /// </summary>
        public static event ApplyFilter OnApplyFilter = (DateTime a, DateTime b, string[] c, int[] d, int origin) => { };

        public static readonly DependencyProperty StatsManagerProperty =
            DependencyProperty.Register("StatsManager", typeof(StatisticsManager), typeof(FiltersBar));

        public StatisticsManager StatsManager
        {
            get { return (StatisticsManager)GetValue(StatsManagerProperty); }
            set { SetValue(StatsManagerProperty, value); }
        }

        /// <summary>
        /// MaxValue means no file start is known; the "File" quick range then uses the current time
        /// for both ends.
        /// </summary>
        private DateTime _fileStart = DateTime.MaxValue;

        public FiltersBar()
        {
            InitializeComponent();
            // Filling is deferred to Loaded, where StatsManager is read, so the property must be
            // set by then.
            this.Loaded += (a, b) =>
            {
                foreach (var rule in StatsManager.Model.tripwires)
                    rulesPopupContent.Children.Add(CreateCheckbox(true, rule.name, rule));

                foreach (var rule in StatsManager.Model.ruleRegions)
                    rulesPopupContent.Children.Add(CreateCheckbox(true, rule.name, rule));

                foreach (var type in StatsManager.EventTypes)
                    eventsPopupContent.Children.Add(CreateCheckbox(false, FindResource(type.ToString()).ToString(), (int)type));

                var origins = Enum.GetNames(typeof(TelleVel.MVA.Flow.Object.Origin));
                var inx = 0;
                foreach (var a1 in origins)
                {
                    // Tag holds the zero-based position in Enum.GetNames, e.g. the third name gets
                    // 2; this position, not the enum value, is later parsed and sent as origin.
                    this.originCombo.Items.Add(new ComboBoxItem { Content = FindResource(a1), Tag = inx });
                    inx++;
                }
                this.originCombo.SelectedIndex = 0;

                // The placeholder TextBlock is not a CheckBox, so GetCurrentDataSource skips it
                // and sends no rule ids.
                if (rulesPopupContent.Children.Count == 0)
                    rulesPopupContent.Children.Add(new TextBlock() { Text = FindResource("NoRules").ToString() });

                // Runs the initial quick filter; it does nothing unless SetFileStartTime was
                // called before Loaded.
                QuickFilter_SelectionChanged(null, null);
            };
        }
        
        /// <summary>
        /// This is the only place that sets _inited, so quick ranges stay inert until it is called.
        /// </summary>
        public void SetFileStartTime(DateTime start)
        {
            _fileStart = start;
            _inited = true;
        }

        private CheckBox CreateCheckbox(bool ischecked, string content, object tag)
        {
            return new CheckBox { Content = content, Tag = tag, IsChecked = ischecked, Margin = new Thickness(3) };
        }

        private void ApplyDate_Click(object sender, RoutedEventArgs e)
        {
            // Both dates must be set and from must be strictly earlier; equal dates are rejected
            // too.
            if (!(toDate.SelectedValue.HasValue && fromDate.SelectedValue.HasValue && fromDate.SelectedValue.Value < toDate.SelectedValue.Value))
            {
                Helper.Helpers.ShowErrorPopup(this.FindResource("WrongDates").ToString(), this);
                return;
            }
            var selected = GetCurrentDataSource();

            OnApplyFilter(fromDate.SelectedValue.Value, toDate.SelectedValue.Value, selected.Item1.ToArray(), selected.Item2.ToArray(),int.Parse(((originCombo.SelectedItem as ComboBoxItem).Tag.ToString())));
        }

        private async void Clear_Click(object sender, RoutedEventArgs e)
        {
            if (!(toDate.SelectedValue.HasValue && fromDate.SelectedValue.HasValue && fromDate.SelectedValue.Value < toDate.SelectedValue.Value))
            {
                Helper.Helpers.ShowErrorPopup(this.FindResource("WrongDates").ToString(), this);
                return;
            }

            // Deletion needs both the password prompt and the confirmation; refusing either
            // returns with nothing deleted.
            if (!Helper.Helpers.ShowSettingsPasswordPrompt(this))
                return;

            if (Helpers.ShowConfirmPopup(Application.Current.FindResource("RemoveDatabaseEvents").ToString(), this))
            {
                ((Button) sender).IsEnabled = false;
                var p = GetCurrentDataSource();
                // The argument order differs from OnApplyFilter: event ids come before rule ids
                // here. The button stays disabled while the deletion is awaited.
                await StatsManager.DeleteDatabaseData(fromDate.SelectedValue.Value, toDate.SelectedValue.Value,
                    p.Item2.ToArray(), p.Item1.ToArray(),int.Parse(((originCombo.SelectedItem as ComboBoxItem).Tag.ToString())), StatsManager.UseFIleTime);
                ((Button)sender).IsEnabled = true;
                // Re-applies the same dates so subscribers redraw without the deleted rows.
                ApplyDate_Click(null, null);
            }
        }

        /// <summary>
        /// Item1 holds GUID strings of checked tripwires and rule regions, and Item2 holds the int
        /// tags of checked event types; non-CheckBox children are skipped.
        /// </summary>
        private Tuple<List<string>, List<int>> GetCurrentDataSource()
        {
            var ruleIds = new List<string>();
            var eventIds = new List<int>();

            foreach (var chld in rulesPopupContent.Children)
            {
                if (chld is CheckBox)
                {
                    var c = (bool) (chld as CheckBox).IsChecked;
                    if (c)
                    {
                        // The Tag is tried as both model types, and only the matching one yields a
                        // non-null value.
                        var t = (chld as CheckBox).Tag as MODEL.TripwireOnvif;
                        var r = (chld as CheckBox).Tag as MODEL.RuleRegionOnvif;
                        if (t != null)
                            ruleIds.Add(t.guid.ToString());

                        if (r != null)
                            ruleIds.Add(r.guid.ToString());
                    }
                }
            }
            foreach (var chld in eventsPopupContent.Children)
            {
                if (chld is CheckBox)
                {
                    var c = (bool)(chld as CheckBox).IsChecked;
                    if (c)
                        eventIds.Add((int)(chld as CheckBox).Tag);
                }
            }

            return new Tuple<List<string>, List<int>>(ruleIds, eventIds);
        }

        private bool _inited;

        private void QuickFilter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Before SetFileStartTime, every quick range change is ignored.
            if (!_inited)
                return;

            // quickCombo can still be null when SelectionChanged fires during InitializeComponent.
            if (quickCombo == null)
                return;

            var now = DateTime.Now;
            var from = DateTime.Now;
            var to = DateTime.Now;
            // Drops the seconds from now, e.g. 14:37:52 becomes 14:37:00; Now, Today, Week and
            // Month use this value.
            now = now.AddSeconds(-now.Second);

            var filt = quickCombo.SelectedItem as ComboBoxItem;

            if (filt == null || filt.Tag == null)
                return;
            // The selections are read once and reused by whichever case runs; an unknown Tag
            // matches no case and nothing is raised.
            var selected = GetCurrentDataSource();

            switch (filt.Tag.ToString())
            {
                case "File":
                    // Ranges of a day or less use Hour granularity; Week and Month switch to Day.
                    StatsManager.Granularity = GranularityTypes.Hour;

                    if (_fileStart != DateTime.MaxValue)
                    {
                        // A 12-hour window centred on the file start, e.g. a start of 10:00 gives
                        // 04:00 to 16:00.
                        from = _fileStart.AddHours(-6);
                        to = _fileStart.AddHours(+6);
                    }

                    OnApplyFilter(from, to, selected.Item1.ToArray(), selected.Item2.ToArray(), int.Parse(((originCombo.SelectedItem as ComboBoxItem).Tag.ToString())));
                    // The pickers are set after raising the event so they show the range just
                    // applied.
                    fromDate.SelectedValue = from;
                    toDate.SelectedValue = to;
                    break;
                case "Now":
                    StatsManager.Granularity = GranularityTypes.Hour;
                    // A 6-hour window around now, e.g. 14:37 gives 11:37 to 17:37, which ends in
                    // the future.
                    from = now.AddHours(-3);
                    to = now.AddHours(+3);
                    OnApplyFilter(from, to, selected.Item1.ToArray(), selected.Item2.ToArray(), int.Parse(((originCombo.SelectedItem as ComboBoxItem).Tag.ToString())));
                    fromDate.SelectedValue = from;
                    toDate.SelectedValue =  to;
                    break;
                case "Today":
                    StatsManager.Granularity = GranularityTypes.Hour;
                    // From midnight today up to now without seconds.
                    from = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                    OnApplyFilter(from, now, selected.Item1.ToArray(), selected.Item2.ToArray(), int.Parse(((originCombo.SelectedItem as ComboBoxItem).Tag.ToString())));
                    fromDate.SelectedValue = from;
                    toDate.SelectedValue = now;
                    break;
                case "Yesterday":
                    StatsManager.Granularity = GranularityTypes.Hour;
                    var yDate = DateTime.Now.AddDays(-1);
                    from = new DateTime(yDate.Year, yDate.Month, yDate.Day, 0, 0, 0);
                    // Covers yesterday from 00:00:00 to 23:59:59.
                    to = new DateTime(yDate.Year, yDate.Month, yDate.Day, 23, 59, 59);
                    OnApplyFilter(from, to, selected.Item1.ToArray(), selected.Item2.ToArray(), int.Parse(((originCombo.SelectedItem as ComboBoxItem).Tag.ToString())));
                    fromDate.SelectedValue = from;
                    toDate.SelectedValue = to;
                    break;
                case "Week":
                    StatsManager.Granularity = GranularityTypes.Day;
                    // From Monday midnight of the current week to now; on a Sunday this goes back
                    // six days.
                    from = DateTime.Now.StartOfWeek(DayOfWeek.Monday);
                    OnApplyFilter(from, now, selected.Item1.ToArray(), selected.Item2.ToArray(), int.Parse(((originCombo.SelectedItem as ComboBoxItem).Tag.ToString())));
                    fromDate.SelectedValue = from;
                    toDate.SelectedValue = now;
                    break;
                case "Month":
                    StatsManager.Granularity = GranularityTypes.Day;
                    // From midnight on the first day of the current month to now.
                    from = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1, 0, 0, 0);
                    OnApplyFilter(from, now, selected.Item1.ToArray(), selected.Item2.ToArray(), int.Parse(((originCombo.SelectedItem as ComboBoxItem).Tag.ToString())));
                    fromDate.SelectedValue = from;
                    toDate.SelectedValue = now;
                    break;
            }
        }

        private void originCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Changing the origin re-runs the current quick range with the new origin, so a
            // manually applied date range is replaced.
            QuickFilter_SelectionChanged(null, null);
        }

        private void ApplyRuleTypes_Click(object sender, RoutedEventArgs e)
        {
            // Applies the new rule and event selection through the current quick range, then
            // closes the popup.
            QuickFilter_SelectionChanged(null,null);
            popup.IsOpen = false;
        }

        private void CloseRuleTypes_Click(object sender, RoutedEventArgs e)
        {
            popup.IsOpen = false;
        }

    }

    public static class DateTimeExtensions
    {
        /// <summary>
        /// Returns midnight of the latest startOfWeek day on or before dt. For Wednesday with
        /// Monday as the start, the diff is 3-1=2, so it goes back 2 days. For Sunday, 0-1=-1
        /// becomes 6, so it goes back 6 days to Monday.
        /// </summary>
        public static DateTime StartOfWeek(this DateTime dt, DayOfWeek startOfWeek)
        {
            int diff = dt.DayOfWeek - startOfWeek;
            if (diff < 0)
                diff += 7;
            return dt.AddDays(-1 * diff).Date;
        }
    }
}
