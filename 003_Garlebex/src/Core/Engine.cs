/*
 * Creates the application's core services from a Config, keeps the live set of video channels, and
 * exposes one merged reboot signal for them. The constructor runs Init, then hooks the collection
 * and logger events, restores channels from the saved configs, and starts a ten-minute timer that
 * prunes old database records. Init must come first, because the CollectionChanged handler uses
 * ReportGenerator and the restored channels receive EventNotifier. RestoreChannelsAndMaps also
 * binds ValidateChannelPosition into every panel item. That makes this class the judge of bounds
 * and overlap when any channel, camera map or heatmap plan is moved or resized.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Timers;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive;
using System.Threading;
using System.Windows;

using VeldaNia.Utils;
using Garlebex.Mvvm;
using Helper;

namespace Garlebex.Core
{
    public class Engine : ObservableObject, IDisposable
    {
        /// <summary>
        /// Buffer size 1 keeps only the latest merged stream, so a subscriber that arrives late
        /// still receives the current one.
        /// </summary>
        private readonly ReplaySubject<IObservable<Unit>> _subjReboot = new ReplaySubject<IObservable<Unit>>(1);

        private ObservableCollection<VideoChannel> _videoChannels = new ObservableCollection<VideoChannel>();
        private readonly IPermissionManager _permMngr;
        private readonly int
            ServiceThreadDelay = 600000; //interval between periodical task execution beginnings in ms (600 000 ms)

        private readonly ExclusiveExecutor _serviceThreadProcExecutor = new ExclusiveExecutor();
        private System.Timers.Timer _serviceTimer;

        public Config Config { get; set; }

        public DiscoveryOperator DiscoveryOperator { get; set; }

        public EventNotifier EventNotifier { get; set; }

        public ReportGenerator ReportGenerator { get; set; }

        public ArchiveManager ArchiveManager { get; set; }

        public Performance Performance { get { return Performance.Instance; } }

        public ObservableCollection<VideoDevice> VideoDevices { get; set; }

        public ObservableCollection<VideoChannel> VideoChannels
        {
            get { return _videoChannels; }
        }

        public ObservableCollection<CameraMapConfig> CameraMaps
        {
            get { return Config.CameraMapConfigs; }
        }

        public ObservableCollection<HeatmapPlanConfig> HeatmapPlans
        {
            get { return Config.HeatmapPlanConfigs; }
        }

        /// <summary>
        /// Switch drops the previous merged stream each time AddVideoChannel pushes a new one, so
        /// subscribers follow every channel added so far.
        /// </summary>
        public IObservable<Unit> ObserveReboot
        {
            get { return _subjReboot.Switch(); }
        }

        public Engine(Config config, IPermissionManager ipermMngr)
        {
            _permMngr = ipermMngr;
            Config = config;
            try
            {
                // If Init throws, the error is only logged and construction carries on with
                // whichever services were created.
                Init();
            }
            catch (Exception ex)
            {
                AppLogger.BasicError(ex);
            }
            // Each change passes the whole collection to ReportGenerator, not just the items that
            // were added or removed.
            VideoChannels.CollectionChanged += (a, b) => ReportGenerator.UpdateVideoChannels(VideoChannels);

            TelleVel.MVA.Common.Logger.OnAnalyticsEntry += (e, l) => AppLogger.AnalyticsMessage(e, l, null);
            TelleVel.MVA.Common.Logger.OnMainflowEntry += (e, l) => AppLogger.PlaybackMessage(e, l, null);

            RestoreChannelsAndMaps();

            // The first tick comes ten minutes after construction. Elapsed then repeats at that
            // interval on a thread-pool thread.
            _serviceTimer = new System.Timers.Timer(ServiceThreadDelay);
            _serviceTimer.Elapsed += ServiceThreadProc;
            _serviceTimer.Start();
        }

        private void Init()
        {
            DiscoveryOperator = new DiscoveryOperator();
            DiscoveryOperator.Init(this);
            VideoDevices = new ObservableCollection<VideoDevice>();
            ArchiveManager = new ArchiveManager(Config);
            EventNotifier = new EventNotifier(Config);
            ReportGenerator = new ReportGenerator(Config);
        }

        private void ServiceThreadProc(object sender, ElapsedEventArgs e)
        {
            _serviceThreadProcExecutor.Try(() =>
            {
                // The cutoff is the current local time minus the configured lifetime. For example,
                // DatabaseLifetimeDays = 30 passes a time 30 days back to RecycleDatabase.
                var lifetime = DateTime.Now.AddDays(-Config.DatabaseLifetimeDays);
                DatabaseManager.Instance.RecycleDatabase(lifetime);

            });
        }

        public void AddVideoChannel(VideoChannel channel)
        {
            // rebooting isn't needed when permissions changes
            var observerPermissions = _permMngr.ObservePermittedChannels.Select(i => i.Any(g => g == channel.Id));
            channel.AddPermissionObserver(observerPermissions);
            VideoChannels.Add(channel);
            // rebooting needed when channel connection status changes
            _subjReboot.OnNext(VideoChannels.Select(i => i.ObserveReboot).Merge());
        }

        public void RemoveVideoChannel(VideoChannel channel)
        {
            // Only removes the channel from the collection, which fires the report update. The
            // reboot stream is not rebuilt here.
            VideoChannels.Remove(channel);
        }

        // restore video channels + video maps + camera maps
        private void RestoreChannelsAndMaps()
        {
            // Going through AddVideoChannel gives each restored channel its permission observer
            // and reboot wiring.
            foreach (var config in Config.VideoChannelConfigs)
                AddVideoChannel(new VideoChannel(config, EventNotifier));

            // bind functions for correcting sizes
            foreach (var channel in VideoChannels)
                channel.Positioning.CorrectPos = ValidateChannelPosition;

            foreach (var channel in Config.CameraMapConfigs)
                channel.Positioning.CorrectPos = ValidateChannelPosition;

            foreach (var channel in Config.HeatmapPlanConfigs)
                channel.Positioning.CorrectPos = ValidateChannelPosition;
        }

        // detect overlaps + boundaries of the panel (0 ... 1, 0 ... 1)
        public Tuple<bool, bool> ValidateChannelPosition(Rect modifiedRect, Guid id)
        {
            var axisX = true;
            var axisY = true;
            
            if (modifiedRect.Left < 0 || modifiedRect.Right > 1)
                axisX = false;

            if (modifiedRect.Top < 0 || modifiedRect.Bottom > 1)
                axisY = false;

            Func<PanelItem, bool> checkCrossing = it =>
                    {
                        var pItem = new Rect(it.Positioning.Position, new Size(it.Positioning.Size.X, it.Positioning.Size.Y));
                        // Returns true only when the two rectangles are strictly apart. Edges that
                        // just touch, such as Right 0.5 against Left 0.5, count as crossing.
                        if (pItem.Left > modifiedRect.Right || pItem.Right < modifiedRect.Left ||
                            pItem.Top > modifiedRect.Bottom || pItem.Bottom < modifiedRect.Top)
                            return true;
                        return false;
                    };

            // ToList takes a snapshot, so the check reads a copy rather than the live collection.
            foreach (var channel in VideoChannels.ToList().Where(ch => ch.Id != id))
                if (!checkCrossing(channel.Config))
                {
                    axisX = false;
                    axisY = false;
                    return new Tuple<bool, bool>(axisX, axisY);
                }

            foreach (var channel in CameraMaps.ToList().ToList().Where(ch => ch.Id != id))
            if (!checkCrossing(channel))
            {
                axisX = false;
                axisY = false;
                return new Tuple<bool, bool>(axisX, axisY);
            }

            foreach (var channel in HeatmapPlans.ToList().ToList().Where(ch => ch.Id != id))
            if (!checkCrossing(channel))
            {
                axisX = false;
                axisY = false;
                return new Tuple<bool, bool>(axisX, axisY);
            }

            return new Tuple<bool, bool>(axisX, axisY);
        }

        #region IDisposable Members

        public void Dispose()
        {
            // Stops reporting and the service timer before the channels are disposed, then
            // disposes the archive manager last.
            ReportGenerator.Dispose();
            _serviceTimer.Dispose();
            foreach (var item in VideoChannels) 
                item.Dispose();
            ArchiveManager.Dispose();
        }

        #endregion
    }
}
