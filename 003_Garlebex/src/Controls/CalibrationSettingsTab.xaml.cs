/*
 * Hosts the calibration settings page of the channel settings window and exposes the analytics
 * module, a preview snapshot and two flags as dependency properties for the XAML to bind. The
 * inner calibration control does the actual work, and SetDefault and SaveSettings forward to it.
 * SaveSettings also reports rule-region and tripwire counts to usage analytics. AnalyticsEnabled
 * is kept in step with the events settings page through a static event.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Imaging;
using TelleVel.MVA.Calibration;
using TelleVel.MVA.Model;
using utils;

namespace Garlebex.Controls
{
    /// <summary>
    /// Interaction logic for CalibrationSettingsTab.xaml
    /// </summary>
    public partial class CalibrationSettingsTab
    {
        public bool AnalyticsEnabled
        {
            get { return (bool)GetValue(AnalyticsEnabledProperty); }
            set { SetValue(AnalyticsEnabledProperty, value); }
        }

        /// <summary>
        /// Defaults to true, so the page counts as enabled until the events page raises its change.
        /// </summary>
        public static readonly DependencyProperty AnalyticsEnabledProperty =
            DependencyProperty.Register("AnalyticsEnabled", typeof(bool), typeof(CalibrationSettingsTab), new PropertyMetadata(true));

        public bool Permitted
        {
            get { return (bool) GetValue(PermittedProperty); }
            set { SetValue(PermittedProperty, value); }
        }

        /// <summary>
        /// Defaults to false.
        /// </summary>
        public static readonly DependencyProperty PermittedProperty =
            DependencyProperty.Register("Permitted", typeof (bool), typeof (CalibrationSettingsTab), new PropertyMetadata(false));

        public TelleVel.MVA.MvaModule MVA
        {
            get { return (TelleVel.MVA.MvaModule) GetValue(MVAProperty); }
            set { SetValue(MVAProperty, value); }
        }

        public static readonly DependencyProperty MVAProperty =
            DependencyProperty.Register("MVA", typeof (TelleVel.MVA.MvaModule), typeof (CalibrationSettingsTab), (PropertyMetadata)null);

        public BitmapSource Snapshot
        {
            get { return (BitmapSource)GetValue(SnapshotProperty); }
            set { SetValue(SnapshotProperty, value); }
        }

        public static readonly DependencyProperty SnapshotProperty =
            DependencyProperty.Register("Snapshot", typeof(BitmapSource), typeof(CalibrationSettingsTab), new PropertyMetadata(null, new PropertyChangedCallback(SnapshotChanged)));
        
        static void SnapshotChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        public CalibrationSettingsTab()
        {
            InitializeComponent();

            // The event is static, so an events settings page raising it updates this instance;
            // its first argument is cast to bool and becomes the new AnalyticsEnabled value.
            EventsSettingsTab.OnAnalyticsEnabled += (b, v) => AnalyticsEnabled = (bool)b;
        }

        internal bool SaveSettings()
        {
            calibration.SaveSettings();

            // Each IfNotNull step yields null when its input is null, so a missing module, model
            // or array turns the count into null instead of throwing; with three rule regions the
            // entry is "3".
            var model = MVA.IfNotNull(mva => mva.Model);

            this.UsageAnalyticsSessionEvent(new Dictionary<string, string>
            {
                { "RuleRegions.Count", model.IfNotNull(m => m.ruleRegions).IfNotNull(rrs => rrs.Length.ToString()) },
                { "TripWires.Count", model.IfNotNull(m=> m.tripwires).IfNotNull(tws => tws.Length.ToString()) }
            });

            // Always reports success, so the save chain in the settings window never stops at this
            // tab.
            return true;
        }

        internal void SetDefault()
        {
            calibration.SetDefault();
        }
    }
}
