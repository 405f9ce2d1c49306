/*
 * Shows a draggable, resizable widget with a heatmap image for one video channel, whose statistics
 * manager supplies the image for the last configured number of hours. The channel is found by
 * matching HeatmapPlan.ChannelId in VideoChannels, and the heatmap reloads on load, on a timer, on
 * the Refresh button, and when AddHeatMapView reports changed settings for the same channel. Size
 * and position are stored in HeatmapPlan.Positioning as fractions of the channels panel, and
 * changes are driven by mouse capture plus the resizing and moving flags. Remove, settings and
 * hover selection go out through static events shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;
using Garlebex.Helper;
using System.Windows.Controls;
using Brushes = System.Windows.Media.Brushes;
using Matrix = System.Windows.Media.Matrix;
using Size = System.Windows.Size;
using System.Windows.Media.Animation;
using TaskExtensions = System.Threading.Tasks.TaskExtensions;
using Garlebex.Core;

namespace Garlebex.Controls
{
    public partial class HeatMapControl : UserControl
    {

        public static readonly DependencyProperty VideoChannelsProperty = DependencyProperty.Register("VideoChannels", typeof(ObservableCollection<VideoChannel>), typeof(HeatMapControl), new PropertyMetadata(default(ObservableCollection<VideoChannel>)));

        public ObservableCollection<VideoChannel> VideoChannels
        {
            get { return (ObservableCollection<VideoChannel>)GetValue(VideoChannelsProperty); }
            set { SetValue(VideoChannelsProperty, value); }
        }

        /// <summary>
        /// Linear search for the channel whose Id equals the plan's ChannelId; null when none
        /// matches.
        /// </summary>
        public VideoChannel VideoChannel
        {
            get
            {
                return VideoChannels.Where(ch => ch.Id == HeatmapPlan.ChannelId).FirstOrDefault();
            }
        }

        public static readonly DependencyProperty HeatmapPlanProperty = DependencyProperty.Register("HeatmapPlan", typeof(HeatmapPlanConfig), typeof(HeatMapControl), new PropertyMetadata(default(HeatmapPlanConfig)));

        public HeatmapPlanConfig HeatmapPlan
        {
            get { return (HeatmapPlanConfig)GetValue(HeatmapPlanProperty); }
            set { SetValue(HeatmapPlanProperty, value); }
        }

        /// <summary>
        /// Requests raised through OnAction for a host to act on.
        /// </summary>
        public enum Actions
        {
            Remove,
            Settings,
            Refresh
        }

        public delegate void ActionHandler(HeatMapControl ctl, Actions action);
        /// <summary>
        /// Both static events start with an empty handler, so they can be raised without a null
        /// check even when no listener is attached.
        /// </summary>
        public static event ActionHandler OnAction = (HeatMapControl a, Actions b) => { };

        public delegate void ChannelSelectedHandler(Guid id, bool active);
        public static event ChannelSelectedHandler OnChannelSelected = (a, b) => { };

        /// <summary>
        /// Set on mouse-down over the grip or border, cleared on button release or mouse leave;
        /// Border_MouseMove acts on whichever is set.
        /// </summary>
        bool resizing, moving;

        Point startPoint;
        /// <summary>
        /// Mininmal dimenstions of widget
        /// </summary>
        const int minWidth = 70;
        /// <summary>
        /// Minimum widget size in panel pixels; resizing below it is ignored.
        /// </summary>
        const int minHeight = 50;

        public HeatMapControl()
        {
            InitializeComponent();
            Permitted = true;

            Loaded += (a, b) =>
            {
                UpdateHeatmap();

                // The interval is in milliseconds, e.g. 5 minutes gives 5 * 1000 * 60 = 300000;
                // with no plan it waits int.MaxValue. The timer fires on a worker thread, which is
                // why UpdateHeatmap goes through the Dispatcher.
                int timeout = HeatmapPlan == null ? int.MaxValue : HeatmapPlan.RefreshIntervalMin * 1000 * 60;
                _serviceTimer = new System.Timers.Timer(timeout);
                _serviceTimer.Elapsed += (d, e) =>
                {
                    this.UpdateHeatmap();
                };
                _serviceTimer.Start();
            };

            // AddHeatMapView raises this for any widget, so only a widget showing the same channel
            // applies the new interval and reloads.
            AddHeatMapView.OnSettingsChanged += (s, e) =>
            {
                var view = s as AddHeatMapView;
                if (view.HeatmapPlan.ChannelId == this.HeatmapPlan.ChannelId)
                {
                    _serviceTimer.Interval = HeatmapPlan.RefreshIntervalMin * 1000 * 60;
                    UpdateHeatmap();
                }
            };
        }

        private void MapResizeGrip_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (HeatmapPlan.Locked) return;
            
            resizing = true;
            startPoint = e.GetPosition(null);
            MapResizeGrip.CaptureMouse();
        }

        private System.Timers.Timer _serviceTimer;

        private void MapSettings_Click(object sender, RoutedEventArgs e)
        {
            OnAction(this, Actions.Settings);
        }

        /// <summary>
        /// Queries the span from ShowLastHours before now up to now, e.g. 3 hours at 14:00 gives
        /// 11:00 to 14:00. A null result keeps the previous image, and a missing channel leaves the
        /// widget unchanged.
        /// </summary>
        public void UpdateHeatmap()
        {
            this.Dispatcher.Invoke(new Action(async () =>
            {
                if (VideoChannel == null) return;

                permCtrl.DataContext = VideoChannel;

                var useFileTime = VideoChannel.StatisticsManager.UseFIleTime;
                
                var b = await VideoChannel.StatisticsManager.GetHeatmapImageFromDB(DateTime.Now.AddHours(-HeatmapPlan.ShowLastHours), DateTime.Now, useFileTime);
                if (b != null) heatmap.Source = b;
            }));
        }

        private void Remove_Click(object sender, RoutedEventArgs e)
        {
            if (Helpers.ShowConfirmPopup((string)FindResource("YouSure"), this))
                OnAction(this, Actions.Remove);
        }

        /// <summary>
        /// Size is held as a fraction of the panel, so it is turned into pixels, reduced by the
        /// drag vector and divided back, e.g. 0.25 of 800 px = 200 px, dragging 10 px right gives
        /// 210 / 800 = 0.2625. The start point moves only when the new size passes the minimum, so
        /// a refused step stays pending until the pointer returns. Moving runs the stored position
        /// through ConvertToRelative with false, subtracts the pixel drag vector, then converts
        /// back with true.
        /// </summary>
        private void Border_MouseMove(object sender, MouseEventArgs e)
        {
            if (resizing)
            {
                Point mousePos = e.GetPosition(null);
                Vector mouseDragVector = startPoint - mousePos;
                Point newSize = new Point(
                    HeatmapPlan.Positioning.Size.X * ChannelsPanel.ActualSize.Width - mouseDragVector.X,
                    HeatmapPlan.Positioning.Size.Y * ChannelsPanel.ActualSize.Height - mouseDragVector.Y);
                if (newSize.X >= minWidth && newSize.Y >= minHeight)
                {
                    HeatmapPlan.Positioning.Size = new Point(newSize.X / ChannelsPanel.ActualSize.Width, newSize.Y / ChannelsPanel.ActualSize.Height);
                    startPoint = mousePos;
                }
            }
            if (moving)
            {
                Point mousePos = e.GetPosition(null);
                Vector mouseDragVector = startPoint - mousePos;
                Point newPosition = Helpers.ConvertToRelative(HeatmapPlan.Positioning.Position, false) - mouseDragVector;
                HeatmapPlan.Positioning.Position = Helpers.ConvertToRelative(newPosition, true);
                startPoint = mousePos;
            }
        }

        private void Border_MouseEnter(object sender, MouseEventArgs e)
        {
            if (!HeatmapPlan.Locked)
                MapResizeGrip.Visibility = Visibility.Visible;
            lockImage.Visibility = Visibility.Visible;
            if (VideoChannel == null) return;
            OnChannelSelected(VideoChannel.Id, true);
        }

        /// <summary>
        /// Leaving the widget also ends any move or resize in progress, through the button-up
        /// handler, which does not read its event argument.
        /// </summary>
        private void Border_MouseLeave(object sender, MouseEventArgs e)
        {
            MapResizeGrip.Visibility = Visibility.Collapsed;
            lockImage.Visibility = Visibility.Collapsed;
            Border_MouseLeftButtonUp(sender, null);
            if (VideoChannel == null) return;
            OnChannelSelected(VideoChannel.Id, false);
        }

        private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (HeatmapPlan.Locked) return;

            moving = true;
            startPoint = e.GetPosition(null);
            (sender as Border).CaptureMouse();
        }

        private void Border_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (moving)
            {
                moving = false;
                (sender as Border).ReleaseMouseCapture();
            }
            if (resizing)
            {
                resizing = false;
                MapResizeGrip.ReleaseMouseCapture();
            }
        }

        /// <summary>
        /// Toggles whether move and resize are allowed; unlocking shows the resize grip at once,
        /// and the grip is hidden again only when the pointer leaves.
        /// </summary>
        private void lockImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            HeatmapPlan.Locked = !HeatmapPlan.Locked;
            if (!HeatmapPlan.Locked)
                MapResizeGrip.Visibility = System.Windows.Visibility.Visible;
        }

        private void Refresh_Click(object sender, RoutedEventArgs e)
        {
            this.UpdateHeatmap();
        }

        /// <summary>
        /// Set to true in the constructor.
        /// </summary>
        public bool Permitted
        {
            get { return (bool)GetValue(PermittedProperty); }
            set { SetValue(PermittedProperty, value); }
        }
        
        public static readonly DependencyProperty PermittedProperty = Mvvm.PropertySupport.Register("Permitted");
    }
}
