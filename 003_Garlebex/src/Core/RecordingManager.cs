using System;
using System.IO;
using System.Linq;
using System.Threading;
using Ffmpeg;
using MvaEvent = TelleVel.MVA.Flow.Event;

namespace Garlebex.Core
{
    /// <summary>
    /// Records a channel into its recording folder as its RecordingConfig says: all the time, in
    /// the scheduled hours, or around the chosen events (a fixed clip per single event, from a
    /// start event to its end event for the long ones). Files are cut at the configured chunk size.
    /// </summary>
    public class RecordingManager : IDisposable
    {
        public enum RecordingStatus { NotRecording, Disabled, Recording }

        private static readonly TimeSpan CheckInterval = TimeSpan.FromSeconds(10);

        private readonly VideoChannel _channel;
        private readonly object _sync = new object();
        private readonly Timer _timer;
        private Playflow _playflow;
        private string _file = "";

        public RecordingManager(VideoChannel channel)
        {
            _channel = channel;
            _timer = new Timer(_ => Update(), null, CheckInterval, CheckInterval);
            Settings.OnRecordingParamsChanged += () => { var playflow = _playflow; Stop(playflow); Start(playflow); };
        }

        private RecordingConfig Settings => _channel.Config.Recording;

        public RecordingStatus Status => Settings.Status == RecordingConfig.Statuses.Disabled ? RecordingStatus.Disabled
            : _file != "" ? RecordingStatus.Recording : RecordingStatus.NotRecording;

        /// <summary>Starts with the channel's player.</summary>
        public void Start(Playflow playflow)
        {
            if (playflow == null)
                return;
            lock (_sync)
            {
                _playflow = playflow;
                playflow.SetEncodingParameters(new EncodingParameters
                {
                    fps = Settings.Fps,
                    bitrate = Settings.Bitrate,
                    skipMode = Settings.SkipMode,
                    recordingMode = (int)Settings.Status,
                });
            }
            Update();
        }

        public void Stop() => Stop(_playflow);

        private void Stop(Playflow playflow)
        {
            lock (_sync)
            {
                if (playflow == null || playflow != _playflow)
                    return;
                if (_file != "")
                    playflow.RemoveDestination();
                _file = "";
                _playflow = null;
                Settings.currentEventObjectId = -1;
                Settings.currentEndEvent = -1;
            }
        }

        /// <summary>Starts or ends the continuous recording for the mode and the hour, and cuts full files.</summary>
        private void Update()
        {
            lock (_sync)
            {
                var mode = Settings.Status;
                bool continuous = mode == RecordingConfig.Statuses.Permanent
                                  || mode == RecordingConfig.Statuses.OnSchedule && Settings.Schedule.TimeInRange();
                if (_playflow != null && continuous
                    && (_file == "" || new FileInfo(_file).Length >= _channel.AppConfig.RecordingChunkSizeMb * 1024L * 1024))
                    Record();
                else if (_playflow != null && _file != "" && !continuous && mode != RecordingConfig.Statuses.OnEventsLong)
                {
                    _playflow.RemoveDestination();
                    _file = "";
                }
            }
        }

        private void Record()
        {
            _file = NewFile();
            _playflow.AddDestination(_file);
        }

        private string NewFile() => Path.Combine(_channel.RecordingDir, DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + "." + Settings.fileFormat);

        /// <summary>
        /// Starts or ends an event recording when the mode asks for this event; returns the file
        /// the event is recorded in, or "" for none.
        /// </summary>
        public string OnEvent(MvaEvent e)
        {
            var s = Settings;
            lock (_sync)
            {
                if (_playflow == null)
                    return "";
                var now = DateTime.Now.TimeOfDay;
                if (s.EnableOrigin && e.origin != (int)s.Origin
                    || s.TimedEventsRecordig && (now < s.FromTimeEvents.TimeOfDay || now > s.ToTimeEvents.TimeOfDay))
                    return _file;
                if (s.Status == RecordingConfig.Statuses.OnEventsSingle && s.singleEventTypes.Contains(e.type))
                {
                    var clip = NewFile();
                    return _playflow.StartEventRecording(clip) ? clip : _file;
                }
                if (s.Status != RecordingConfig.Statuses.OnEventsLong)
                    return _file;
                if (s.currentEventObjectId == -1)
                {
                    foreach (var pair in s.longEventPairs.Select(i => s.possibleLongEventPairs.ElementAt(i)).Where(p => p.Key == e.type))
                    {
                        s.currentEventObjectId = e.objectId;
                        s.currentEndEvent = pair.Value;
                        Record();
                    }
                }
                else if (e.type == s.currentEndEvent && e.objectId == s.currentEventObjectId)
                {
                    var file = _file;
                    _playflow.RemoveDestination();
                    _file = "";
                    s.currentEventObjectId = -1;
                    s.currentEndEvent = -1;
                    return file;
                }
                return _file;
            }
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
