/*
 * A multi-value converter that formats one of two DateTime bindings as a short date plus long time
 * in the current culture. It chooses between them using an integer code in the first binding.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Garlebex.Controls.Converters
{
    /// <summary>
    /// Deriving from MarkupExtension, with ProvideValue returning this same instance, lets XAML use
    /// the converter inline without declaring a resource.
    /// </summary>
    public class TimeValueConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo cult)
        {
            // Anything other than exactly three values, or a non-int first value, returns
            // DoNothing, so the target keeps its current value.
            if (values?.Length != 3) return Binding.DoNothing;
            switch (values[0])
            {
                case int _:
                    var id = (int)values[0];
                    // Codes 5 and 6 take the third value and any other integer takes the second;
                    // for example, id 6 formats values[2]. The chosen value must be a DateTime or
                    // the cast throws.
                    DateTime dt = (DateTime)(id == 6 ? values[2] : id == 5 ? values[2] : values[1]);
                    // The current culture is used here, not the culture passed in as cult.
                    CultureInfo ci = CultureInfo.CurrentCulture;
                    return dt.ToString(ci.DateTimeFormat.ShortDatePattern) + " " + dt.ToString(ci.DateTimeFormat.LongTimePattern);
            }
            return Binding.DoNothing;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
