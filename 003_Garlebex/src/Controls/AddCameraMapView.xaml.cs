/*
 * Edits a camera map in a dialog: the user picks a floor-plan image, drags channels from a list
 * onto it, and saves each placed camera's position, scale, angle and size into the map config.
 * Drag starts in the list handlers, the drop handler creates a MapCameraItem on the canvas, and
 * SaveMap reads every canvas child back into Map.CameraMapItems. Positions and sizes are kept
 * relative to the image so that the SizeChanged handler and PlaceCameraItems can rebuild pixel
 * layout at any image size. Passing a config collection marks the map as new, and it is appended
 * to that collection on save.
 */
using Garlebex.Core;
using Garlebex.Helper;
using Garlebex.Mvvm;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Telerik.Windows.Controls;

namespace Garlebex.Controls
{
    /// <summary>
    /// Логика взаимодействия для AddCameraMapView.xaml
    /// </summary>
    public partial class AddCameraMapView : UserControl
    {
        /// <summary>
        /// Map being edited, filled into the canvas on load and overwritten by SaveMap.
        /// </summary>
        public static readonly DependencyProperty MapProperty =
            DependencyProperty.Register("Map", typeof(CameraMapConfig), typeof(AddCameraMapView), new PropertyMetadata(default(CameraMapConfig)));

        public CameraMapConfig Map
        {
            get { return (CameraMapConfig)GetValue(MapProperty); }
            set { SetValue(MapProperty, value); }
        }

        /// <summary>
        /// Collection a new map is appended to on save; null when an existing map is edited.
        /// </summary>
        ObservableCollection<CameraMapConfig> mapConfigs;
        public ObservableCollection<VideoChannel> VideoChannels { get; private set; }
        /// <summary>
        /// Pointer position at list mouse-down, in root coordinates, used to decide when a drag
        /// starts.
        /// </summary>
        Point startPoint;
        
        /// <summary>
        /// Display width of the map in pixels, defaulting to 600 and recomputed from saved items in
        /// PlaceCameraItems.
        /// </summary>
        public static readonly DependencyProperty MapWidthProperty =
            DependencyProperty.Register("MapWidth", typeof(int), typeof(AddCameraMapView), new PropertyMetadata(600));

        public int MapWidth
        {
            get { return (int)GetValue(MapWidthProperty); }
            set { SetValue(MapWidthProperty, value); }
        }

        /// <summary>
        /// True when a target collection was supplied, which makes SaveMap add the map and skips
        /// restoring saved items on load.
        /// </summary>
        bool newMap = true;
        
        public AddCameraMapView(CameraMapConfig map, ObservableCollection<VideoChannel> channels, ObservableCollection<CameraMapConfig> mapConfigs=null)
        {
            VideoChannels = channels;
            
            newMap = mapConfigs != null;
            this.mapConfigs = mapConfigs;

            Map = map;

            InitializeComponent();

            // Saved items can only be placed once the image has an actual size, so this waits for
            // Loaded and runs only for an existing map whose image is set.
            image.Loaded += (a, b) =>
            {
                if (!newMap && image.Source != null)
                    PlaceCameraItems(new Size(image.ActualWidth, image.ActualHeight));
            };
            // Every canvas child is cast to MapCameraItem and moved to match the new image size,
            // keeping the relative layout.
            image.SizeChanged += (s, e) =>
            {
                foreach (var c in canvas.Children)
                    (c as MapCameraItem).RefreshPosition(e.NewSize);
            };
        }

        /// <summary>
        /// Shows the chosen file as a preview only; it is copied into the maps directory later, in
        /// SaveMap.
        /// </summary>
        private void Browse_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.DefaultExt = ".jpg";
            dlg.Filter = "Image files (*.jpg, *.jpeg, *.png) | *.jpg; *.jpeg; *.png";
            if (dlg.ShowDialog() == true)
            {
                var fileName = dlg.FileName;
                imagePath.Text = fileName;
                image.Source = new BitmapImage(new Uri(fileName));
            }
        }

