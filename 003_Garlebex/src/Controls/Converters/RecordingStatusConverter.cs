/*
 * Holds three converters for recording settings. One turns a RecordingConfig.Statuses value into a
 * bool by comparing it with a parameter name. One picks a day flag out of a bool array. One turns
 * a status into a tooltip string from application resources. Their ConvertBack methods return null
 * or false instead of converting back.
 */
using Garlebex.Core;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Garlebex.Controls.Converters
{
    public class RecordingStatusConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The parameter names a group rather than a single status. Both OnEventsSingle and
            // OnEventsLong match "OnEvents", so OnEventsLong with "OnEvents" gives true, while
            // with "Permanent" it gives false.
            switch ((RecordingConfig.Statuses)value)
            {
                case RecordingConfig.Statuses.Disabled:
                    if (parameter.ToString() == "Disabled")
                    {
                        return true;
                    }
                    break;
                case RecordingConfig.Statuses.OnSchedule:
                    if (parameter.ToString() == "OnSchedule")
                    {
                        return true;
                    }
                    break;
                case RecordingConfig.Statuses.OnEventsSingle:
                case RecordingConfig.Statuses.OnEventsLong:
                    if (parameter.ToString() == "OnEvents")
                    {
                        return true;
                    }
                    break;
                case RecordingConfig.Statuses.Permanent:
                    if (parameter.ToString() == "Permanent")
                    {
                        return true;
                    }
                    break;

            }
            // A mismatch, or a status not listed above, falls through to false. For listed
            // statuses the parameter must be non-null, since ToString is called on it.
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    public class WeekdaysConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The array is indexed Sunday-first: "sun" reads index 0 and "sat" index 6, so the
            // bound array needs at least seven entries. Any other parameter text gives false
            // without touching the array.
            switch (parameter.ToString())
            {
                case "sun":
                    return ((bool[])value)[0];
                case "mon":
                    return ((bool[])value)[1];
                case "tue":
                    return ((bool[])value)[2];
                case "wed":
                    return ((bool[])value)[3];
                case "thu":
                    return ((bool[])value)[4];
                case "fri":
                    return ((bool[])value)[5];
                case "sat":
                    return ((bool[])value)[6];
                default:
                    return false;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Returns false rather than an array, so the bound array is never updated through this
            // converter.
            return false;
        }
    }

    public class RecordingTooltipConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // FindResource throws when a key is missing, so the NoRecording, ScheduledRecording
            // and RecordingOnEvents resources must exist. Permanent and any unlisted status get a
            // null tooltip.
            switch ((RecordingConfig.Statuses)value)
            {
                case RecordingConfig.Statuses.Disabled:
                    return (string)Application.Current.FindResource("NoRecording");
                case RecordingConfig.Statuses.OnSchedule:
                    return (string)Application.Current.FindResource("ScheduledRecording");
                case RecordingConfig.Statuses.OnEventsSingle:
                case RecordingConfig.Statuses.OnEventsLong:
                    return (string)Application.Current.FindResource("RecordingOnEvents");
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
