/*
 * Maps a VideoDevice.Type to a Visibility for WPF bindings. The converter parameter acts as an
 * on/off switch that flips which device kinds are shown.
 */
using Garlebex.Core;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Garlebex.Controls.Converters
{
    public class DeviceTypeToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var val = (VideoDevice.Type)value;

            // Only whether a parameter is supplied matters. Its content is never read.
            var switched=parameter != null;

            // In switched mode, File and Folder are Visible and every other type is Collapsed.
            // File and Folder return here, and any other type is not File, so it falls to
            // Collapsed below.
            if (switched)
            {
                if (val == VideoDevice.Type.File || val == VideoDevice.Type.Folder)
                    return Visibility.Visible;
            }
            if (switched)
                if (val != VideoDevice.Type.File || val == VideoDevice.Type.Folder)
                    return Visibility.Collapsed;

            // Without a parameter the sense is reversed: Webcam, File and Folder collapse, and any
            // other type is shown.
            switch (val)
            {
                case VideoDevice.Type.Webcam:
                case VideoDevice.Type.File:
                case VideoDevice.Type.Folder:
                    return Visibility.Collapsed;
                default:
                    return Visibility.Visible;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
