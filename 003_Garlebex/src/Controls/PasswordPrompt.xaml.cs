/*
 * Asks for a password inside a hosting RadWindow, hashes the entry with HelperExt.GetMD5Hash and
 * compares it with the stored settings password string, exposing the result through IsSuccess.
 * Pressing Enter runs the same check as the OK button. A mismatch tints the box pink until the
 * next other key press restores its original background.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Garlebex.Core;
using Garlebex.Helper;
using Helper;
using System.Windows.Input;
using Telerik.Windows.Controls;
using System.Windows.Media;

namespace Garlebex.Controls
{
    public partial class PasswordPrompt : UserControl
    {
        /// <summary>
        /// Holds the password box's original background, so the pink error tint can be undone.
        /// </summary>
        private Brush borderBrush;

        public bool IsSuccess { get; private set; }

        public PasswordPrompt()
        {
            Loaded += ((a, b) => 
            { 
                password1.Focus(); 
            });

            InitializeComponent();

            KeyDown += delegate(Object s, KeyEventArgs e)
            {
                if (e.Key == Key.Return)
                {
                    this.Ok_Click(null, null);
                    return;
                }
                else
                {
                    this.password1.Background = borderBrush;
                }
            };

            // Captured after InitializeComponent, because password1 exists only once the XAML is
            // loaded.
            borderBrush = password1.Background;
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            RadWindow window = this.FindAnchestor<RadWindow>();

            window.Close();
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            // IsSuccess stays false and the window stays open on a mismatch.
            IsSuccess = HelperExt.GetMD5Hash(password1.Password) == Helpers.GetSettingsPasswordString();

            if (IsSuccess)
            {
                password1.Background = borderBrush;

                RadWindow window = this.FindAnchestor<RadWindow>();

                window.Close();
            }
            else
            {
                password1.Background = Brushes.LightPink;
            }

        }
    }
}
