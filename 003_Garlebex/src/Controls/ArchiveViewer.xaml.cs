/*
 * Browses one channel's recording archive. On load it sets the date range to the last day and
 * fills a panel with ArchiveVideoThumb tiles, one for each file ArchiveManager returns for that
 * range. Each tile gets a snapshot taken on a background task. A single media element plays the
 * chosen recording, and a 200 ms timer keeps the playback control's seek slider and time box in
 * step with it. Dispose stops playback and drops references, and the flag it sets ends any
 * thumbnail loop still running.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using VeldaNia.Utils;
using Garlebex.Helper;
using Telerik.Windows.Controls;

namespace Garlebex.Controls
{
    public partial class ArchiveViewer : UserControl, IDisposable
    {
        /// <summary>
        /// Above this many files no tiles are built; the user is offered the recordings folder
        /// instead.
        /// </summary>
        private const int MAX_FILES_PER_VIEW = 60;

        /// <summary>
        /// Static, so the value is shared by every viewer. The timer tick reads it to decide
        /// whether to move the seek slider.
        /// </summary>
        public static bool isPlaying = false;

        public static readonly DependencyProperty LoadingThumbsProperty =
            DependencyProperty.Register("LoadingThumbs", typeof(bool), typeof(ArchiveViewer), new PropertyMetadata(true));

        public static readonly DependencyProperty LoadingRecordProperty =
            DependencyProperty.Register("LoadingRecord", typeof(bool), typeof(ArchiveViewer), new PropertyMetadata(false));

        /// <summary>
        /// Set by Dispose and checked by the thumbnail loop on the worker thread, so no tiles are
        /// added after teardown.
        /// </summary>
        private bool _unloaded;
        /// <summary>
        /// Stays false until Loaded has set the initial dates, so those assignments do not trigger
        /// GenerateThumbs through Date_SelectionChanged; Loaded then calls it once itself.
        /// </summary>
        private bool _loaded;
        private DispatcherTimer timer = new DispatcherTimer();
        private readonly ExclusiveExecutor _timer_TickExecutor = new ExclusiveExecutor();

        public ChannelControl ChannelCtl { get; set; }

        public Garlebex.Core.ArchiveManager ArchiveManager { get; set; }

        public string Title
        {
            // Needs ChannelCtl, which is null after Dispose.
            get { return ChannelCtl.VideoChannel.VideoDevice.Name + " > " + (string)FindResource("ArchiveViewer"); }
        }

        public bool LoadingThumbs
        {
            get { return (bool)GetValue(LoadingThumbsProperty); }
            set { SetValue(LoadingThumbsProperty, value); }
        }

        public bool LoadingRecord
        {
            get { return (bool)GetValue(LoadingRecordProperty); }
            set { SetValue(LoadingRecordProperty, value); }
        }

        public ArchiveViewer(ChannelControl channelCtl, Garlebex.Core.ArchiveManager amanager)
        {
            UsageAnalyticsExtensions.UsageAnalyticsPageEnterExitOnLoadedUnloaded(this, (Type)null);
            ChannelCtl = channelCtl;
            InitializeComponent();
            ArchiveManager = amanager;
            playbackCtl.Player = mediaElement;

            timer.Interval = TimeSpan.FromMilliseconds(200);
            timer.Tick += timer_Tick;
            timer.Start();

            // A newly opened file is held paused at normal speed with the slider at zero. This is
            // also where LoadingRecord, set by a tile click, is cleared and any earlier error is
            // hidden.
            mediaElement.MediaOpened += (s, e) =>
            {
                mediaElement.Pause();
                playbackCtl.Visibility = Visibility.Visible;
                playbackCtl.sldSeek.Value = 0;
                mediaElement.SpeedRatio = 1;
                LoadingRecord = false;
                playbackCtl.SetPausedState();
                error.Visibility = Visibility.Collapsed;
            };
            mediaElement.MediaEnded += (s, e) =>
            {
                playbackCtl.SetPausedState();
                mediaElement.Stop();
                playbackCtl.sldSeek.Value = 0;
            };
            // The error overlay stays visible until a later file opens successfully.
            mediaElement.MediaFailed += (s, e) =>
            {
                error.Visibility = Visibility.Visible;
            };
            Loaded += (s, e) =>
            {
                // The default range is the 24 hours before now.
                fromDate.SelectedValue = DateTime.Now.AddDays(-1);
                toDate.SelectedValue = DateTime.Now;
                _loaded = true;
                GenerateThumbs();
            };
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            _timer_TickExecutor.Try(() =>
            {
                // While the user drags the seek slider, the timer leaves it alone.
                if (playbackCtl.dragging)
                    return;
                if (mediaElement.Source != null && isPlaying && mediaElement.NaturalDuration.HasTimeSpan)
                {
                    // Scales the position to the slider range. With Maximum 1000, a point 30 s
                    // into a 120 s file gives 1000 × 30000 / 120000 = 250.
                    playbackCtl.sldSeek.Value = System.Convert.ToInt32(playbackCtl.sldSeek.Maximum * mediaElement.Position.TotalMilliseconds / mediaElement.NaturalDuration.TimeSpan.TotalMilliseconds);
                    playbackCtl.CurrentTimeBox.Text = mediaElement.Position.ToString("hh\\:mm\\:ss");
                }
            });
        }

        /// <summary>
        /// After this call the instance cannot be used again: the media element and timer fields
        /// are null and the tick handler is detached.
        /// </summary>
        public void Dispose()
        {
            _unloaded = true;
            mediaElement.Stop();
            mediaElement.Close();
            previews.Children.Clear();
            ChannelCtl = null;
            ArchiveManager = null;
            timer.Tick -= timer_Tick;
            timer = null;
            mediaElement = null;
        }

        /// <summary>
        /// Declared async void because event handlers call it. Exceptions are logged inside, so
        /// LoadingThumbs is always reset at the end.
        /// </summary>
        private async void GenerateThumbs()
        {
            if (!toDate.SelectedValue.HasValue)
                return;
            LoadingThumbs = true;
            try
            {
                // The folder and dates are read on the UI thread before Task.Run, because the
                // pickers are UI controls.
                var dir = ChannelCtl.VideoChannel.RecordingDir;
                var from = fromDate.SelectedValue.Value;
                var to = toDate.SelectedValue.Value;
                // Existing tiles are cleared first, so a new range replaces the old set instead of
                // adding to it.
                previews.Children.Clear();
                int nfiles = 0;
                await Task.Run(async () =>
                {
                    FileInfo[] files = ArchiveManager.GetAllFiles(dir, from, to);
                    // Written on the worker and read after the await to decide whether to show the
                    // no-records message.
                    nfiles = files.Count();
                    if (nfiles > MAX_FILES_PER_VIEW)
                    {
                        // With too many files, the dialog is marshalled to the UI thread and no
                        // tiles are built. Because nfiles is nonzero, the no-records text stays
                        // hidden.
                        await Dispatcher.BeginInvoke(new Action(() => ShowTooManyFilesError(files.Count())));
                        return;
                    }
                    // One Playflow is reused for every file by changing its Source.
                    var playback = new Ffmpeg.Playflow(0, false, false);
                    foreach (var f in files)
                    {
                        if (_unloaded)
                            break;
                        bool locked = Helpers.IsFileLocked(f.FullName, true);
                        playback.Source = f.FullName;
                        var bmp = await playback.GetSnapshot();
                        // A file that yields no snapshot gets no tile but still counts in nfiles.
                        if (bmp != null)
                        {
                            var modified = f.LastWriteTime;
                            // Tiles must be created on the UI thread. Each lambda captures its own
                            // file, modification time and lock state.
                            await Dispatcher.BeginInvoke(new Action(() =>
                            {
                                var thumb = new ArchiveVideoThumb(bmp, f.FullName, this, modified, locked);
                                previews.Children.Add(thumb);
                            }));
                        }
                    }
                    playback.Dispose();
                });
                if (nfiles == 0)
                {
                    noRecords.Visibility = Visibility.Visible;
                    // The empty-range message shows both ends of the range in the current
                    // culture's short date and time patterns.
                    var format = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
                    noRecords.Text = string.Format(FindResource("NoRecordings").ToString(), from.ToString(format), to.ToString(format));
                }
                else
                {
                    noRecords.Visibility = Visibility.Collapsed;
                }
            }
            catch (Exception ex)
            {
                AppLogger.BasicError("Error generating thumbs", ex);
            }
            LoadingThumbs = false;
        }

        private void ShowTooManyFilesError(int countFiles)
        {
            var startupLocation = System.Windows.WindowStartupLocation.CenterScreen;
            var owner = Helpers.FindAnchestor<WindowBase>(this);
            // The dialog is centred on the owner window when one is found, otherwise on the
            // screen.
            if (owner != null)
                startupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            bool res = false;
            RadWindow.Confirm(new DialogParameters
            {
                Owner = owner,
                DialogStartupLocation = startupLocation,
                Content = new TextBlock
                {
                    Text = string.Format(FindResource("TooManyFilesInArchive").ToString(), countFiles),
                    TextWrapping = TextWrapping.Wrap
                },
                Theme = new Windows8Theme(),
                Header = (string)Application.Current.FindResource("ChooseAction"),
                OkButtonContent = (string)Application.Current.FindResource("OpenVideosFolder"),
                CancelButtonContent = (string)Application.Current.FindResource("Close"),
                Closed = (o, p) =>
                {
                    res = p.DialogResult.HasValue && p.DialogResult.Value;
                }
            });
            // The folder opens only if the dialog's result was set to true by the time Confirm
            // returns.
            if (res)
                OpenVideos_Click(null, null);
        }

        private void Final_Click(object sender, RoutedEventArgs e)
        {
            ChannelCtl.CallAction(ChannelControl.Actions.ArchiveClose);
        }

        private void OpenVideos_Click(object sender, RoutedEventArgs e)
        {
            // Passing a directory path to Process.Start opens it in the shell.
            Process.Start(ChannelCtl.VideoChannel.RecordingDir);
        }

        private void DeleteAll_Click(object sender, RoutedEventArgs e)
        {
            if (!Helpers.ShowConfirmPopup((string)FindResource("YouSureDeleteAllRecordings"), this))
                return;
            // Deletes every file in the recordings folder, whatever the date range. A file loaded
            // in the player is unloaded first, and files that cannot be deleted are skipped
            // silently.
            foreach (var file in Directory.GetFiles(ChannelCtl.VideoChannel.RecordingDir))
            {
                if (mediaElement.Source != null && mediaElement.Source.LocalPath == file)
                    mediaElement.Source = null;
                try
                {
                    File.Delete(file);
                }
                catch
                {
                }
            }
            GenerateThumbs();
            playbackCtl.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Filters the existing tiles without reading the disk again. Tiles modified before the
        /// picked start date are collapsed.
        /// </summary>
        private void fromDate_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            foreach (var child in previews.Children)
            {
                var thumb = child as ArchiveVideoThumb;
                var selected = (sender as RadDateTimePicker).SelectedValue;
                if (thumb.dateModified < selected)
                    thumb.Visibility = Visibility.Collapsed;
                else
                    thumb.Visibility = Visibility.Visible;
            }
        }

        private void Date_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Changes to the other picker rebuild the whole tile set, but only once Loaded has
            // run.
            if (_loaded)
                GenerateThumbs();
        }

        private void View_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Clicking the video calls the playback control's play button handler.
            playbackCtl.btnPlay_Click(null, null);
        }
    }
}
