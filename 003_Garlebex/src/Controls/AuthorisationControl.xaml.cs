/*
 * Prompts for a channel's password. Every edit in the password box is written straight into the
 * credential of ChanControl's video device. OK or the Return key starts the channel with that
 * password, and Cancel force-restarts the channel. ChanControl must be set before the user types
 * or presses a button, because each handler dereferences it.
 */
using Garlebex.Helper;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace Garlebex.Controls
{
    /// <summary>
    /// Interaktionslogik für AuthorisationControl.xaml
    /// </summary>
    public partial class AuthorisationControl
    {
        public static readonly DependencyProperty ChanControlProperty = DependencyProperty.Register(nameof(ChanControl), typeof(ChannelControl), typeof(AuthorisationControl));
        public ChannelControl ChanControl
        {
            get { return (ChannelControl)GetValue(ChanControlProperty); }
            set { SetValue(ChanControlProperty, value); }
        }

        public AuthorisationControl()
        {
            InitializeComponent();
            KeyDown += (s, e) =>
            {
                // Return pressed anywhere in the control acts like OK; all other keys are ignored.
                if (e.Key != Key.Return) return;
                Ok_Click(null, null);
            };

            pass.PasswordChanged += (a, b) =>
            {
                // Copies the whole password on each change, so the credential always matches the
                // box content.
                ChanControl.VideoChannel.VideoDevice.Credential.Password = pass.Password;
            };
        }

        async void Ok_Click(object sender, RoutedEventArgs e)
        {
            await ChanControl.VideoChannel.Start();
        }

        async void Cancel_Click(object sender, RoutedEventArgs e)
        {
            await ChanControl.VideoChannel.Restart(force: true);
        }
    }
}
