/*
 * Edits a channel's heatmap settings: grid cell counts, the reset interval, and periodic heatmap
 * file saving. On load, only the cell counts are copied from the channel's MVA config.
 * SaveSettings checks the intervals, writes every control back, and then refreshes the statistics
 * timers. SetDefault fills the controls from new config objects. A static analytics-enabled event
 * toggles AnalyticsEnabled, and checking file saving is blocked without the Prm license.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Garlebex.Helper;
using TelleVel.MVA;
using Garlebex.Core.License;
using Garlebex.Core;

namespace Garlebex.Controls
    {
    /// <summary>
    /// Interaction logic for HeatmapSettingsTab.xaml
    /// </summary>
    public partial class HeatmapSettingsTab : UserControl
        {
        public static readonly DependencyProperty VChannelProperty =
            DependencyProperty.Register("VChannel", typeof(VideoChannel), typeof(HeatmapSettingsTab));

        public static readonly DependencyProperty AnalyticsEnabledProperty =
            DependencyProperty.Register("AnalyticsEnabled",
                typeof(bool), typeof(HeatmapSettingsTab), new PropertyMetadata(true));

        public HeatmapSettingsTab()
            {
            // The handler is attached before InitializeComponent but runs only once the control
            // loads, when VChannel is expected to be set.
            Loaded += (a, b) =>
                {
                xCells.Value = VChannel.MvaModule.Config.Heatmap.xCells;
                yCells.Value = VChannel.MvaModule.Config.Heatmap.yCells;
                };

            InitializeComponent();

            // The static event passes the new state as its sender, which is cast to bool; the
            // property defaults to true until the event fires.
            EventsSettingsTab.OnAnalyticsEnabled += (b, v) => { AnalyticsEnabled = (bool)b; };
            }

        public VideoChannel VChannel
            {
            get { return (VideoChannel)GetValue(VChannelProperty); }
            set { SetValue(VChannelProperty, value); }
            }

        public bool AnalyticsEnabled
            {
            get { return (bool)GetValue(AnalyticsEnabledProperty); }
            set { SetValue(AnalyticsEnabledProperty, value); }
            }
        
        public bool SaveSettings()
            {
            // Because && binds tighter than ||, this rejects a null reset interval, or hours and
            // minutes that are both empty or zero; e.g. 0 h 30 min passes. The check runs even
            // when file saving is unchecked.
            if (resetInterval.Value == null || saveHeatmapEveryHours.Value.GetValueOrDefault() == 0 &&
                saveHeatmapEveryMinutes.Value.GetValueOrDefault() == 0)
                {
                Helpers.ShowErrorPopup("Interval can not be empty!");
                return false;
                }

            VChannel.Config.ResetHeatmapIntervalMin = (int)resetInterval.Value.Value;
            VChannel.MvaModule.Config.Heatmap.xCells = (int)xCells.Value.Value;
            VChannel.MvaModule.Config.Heatmap.yCells = (int)yCells.Value.Value;
            VChannel.Config.SaveHeatmap = saveHeatmapFile.IsChecked.Value;
            VChannel.Config.SaveHeatmapFileIntervalHoursV2 = (int)saveHeatmapEveryHours.Value.Value;
            VChannel.Config.SaveHeatmapFileIntervalMinutes = (int)saveHeatmapEveryMinutes.Value.Value;
            VChannel.Config.TransparentHeatmapImage = transparentHeatmap.IsChecked.Value;

            // The timers are refreshed after the config writes, so they see the new intervals.
            VChannel.StatisticsManager.UpdateTimersInterval();

            this.UsageAnalyticsSessionEvent("SaveSettings");
            return true;
            }
        
        /// <summary>
        /// Copies defaults from freshly built VaConfig and VideoChannelConfig objects into the
        /// controls only; the channel keeps its values until SaveSettings.
        /// </summary>
        public void SetDefault()
            {
            VaConfig vac = new VaConfig();
            VideoChannelConfig vcc = new VideoChannelConfig();

            resetInterval.Value = vcc.ResetHeatmapIntervalMin;
            saveHeatmapFile.IsChecked = vcc.SaveHeatmap;
            saveHeatmapEveryHours.Value = vcc.SaveHeatmapFileIntervalHoursV2;
            saveHeatmapEveryMinutes.Value = vcc.SaveHeatmapFileIntervalMinutes;
            transparentHeatmap.IsChecked = vcc.TransparentHeatmapImage;
            xCells.Value = vac.Heatmap.xCells;
            yCells.Value = vac.Heatmap.yCells;
            }

        /// <summary>
        /// Without the Prm license, the box is unchecked again straight away and the
        /// premium-feature prompt is shown; with Prm the check stands.
        /// </summary>
        private void saveHeatmapFile_Checked(object sender, RoutedEventArgs e)
            {
            if (LicenseManager.Instance.License != LicenseManager.LiTypes.Prm)
                {
                saveHeatmapFile.IsChecked = false;
                Helpers.PremiumFeature(this);
                return;
                }
            }
        }
    }
