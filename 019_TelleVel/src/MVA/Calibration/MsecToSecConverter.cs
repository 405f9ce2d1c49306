/*
 * Converts a millisecond double to seconds and back, so 2500 shows as 2.5 and 2.5 is stored as
 * 2500.
 */
using System;
using System.Globalization;
using System.Windows.Data;
namespace TelleVel.MVA.Calibration
{
    public class MsecToSecConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a boxed double; a boxed int throws on this cast.
            return (double)value / 1000;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (double)value * 1000;
        }
    }
}
