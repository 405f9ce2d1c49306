/*
 * Holds a channel's recording settings: the mode, the weekday and time windows, a schedule, the
 * event types that trigger recording, the output format and the encoding parameters. It is
 * XML-serialized, and members marked XmlIgnore exist only at run time. Bitrate, Fps and SkipMode
 * fire OnRecordingParamsChanged only when the value actually differs. NotifyChanges fires it
 * unconditionally. Status raises PropertyChanged instead.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using TelleVel;
using TelleVel.MVA;
using static TelleVel.MVA.Flow.Object;
using Garlebex.Mvvm;

namespace Garlebex.Core
{
    public class RecordingConfig : ObservableObject
    {
        public enum Statuses
        {
            Disabled,
            Permanent,
            OnSchedule,
            OnEventsSingle,
            OnEventsLong
        }

        private Statuses _status; 
        /// <summary>
        /// Seven flags, all enabled by default.
        /// </summary>
        private bool[] _weekdays = new[] { true, true, true, true, true, true, true };
        private DateTime _fromTime;
        private DateTime _toTime;
        private ScheduleConfig _schedule = ScheduleConfig.CreateDefault();
        private bool _enableOrigin;
        private Origin _origin = Origin.toABloop;
        private int _skipMode;
        private int _bitrate = 1000;
        private int _fps = 15;

        public const string directoryName = "Video Archive";

        public enum FileFormats
        {
            avi = 0,
            mp4 = 1
        }

        /// <summary>
        /// XmlIgnore keeps this table out of saved files, so it is always the four fixed pairs
        /// built at construction.
        /// </summary>
        [XmlIgnore]
        public readonly Dictionary<int, int> possibleLongEventPairs = new Dictionary<int, int>
        {
            {5,6},
            {9,10},
            {3,4},
            {13,14}
        };

        /// <summary>
        /// Serialized, and empty by default, so no event type is selected until one is configured.
        /// </summary>
        public int[] singleEventTypes = new int[] { };

        public int[] longEventPairs = new int[] { };

        /// <summary>
        /// Runtime-only tracking values that start at -1 and are not saved.
        /// </summary>
        [XmlIgnore]
        public int currentEventObjectId = -1;

        [XmlIgnore]
        public int currentEndEvent = -1;

        public FileFormats fileFormat;

        // The status of the recording.
        public Statuses Status
        {
            get { return _status; }
            set 
            {
                _status = value;
                RaisePropertyChanged();
            }
        }

        public bool[] Weekdays
        {
            get { return _weekdays; }
            set { _weekdays = value; }
        }

        public DateTime FromTime
        {
            get { return _fromTime; }
            set { _fromTime = value; }
        }
        
        public DateTime ToTime
        {
            get { return _toTime; }
            set { _toTime = value; }
        }

        /// <summary>
        /// Contains a list of time intervals for video recording to occur.
        /// </summary>
        public ScheduleConfig Schedule
        {
            get { return _schedule; }
            set {_schedule = value;}
        }
            
        public bool EnableOrigin
        {
            get { return _enableOrigin; }
            set { _enableOrigin = value; }
        }
                
        public Origin Origin
        {
            get { return _origin; }
            set { _origin = value; }
        }

        public DateTime FromTimeEvents { get; set; }

        public DateTime ToTimeEvents { get; set; }

        public bool TimedEventsRecordig { get; set; }

        public int Bitrate
        {
            get
            {
                return _bitrate;
            }
            set
            {
                // The event fires before the field is assigned, so a handler that reads Bitrate
                // still sees the old value. Setting the same value fires nothing. Fps and SkipMode
                // follow the same rule.
                if (_bitrate != value)
                    OnRecordingParamsChanged();
                _bitrate = value;
            }
        }

        public int Fps
        {
            get
            {
                return _fps;
            }
            set
            {
                if (_fps != value)
                    OnRecordingParamsChanged();
                _fps = value;
            }
        }

        public int SkipMode
        {
            get
            {
                return _skipMode;
            }
            set
            {
                if (_skipMode != value)
                    OnRecordingParamsChanged();
                _skipMode = value;
            }
        }

        public delegate void StatusChanged();

        /// <summary>
        /// Starts with an empty handler, so invoking it never finds a null delegate when there are
        /// no subscribers.
        /// </summary>
        public event StatusChanged OnRecordingParamsChanged = () => { };

        public void NotifyChanges()
        {
            OnRecordingParamsChanged();
        }
    }
}
