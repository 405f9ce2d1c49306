/*
 * A WPF tile that shows one video channel, lets the user drag and resize it inside the channels
 * panel, and reports toolbar and menu clicks as Actions. Actions go out through a static OnAction
 * event that all tiles share, so a handler identifies the tile from its first argument. Assigning
 * VideoChannel starts the channel on this tile's VideoViewer. The constructor subscribes to shared
 * static events and reacts only when an event's channel id matches this tile's channel. Dragging
 * and resizing share startPoint: a mouse-down sets it, Grid_MouseMove applies and advances it, and
 * Grid_MouseUp (also reached from MouseLeave) ends the gesture.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Garlebex.Helper;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Collections.Generic;
using Garlebex.Core;
using System.Collections.Specialized;
using Telerik.Windows.Controls;
using Garlebex.UsageAnalytics;
using TelleVel.MVA;

namespace Garlebex.Controls
{
    public partial class ChannelControl : UserControl, IDisposable
    {

        /// <summary>
        /// Starting with an empty delegate means raising the event never needs a null check, even
        /// with no subscribers.
        /// </summary>
        public static event ActionHandler OnAction = delegate { };
        public VideoChannel VideoChannel
        {
            get { return (VideoChannel)GetValue(VideoChannelProperty); }
            set { SetValue(VideoChannelProperty, value); }
        }
        /// <summary>
        /// The change callback runs each time a new channel is assigned and starts that channel.
        /// </summary>
        public static readonly DependencyProperty VideoChannelProperty = DependencyProperty.Register("VideoChannel", typeof(VideoChannel), typeof(ChannelControl), new PropertyMetadata(null, VideoChannelPropertyChanged));
        public delegate void ActionHandler(ChannelControl ctl, Actions action);
        public enum Actions { Remove, ChannelSettings, RecordingSettings, VideoAnalytics, Statistics, StatisticsClose, Archive, ArchiveClose, Reconnect, Calibration, Heatmap, Trackmap, Maximize, Minimize }




        public ChannelControl()
        {
            InitializeComponent();
            // File and folder sources get the play/pause control, and folders also show the file
            // number; this reads VideoChannel, so it must be set before Loaded fires.
            this.Loaded += (a, b) =>
            {
                if (this.VideoChannel.VideoDevice.type == VideoDevice.Type.File || this.VideoChannel.VideoDevice.type == VideoDevice.Type.Folder)
                {
                    this.playPauseControl.Visibility = System.Windows.Visibility.Visible;
                }
                if (this.VideoChannel.VideoDevice.type == VideoDevice.Type.Folder)
                {
                    this.fileNum.Visibility = System.Windows.Visibility.Visible;
                }
            };

            #region Alert

            RecentEvents.Events.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                // Removals and resets arrive with NewItems null, so only added events can trigger
                // the flash animation.
                if (e.NewItems == null)
                    return;

                foreach (var item in e.NewItems)
                {
                    if (this.VideoChannel.Id == (item as MvaEventAdapter).ChannelGuid)
                    {
                        (this.FindResource("animate") as Storyboard).Begin(this);
                    }
                }
            };


            // A selection on the map turns the title red when act is true and transparent when it
            // is false, but only for the matching channel.
            MapCameraItem.OnChannelSelected += delegate(Guid id, bool act)
            {
                if (this.VideoChannel.Id == id)
                {
                    this.TitleBox.Background = act ? System.Windows.Media.Brushes.Red : System.Windows.Media.Brushes.Transparent;
                }
            };
            HeatMapControl.OnChannelSelected += delegate(Guid id, bool act)
            {
                if (this.VideoChannel.Id == id)
                {
                    this.TitleBox.Background = act ? System.Windows.Media.Brushes.Red : System.Windows.Media.Brushes.Transparent;
                }
            };
            #endregion
            CommandManager.OnRenderChanged += delegate(CommandManager.RenderDisableReason[] reasons)
            {
                // Any disable reason pauses rendering, with one exception: a maximized tile whose
                // only reason is ChannelMaximize keeps playing, because it is the channel being
                // maximized.
                bool needPause = reasons.Count() > 0;
                if (this.VideoChannel.Maximized
                    && reasons.Count() == 1
                    && reasons[0] == CommandManager.RenderDisableReason.ChannelMaximize)
                {
                    needPause = false;
                }

                if (needPause)
                {
                    this.VideoViewer.Pause();
                }
                else
                {
                    this.VideoViewer.Resume();
                }

                // The MVA module's rendering follows the pause state only while recording is
                // disabled; during recording it is left unchanged.
                if (this.VideoChannel.Recording.Status == RecordingManager.RecordingStatus.Disabled)
                {
                    this.VideoChannel.MvaModule.ChangeRender(needPause);
                }
            };

            CommandManager.OnAppClosing += delegate
            {
                this.VideoViewer.Dispose();
            };
        }

        /// <summary>
        /// Subscribes the new channel's Calibrate to raise a Calibration action for its tile, then
        /// awaits Start with that tile's viewer; being async void, failures are not returned to the
        /// caller.
        /// </summary>
        public static async void VideoChannelPropertyChanged
            (DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var channel = e.NewValue as VideoChannel;
            channel.Calibrate += delegate
            {
                OnAction((d as ChannelControl), Actions.Calibration);
            };
            await channel.Start((d as ChannelControl).VideoViewer);
        }

        /// <summary>
        /// Smallest tile size in pixels that a resize may produce.
        /// </summary>
        private const int minWidth = 70;
        private const int minHeight = 50;
        private bool resizing;
        private bool moving;
        /// <summary>
        /// Mouse position relative to the root element at the last applied step, so each move
        /// applies only the change since then.
        /// </summary>
        private Point startPoint;

        /// <summary>
        /// A locked channel ignores resizing; capturing the mouse keeps move events arriving while
        /// the pointer is outside the grip.
        /// </summary>
        private void VideoResizeGrip_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (VideoChannel.Locked)
                return;

            this.resizing = true;
            this.startPoint = e.GetPosition(null);
            this.VideoResizeGrip.CaptureMouse();
        }

        private void Grid_MouseMove(object sender, MouseEventArgs e)
        {
            if (resizing)
            {
                Point mousePos = e.GetPosition(null);
                Vector diff = this.startPoint - mousePos;

                // Size is stored as a fraction of the panel, so it is turned into pixels first;
                // diff is start minus current, so subtracting it grows the tile. Example: 0.25 ×
                // 800 = 200 px, dragged 10 px right gives 210 px, stored as 0.2625.
                var newSize = new Point(
                    VideoChannel.Positioning.Size.X * ChannelsPanel.ActualSize.Width - diff.X,
                    VideoChannel.Positioning.Size.Y * ChannelsPanel.ActualSize.Height - diff.Y);

                // A step that would go below the minimum is dropped and startPoint is not
                // advanced, so later movement is measured from the last accepted point.
                if (newSize.X >= minWidth && newSize.Y >= minHeight)
                {
                    VideoChannel.Positioning.Size =
                        new Point(newSize.X / ChannelsPanel.ActualSize.Width,
                                      newSize.Y / ChannelsPanel.ActualSize.Height);
                    this.startPoint = mousePos;
                }
            }

            if (moving)
            {
                Point mousePos = e.GetPosition(null);
                Vector diff = this.startPoint - mousePos;

                // The stored position is converted with flag false, shifted by the mouse delta,
                // and converted back with flag true before storing.
                var absolutePos = Helpers.ConvertToRelative(VideoChannel.Positioning.Position, false) - diff;
                VideoChannel.Positioning.Position = Helpers.ConvertToRelative(absolutePos, true);

                this.startPoint = mousePos;

            }
        }

        private void Grid_MouseEnter(object sender, MouseEventArgs e)
        {
            // The resize grip is offered only for an unlocked, non-maximized tile; the tools and
            // lock block always appear on hover.
            if (!VideoChannel.Locked && !VideoChannel.Maximized)
            {
                this.VideoResizeGrip.Visibility = Visibility.Visible;
            }

            this.lockPauseBlock.Visibility = System.Windows.Visibility.Visible;
            this.channelTools.Visibility = System.Windows.Visibility.Visible;
            this.recordingStatus.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void Grid_MouseLeave(object sender, MouseEventArgs e)
        {
            this.VideoResizeGrip.Visibility = System.Windows.Visibility.Collapsed;
            this.lockPauseBlock.Visibility = System.Windows.Visibility.Collapsed;
            this.channelTools.Visibility = System.Windows.Visibility.Collapsed;
            this.recordingStatus.Visibility = System.Windows.Visibility.Visible;

            // Leaving the tile ends any drag or resize in progress; the null event args are safe
            // because Grid_MouseUp never reads them.
            Grid_MouseUp(sender, null);
        }

        private void Grid_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Moving is not started while locked or while the menu is open; the mouse is captured
            // on the sender, which must be a Border.
            if (VideoChannel.Locked || this.menu.IsVisible)
                return;

            this.moving = true;
            this.startPoint = e.GetPosition(null);
            ((Border)sender).CaptureMouse();
        }

        /// <summary>
        /// Ends whichever gesture is active and releases the capture that was taken when it
        /// started.
        /// </summary>
        private void Grid_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (this.moving)
            {
                this.moving = false;
                ((Border)sender).ReleaseMouseCapture();
            }
            if (this.resizing)
            {
                this.resizing = false;
                this.VideoResizeGrip.ReleaseMouseCapture();
            }
        }

        private void RemoveChannel_Click(object sender, RoutedEventArgs e)
        {
            OnAction(this, Actions.Remove);
        }

        private void RecordingSettings_Click(object sender, RoutedEventArgs e)
        {
            OnAction(this, Actions.RecordingSettings);
        }

        /// <summary>
        /// Lets other code raise any action on behalf of this tile.
        /// </summary>
        public void CallAction(Actions action)
        {
            OnAction(this, action);
        }

        private void OpenArchive_Click(object sender, RoutedEventArgs e)
        {
            OnAction(this, Actions.Archive);
        }

        private void Analytics_Click(object sender, RoutedEventArgs e)
        {
            OnAction(this, Actions.VideoAnalytics);
        }

        private void Statistics_Click(object sender, RoutedEventArgs e)
        {
            OnAction(this, Actions.Statistics);
        }

        private void ChannelSettings_Click(object sender, RoutedEventArgs e)
        {
            OnAction(this, Actions.ChannelSettings);
        }

        private void Reconnect_Click(object sender, RoutedEventArgs e)
        {
            OnAction(this, Actions.Reconnect);
        }

        private void lockImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            VideoChannel.Locked = !VideoChannel.Locked;
            // Unlocking shows the grip at once, since the pointer is already over the tile;
            // locking leaves it visible until the mouse leaves.
            if (!VideoChannel.Locked)
            {
                VideoResizeGrip.Visibility = Visibility.Visible;
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Only the viewer is released here.
        /// </summary>
        public void Dispose()
        {
            this.VideoViewer.Dispose();
        }

        #endregion

        private void Calibrate_Click(object sender, RoutedEventArgs e)
        {
            OnAction(this, Actions.Calibration);
        }

        private void Heatmap_Click(object sender, RoutedEventArgs e)
        {
            OnAction(this, Actions.Heatmap);
        }

        private void Pause_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.VideoChannel.TriggerPause(true);
        }

        private void Trackmap_Click(object sender, RoutedEventArgs e)
        {
            OnAction(this, Actions.Trackmap);
        }

        /// <summary>
        /// Raises Minimize when the tile is maximized and Maximize otherwise; the state itself is
        /// changed by whoever handles OnAction.
        /// </summary>
        private void maximize_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (VideoChannel.Maximized)
            {
                OnAction(this, Actions.Minimize);
                return;
            }

            OnAction(this, Actions.Maximize);
        }

        private void Uc_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The toggle handler ignores its arguments, so null is passed for both.
            this.maximize_MouseLeftButtonDown(null, null);
        }
    }
}
