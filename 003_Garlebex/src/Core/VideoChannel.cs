using System;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media.Imaging;
using Ffmpeg;
using Garlebex.AddIns.EventReceiverHost;
using Garlebex.AddIns.EventReceiverHVAs;
using Garlebex.Controls;
using Garlebex.Helper;
using Garlebex.Mvvm;
using TelleVel.MVA;
using TelleVel.MVA.Model;
using MvaEvent = TelleVel.MVA.Flow.Event;

namespace Garlebex.Core
{
    /// <summary>
    /// One camera, file or folder on the panel: plays its source, runs the analytics on each frame
    /// while they are enabled and permitted, shows the frames, records, and hands every analytics
    /// event to the database, the notifications, the recent events, the add-ins and the REST
    /// clients.
    /// </summary>
    public class VideoChannel : ObservableObject, IDisposable
    {
        public enum Statuses { Stopped, Connecting, Running, Paused, NotAuthorised, Error, SelectProfile }

        private readonly EventNotifier _notifier;
        private readonly Subject<Unit> _reboot = new Subject<Unit>();
        private readonly object _sync = new object();
        private IDisposable _permission;
        private Playflow _playflow;
        private Timer _monitor;
        private Frame _lastFrame;
        private int _fileIndex;
        private Statuses _status;
        private bool _permitted;
        private bool _maximized;
        private bool _disposed;

        public VideoChannel(VideoChannelConfig config, EventNotifier notifier)
        {
            Config = config;
            _notifier = notifier;
            config.AnalyticsConfig = config.AnalyticsConfig ?? new VaConfig();
            config.Recording = config.Recording ?? new RecordingConfig();
            MvaModule = new MvaModule(config.AnalyticsConfig) { Model = ModelOnvif.LoadSafe(ModelPath) ?? new ModelOnvif(true) };
            MvaModule.OnEvent += (e, metadata) => OnMvaEvent((MvaEvent)e);
            Recording = new RecordingManager(this);
            StatisticsManager = new StatisticsManager(this);
        }

        public VideoChannel(VideoDevice device, EventNotifier notifier)
            : this(new VideoChannelConfig { Id = Guid.NewGuid(), VideoDevice = device }, notifier)
        {
        }

        public VideoChannelConfig Config { get; }

        /// <summary>The program's settings: media folder, recording chunks, reconnection delay.</summary>
        public Config AppConfig => _notifier.Config;

        /// <summary>Draws a frame in the tile's viewer (VideoViewerExtensions.Start); null without one.</summary>
        internal Action<Frame> Show { get; set; }

        public Guid Id => Config.Id;

        public string Name => VideoDevice.Name;

        public VideoDevice VideoDevice => Config.VideoDevice;

        public string ProfileToken => VideoDevice.profileToken;

        public bool IsFromFile => VideoDevice.type == VideoDevice.Type.File || VideoDevice.type == VideoDevice.Type.Folder;

        /// <summary>Statistics follow the file's own time unless the channel is set to real time.</summary>
        public bool UseTimeFromFile => IsFromFile && !Config.UseRealTimeForStatistics;

        /// <summary>When the played file was made; events of a file are dated from it.</summary>
        public DateTime FileStart { get; private set; } = DateTime.Now;

        public MvaModule MvaModule { get; }

        public RecordingManager Recording { get; }

        public StatisticsManager StatisticsManager { get; }

        public Size FrameSizeOriginal { get; private set; }

        /// <summary>The size of the frames the analytics get (smaller than the original when reduced).</summary>
        public Size FrameSize { get; private set; }

        public VideoPanelObjectPositioning Positioning
        {
            get => Config.Positioning;
            set { Config.Positioning = value; RaisePropertyChanged(); }
        }

        public bool Locked
        {
            get => Config.Locked;
            set { Config.Locked = value; RaisePropertyChanged(); }
        }

        public bool Maximized
        {
            get => _maximized;
            set { _maximized = value; RaisePropertyChanged(); }
        }

        public Statuses Status
        {
            get => _status;
            private set { _status = value; RaisePropertyChanged(); }
        }

        /// <summary>Whether the licence lets this channel run its analytics.</summary>
        public bool Permitted
        {
            get => _permitted;
            private set { _permitted = value; RaisePropertyChanged(); }
        }

        public bool RealtimeVideo
        {
            get => VideoDevice.realtimeVideo;
            set => VideoDevice.realtimeVideo = value;
        }

