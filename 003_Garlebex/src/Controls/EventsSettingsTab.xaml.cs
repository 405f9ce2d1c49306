/*
 * A WPF control that edits a video channel's analytics event settings, analysis presets, webhook
 * URLs and related options. On Loaded it fills AllowedEvents from the engine's event settings,
 * leaving out two event types, and fills Profiles from the configured presets. Both are filled
 * only while empty, so loading again does not add duplicates. Edits stay in these collections and
 * the checkboxes until SaveSettings writes them into the MVA config and the channel config.
 * SetDefault resets only the controls. Webhook boxes are checked against the license type and
 * channel permission, and rejected input is cleared while a popup is shown, at most once every 3
 * seconds.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Garlebex.Core;
using Garlebex.Core.License;
using TelleVel.VaCommon.Flow;
using TelleVel.MVA;
using Garlebex.Helper;
using Microsoft.Win32;
using Garlebex.UsageAnalytics;

namespace Garlebex.Controls
{
    /// <summary>
    /// Interaction logic for EventsSettingsTab.xaml
    /// </summary>
    public partial class EventsSettingsTab : UserControl
    {
        /// <summary>
        /// Times the two popups were last shown. MinValue makes the first call always pass, because
        /// Now minus MinValue is far more than 3 seconds.
        /// </summary>
        DateTime _lastPremiumWndShown = DateTime.MinValue;
        DateTime _lastPermittedWndShown = DateTime.MinValue;

        /// <summary>
        /// Static, so every instance shares one set of subscribers. The analytics on/off state is
        /// passed as the boxed bool sender, with null event args.
        /// </summary>
        public static event EventHandler OnAnalyticsEnabled;

        public ObservableCollection<EventSettings> AllowedEvents { get; set; }

        /// <summary>
        /// MVA is read through this property, so VChannel must be set before Loaded, SaveSettings
        /// or any webhook check runs.
        /// </summary>
        public static readonly DependencyProperty VChannelProperty =
                DependencyProperty.Register("VChannel",
                                            typeof(VideoChannel), typeof(EventsSettingsTab),
                                            new PropertyMetadata(null));

        public VideoChannel VChannel
        {
            get { return (VideoChannel)GetValue(VChannelProperty); }
            set { this.SetValue(VChannelProperty, value); }
        }

        public ObservableCollection<VaPreset> Profiles { get; set; }

        public MvaModule MVA
        {
            get { return VChannel.MvaModule; }
        }

        /// <summary>
        /// The collections are created before InitializeComponent, so they already exist when the
        /// XAML is loaded.
        /// </summary>
        public EventsSettingsTab()
        {
            Profiles = new ObservableCollection<VaPreset>();
            AllowedEvents = new ObservableCollection<EventSettings>();

            InitializeComponent();

            this.Loaded += (a, b) =>
            {
                // Each engine entry is wrapped in a new EventSettings instance built from it.
                // SaveSettings later replaces the engine list with these.
                if (AllowedEvents.Count == 0)
                {
                    // Copy from engine settings
                    foreach (EventSettings i in ((Options)MVA.Config).eventsSettings.Where(i => i.typeId != (int)EventType.DTHR).Where(i => i.typeId != (int)EventType.DTHR2).ToArray())
                    {
                        AllowedEvents.Add(new EventSettings(i));
                    }
                }

                if (Profiles.Count == 0)
                {
                    foreach (VaPreset i in MVA.Config.Presets.Where(i => i.Name != "TopCameraCorrTrackerPreset"))
                    {
                        // The display name is looked up as a resource keyed by the preset name,
                        // falling back to the raw name. The config's own preset objects are added,
                        // so TranslatedName is set on them.
                        i.TranslatedName = (string)(TryFindResource(i.Name) ?? i.Name);
                        Profiles.Add(i);
                    }

                    // Selects the preset whose Name equals the active preset's. If none matches,
                    // nothing is selected.
                    profileList.SelectedItem = Profiles.FirstOrDefault(p => p.Name == MVA.Config.ActivePreset.Name);

                    // This sits inside the Profiles block, so the initial state is announced only
                    // on a load that found Profiles empty.
                    OnAnalyticsEnabled(MVA.Config.Enabled, null);
                }
            };

            // Toggling the checkbox announces the new state at once, before anything is saved.
            analyticsEnabled.Unchecked += (a, b) => OnAnalyticsEnabled(false, null);
            analyticsEnabled.Checked += (a, b) => OnAnalyticsEnabled(true, null);
        }

        /// <summary>
        /// Each checkbox must hold true or false, since .Value on a null IsChecked throws. The
        /// method returns true on every path that completes.
        /// </summary>
        public bool SaveSettings()
        {
            ((Options)MVA.Config).eventsSettings = AllowedEvents.ToList();
            MVA.Config.Enabled = analyticsEnabled.IsChecked.Value;
            MVA.Config.DebugOutput = debugOutput.IsChecked.Value;
            MVA.Config.Presets = new ObservableCollection<VaPreset>(Profiles);
            // This is null if no preset is selected.
            MVA.Config.ActivePreset = (VaPreset)this.profileList.SelectedItem;
            MVA.Config.AnnotateObjects = this.annotationObjectsEnabled.IsChecked.Value;
            MVA.Config.AnnotateRules = this.annotationRulesEnabled.IsChecked.Value;
            MVA.Config.EnableHistograms = this.enableHistograms.IsChecked.Value;

            VChannel.Config.IncludeInAggregatedEmailReports = this.includeInAggregatedEmailReports.IsChecked.Value;

            VChannel.Config.WebhookUrlHourly = this.hourlyWebhookString.Text;
            VChannel.Config.WebhookUrlDaily = this.dailyWebhookString.Text;

            // The checkbox means file time, while the config stores its opposite, real time.
            VChannel.Config.UseRealTimeForStatistics = !this.useFileTimeForStatistics.IsChecked.Value;

            // Reports the saved Enabled state as a usage-analytics session event.
            this.UsageAnalyticsSessionEvent(new Dictionary<string, string>() { { "Enabled", MVA.Config.Enabled.ToString() } });

            return true;
        }

        /// <summary>
        /// Resets the controls and event rows only; nothing reaches the config until SaveSettings.
        /// Profiles keeps its entries, and debugOutput and useFileTimeForStatistics are left as
        /// they are.
        /// </summary>
        public void SetDefault()
        {
            // Reset events
            AllowedEvents.Clear();
            foreach (EventSettings i in VaConfig.CreateDefaultEventSettings())
            {
                AllowedEvents.Add(new EventSettings(i));
            }

            // Index 0 is the same preset Remove_Click refuses to delete.
            profileList.SelectedIndex = 0;

            // Reset analytic settings
            var defaultAnalyticsConfig = new VaConfig();
            this.analyticsEnabled.IsChecked = defaultAnalyticsConfig.Enabled;

            this.annotationObjectsEnabled.IsChecked = defaultAnalyticsConfig.AnnotateObjects;
            this.annotationRulesEnabled.IsChecked = defaultAnalyticsConfig.AnnotateRules;
            this.enableHistograms.IsChecked = defaultAnalyticsConfig.EnableHistograms;

            // Reset other settings
            var defaultChannelConfig = new VideoChannelConfig();
            this.includeInAggregatedEmailReports.IsChecked = defaultChannelConfig.IncludeInAggregatedEmailReports;
            // Assigning these raises the TextChanged handlers below, which apply the same license
            // checks as typed input.
            this.hourlyWebhookString.Text = defaultChannelConfig.WebhookUrlHourly;
            this.dailyWebhookString.Text = defaultChannelConfig.WebhookUrlDaily;
        }

        private void profileList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (profileList.SelectedItem != null)
            {
                var pr = profileList.SelectedItem as VaPreset;
                // Only external presets, the kind Add_Click creates, show the remove button.
                removeBtn.Visibility = pr.External
                    ? Visibility.Visible : Visibility.Collapsed;

                activeProfile.Text = (string)(TryFindResource(pr.Name) ?? pr.Name);
            }
            else
                removeBtn.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void Add_Click(object sender, RoutedEventArgs e)
        {
            // This works in two steps. The first click only reveals the add form, and the next
            // click validates and adds.
            if (addOptions.Visibility == System.Windows.Visibility.Collapsed)
                addOptions.Visibility = System.Windows.Visibility.Visible;
            else
            {
                bool valid = true;

                // Borders are reset first, so red marks from an earlier failed attempt clear.
                addPath.BorderBrush = (Brush)FindResource("BorderBrush");
                addName.BorderBrush = (Brush)FindResource("BorderBrush");

                // The name must be non-empty and must not equal, case-sensitively, any existing
                // preset name. For example, adding "Night" when "Night" exists turns the name box
                // red and adds nothing.
                if (addName.Text == ""
                    || Profiles.FirstOrDefault(p => p.Name == addName.Text) != null)
                {
                    addName.BorderBrush = Brushes.Red;
                    valid = false;
                }

                if (addPath.Text == "")
                {
                    addPath.BorderBrush = Brushes.Red;
                    valid = false;
                }

                if (valid == true)
                {
                    addPath.BorderBrush = (Brush)FindResource("BorderBrush");
                    addName.BorderBrush = (Brush)FindResource("BorderBrush");
                    // External is true, so the remove button appears when this preset is selected.
                    Profiles.Add(new VaPreset { TranslatedName = addName.Text, Name = addName.Text, Filename = addPath.Text, External = true });
                    addName.Text = "";
                    addPath.Text = "";
                    addOptions.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
        }
        private void Browse_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.DefaultExt = ".preset";
            openFileDialog.Filter = "Preset Files (*.preset)|*.preset";

            // Show open file dialog box
            Nullable<bool> result = openFileDialog.ShowDialog();

            // Process open file dialog box results 
            if (result == true)
            {
                string fileName = openFileDialog.FileName;

                // Only fills the path box. If the dialog is cancelled, the box is left unchanged.
                addPath.Text = fileName;
            }
        }

        private void Remove_Click(object sender, RoutedEventArgs e)
        {
            // The confirmation is always asked first.
            bool res = Helpers.ShowConfirmPopup((string)FindResource("YouSure"),Helpers.FindAnchestor<RadWindowControl>(this));
            // Removal also needs an index above 0, so the first preset stays even after the user
            // confirms.
            if (profileList.SelectedIndex > 0 & res)
                Profiles.RemoveAt(profileList.SelectedIndex);
        }

        private void headerSaveScreens_Checked(object sender, RoutedEventArgs e)
        {
            // Sets every event row to the header checkbox's current state.
            foreach (EventSettings pair in AllowedEvents)
                pair.SaveScreens = ((CheckBox)sender).IsChecked.Value;
        }

        private void headerSendEmails_Checked(object sender, RoutedEventArgs e)
        {
            foreach (EventSettings pair in AllowedEvents)
                pair.EmailNotifications = ((CheckBox)sender).IsChecked.Value;
        }

        private void headerTaskbarNotifications_Checked(object sender, RoutedEventArgs e)
        {
            foreach (EventSettings pair in AllowedEvents)
                pair.TaskbarNotifications = ((CheckBox)sender).IsChecked.Value;
        }

        private void headerEnabled_Checked(object sender, RoutedEventArgs e)
        {
            foreach (EventSettings pair in AllowedEvents)
                pair.Enabled = ((CheckBox)sender).IsChecked.Value;
        }

        private void HourlyWebhookString_TextChanged(object sender, TextChangedEventArgs e)
        {
            // With an expired trial, input is neither checked nor cleared.
            if (LicenseManager.Instance.License == LicenseManager.LiTypes.TrlExp)
                return;

            // Changes made before the control is loaded, such as initial binding, are ignored.
            if (!this.IsLoaded)
                return;

            if (LicenseManager.Instance.License != LicenseManager.LiTypes.Prm)
            {
                ShowPremiumWnd();
                // Clearing the text raises this handler again. That second ShowPremiumWnd call
                // comes within 3 seconds of the timestamp just set, so it is skipped and only one
                // popup appears.
                hourlyWebhookString.Text = "";
                return;
            }

            // Even a premium license is refused when the channel is not permitted.
            if (!VChannel.Permitted)
            {
                ShowPermittedWnd();
                hourlyWebhookString.Text = "";
                return;
            }
        }

        private void DailyWebhookString_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Uses the same checks and order as HourlyWebhookString_TextChanged.
            if (LicenseManager.Instance.License == LicenseManager.LiTypes.TrlExp)
                return;

            if (!this.IsLoaded)
                return;

            if (LicenseManager.Instance.License != LicenseManager.LiTypes.Prm)
            {
                ShowPremiumWnd();
                dailyWebhookString.Text = "";
                return;
            }

            if (!VChannel.Permitted)
            {
                ShowPermittedWnd();
                dailyWebhookString.Text = "";
                return;
            }
        }

        private void ShowPremiumWnd()
        {
            // Throttle: if the popup was shown at t=0, a call at t=2 s is skipped and a call at
            // t=4 s shows it again.
            if ((DateTime.Now - _lastPremiumWndShown).TotalSeconds < 3)
                return;

            Helpers.PremiumFeature(this);
            // The timestamp is set after the popup call returns, so a re-entrant call from
            // clearing the text is suppressed.
            _lastPremiumWndShown = DateTime.Now;
        }

        private void ShowPermittedWnd()
        {
            // Uses the same 3-second throttle as ShowPremiumWnd, with its own timestamp, so the
            // two popups do not suppress each other.
            if ((DateTime.Now - _lastPermittedWndShown).TotalSeconds < 3)
                return;

            Helpers.PermittedFeature(this);
            _lastPermittedWndShown = DateTime.Now;
        }
    }
}
