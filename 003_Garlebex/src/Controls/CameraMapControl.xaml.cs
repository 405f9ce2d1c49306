/*
 * Shows a map image with a canvas on top and places a MapCameraItem on it for each entry in
 * Map.CameraMapItems, each with a title taken from the matching VideoChannels entry. Items are
 * built once the control is Loaded and rebuilt whenever that collection changes. When the image
 * size changes, the items are repositioned and rescaled and their titles recreated. Dragging the
 * border moves the map and dragging the grip resizes it, both stored in Map.Positioning as
 * fractions of ChannelsPanel.ActualSize and both blocked while Map.Locked is set. The settings and
 * remove buttons raise the static OnAction event.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Garlebex.Core;
using Garlebex.Helper;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Garlebex.Controls
{
    /// <summary>
    /// Interaction logic for CameraMapControl.xaml
    /// </summary>
    public partial class CameraMapControl : UserControl
    {
        public enum Actions { Remove, Settings };
        public delegate void ActionHandler(CameraMapControl ctl, Actions action);
        /// <summary>
        /// Static, so one subscriber receives actions from every map control; the empty default
        /// handler lets it be raised without a null check.
        /// </summary>
        static public event ActionHandler OnAction = (ctl, action) => { };

        /// <summary>
        /// Set by the grip's mouse-down and the border's mouse-down respectively; Border_MouseMove
        /// acts on them, and Border_MouseLeftButtonUp clears them.
        /// </summary>
        private bool resizing;
        private bool moving;
        /// <summary>
        /// Last mouse position relative to the root (GetPosition(null)), used to compute per-move
        /// deltas.
        /// </summary>
        private Point startPoint;

        /// <summary>
        /// Smallest pixel size the resize drag accepts.
        /// </summary>
        private const int minWidth = 70;
        private const int minHeight = 50;

        public static readonly DependencyProperty VideoChannelsProperty =
            DependencyProperty.Register("VideoChannels", typeof(ObservableCollection<VideoChannel>), typeof(CameraMapControl),
            new PropertyMetadata(null));

        public ObservableCollection<VideoChannel> VideoChannels
        {
            get { return (ObservableCollection<VideoChannel>)GetValue(VideoChannelsProperty); }
            set { SetValue(VideoChannelsProperty, value); }
        }

        public static readonly DependencyProperty MapProperty =
            DependencyProperty.Register("Map", typeof(CameraMapConfig), typeof(CameraMapControl),
            new PropertyMetadata(null));

        public CameraMapConfig Map
        {
            get { return (CameraMapConfig)GetValue(MapProperty); }
            set { SetValue(MapProperty, value); }
        }

        public CameraMapControl()
        {
            InitializeComponent();

            
            // Map is read here, so it must be set before the control loads; items need the image's
            // ActualWidth/ActualHeight, which are only meaningful after layout.
            this.Loaded += (a, b) =>
            {
                this.PlaceCameraItems();
                Map.CameraMapItems.CollectionChanged += (c, d) =>
                {
                    this.PlaceCameraItems();
                };
            };

            this.image.SizeChanged += image_SizeChanged;
        }

        /// <summary>
        /// Titles are removed first and re-added after rescaling, because PlaceTitle positions each
        /// title from its item's current transforms.
        /// </summary>
        private void image_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            var list = new List<TextBlock>();
            var mapList = new List<MapCameraItem>();
            foreach (UIElement item in this.canvas.Children)
            {
                if (item is TextBlock)
                {
                    list.Add(item as TextBlock);
                }
            }

            list.ForEach(t => { this.canvas.Children.Remove(t); });

            foreach (UIElement child in this.canvas.Children)
            {
                if (child is MapCameraItem)
                {
                    var mci = (child as MapCameraItem);
                    mci.RefreshPosition(e.NewSize);
                    // Both axes use relativeSize.X so the marker keeps its proportions; e.g.
                    // relativeSize.X 0.1, image width 800, Dimensions.Width 180 (cone unscaled)
                    // gives a scale of 80/180, about 0.44.
                    mci.scaleTransform.ScaleX = mci.relativeSize.X * this.image.ActualWidth / mci.Dimensions.Width;
                    mci.scaleTransform.ScaleY = mci.relativeSize.X * this.image.ActualWidth / mci.Dimensions.Width;

                    mapList.Add(mci);
                }
            }
            mapList.ForEach(m => this.PlaceTitle(m));
        }

        /// <summary>
        /// Clearing the canvas discards both the old items and their titles before everything is
        /// rebuilt from the map config.
        /// </summary>
        public void PlaceCameraItems()
        {
            this.canvas.Children.Clear();

            foreach(var mapItem in Map.CameraMapItems)
            {
                var mci = new MapCameraItem(mapItem.channelId);
                this.canvas.Children.Add(mci);

                mci.rotateTransform.Angle = mapItem.angle;
                mci.relativePosition = mapItem.relativePosition;

                mci.fieldScaleTransform.ScaleX = mapItem.scale.X;
                mci.fieldScaleTransform.ScaleY = mapItem.scale.Y;
                // Position is set before scaling, and IsEditing is set false so the items are
                // placed read-only.
                mci.RefreshPosition(new Size(this.image.ActualWidth, this.image.ActualHeight));

                mci.relativeSize = mapItem.relativeSize;
                mci.scaleTransform.ScaleX = mapItem.relativeSize.X * this.image.ActualWidth / mci.Dimensions.Width;
                mci.scaleTransform.ScaleY = mapItem.relativeSize.X * this.image.ActualWidth / mci.Dimensions.Width;

                mci.IsEditing = false;
                this.PlaceTitle(mci);
            }
        }

        /// <summary>
        /// Nothing is added when no channel in VideoChannels has the item's channelId.
        /// </summary>
        private void PlaceTitle(MapCameraItem mci)
        {
            //Add title

            if (VideoChannels.FirstOrDefault(c => c.Id == mci.channelId) == null) return;

            var tb = new TextBlock()
            {
                Text = VideoChannels.First(c => c.Id == mci.channelId).VideoDevice.Name,
                FontSize = 13,
                IsHitTestVisible = false
            };
            this.canvas.Children.Add(tb);

            // The title sits to the right of the camera body and below its top edge, both offsets
            // following the item's current scale.
            Canvas.SetTop(tb, mci.translateTransform.Y + 40 * mci.scaleTransform.ScaleY);
            Canvas.SetLeft(tb, mci.translateTransform.X + MapCameraItem.cameraWidth * mci.scaleTransform.ScaleX);
        }

        private void MapResizeGrip_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (Map.Locked) return;

            this.resizing = true;
            this.startPoint = e.GetPosition(null);
            this.MapResizeGrip.CaptureMouse();
        }

        private void MapSettings_Click(object sender, RoutedEventArgs e)
        {
            OnAction(this, Actions.Settings);
        }

        private void Remove_Click(object sender, RoutedEventArgs e)
        {
            if(Helpers.ShowConfirmPopup(FindResource("YouSure") as string, this))
            {
                OnAction(this, Actions.Remove);
            }
        }

        private void Border_MouseMove(object sender, MouseEventArgs e)
        {
            if(resizing)
            {
                Point point = e.GetPosition(null);
                Vector diff = this.startPoint - point;

                // The current size is converted to pixels and the mouse delta is applied; e.g.
                // Size.X 0.5 on a 1000 px panel is 500 px, and moving right by 20 makes diff.X
                // -20, giving 520 px and Size.X 0.52.
                var newWidth = this.Map.Positioning.Size.X * ChannelsPanel.ActualSize.Width - diff.X;
                var newHeight = this.Map.Positioning.Size.Y * ChannelsPanel.ActualSize.Height - diff.Y;
                if(newWidth >= minWidth && newHeight >= minHeight)
                {
                    //set new size to map
                    this.Map.Positioning.Size = new Point(
                        newWidth / ChannelsPanel.ActualSize.Width,
                        newHeight / ChannelsPanel.ActualSize.Height);

                    // startPoint only advances when the size is accepted, so a drag below the
                    // minimum keeps measuring from the last accepted point.
                    this.startPoint = point;
                }
            }

            if(moving)
            {
                Point point = e.GetPosition(null);
                Vector diff = this.startPoint - point;

                // The position goes through ConvertToRelative(false), is shifted by the mouse
                // delta, and is stored back through ConvertToRelative(true).
                var newPos = this.Map.Positioning.Position.ConvertToRelative(false) - diff;
                this.Map.Positioning.Position = newPos.ConvertToRelative(true);

                this.startPoint = point;
            }

            
        }

        private void Border_MouseEnter(object sender, MouseEventArgs e)
        {
            
            if(!Map.Locked) this.MapResizeGrip.Visibility = Visibility.Visible;
            this.lockImage.Visibility = Visibility.Visible;
        }

        private void Border_MouseLeave(object sender, MouseEventArgs e)
        {
            this.MapResizeGrip.Visibility = Visibility.Collapsed;
            this.lockImage.Visibility = Visibility.Collapsed;

            // Leaving the border ends any move or resize in progress, just as releasing the button
            // would.
            Border_MouseLeftButtonUp(sender, null);
        }

        private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (Map.Locked) return;

            this.moving = true;
            this.startPoint = e.GetPosition(null);
            (sender as Border).CaptureMouse();
        }

        private void Border_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (moving)
            {
                this.moving = false;
                (sender as Border).ReleaseMouseCapture();
            }

            if (resizing)
            {
                this.resizing = false;
                this.MapResizeGrip.ReleaseMouseCapture();
            }
              
        }

        /// <summary>
        /// Unlocking shows the resize grip at once, because the pointer is already over the
        /// control.
        /// </summary>
        private void lockImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Map.Locked = !Map.Locked;
            if(!Map.Locked) MapResizeGrip.Visibility = Visibility.Visible;
        }
    }
}
