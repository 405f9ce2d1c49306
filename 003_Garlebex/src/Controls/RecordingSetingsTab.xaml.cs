/*
 * Edits the RecordingConfig held in the Settings dependency property, which must be set before the
 * control loads because the Loaded handler reads it. On Loaded, it fills SingleEvents from the
 * names of Flow.Event.Types and LongEvents from possibleLongEventPairs, sets the radio and check
 * boxes, and copies the schedule into ScheduleModel's per-day time slots. SaveSettings reads the
 * controls back into that same Settings object, calls NotifyChanges, and logs an analytics event.
 * SetDefault resets only the controls to the values of a fresh RecordingConfig, so nothing is
 * stored until SaveSettings runs.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using TelleVel.MVA.Flow;
using TelleVel.MVA;
using Flow = TelleVel.MVA.Flow;
using System.Reactive.Linq;
using System.Linq;
using utils;
using Garlebex.Core;
using Garlebex.Controls.Settings.ChannelSettings.ViewModels;
using Helper;

namespace Garlebex.Controls
{
    /// <summary>
    /// Interaction logic for RecordingSetingsTab.xaml
    /// </summary>
    public partial class RecordingSettingsTab : UserControl
    {
        /// <summary>
        /// SaveSettings writes into this object in place instead of creating a new config.
        /// </summary>
        public static readonly DependencyProperty SettingsProperty = DependencyProperty.Register("Settings", typeof(Core.RecordingConfig), typeof(RecordingSettingsTab));
        /// <summary>
        /// Defaults to true and is updated from the EventsSettingsTab.OnAnalyticsEnabled event that
        /// is wired in the constructor.
        /// </summary>
        public static readonly DependencyProperty AnalyticsEnabledProperty = DependencyProperty.Register("AnalyticsEnabled", typeof(bool), typeof(RecordingSettingsTab), new PropertyMetadata(true));
        public static readonly DependencyProperty PermittedProperty = DependencyProperty.Register("Permitted", typeof(bool), typeof(RecordingSettingsTab), new PropertyMetadata(false));
        /// <summary>
        /// One model instance backs both SchedulerControl and SchedulerControlRec, so a change made
        /// in either control is seen by the other.
        /// </summary>
        public ScheduleSettingsViewModel ScheduleModel { get; private set; }

        /// <summary>
        /// One entry per Flow.Event.Types name; origName keeps the enum name so SaveSettings can
        /// parse it back to its integer value.
        /// </summary>
        public ObservableCollection<AllowedEvent> SingleEvents { get; set; }
        /// <summary>
        /// Entry positions match positions in possibleLongEventPairs, and longEventPairs stores
        /// those positions.
        /// </summary>
        public ObservableCollection<AllowedEvent> LongEvents { get; set; }

        public Core.RecordingConfig Settings
        {
            get { return (Core.RecordingConfig)GetValue(SettingsProperty); }
            set { SetValue(SettingsProperty, value); }
        }

        public bool AnalyticsEnabled
        {
            get { return (bool)GetValue(AnalyticsEnabledProperty); }
            set { SetValue(AnalyticsEnabledProperty, value); }
        }

        public bool Permitted
        {
            get { return (bool)GetValue(PermittedProperty); }
            set { SetValue(PermittedProperty, value); }
        }

        public RecordingSettingsTab()
        {
            ScheduleModel = new ScheduleSettingsViewModel();
            // Values from Start are ignored and errors are only written to the console.
            ScheduleModel.Start().Subscribe(_ => { }, e=> { Console.WriteLine(e); });

            SingleEvents = new ObservableCollection<AllowedEvent>();
            LongEvents = new ObservableCollection<AllowedEvent>();

            InitializeComponent();

            Loaded += (a, b) => 
            {
                // The empty check keeps repeated Loaded events from adding duplicate entries.
                if(SingleEvents.Count() == 0)
                {
                    // The display name comes from a resource keyed by the enum name, and the entry
                    // is allowed if its integer value is in singleEventTypes.
                    foreach (string en in Enum.GetNames(typeof(Flow.Event.Types)))
                    {
                        SingleEvents.Add(new AllowedEvent()
                        {
                            Name = (string)FindResource(en),
                            origName = en,
                            Allowed = Settings.singleEventTypes.Contains((int)Enum.Parse(typeof(Flow.Event.Types), en))
                        });
                    }                    
                }

                if(LongEvents.Count() == 0)
                {
                    // Key is the start event type and Value is the stop type. The format puts
                    // placeholders 2, 0, 3, 1 in that order, giving text such as "Start: A Stop:
                    // B" with localized words.
                    for (int i = 0; i < Settings.possibleLongEventPairs.Count; i++)
                    {
                        var pair = Settings.possibleLongEventPairs.ElementAt(i);
                        LongEvents.Add(new AllowedEvent()
                        {
                            Name = string.Format("{2}: {0} {3}: {1}",
                                    FindResource(((Flow.Event.Types)pair.Key).ToString()), 
                                    FindResource(((Flow.Event.Types)pair.Value).ToString()), 
                                    FindResource("Start"), 
                                    FindResource("Stop")),
                            Allowed = Settings.longEventPairs.Contains(i),
                        });
                    }
                }

                // Any status other than OnEventsSingle checks longEvent, including the statuses
                // that do not record on events.
                singleEvent.IsChecked = (this.Settings.Status == Core.RecordingConfig.Statuses.OnEventsSingle);
                longEvent.IsChecked = !singleEvent.IsChecked;

                // If Origin is neither Vehicle nor Pedestrian, both boxes stay unchecked.
                eventOriginVehicle.IsChecked = (Settings.Origin == Flow.Object.Origin.Vehicle);
                eventOriginPedestrian.IsChecked = (Settings.Origin == Flow.Object.Origin.Pedestrian);

                ScheduleConfig cfg = Settings.Schedule ?? Core.ScheduleConfig.CreateDefault();

                // Pairs each view-model day with the config day that has the same Day, and leaves
                // days with no match unchanged. A time slot is enabled when its From value appears
                // in that day's Interval array.
                ScheduleModel.DaysCollection.Join(
                        cfg.TimeIntervals, 
                        s => s.Day, 
                        i => i.Day, 
                        (s, i) => new { vmodel = s, cmodel = i })
                        .ForEach(it => it.vmodel.EnabledTime.ForEach(
                            i =>
                            {
                                bool b = it.cmodel.Interval.Any(ci => ci == i.From);
                                i.Enabled = b;
                            }));

                SchedulerControl.DataContext = ScheduleModel;
                SchedulerControlRec.DataContext = ScheduleModel;
                eventHours.IsChecked = Settings.TimedEventsRecordig;
            };

            EventsSettingsTab.OnAnalyticsEnabled += (b, v) => 
            {
                AnalyticsEnabled = (bool) b;
            };
        }

        public bool SaveSettings()
        {
            // The first checked radio button wins, in the order Scheduled, Permanent, Disable,
            // Events, and Disabled is used when none is checked.
            Core.RecordingConfig.Statuses newStatus = Core.RecordingConfig.Statuses.Disabled;

            if (ScheduledRec.IsChecked == true)
            {
                newStatus = Core.RecordingConfig.Statuses.OnSchedule;
            }
            else if (PermanentRec.IsChecked == true)
            {
                newStatus = Core.RecordingConfig.Statuses.Permanent;
            }
            else if (DisableRec.IsChecked == true)
            {
                newStatus = Core.RecordingConfig.Statuses.Disabled;
            }
            else if (EventsRecord.IsChecked == true)
            {
                newStatus = singleEvent.IsChecked == true ? Core.RecordingConfig.Statuses.OnEventsSingle : Core.RecordingConfig.Statuses.OnEventsLong;

                // The origin fields are written only in events mode. Origin becomes Pedestrian
                // whenever the Vehicle box is not checked.
                Settings.EnableOrigin = eventOrigin.IsChecked.Value;
                if (eventOriginVehicle.IsChecked.Value)
                {
                    Settings.Origin = Flow.Object.Origin.Vehicle;
                }
                else
                {
                    Settings.Origin = Flow.Object.Origin.Pedestrian;
                }
            }

            // The schedule is rebuilt from the model: each day's Interval lists the positions of
            // its enabled slots. For example, if the slots at positions 0 and 2 of 4 are enabled,
            // Interval is [0, 2].
            Settings.Schedule = new ScheduleConfig()
            {
                TimeIntervals = ScheduleModel.DaysCollection.Select(
                   dc => new WeekDayInterval()
                   {
                       Day = dc.Day,
                       Interval = dc.EnabledTime.Select((i, c) => i.Enabled ? c : -1).Where(i => i >= 0).ToArray()
                   }).ToArray()
            };

            // An indeterminate check box is stored as false.
            Settings.TimedEventsRecordig = eventHours.IsChecked.GetValueOrDefault();
            // Slider values are truncated to int.
            Settings.Bitrate = (int)bitrate.Value;
            Settings.Fps = (int)framerate.Value;

            List<int> tEvents = new List<int>();
            foreach(var item in SingleEvents)
            {
                if(item.Allowed)
                {
                    tEvents.Add((int)Enum.Parse(typeof(Flow.Event.Types), item.origName));
                }
            }
            Settings.singleEventTypes = tEvents.ToArray();
            tEvents.Clear();

            foreach(var item in LongEvents)
            {
                if(item.Allowed)
                {
                    // Stores the position in the list, matching the index order used when
                    // LongEvents was filled on Loaded.
                    tEvents.Add(LongEvents.IndexOf(item));
                }
            }
            Settings.longEventPairs = tEvents.ToArray();

            // Status is assigned after all other fields.
            Settings.Status = newStatus;

            this.UsageAnalyticsSessionEvent(new Dictionary<string, string>() {
                    { "Status", this.Settings.Status.ToString() },
                    { "Origin", this.Settings.EnableOrigin.ToString() }
                }, "SaveSettings" );

            // NotifyChanges runs only after every field is written. The method always returns
            // true.
            Settings.NotifyChanges();
            return true;
        }

        private void NoRecording_Checked(object sender, RoutedEventArgs e)
        {
            // EncodingSettings is hidden while the sender radio button is checked and shown again
            // when it is unchecked.
            EncodingSettings.Visibility = (sender as RadioButton).IsChecked.Value ? Visibility.Collapsed : Visibility.Visible;
        }

        internal void SetDefault()
        {
            // A new RecordingConfig supplies the default values.
            Core.RecordingConfig cfg = new Core.RecordingConfig();

            DisableRec.IsChecked = true;

            bitrate.Value = cfg.Bitrate;
            framerate.Value = cfg.Fps;

            Core.ScheduleConfig scfg = Core.ScheduleConfig.CreateDefault();

            ScheduleModel.DaysCollection.Join(
                               scfg.TimeIntervals,
                               s => s.Day,
                               i => i.Day,
                               (s, i) => new { vmodel = s, cmodel = i })
                               .ForEach(it => it.vmodel.EnabledTime.ForEach(
                                   i =>
                                   {
                                       bool b = it.cmodel.Interval.Any(ci => ci == i.From);
                                       i.Enabled = b;
                                   }));

            eventHours.IsChecked = cfg.TimedEventsRecordig;
            // Clearing and then reassigning the same model makes both controls rebind and re-read
            // the slots that were just changed.
            SchedulerControl.DataContext = null;
            SchedulerControlRec.DataContext = null;
            SchedulerControl.DataContext = ScheduleModel;
            SchedulerControlRec.DataContext = ScheduleModel;


            eventOrigin.IsChecked = cfg.EnableOrigin;
            eventOriginVehicle.IsChecked = (cfg.Origin == Flow.Object.Origin.Vehicle);
            eventOriginPedestrian.IsChecked = (cfg.Origin == Flow.Object.Origin.Pedestrian);
        }

        private void Time_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // When a selection is cleared rather than replaced, the first removed time is put
            // back, so the picker is not left empty.
            if(e.RemovedItems.Count > e.AddedItems.Count)
            {
                (sender as Telerik.Windows.Controls.RadTimePicker).SelectedTime = ((DateTime)e.RemovedItems[0]).TimeOfDay;
            }
        }
    }
}
