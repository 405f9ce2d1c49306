/*
 * Sends event notifications two ways: email through a Mailer built from the shared Config, and a
 * tray balloon on the running App.
 */
using System.Collections.Generic;
using System.Windows;

namespace Garlebex.Core
{
    public class EventNotifier
    {
        private Config config;
        private Mailer mailer;

        public EventNotifier(Config Config)
        {
            config = Config;
            mailer = new Mailer(config);
        }

        public Config Config => config;

        public void NotifyEmail(string title, string body, string attachment = null)
        {
            var attachments = new List<string>();
            // A null attachment sends an empty array rather than one null entry.
            if (attachment != null) attachments.Add(attachment);
            mailer.SendMail(title, body, attachments.ToArray());
        }

        /// <summary>
        /// The balloon title joins the Title and Event resources, and the body reads deviceName -
        /// name, for example Cam1 - Motion.
        /// </summary>
        public void NotifyTaskbar(string name, string deviceName)
        {
            
            (Application.Current as App).ShowBalloon(
                (string)Application.Current.FindResource("Title")+ " " + (string)Application.Current.FindResource("Event"),
                string.Format("{0} - {1}", deviceName, name));
        }
    }
}
