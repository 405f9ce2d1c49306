/*
 * Lets the user set up a heatmap plan by choosing a floor image, a name, a refresh interval, how
 * many recent hours to show and a video channel, all written into the bound HeatmapPlan object.
 * The OK button first requires the settings password prompt to succeed. SaveHeatMap then checks
 * that a channel is selected and the image file exists, copies a newly chosen image into
 * Config.BaseMapsDir under a GUID file name, and either adds the plan to the supplied collection
 * or raises the static OnSettingsChanged event. On success the enclosing RadWindow closes with
 * DialogResult true; on failure an error popup is shown and the window stays open.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Telerik.Windows.Controls;
using Microsoft.Win32;
using Garlebex.Core;
using System.Collections.ObjectModel;
using Garlebex.Helper;

namespace Garlebex.Controls
{
    /// <summary>
    /// UserControl für Einrichtung von Heatmap-Plan
    /// </summary>
    public partial class AddHeatMapView
    {
        public static readonly DependencyProperty HeatmapPlanProperty = DependencyProperty.Register(nameof(HeatmapPlan), typeof(HeatmapPlanConfig), typeof(AddHeatMapView));
        public HeatmapPlanConfig HeatmapPlan
        {
            get { return (HeatmapPlanConfig)GetValue(HeatmapPlanProperty); }
            set { SetValue(HeatmapPlanProperty, value); }
        }
        public static readonly DependencyProperty HeatMapWidthProperty = DependencyProperty.Register(nameof(HeatMapWidth), typeof(int), typeof(AddHeatMapView), new FrameworkPropertyMetadata(600));
        public int HeatMapWidth
        {
            get { return (int)GetValue(HeatMapWidthProperty); }
            set { SetValue(HeatMapWidthProperty, value); }
        }
        public ObservableCollection<VideoChannel> VideoChannels { get; private set; }

        private ObservableCollection<HeatmapPlanConfig> heatmapPlans;
        /// <summary>
        /// Static, so every subscriber is notified whichever instance saves; the empty default
        /// handler lets it be invoked without a null check.
        /// </summary>
        public static event EventHandler OnSettingsChanged = (a, b) => { };
        private Point startPoint = new Point();

        private bool newHeatMap = true;

        public AddHeatMapView(HeatmapPlanConfig heatmapPlan, ObservableCollection<VideoChannel> channels, ObservableCollection<HeatmapPlanConfig> heatMapPlanConfigs = null)
        {
            VideoChannels = channels;
            // A non-null collection marks the plan as new, and it is added to that collection on
            // save; with no collection the plan is edited in place and only OnSettingsChanged is
            // raised.
            newHeatMap = heatMapPlanConfigs != null;
            heatmapPlans = heatMapPlanConfigs;

            HeatmapPlan = heatmapPlan;
            // Preselects the channel whose Id matches the plan's ChannelId once the items are
            // available; if none matches, nothing is selected and saving returns false.
            Loaded += (a, b) =>
            {
                foreach (VideoChannel vch in assignedVideoChannel.Items)
                {
                    if (vch.Id == heatmapPlan.ChannelId)
                        assignedVideoChannel.SelectedItem = vch;
                }
            };
            InitializeComponent();
        }

        private void Browse_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.DefaultExt = ".jpg";
            fileDialog.Filter = "Image files (*.jpg, *.jpeg, *.png) | *.jpg; *.jpeg; *.png";
            if (fileDialog.ShowDialog() == true)
            {
                string source = fileDialog.FileName;
                imagePath.Text = source;
                image.Source = new BitmapImage(new Uri(source));
            }
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            // The button's Tag picks the action; tags other than "OK" and "CANCEL" do nothing.
            var tag = (sender as Button).Tag.ToString();
            switch (tag)
            {
                case "OK":
                    // A failed or cancelled password prompt leaves the dialog open with nothing
                    // saved.
                    if (!Helpers.ShowSettingsPasswordPrompt(this))
                        return;
                    if (SaveHeatMap())
                    {
                        // DialogResult true tells the code that opened the window that the plan
                        // was saved.
                        RadWindow window = this.FindAnchestor<RadWindow>();
                        window.DialogResult = true;
                        window.Close();
                    }
                    else
                    {
                        Helpers.ShowErrorPopup(FindResource("MapCreateError") as string, this);
                    }
                    break;
                case "CANCEL":
                    RadWindow window2 = this.FindAnchestor<RadWindow>();
                    window2.Close();
                    break;
            }
        }

        private bool SaveHeatMap()
        {
            // Both checks run before any field is touched, so a false result leaves HeatmapPlan
            // unchanged.
            if (assignedVideoChannel.SelectedItem == null)
                return false;
            if (!File.Exists(imagePath.Text))
                return false;
            HeatmapPlan.Name = name.Text;

            HeatmapPlan.RefreshIntervalMin = (int)refreshInterval.Value.Value;
            // The image is copied only when the path differs from the stored one, so saving an
            // unchanged plan reuses the existing copy; each change creates a new GUID-named file
            // and leaves the source file untouched.
            if (imagePath.Text != HeatmapPlan.ImagePath)
            {
                var destPath = Path.Combine(Config.BaseMapsDir, Guid.NewGuid().ToString() + Path.GetExtension(imagePath.Text));
                if (!File.Exists(destPath))
                    File.Copy(imagePath.Text, destPath);

                HeatmapPlan.ImagePath = destPath;
            }
            // The earlier null check makes this cast safe to dereference as long as the items are
            // VideoChannel objects.
            HeatmapPlan.ChannelId = (assignedVideoChannel.SelectedItem as VideoChannel).Id;
            HeatmapPlan.ShowLastHours = (int)showHours.Value.Value;

            if (newHeatMap)
                heatmapPlans.Add(HeatmapPlan);
            else
                OnSettingsChanged(this, null);
            return true;
        }

        private void ListView_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Stores the mouse-down position relative to the window root.
            startPoint = e.GetPosition(null);
        }

        private void image_DragOver(object sender, DragEventArgs e)
        {
            // Drags that carry no data in the "CameraItem" format are ignored.
            if (!e.Data.GetDataPresent("CameraItem"))
                return;
            Point p = e.GetPosition(image);
        }

        private void image_Drop(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent("CameraItem"))
                return;
            Point p = e.GetPosition(image);
        }
    }
}
