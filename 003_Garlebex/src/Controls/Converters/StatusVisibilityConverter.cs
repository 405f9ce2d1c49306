/*
 * Turns a channel or discovery status into a Visibility. The converter parameter chooses which
 * overlay is being asked about, and therefore which enum the bound value is read as. Each branch
 * shows its element only for the statuses it represents. Each uses Hidden rather than Collapsed,
 * so the element keeps its layout space while not shown.
 */
using Garlebex.Core;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Garlebex.Controls.Converters
{
    public class StatusVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only this branch reads the value as DiscoveryOperator.DiscoveryStatus. Every later
            // branch reads it as VideoChannel.Statuses.
            if (parameter.ToString() == "DiscoveryVisibility")
            {
                if ((DiscoveryOperator.DiscoveryStatus)value == DiscoveryOperator.DiscoveryStatus.Normal)
                {
                    return Visibility.Hidden;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
            else if (parameter.ToString() == "LoadingVisibility")
            {
                // The loading overlay stays visible for every status except Running and Paused, so
                // Error, NotAuthorised and SelectProfile also show it.
                if ((VideoChannel.Statuses)value == VideoChannel.Statuses.Running ||
                    (VideoChannel.Statuses)value == VideoChannel.Statuses.Paused)
                {
                    return Visibility.Hidden;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
            else if (parameter.ToString() == "AuthorisationVisibility")
            {
                if ((VideoChannel.Statuses)value == VideoChannel.Statuses.NotAuthorised)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Hidden;
                }
            }
            else if (parameter.ToString() == "ErrorVisibility")
            {
                if ((VideoChannel.Statuses)value == VideoChannel.Statuses.Error)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Hidden;
                }
            }
            else if(parameter.ToString() == "ProfilesVisibility")
            {
                if ((VideoChannel.Statuses)value == VideoChannel.Statuses.SelectProfile)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Hidden;
                }
            }
            // An unrecognised parameter returns null instead of a Visibility.
            return null;
            }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
