/*
 * A value converter that can also be used directly as a XAML markup extension. It looks up an
 * application resource whose key is the bound value's string form. A null value stays null, and a
 * missing resource falls back to the original value. The converter parameter can choose how the
 * text is formatted, and converting back never changes the source.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using VeldaNia.Utils;

namespace Garlebex.Mvvm.Converters
{
    public class FindResourceConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            var lookupValue = Application.Current.TryFindResource(value.ToString());

            if (lookupValue == null)
            {
                return value;
            }

            // Process optional formatting string.

            string formatString = parameter as string;
            if (formatString != null)
            {
                if (formatString == "ToLower")
                {
                    return lookupValue.ToString().ToLower();
                }

                if (formatString == "ToLowerTrim")
                {
                    return lookupValue.ToString().Trim().ToLower();
                }

                // Trims and lowercases the text, upper-cases what Take returns, and appends the
                // rest from the second character on. For example, if Take yields the first
                // character, " HELLO " becomes "Hello".
                if (formatString == "FirstUpTrim")
                {
                    var s = lookupValue.ToString().Trim().ToLower();
                    var l = StringExtensions.Take(s, 0, 1).ToUpper();
                    var r = new string(s.Skip(1).ToArray());
                    return l + r;
                }
            }

            // An unrecognised or non-string parameter returns the resource unchanged.
            return lookupValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
