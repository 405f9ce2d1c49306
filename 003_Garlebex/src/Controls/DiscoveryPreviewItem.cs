using System;
using System.Windows.Controls;
using System.Windows.Data;
using Garlebex.Core;

namespace Garlebex.Controls
{
    /// <summary>A discovered device in the list (its DataContext): its picture and name; a double click adds it as a channel.</summary>
    public class DiscoveryPreviewItem : UserControl
    {
        public static event Action<VideoDevice> OnVideoDeviceClick = delegate { };

        public VideoDevice VideoDevice => DataContext as VideoDevice;

        public DiscoveryPreviewItem()
        {
            var image = new Image { Width = 64, Height = 48 };
            image.SetBinding(Image.SourceProperty, new Binding("PreviewBmp"));
            var name = new TextBlock { Margin = new System.Windows.Thickness(5, 0, 0, 0) };
            name.SetBinding(TextBlock.TextProperty, new Binding("Name"));
            var panel = new StackPanel { Orientation = Orientation.Horizontal };
            panel.Children.Add(image);
            panel.Children.Add(name);
            Content = panel;
            MouseDoubleClick += (s, e) => OnVideoDeviceClick(VideoDevice);
        }
    }
}
