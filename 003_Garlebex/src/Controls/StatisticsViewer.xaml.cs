/*
 * Shows statistics for one channel, taken from the given ChannelControl and its channel's
 * StatisticsManager. RealTime is set when the channel does not take time from a file. On Loaded,
 * the control passes the file start to the filter and collapses the histogram row when histograms
 * are disabled in the module config. Closing the header sends StatisticsClose back to the channel
 * control.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Garlebex.Core;


namespace Garlebex.Controls
{
    /// <summary>
    /// Interaction logic for StatisticsViewer.xaml
    /// </summary>
    public partial class StatisticsViewer : UserControl, IDisposable
    {

        public static readonly DependencyProperty RealTimeProperty = DependencyProperty.Register("RealTime", typeof(bool), typeof(StatisticsViewer));

        public ChannelControl ChannelCtl { get; set; }

        public StatisticsManager StatisticsManager { get; set; }

        public bool RealTime
        {
            get { return (bool)GetValue(RealTimeProperty); }
            set { this.SetValue(RealTimeProperty, value); }
        }

        public string Title
        {
            // Produces text such as "<device name> > <localized Statistics>".
            get { return ChannelCtl.VideoChannel.VideoDevice.Name + " > " + (string)FindResource("Statistics"); }
        }

        public StatisticsViewer(ChannelControl ctl)
        {
            // Records analytics page enter and exit events on Loaded and Unloaded.
            this.UsageAnalyticsPageEnterExitOnLoadedUnloaded();
            
            ChannelCtl = ctl;
            StatisticsManager = ctl.VideoChannel.StatisticsManager;
            // These values are assigned before InitializeComponent, so they are in place when the
            // XAML elements are created.
            RealTime = !ChannelCtl.VideoChannel.UseTimeFromFile;

            InitializeComponent();

            Loaded += (a, b) =>
            {
                filter.SetFileStartTime(ChannelCtl.VideoChannel.FileStart);
               
                // A row height of 0 hides the histogram area without removing it.
                if (!this.StatisticsManager.VideoChannel.MvaModule.Config.EnableHistograms)
                {
                    (this.histogramRow).Height = new GridLength(0);
                }
            };
        }

        private void ViewHeader_Closed(object sender, RoutedEventArgs e)
        {
            ChannelCtl.CallAction(ChannelControl.Actions.StatisticsClose);
        }

        public void Dispose()
        {
        }
    }
}
