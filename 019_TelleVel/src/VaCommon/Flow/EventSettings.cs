/*
 * Holds one event type's notification options as an object that views can bind to: each property
 * setter stores its value, then raises PropertyChanged with that property's name. Name is looked
 * up at read time from the WPF application resources and is left out of XML serialization. The
 * copy constructor copies every stored setting through the setters, so it also raises a change
 * event for each property.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using System.Windows;


using TelleVel.MVA.Flow;

namespace TelleVel.VaCommon.Flow
{
    public class EventSettings : INotifyPropertyChanged
    {
        [XmlIgnore]
        public string Name => (string)Application.Current.FindResource(((TelleVel.MVA.Flow.Event.Types)typeId).ToString());

        private bool _enabled;
        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; OnPropertyChanged("Enabled"); }
        }

        private bool _saveScreens;
        public bool SaveScreens
        {
            get { return _saveScreens; }
            set { _saveScreens = value; OnPropertyChanged("SaveScreens"); }
        }

        private bool _emailNotifications;
        public bool EmailNotifications
        {
            get { return _emailNotifications; }
            set { _emailNotifications = value; OnPropertyChanged("EmailNotifications"); }
        }

        /// <summary>
        /// Only taskbar notifications start switched on; the other flags start false.
        /// </summary>
        private bool _taskbarNotifications = true;
        public bool TaskbarNotifications
        {
            get { return _taskbarNotifications; }
            set { _taskbarNotifications = value; OnPropertyChanged("TaskbarNotifications"); }
        }

        /// <summary>
        /// Public field, so XmlSerializer writes it; it also picks the resource key that Name uses.
        /// </summary>
        public int typeId;
        private string _webhookURL = "";
        public string WebhookURL
        {
            get { return _webhookURL; }
            set { _webhookURL = value; OnPropertyChanged("WebhookURL"); }
        }
        
        public EventSettings() { }

        /// <summary>
        /// A null argument throws at the first read.
        /// </summary>
        public EventSettings(EventSettings settings)
        {
            Enabled = settings.Enabled;
            SaveScreens = settings.SaveScreens;
            EmailNotifications = settings.EmailNotifications;
            TaskbarNotifications = settings.TaskbarNotifications;
            typeId = settings.typeId;
            WebhookURL = settings.WebhookURL;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying to a local means a handler that unsubscribes between the check and the call
            // cannot cause a null invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
