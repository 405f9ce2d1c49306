using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using Garlebex.Core;
using Garlebex.Mvvm;

namespace Garlebex.Controls.Settings.ChannelSettings.ViewModels
{
    /// <summary>The week's recording hours as the schedule view edits them: one check per day and hour.</summary>
    public class ScheduleSettingsViewModel
    {
        public class HourViewModel : ObservableObject
        {
            private bool _enabled;

            /// <summary>The hour the check starts at (0..23).</summary>
            public int From { get; set; }

            public bool Enabled
            {
                get => _enabled;
                set { _enabled = value; RaisePropertyChanged(); }
            }
        }

        public class DayViewModel
        {
            public WeekDays Day { get; set; }

            public ObservableCollection<HourViewModel> EnabledTime { get; set; }
        }

        public ObservableCollection<DayViewModel> DaysCollection { get; } = new ObservableCollection<DayViewModel>();

        /// <summary>Fills the week, every hour off; the caller then sets the hours from the config.</summary>
        public IObservable<Unit> Start()
        {
            DaysCollection.Clear();
            foreach (WeekDays day in Enum.GetValues(typeof(WeekDays)))
                DaysCollection.Add(new DayViewModel
                {
                    Day = day,
                    EnabledTime = new ObservableCollection<HourViewModel>(Enumerable.Range(0, 24).Select(h => new HourViewModel { From = h })),
                });
            return Observable.Return(Unit.Default);
        }
    }
}
