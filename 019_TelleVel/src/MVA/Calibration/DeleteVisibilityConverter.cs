/*
 * Shows a bound element only while an integer index is zero or more; converting back always gives
 * null.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace TelleVel.MVA.Calibration
{
    public class DeleteVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A -1 index collapses the element; the value must be a boxed int or the unboxing cast
            // throws.
            return ((int)value) >= 0 ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
