/*
 * Builds the per-channel settings window from six tabs, pauses the channel while it is open and
 * fetches a camera snapshot for the calibration tab on demand. OK runs a password prompt and then
 * calls each tab's SaveSettings in a fixed order, stopping at the first failure; any other final
 * button closes without saving. Default and the help link act on whichever tab is currently
 * selected.
 */
using System;
using System.Windows;
using Garlebex.Core;
using Garlebex.Helper;
using System.Windows.Input;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace Garlebex.Controls
{
    /// <summary>
    /// Interaction logic for ChannelSettings.xaml
    /// </summary>
    public partial class ChannelSettings
    {
        public VideoChannel VideoChannel { get; set; }

        public enum Tabs { Channel, Recording, VideoAnalytics, Calibration, Heatmap, Trackmap }

        public ChannelSettings(VideoChannel channel, Tabs openTab)
        {
            VideoChannel = channel;
            
            InitializeComponent();

            // Only a channel that this window paused gets the Unloaded handler, so a channel that
            // was already paused stays paused after the window closes.
            if (VideoChannel.Status != VideoChannel.Statuses.Paused)
            {
                VideoChannel.TriggerPause(preview: false);
                // The pause lasts while the settings are open.
                Unloaded += (a, b) =>
                {
                    // Skipped if the channel was resumed elsewhere in the meantime, so closing
                    // does not call TriggerPause on a running channel.
                    if (VideoChannel.Status == VideoChannel.Statuses.Paused)
                        VideoChannel.TriggerPause(preview: false);
                };
            }

            tab3.GotFocus += async (a, b) => {
                // Fetches only the first time the tab gets focus; later visits reuse the stored
                // snapshot.
                if (calibrationSettings.Snapshot == null)
                    calibrationSettings.Snapshot = await VideoChannel.GetSnapshot();
            };

            // Unlike the focus handler, an explicit request from the calibration control always
            // replaces the snapshot.
            calibrationSettings.calibration.OnRequestImage += async () => {
                calibrationSettings.Snapshot = await VideoChannel.GetSnapshot();
            };
            

            switch (openTab)
            {
                case Tabs.Channel: tab0.IsSelected = true; break;
                case Tabs.Recording: tab1.IsSelected = true; break;
                case Tabs.VideoAnalytics: tab2.IsSelected = true; break;
                // The calibration, heatmap and trackmap tabs are also focused; for the calibration
                // tab this can raise GotFocus and so start the snapshot load.
                case Tabs.Calibration: tab3.IsSelected = true; tab3.Focus(); break;
                case Tabs.Heatmap: tab4.IsSelected = true; tab4.Focus(); break;
                case Tabs.Trackmap: tab5.IsSelected = true; tab5.Focus(); break;
            }
        }

        private void Final_Click(object sender, RoutedEventArgs e)
        {
            // The Tag tells OK apart from the other final button; only OK saves, and every other
            // button falls through to closing.
            if (((Button)sender).Tag.ToString() == "OK")
            {
                if (!Helpers.ShowSettingsPasswordPrompt(this))
                    return;

                // A failed save returns before Close and keeps the window open, while tabs saved
                // earlier in the order stay saved.
                if (!recordingSettings.SaveSettings())
                    return;

                if (!channelSettings.SaveSettings())
                    return;

                if (!eventsSettings.SaveSettings())
                    return;

                if (!calibrationSettings.SaveSettings())
                    return;

                if (!heatmapSettings.SaveSettings())
                    return;

                if (!trackmapSettings.SaveSettings())
                    return;
            }

            this.ParentOfType<RadWindow>().Close();
        }

        private void Default_Click(object sender, RoutedEventArgs e)
        {
            // Each check is independent, but only one tab is selected at a time, so only that tab
            // is reset.
            if (tab0.IsSelected)
                channelSettings.SetDefault();
            if (tab1.IsSelected)
                recordingSettings.SetDefault();
            if (tab2.IsSelected)
                eventsSettings.SetDefault();
            if (tab3.IsSelected)  
                calibrationSettings.SetDefault();
            if (tab4.IsSelected)
                heatmapSettings.SetDefault();
            if (tab5.IsSelected)
                trackmapSettings.SetDefault();
        }

        private void HelpLink_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Set on the tunnelling preview press, so the link target matches the visible tab
            // before bubbling handlers for the same press run.
            if (tab0.IsSelected)
                ((HelpLink)sender).Link = "sources.html#csettings";
            if (tab1.IsSelected)
                ((HelpLink)sender).Link = "recording.html";
            if (tab2.IsSelected)
                ((HelpLink)sender).Link = "analytics.html#events";
            if (tab3.IsSelected)
                ((HelpLink)sender).Link = "analytics.html#calibration";
            if (tab4.IsSelected)
                ((HelpLink)sender).Link = "statistics.html#heatmap";
            if (tab5.IsSelected)
                ((HelpLink)sender).Link = "statistics.html#trackmap";
        }
    }
}
