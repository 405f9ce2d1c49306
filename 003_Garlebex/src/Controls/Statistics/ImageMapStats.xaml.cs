/*
 * Shows a heatmap and a snapshot frame for each date range broadcast by FiltersBar.OnApplyFilter,
 * plus a track map loaded once on Loaded. The subscription starts in the constructor and ends on
 * Unloaded. The filter handler uses only from, to and the manager's UseFIleTime flag; the rule,
 * event and origin arguments are not used. The last applied range is kept so a heatmap is saved
 * for that range. The save options appear on hover, and saving needs the Prm licence.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Garlebex.Core;

namespace Garlebex.Controls.Statistics
{
    /// <summary>
    /// Логика взаимодействия для ImageMapStats.xaml
    /// </summary>
    public partial class ImageMapStats : UserControl
    {
        /// <summary>
        /// Defaults to Visible; the filter handler sets it Visible while loading and Collapsed when
        /// done.
        /// </summary>
        public static readonly DependencyProperty WorkingVisibilityProperty =
            DependencyProperty.Register("WorkingVisibility", typeof(Visibility), typeof(ImageMapStats), new PropertyMetadata(Visibility.Visible));

        public Visibility WorkingVisibility
        {
            get { return (Visibility)GetValue(WorkingVisibilityProperty); }
            set { SetValue(WorkingVisibilityProperty, value); }
        }

        public static readonly DependencyProperty StatsManagerProperty =
            DependencyProperty.Register("StatsManager", typeof(StatisticsManager), typeof(ImageMapStats));

        public StatisticsManager StatsManager
        {
            get { return (StatisticsManager)GetValue(StatsManagerProperty); }
            set { SetValue(StatsManagerProperty, value); }
        }

        /// <summary>
        /// Guards against overlapping loads: a filter that arrives while a load is awaited is
        /// dropped, not queued, and the last range is not updated.
        /// </summary>
        private bool _applyBusy;

        public ImageMapStats()
        {
            InitializeComponent();
            FiltersBar.OnApplyFilter += FiltersBar_OnApplyFilter;
            // The event is static, so without this removal it would keep calling this control
            // after it is unloaded.
            this.Unloaded += (a, b) => { FiltersBar.OnApplyFilter -= FiltersBar_OnApplyFilter; };
            heatmapImage.MouseEnter += (a, e) =>
            {
                saveHeatmapOptions.Visibility = Visibility.Visible;
            };

            heatmapImage.MouseLeave += (a, e) =>
            {
                saveHeatmapOptions.Visibility = Visibility.Hidden;
            };

            // Keeps the options panel visible when the pointer moves from the image onto it, since
            // the image's MouseLeave has just hidden it.
            saveHeatmapOptions.MouseEnter += (a, e) =>
            {
                saveHeatmapOptions.Visibility = Visibility.Visible;
            };

            tracksImage.MouseEnter += (a, e) =>
            {
                saveTrackmapOptions.Visibility = Visibility.Visible;
            };

            tracksImage.MouseLeave += (a, e) =>
            {
                saveTrackmapOptions.Visibility = Visibility.Hidden;
            };

            saveTrackmapOptions.MouseEnter += (a, e) =>
            {
                saveTrackmapOptions.Visibility = Visibility.Visible;
            };

            this.Loaded += (a, b) =>
            {
                var x = StatsManager.GetTrackMapImage();
                // A null track map leaves the existing image source.
                if (x != null)
                    tracksImage.Source = x;
            };
        }

        /// <summary>
        /// These hold the construction time until the first filter arrives; saveHeatmap_Click saves
        /// for this range.
        /// </summary>
        private DateTime _lastFrom = DateTime.Now;
        private DateTime _lastTo = DateTime.Now;
         

        private async void FiltersBar_OnApplyFilter(DateTime from, DateTime to, string[] ruleIds, int[] eventIds, int origin)
        {
            if (_applyBusy)
                return;
            _applyBusy = true;
            _lastFrom = from;
            _lastTo = to;
            WorkingVisibility = Visibility.Visible;

            var ust = StatsManager.UseFIleTime;
            var img = await StatsManager.GetHeatmapImageFromDB(from, to, ust);


            // A null heatmap keeps the previous image.
            if (img != null)
                heatmapImage.Source = img;

            var img2 = await StatsManager.GetSnapshot();

            // Unlike the heatmap, the snapshot is assigned even when it is null.
            heatmapFrame.Source = img2;

            WorkingVisibility = Visibility.Collapsed;

            _applyBusy = false;
        }

        private void OpenHeatmapFolder_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start(StatsManager.VideoChannel.HeatmapsDir);
        }

        private async void saveHeatmap_Click(object sender, RoutedEventArgs e)
        {
            // With any licence other than Prm, a premium prompt is shown and nothing is saved.
            if (Core.License.LicenseManager.Instance.License != Core.License.LicenseManager.LiTypes.Prm)
            {
                Helper.Helpers.PremiumFeature(this);
                return;
            }
            // Saves for the last applied range, not for whatever the date pickers show now.
            await StatsManager.SaveHeatmapToFile(_lastFrom, _lastTo, StatsManager.UseFIleTime);
        }

        private void saveTrackmap_Click(object sender, RoutedEventArgs e)
        {
            if (Core.License.LicenseManager.Instance.License != Core.License.LicenseManager.LiTypes.Prm)
            {
                Helper.Helpers.PremiumFeature(this);
                return;
            }
            StatsManager.SaveTrackmapToFile();
        }

        private void openTrackmapFolder_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start(StatsManager.VideoChannel.TrackmapsDir);
        }

        private async void ResetTrackmap_Click(object sender, RoutedEventArgs e)
        {
            StatsManager.ResetTrackmap();
            // After the reset, the tracks image shows the current snapshot instead of a track map.
            tracksImage.Source = await StatsManager.GetSnapshot();
        }
    }
}
