/*
 * A two-way bool converter that tests a StatisticsManager.GranularityTypes value against the enum
 * member named by the converter parameter.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using Garlebex.Core;

namespace Garlebex.Controls.Converters
{
    public class FilterStatusConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            StatisticsManager.GranularityTypes granularity;
            // ToString is called on the parameter directly, so it must be non-null. Text that does
            // not parse simply yields false.
            bool isGranularityParsed = Enum.TryParse(parameter.ToString(), out granularity);

            if (isGranularityParsed && (StatisticsManager.GranularityTypes)value == granularity)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            StatisticsManager.GranularityTypes parsed;

            // The incoming value is ignored, so both true and false write back the granularity
            // named by the parameter. Null comes back only when the parameter text does not parse.
            if (Enum.TryParse(parameter.ToString(), out parsed))
            {
                return parsed;
            }
            return null;
        }
    }
}
