using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Garlebex.Controls.Converters
{
    /// <summary>
    /// Places a panel item in pixels from its relative position and size (fractions of the panel,
    /// ChannelsPanel.ActualSize). Values: the relative point to convert, the item's size (bound so
    /// that a panel resize, which re-sets every size, moves the item too) and, for channels,
    /// Maximized, which fills the panel. The parameter names the side: Left, Top, Width or Height.
    /// </summary>
    public class RelativeToPixelConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(values[0] is Point point))
                return 0.0;
            var panel = ChannelsPanel.ActualSize;
            bool maximized = values.Length > 2 && values[2] is bool b && b;
            switch ((string)parameter)
            {
                case "Left": return maximized ? 0 : point.X * panel.Width;
                case "Top": return maximized ? 0 : point.Y * panel.Height;
                case "Width": return maximized ? panel.Width : point.X * panel.Width;
                default: return maximized ? panel.Height : point.Y * panel.Height;
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
