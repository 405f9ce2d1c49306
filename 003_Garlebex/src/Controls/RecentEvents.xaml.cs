/*
 * Shows a static list of recent analytics events that all instances share, and selects and scrolls
 * to the newest entry whenever the list changes. A half-hourly timer drops events older than
 * twelve hours, and a row's snapshot button opens the path stored in its Tag.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using TelleVel.MVA;
using Garlebex.Helper;
using System.Windows.Controls;

namespace Garlebex.Controls
{
    /// <summary>
    /// Interaction logic for RecentEvents.xaml
    /// </summary>
    public partial class RecentEvents
    {
        private const int KEEP_EVENTS_HOURS = 12;

        public static ObservableCollection<MvaEventAdapter> Events { get; set; } = new ObservableCollection<MvaEventAdapter>();

        public RecentEvents()
        {
            Events.CollectionChanged += (a, b) =>
            {
                var lastEvent = Events.LastOrDefault();
                if (lastEvent == null)
                    return;

                
                // Goes through the dispatcher so the list has picked up the change before the last
                // item is selected.
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (eventsList.Items.Count > 0)
                    {
                        eventsList.SelectedItem = eventsList.Items[eventsList.Items.Count - 1];
                        eventsList.ScrollIntoView(eventsList.SelectedItem);
                    }
                }));

            };
            
            InitializeComponent();

            var timer = new System.Timers.Timer(1 * 30 * 60 * 1000); // 30 min
            timer.Elapsed += (a, b) =>
            {
                var compDate = DateTime.Now.AddHours(-KEEP_EVENTS_HOURS);
                // Iterates a copy because removals are posted to the UI thread, while this timer
                // fires on a thread-pool thread.
                foreach (var ev in Events.ToList())
                {
                    // Stops at the first event that is not older than the cutoff, so only a
                    // leading run of old events is removed; this relies on events being stored in
                    // AddedTime order. At 20:00 the cutoff is 08:00.
                    if (ev.AddedTime >= compDate) break;
                    Application.Current.Dispatcher.BeginInvoke(new Action(() => Events.Remove(ev)));
                }
            };
            timer.Start();
        }

        private void Clear_Click(object sender, RoutedEventArgs e) => Events.Clear();

        private void Snapshot_Click(object sender, RoutedEventArgs e)
        {
            var path = (sender as Button).Tag as string;
            if (path == null)
                return;

            try
            {
                // Opens the path with its associated program; any failure shows a localized error
                // popup.
                System.Diagnostics.Process.Start(path);
            }
            catch
            {
                Helpers.ShowErrorPopup((string)FindResource("FailedToOpenFile"), this);
            }
        }
    }
}
