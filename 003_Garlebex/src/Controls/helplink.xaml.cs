/*
 * Shows a small help icon that, when clicked, passes its Link value to Helpers.OpenHelpLink. The
 * InvertedColor property swaps the icon between two packed image resources through a change
 * callback.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;

using Garlebex.Helper;

namespace Garlebex.Controls
{
    /// <summary>
    /// Interaction logic for HelpLink.xaml
    /// </summary>
    public partial class HelpLink : UserControl
    {  
        public static readonly DependencyProperty LinkProperty = DependencyProperty.Register(
                         "Link", typeof(string), typeof(HelpLink), new PropertyMetadata("index.html"));
        public string Link {
            get {return (string)GetValue(LinkProperty);}
            set {SetValue(LinkProperty, value);}
        }

        public static readonly DependencyProperty InvertedColorProperty = DependencyProperty.Register(
                         "InvertedColor", typeof(bool), typeof(HelpLink), new PropertyMetadata(false, InvertChanged));
        public bool InvertedColor {
            get {return (bool)GetValue(InvertedColorProperty);}
            set {SetValue(InvertedColorProperty, value);}
        }

        private static void InvertChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            Uri imagePath = (bool)e.NewValue
                ? new Uri("pack://application:,,,/Resources/img/helpSmInverted.png", UriKind.Absolute)
                : new Uri("pack://application:,,,/Resources/img/helpSm.png", UriKind.Absolute);

            (d as HelpLink).img.Source = new BitmapImage(imagePath);
        }

        public HelpLink() {
            InitializeComponent();
        }

        private void HelpClick(object sender, MouseButtonEventArgs e) {
            // Whatever Link holds at click time, including the index.html default, is passed on
            // unchanged.
            Helpers.OpenHelpLink(Link);
        }
    }
}
