/*
 * Edits a channel's trackmap file saving: whether to save, the hours and minutes interval, and
 * whether to reset the trackmap. SaveSettings rejects an interval whose hours and minutes are both
 * zero or empty, writes the controls to the channel config, and refreshes the statistics timers.
 * SetDefault restores control values from a new VideoChannelConfig, and checking file saving is
 * blocked without the Prm license.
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
    /// Interaction logic for TrackmapSettingsTab.xaml
    /// </summary>
    public partial class TrackmapSettingsTab : UserControl
        {
        public static readonly DependencyProperty VChannelProperty =
            DependencyProperty.Register("VChannel", typeof(VideoChannel), typeof(TrackmapSettingsTab));

        public static readonly DependencyProperty AnalyticsEnabledProperty =
            DependencyProperty.Register("AnalyticsEnabled",
                typeof(bool), typeof(TrackmapSettingsTab), new PropertyMetadata(true));

        public TrackmapSettingsTab()
            {
            InitializeComponent();
            
            // The static analytics event passes the new state as its sender, cast to bool;
            // AnalyticsEnabled starts as true.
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
            // Empty counts as zero here, so 0 h and no minutes is rejected while 1 h 0 min passes;
            // the check runs even when saving is unchecked.
            if (saveTrackmapEveryHour.Value.GetValueOrDefault() == 0 && saveTrackmapEveryMinutes.Value.GetValueOrDefault() == 0)
                {
                Helpers.ShowErrorPopup("Interval can not be empty!");
                return false;
                }

            VChannel.Config.SaveTrackmap = saveTrackmapFile.IsChecked.Value;
            VChannel.Config.SaveTrackmapFileIntervalHoursV2 = (int)saveTrackmapEveryHour.Value.Value;
            VChannel.Config.SaveTrackmapFileIntervalMinutes = (int)saveTrackmapEveryMinutes.Value.Value;
            VChannel.Config.ResetTrackmap = resetTrackmap.IsChecked.Value;

            // Called after the config writes, so the timers pick up the new intervals.
            VChannel.StatisticsManager.UpdateTimersInterval();

            this.UsageAnalyticsSessionEvent("SaveSettings");
            return true;
            }
        
        /// <summary>
        /// Sets the controls from a new VideoChannelConfig's defaults; nothing reaches the channel
        /// until SaveSettings.
        /// </summary>
        public void SetDefault()
            {
            VaConfig vac = new VaConfig();
            VideoChannelConfig vcc = new VideoChannelConfig();

            saveTrackmapFile.IsChecked = vcc.SaveTrackmap;
            saveTrackmapEveryHour.Value = vcc.SaveTrackmapFileIntervalHoursV2;
            saveTrackmapEveryMinutes.Value = vcc.SaveTrackmapFileIntervalMinutes;
            
            resetTrackmap.IsChecked = vcc.ResetTrackmap;
            }

        /// <summary>
        /// Without the Prm license, the checkbox is cleared again at once and the premium-feature
        /// prompt is shown.
        /// </summary>
        private void saveTrackmapFile_Checked(object sender, RoutedEventArgs e)
            {
            if (LicenseManager.Instance.License != LicenseManager.LiTypes.Prm)
                {
                saveTrackmapFile.IsChecked = false;
                Helpers.PremiumFeature(this);
                return;
                }
            }
        }
    }
