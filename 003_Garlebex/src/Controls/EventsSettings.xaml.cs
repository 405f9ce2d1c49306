/*
 * AllowedEvent is a change-notifying row for one event type, holding its display name, whether it
 * is allowed, and its screen-saving and email-notification flags. Each setter stores the value and
 * raises PropertyChanged with the property name, even when the value is unchanged.
 */
using Garlebex.Mvvm;

namespace Garlebex.Controls
{
    public class AllowedEvent : ObservableObject
    {
        private string name;
        private bool allowed;
        private bool saveScreens;
        private bool emailNotifications;

        /// <summary>
        /// A plain public field with no change notification, unlike the four properties below.
        /// </summary>
        public string origName;

        public string Name
            {
                get { return name; }
                set
                    {
                        name = value;
                        RaisePropertyChanged("Name");
                    }
            }

        public bool Allowed
            {
                get { return allowed; }
                set
                    {
                        allowed = value;
                        RaisePropertyChanged("Allowed");
                    }
            }

        public bool SaveScreens
            {
                get { return saveScreens; }
                set
                    {
                        saveScreens = value;
                        RaisePropertyChanged("SaveScreens");
                    }
            }

        public bool EmailNotifications
            {
                get { return emailNotifications; }
                set
                    {
                        emailNotifications = value;
                        RaisePropertyChanged("EmailNotifications");
                    }
            }
    }
}
