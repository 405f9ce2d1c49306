// Stand-in for Telerik's WPF controls (Telerik.Windows.Controls), which no registry serves: plain
// WPF controls with only the members the project uses.
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public class RadToggleButton : ToggleButton
    {
    }

    /// <summary>A number box with up and down buttons: arrows and the wheel step the value.</summary>
    public class RadNumericUpDown : RangeBase
    {
        public static readonly DependencyProperty IsIntegerProperty = DependencyProperty.Register(
            nameof(IsInteger), typeof(bool), typeof(RadNumericUpDown));

        public new double? Value
        {
            get { return base.Value; }
            set { base.Value = value ?? Minimum; }
        }

        public bool IsInteger
        {
            get { return (bool)GetValue(IsIntegerProperty); }
            set { SetValue(IsIntegerProperty, value); }
        }
    }
}