        public string ChannelDir => CreatedDir(AppConfig.MediaDir, Id.ToString());

        public string RecordingDir => CreatedDir(AppConfig.MediaDir, RecordingConfig.directoryName, Id.ToString());

        public string HeatmapsDir => CreatedDir(ChannelDir, "Heatmaps");

        public string TrackmapsDir => CreatedDir(ChannelDir, "Trackmaps");

        private string ModelPath => Path.Combine(ChannelDir, "Model.xml");

        private static string CreatedDir(params string[] parts)
        {
            var dir = Path.Combine(parts);
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Fires when a web camera is lost: it can only be opened again by restarting the program.</summary>
        public IObservable<Unit> ObserveReboot => _reboot;

        /// <summary>Asks the tile to open the calibration.</summary>
        public event EventHandler Calibrate;

        public void OnCalibrate() => Calibrate?.Invoke(this, EventArgs.Empty);

        public void AddPermissionObserver(IObservable<bool> permitted)
        {
            _permission?.Dispose();
            _permission = permitted.Subscribe(p => Permitted = p);
        }

        /// <summary>Opens the source and plays it; a failure leaves the status saying why.</summary>
        public async Task Start()
        {
            Status = Statuses.Connecting;
            var source = await GetSource();
            if (source == null)
                return;
            try
            {
                lock (_sync)
                {
                    if (_disposed)
                        return;
                    var playflow = new Playflow(0, RealtimeVideo, VideoDevice.HardwareDecoding);
                    playflow.OnFrame += OnFrame;
                    playflow.Source = source;
                    FrameSizeOriginal = FrameSize = playflow.FrameSize;
                    if (VideoDevice.ReduceFrameSize && FrameSizeOriginal.Width > VideoDevice.ReducedFrameWidthPx)
                    {
                        FrameSize = new Size(VideoDevice.ReducedFrameWidthPx,
                            Math.Round(FrameSizeOriginal.Height * VideoDevice.ReducedFrameWidthPx / FrameSizeOriginal.Width));
                        playflow.SetReducedFrameSize((int)FrameSize.Width, (int)FrameSize.Height);
                    }
                    if (IsFromFile)
                        FileStart = playflow.FileCreationTime == DateTime.MaxValue ? File.GetCreationTime(source) : playflow.FileCreationTime;
                    _playflow = playflow;
                    Recording.Start(playflow);
                    playflow.Start();
                    _monitor = _monitor ?? new Timer(_ => Monitor(), null, 1000, 1000);
                }
                Status = Statuses.Running;
            }
            catch (Exception ex)
            {
                AppLogger.PlaybackError($"{Name}: cannot open the source", ex);
                Status = ex.CorrectError() is UnauthorizedAccessException ? Statuses.NotAuthorised : Statuses.Error;
            }
        }

        /// <summary>What the player opens, or null when the device can't give it (the status says why).</summary>
        private async Task<string> GetSource()
        {
            switch (VideoDevice.type)
            {
                case VideoDevice.Type.Folder:
                    var files = Helpers.GetFolderVideoFiles(VideoDevice.streamUri);
                    if (_fileIndex >= files.Length)
                        _fileIndex = 0;
                    if (files.Length > 0)
                        return files[_fileIndex].FullName;
                    break;
                case VideoDevice.Type.Onvif:
                case VideoDevice.Type.ManualOnvif:
                    var result = await new NetworkWorker().GetStreamUri(VideoDevice);
                    if (result == NetworkWorker.Result.OK)
                        return VideoDevice.streamUri;
                    Status = result == NetworkWorker.Result.NotAuthorised ? Statuses.NotAuthorised
                        : result == NetworkWorker.Result.ManyProfiles || result == NetworkWorker.Result.NoProfiles ? Statuses.SelectProfile
                        : Statuses.Error;
                    return null;
                case VideoDevice.Type.Manual:
                    return Helpers.AddCredentialsToUri(VideoDevice.streamUri, VideoDevice.Credential);
                default:
                    if (!string.IsNullOrEmpty(VideoDevice.streamUri))
                        return VideoDevice.streamUri;
                    break;
            }
            Status = Statuses.Error;
            return null;
        }

        /// <summary>At a source's end: a folder goes on with its next file, a stream reconnects, a web camera asks for a reboot.</summary>
        private void Monitor()
        {
            Playflow playflow = _playflow;
            if (playflow == null || Status != Statuses.Running || !playflow.IsFinished)
                return;
            if (VideoDevice.type == VideoDevice.Type.File)
                Status = Statuses.Paused;
            else if (VideoDevice.type == VideoDevice.Type.Webcam)
                _reboot.OnNext(Unit.Default);
            else
            {
                _fileIndex++;
                Status = Statuses.Connecting;
                Task.Delay(VideoDevice.type == VideoDevice.Type.Folder ? 0 : AppConfig.ReconnectAfter * 1000)
                    .ContinueWith(_ => Restart(true));
            }
        }

        private void OnFrame(Frame frame)
        {
            using (frame)
            {
                Frame annotated = null;
                if (Permitted && MvaModule.Config.Enabled)
                    annotated = MvaModule.NewFrame(frame);
                var shown = annotated ?? frame;
                lock (_sync)
                {
                    _lastFrame?.Dispose();
                    _lastFrame = shown.Convert(PlayflowDll.PixelFormat.BGRA, true);
                }
                if (Status == Statuses.Running)
                    Show?.Invoke(shown);
                annotated?.Dispose();
            }
        }

        /// <summary>
        /// Hands an analytics event on, unless its type is switched off: into the recording and the
        /// database (which wakes the REST clients), to the add-ins, by e-mail, and on the UI thread
        /// to the recent events and the taskbar.
        /// </summary>
        private void OnMvaEvent(MvaEvent e)
        {
            var settings = MvaModule.Config.eventsSettings.FirstOrDefault(s => s.typeId == e.type);
            if (settings != null && !settings.Enabled)
                return;
            if (IsFromFile)
            {
                e.videoFileName = Path.GetFileName(_playflow?.Source);
                e.videoFileTime = FileStart.AddSeconds(e.timestamp);
            }
            e.recordingPath = Recording.OnEvent(e);
            DatabaseManager.Instance.SetStats(e, Id, e.recordingPath);
            try
            {
                EventReceiverHost.Instance.EventReceiver?.OnEvent(new EventInfo(e.GetTypeString(), e.time, Id.ToString(),
                    Name, e.objectId.ToString(), e.ruleGuid.ToString(), e.ruleName, e.screenshotPath));
            }
            catch (Exception ex)
            {
                AppLogger.BasicError("Add-in event error", ex);
            }
            if (settings?.EmailNotifications == true)
                _notifier.NotifyEmail($"{Name}: {e.GetTypeString()}", $"{e.time}: {e.GetTypeString()} {e.ruleName}", e.screenshotPath);
            var adapter = new MvaEventAdapter(e, Name, Id, 1);
            WithoutWpf.Try(() => Application.Current?.Dispatcher.BeginInvoke(new Action(() =>
            {
                RecentEvents.Events.Add(adapter);
                if (settings?.TaskbarNotifications == true)
                    _notifier.NotifyTaskbar(adapter.Type, Name);
            })));
        }

        /// <summary>
        /// Pauses or resumes: the user's pause (preview) stops a file's playback; the settings'
        /// pause only stills the picture while analytics and recording go on.
        /// </summary>
        public void TriggerPause(bool preview)
        {
            if (Status == Statuses.Running)
            {
                if (preview)
                    _playflow?.Pause();
                Status = Statuses.Paused;
            }
            else if (Status == Statuses.Paused)
            {
                _playflow?.Start();
                Status = Statuses.Running;
            }
        }

        /// <summary>The last frame shown, as a bitmap; null before the first frame.</summary>
        public Task<WriteableBitmap> GetSnapshot()
        {
            lock (_sync)
                return Task.FromResult(_lastFrame == null ? null : Playflow.FrameToWriteableBitmap(_lastFrame));
        }

        public async Task Restart(bool force)
        {
            if (!force && Status == Statuses.Running)
                return;
            Stop();
            await Start();
        }

        /// <summary>The player is let go outside the lock: closing it waits for the frame in hand.</summary>
        private void Stop()
        {
            Playflow playflow;
            lock (_sync)
            {
                playflow = _playflow;
                _playflow = null;
            }
            Recording.Stop();
            playflow?.Dispose();
            Status = Statuses.Stopped;
        }

        public void Dispose()
        {
            _disposed = true;
            _monitor?.Dispose();
            _permission?.Dispose();
            Stop();
            try
            {
                MvaModule.Model?.Save(ModelPath);
            }
            catch (Exception ex)
            {
                AppLogger.BasicError("Cannot save the analytics model", ex);
            }
            StatisticsManager.Dispose();
            Recording.Dispose();
            MvaModule.Dispose();
        }
    }
}
