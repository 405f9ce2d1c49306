using System.Windows;
using System.Windows.Controls;
using Garlebex.Core;

namespace Garlebex.Controls
{
    /// <summary>Covers a view whose channel (the DataContext) the licence does not permit.</summary>
    public class NotPermittedControl : UserControl
    {
        public NotPermittedControl()
        {
            Content = new TextBlock { TextWrapping = TextWrapping.Wrap, HorizontalAlignment = HorizontalAlignment.Center, VerticalAlignment = VerticalAlignment.Center };
            ((TextBlock)Content).SetResourceReference(TextBlock.TextProperty, "UpgradeLicense");
            Visibility = Visibility.Collapsed;
            DataContextChanged += (s, e) => Visibility = (e.NewValue as VideoChannel)?.Permitted == false ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
