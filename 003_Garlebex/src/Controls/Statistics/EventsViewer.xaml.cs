/*
 * A WPF user control that holds an MvaModule in a dependency property, with static helpers that
 * turn dates, times and second counts into zero-padded strings joined by underscores or a dot.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using TelleVel.MVA;

namespace Garlebex.Controls.Statistics
{
    /// <summary>
    /// Логика взаимодействия для EventsViewer.xaml
    /// </summary>
    public partial class EventsViewer : UserControl
    {
        /// <summary>
        /// Registered as "MVA" with a null default, so MVA reads null until a binding or setter
        /// supplies a module.
        /// </summary>
        public static readonly DependencyProperty MVAProperty = DependencyProperty.Register("MVA", typeof(MvaModule), typeof(EventsViewer), new PropertyMetadata(null));

        public EventsViewer()
        {
            InitializeComponent();
        }

        public MvaModule MVA
        {
            get { return (MvaModule)GetValue(MVAProperty); }
            set { SetValue(MVAProperty, value); }
        }

        public static string GetDatePathString(DateTime date)
        {
            return string.Format("{0:D4}_{1:D2}_{2:D2}", date.Year, date.Month, date.Day);
        }

        public static string GetTimePathString(DateTime time)
        {
            return string.Format("{0:D2}_{1:D2}_{2:D2}_{3:D3}", time.Hour, time.Minute, time.Second, time.Millisecond);
        }

        public static string GetTimeString(double time)
        {
            int seconds = (int)time;
            // Keeps the fraction as rounded milliseconds; for 12.3456 this gives 12 and 346,
            // printed as "0012.346".
            int miliseconds = (int)Math.Round((time - seconds) * 1000, 0);
            return string.Format("{0:D4}.{1:D3}", seconds, miliseconds);
        }

        private void Clear_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