        /// <summary>
        /// Both buttons share this handler and are told apart by their Tag text; OK requires the
        /// settings password and closes the hosting RadWindow with DialogResult true only if
        /// SaveMap succeeds, while CANCEL closes it without a result.
        /// </summary>
        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            switch ((sender as Button).Tag.ToString())
            {
                case "OK":
                    if (!Helpers.ShowSettingsPasswordPrompt(this)) return;
                    if (SaveMap())
                    {
                        var rw = this.FindAnchestor<RadWindow>();
                        rw.DialogResult = true;
                        rw.Close();
                    }
                    else
                        Helpers.ShowErrorPopup((string)FindResource("MapCreateError"), this);
                    break;
                case "CANCEL":
                    var rWindow = this.FindAnchestor<RadWindow>();
                    rWindow.Close();
                    break;
            }
        }

        private void PlaceCameraItems(Size size)
        {
            foreach (var pos in this.Map.CameraMapItems)
            {
                var item = new MapCameraItem(pos.channelId);
                canvas.Children.Add(item);

                item.relativePosition = pos.relativePosition;
                item.fieldScaleTransform.ScaleX = pos.scale.X;
                item.fieldScaleTransform.ScaleY = pos.scale.Y;
                item.rotateTransform.Angle = pos.angle;
                
                item.RefreshPosition(size);

                // Recovers the image width used at save time from an item's pixel width and its
                // stored fraction of that width, e.g. 60 px / 0.1 = 600; each item overwrites it,
                // so the last one wins.
                MapWidth = (int)(item.Dimensions.Width / (double)pos.relativeSize.X);

            }
        }

        /// <summary>
        /// Returns false, leaving the map untouched, when the selected image file does not exist.
        /// Otherwise it rebuilds the item list from the canvas, storing each size as a fraction of
        /// the displayed image, e.g. 60 px on a 600 px image gives 0.1.
        /// </summary>
        private bool SaveMap()
        {
            if (!System.IO.File.Exists(imagePath.Text)) return false;
            Map.CameraMapItems.Clear();
            foreach (var i in canvas.Children)
            {
                var item = (i as MapCameraItem);
                Map.CameraMapItems.Add(new CameraMapConfig.CameraMapItem()
                {
                    channelId = item.channelId,
                    angle = item.rotateTransform.Angle,
                    scale = new Point(item.fieldScaleTransform.ScaleX, item.fieldScaleTransform.ScaleY),
                    relativePosition = item.relativePosition,
                    relativeSize = new Point(item.Dimensions.Width / (double)image.ActualWidth, item.Dimensions.Height / (double)image.ActualHeight)
                });
            }

            Map.Name = name.Text;
            // The image is copied under a new GUID name, with its original extension kept, only
            // when the path differs from the stored one, so saving again without browsing copies
            // nothing.
            if (imagePath.Text != Map.ImagePath)
            {
                var imageConfigPath = System.IO.Path.Combine(Config.BaseMapsDir, (Guid.NewGuid().ToString() + System.IO.Path.GetExtension(imagePath.Text)));
                if (!System.IO.File.Exists(imageConfigPath))
                    System.IO.File.Copy(imagePath.Text, imageConfigPath);

                Map.ImagePath = imageConfigPath;
            }
            if (newMap) mapConfigs.Add(Map);
            return true;
        }

        private void ListView_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            startPoint = e.GetPosition(null);
        }

        /// <summary>
        /// A drag begins only once the left button is held and the pointer has moved past the
        /// system minimum drag distance from the mouse-down point. It carries the TextBlock under
        /// the pointer, whose Tag is read as the VideoChannel on drop; any exception here is
        /// ignored and no drag takes place.
        /// </summary>
        private void ListView_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            Point mousePos = e.GetPosition(null);
            Vector diff = startPoint - mousePos;

            if (e.LeftButton == MouseButtonState.Pressed)
            {
                if (Math.Abs(diff.X) > SystemParameters.MinimumHorizontalDragDistance ||
                    Math.Abs(diff.Y) > SystemParameters.MinimumVerticalDragDistance)
                {
                    // Get the dragged ListViewItem
                    try
                    {
                        var tb = Helpers.FindAnchestor<TextBlock>((DependencyObject)e.OriginalSource);
                        if (tb == null) return;
                        DataObject dragData = new DataObject("CameraItem", tb);
                        DragDrop.DoDragDrop(tb, dragData, DragDropEffects.Copy);
                    }
                    catch
                    {

                    }
                }
            }
        }


        private void image_DragOver(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent("CameraItem")) return;
            Point mousePos = e.GetPosition(image);
        }

        /// <summary>
        /// Creates a camera item at the drop point in image coordinates, then converts that pixel
        /// offset into a relative position so that later resizing and saving use it.
        /// </summary>
        private void image_Drop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent("CameraItem"))
            {
                Point mousePos = e.GetPosition(image);
                var channel = (e.Data.GetData("CameraItem") as TextBlock).Tag as VideoChannel;
                var item = new MapCameraItem(channel.Id);
                canvas.Children.Add(item);
                item.translateTransform.X = mousePos.X;
                item.translateTransform.Y = mousePos.Y;
                
                item.SetRelativePosition();
            }
        }
    }
}
