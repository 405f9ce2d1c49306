/*
 * Lists zone histograms for a chosen time range and set of rules, and exports them to a CSV
 * report. When the filter bar applies a filter, a handler ignores it if a fetch is running and
 * otherwise awaits FetchData. FetchData saves the range and rules and replaces Histograms with the
 * result of StatsManager.GetZoneHistograms. The export needs the Prm license and hands the saved
 * rules and a copy of Histograms to ReportGenerator from a worker thread.
 */
using log4net;
using Garlebex.Core;
using Garlebex.Helper;
using TelleVel.MVA.Model;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace Garlebex.Controls.Statistics
{
    public partial class HistogramArchive : UserControl
    {
        public HistogramArchive()
        {
            Histograms = new ObservableCollection<ZoneHistogram>();

            InitializeComponent();

            FiltersBar.OnApplyFilter += FiltersBar_OnApplyFilter;
            Unloaded += (a, b) => { FiltersBar.OnApplyFilter -= FiltersBar_OnApplyFilter; };
        }

        /// <summary>
        /// FetchData and the export use StatsManager without a null check, so it must be set first.
        /// </summary>
        public static readonly DependencyProperty StatsManagerProperty =
            DependencyProperty.Register(nameof(StatsManager), typeof(StatisticsManager), typeof(HistogramArchive));
        public StatisticsManager StatsManager
        {
            get { return (StatisticsManager)GetValue(StatsManagerProperty); }
            set { SetValue(StatsManagerProperty, value); }
        }
        public static readonly DependencyProperty RealTimeProperty =
            DependencyProperty.Register(nameof(RealTime), typeof(bool), typeof(HistogramArchive));
        public bool RealTime
        {
            get { return (bool)GetValue(RealTimeProperty); }
            set { SetValue(RealTimeProperty, value); }
        }
        public ObservableCollection<ZoneHistogram> Histograms { get; set; }

        /// <summary>
        /// The last applied filter, read by the export for the file name and the report.
        /// </summary>
        DateTime _from;
        DateTime _to;
        string[] _ruleIds;

        /// <summary>
        /// Checked and set on the UI thread before the await, so filter requests arriving during a
        /// fetch are dropped.
        /// </summary>
        bool _applyBusy;

        private async void FiltersBar_OnApplyFilter(DateTime from, DateTime to, string[] ruleIds, int[] eventIds, int origin)
        {
            if (_applyBusy) { return; }
            _applyBusy = true;

            // The event-type and origin filters are not passed on; histograms are filtered only by
            // time range and rules.
            await FetchData(from, to, ruleIds);

            _applyBusy = false;
        }

        public async Task FetchData(DateTime from, DateTime to, string[] ruleIds)
        {
            _from = from;
            _to = to;
            _ruleIds = ruleIds;

            load.Visibility = Visibility.Visible;

            // Cleared before the query, so the list stays empty while the loading indicator shows.
            Histograms.Clear();

            var hs = await StatsManager.GetZoneHistograms(from, to, ruleIds);
            hs.ForEach(h => Histograms.Add(h));

            load.Visibility = Visibility.Collapsed;
        }

        private void CSV_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (Garlebex.Core.License.LicenseManager.Instance.License != Garlebex.Core.License.LicenseManager.LiTypes.Prm)
            {
                Helpers.PremiumFeature(this);
                return;
            }

            Task.Run(() =>
            {
                var dlg = new Microsoft.Win32.SaveFileDialog();
                // The file name is built on the UI thread because it reads title.Text and a
                // dependency property.
                Dispatcher.Invoke(() => { dlg.FileName = $"{Helpers.RemoveSpecialCharacters(this.StatsManager.VideoChannel.VideoDevice.Name)} {title.Text} {_from:yyyy-MM-dd HH-mm} {FindResource("To")} {_to:yyyy-MM-dd HH-mm}"; });
                dlg.DefaultExt = ".csv";
                dlg.Filter = ((string)FindResource("File")) + " CSV (.csv)|*.csv";

                bool? result = dlg.ShowDialog();
                if (result == true)
                {
                    // ToList copies the current histograms, so the report uses that copy rather
                    // than the live collection.
                    ReportGenerator.GenerateHistogramReport(dlg.FileName, _ruleIds, Histograms.ToList());
                }
            });
        }

        private void CSV_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Reuses the export path; the handler ignores its arguments, so nulls are passed.
            CSV_MouseLeftButtonUp(null, null);
        }
    }
}
