/*
 * Edits one video channel's capture settings. The Loaded handler copies the current device and
 * channel values into the controls. SaveSettings checks the name, writes the control values back,
 * and starts a channel restart when a value that feeds the stream has changed. SetDefault refills
 * the controls from a fresh VideoDevice and leaves the channel untouched until the next save.
 * HasWebResolutions picks one of two resolution paths: a WebResolutionViewModel selection, or a
 * reduce-frame-size checkbox with a width combo. VChannel must be set before the control loads,
 * because the handler reads it with no null check.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Garlebex.Core;
using Garlebex.Core.License;
using Garlebex.Helper;
using Garlebex.Mvvm;

namespace Garlebex.Controls
{
    /// <summary>
    ///     Interaction logic for ChannelSettingsTab.xaml
    /// </summary>
    public partial class ChannelSettingsTab : UserControl
    {
        /// <summary>
        /// Channel being edited; Loaded, SaveSettings and the web branch of SetDefault all read it
        /// and its VideoDevice.
        /// </summary>
        public static readonly DependencyProperty VChannelProperty =
            DependencyProperty.Register("VChannel", typeof(VideoChannel), typeof(ChannelSettingsTab));

        public static readonly DependencyProperty WebResolutionProperty =
            PropertySupport.Register("WebResolution");

        /// <summary>
        /// Decides which resolution path load, save and SetDefault take; it is set once in the
        /// Loaded handler.
        /// </summary>
        public static readonly DependencyProperty HasWebResolutionsProperty =
            PropertySupport.Register("HasWebResolutions");

        public ChannelSettingsTab()
        {
            InitializeComponent();

            // Values are copied here rather than after InitializeComponent because VChannel is
            // read, and the constructor never assigns it.
            Loaded += (a,
                       b) =>
                      {
                          WebResolution = new WebResolutionViewModel(VChannel.VideoDevice,
                                                                     VChannel.VideoDevice.SelectedResolution);
                          // The null-conditional makes a null array compare as false, so null,
                          // zero or one resolution gives false and only two or more gives true.
                          HasWebResolutions = VChannel.VideoDevice.AvailableResolutions?.Length > 1;
                          dType.Text = VChannel.VideoDevice.type.ToString();
                          streamUri.Text = VChannel.VideoDevice.streamUri;
                          profileName.Text = VChannel.VideoDevice.profileName;
                          resolution.Text = String.Format("{0}x{1} ({2})",
                                                          VChannel.FrameSizeOriginal.Width,
                                                          VChannel.FrameSizeOriginal.Height,
                                                          FindResource("Original"));

                          // Each box compares against the one current streamType, so at most one
                          // box is checked; a value matching none of the five leaves all of them
                          // unchecked.
                          streamTypeTCP.IsChecked = VChannel.VideoDevice.streamType == VideoDevice.StreamType.TCP;
                          streamTypeUDP.IsChecked = VChannel.VideoDevice.streamType == VideoDevice.StreamType.UDP;
                          streamTypeUDPM.IsChecked = VChannel.VideoDevice.streamType ==
                                                     VideoDevice.StreamType.UDP_MULTICAST;
                          streamTypeAuto.IsChecked = VChannel.VideoDevice.streamType == VideoDevice.StreamType.Auto;
                          streamTypeHTTP.IsChecked = VChannel.VideoDevice.streamType == VideoDevice.StreamType.HTTP;

                          streamFormatJpeg.IsChecked = VChannel.VideoDevice.streamFormat ==
                                                       VideoDevice.StreamFormat.MJPEG;
                          streamFormatAuto.IsChecked = VChannel.VideoDevice.streamFormat ==
                                                       VideoDevice.StreamFormat.Auto;

                          isHardwareDecoding.IsChecked = VChannel.VideoDevice.HardwareDecoding;
                          isRealtime.IsChecked = VChannel.RealtimeVideo;
                          annotateTime.IsChecked = VChannel.MvaModule.Config.AnnotateTime;

                          // When the device offers web resolutions, the reduce-size controls keep
                          // their XAML state, because the resolution comes from WebResolution
                          // instead.
                          if (!HasWebResolutions)
                              {
                                  reduceResolution.IsChecked = VChannel.VideoDevice.ReduceFrameSize;
                                  // The combo is selected by the width as a string, but
                                  // SaveSettings reads the width back from the selected item's
                                  // Tag.
                                  frameWidthReduced.SelectedValue = VChannel.VideoDevice.ReducedFrameWidthPx.ToString();
                              }
                      };
        }

        public VideoChannel VChannel
            {
                get { return (VideoChannel)GetValue(VChannelProperty); }
                set { SetValue(VChannelProperty, value); }
            }

        public WebResolutionViewModel WebResolution
            {
                get { return (WebResolutionViewModel)GetValue(WebResolutionProperty); }
                set { SetValue(WebResolutionProperty, value); }
            }

        public bool HasWebResolutions
            {
                get { return (bool)GetValue(HasWebResolutionsProperty); }
                set { SetValue(HasWebResolutionsProperty, value); }
            }

        public bool SaveSettings()
            {
                // Only an exactly empty string is rejected, so a name of spaces passes; on
                // rejection nothing on the channel has been written yet.
                if (cName.Text == "")
                    {
                        Helpers.ShowErrorPopup(FindResource("EmptyName")
                                                   .ToString());
                        return false;
                    }

                VChannel.VideoDevice.Name = cName.Text;

                // These snapshots hold the device's values before any write, so the restart test
                // below can tell whether the save changed them; softwareDecoding holds the current
                // HardwareDecoding flag.
                bool softwareDecoding = VChannel.VideoDevice.HardwareDecoding;
                VideoDevice.StreamType changedStreamType = VChannel.VideoDevice.streamType;
                VideoDevice.StreamFormat changedStreamFormat = VChannel.VideoDevice.streamFormat;

                // The checks run in sequence and each checked box overwrites streamType, so if
                // several were checked the last one wins (Auto); if none is checked, the old value
                // stays.
                if (streamTypeTCP.IsChecked.Value)
                    {
                        VChannel.VideoDevice.streamType = VideoDevice.StreamType.TCP;
                    }


                if (streamTypeUDP.IsChecked.Value)
                    {
                        VChannel.VideoDevice.streamType = VideoDevice.StreamType.UDP;
                    }

                if (streamTypeUDPM.IsChecked.Value)
                    {
                        VChannel.VideoDevice.streamType = VideoDevice.StreamType.UDP_MULTICAST;
                    }

                if (streamTypeHTTP.IsChecked.Value)
                    {
                        VChannel.VideoDevice.streamType = VideoDevice.StreamType.HTTP;
                    }

                if (streamTypeAuto.IsChecked.Value)
                    {
                        VChannel.VideoDevice.streamType = VideoDevice.StreamType.Auto;
                    }

                // The same last-wins rule applies to the format: MJPEG is tested last, and with
                // neither box checked the old format stays.
                if (streamFormatAuto.IsChecked.Value)
                    {
                        VChannel.VideoDevice.streamFormat = VideoDevice.StreamFormat.Auto;
                    }

                if (streamFormatJpeg.IsChecked.Value)
                    {
                        VChannel.VideoDevice.streamFormat = VideoDevice.StreamFormat.MJPEG;
                    }

                // These three are written on both resolution paths, but a decoding change only
                // triggers a restart on the non-web path.
                VChannel.RealtimeVideo = isRealtime.IsChecked.Value;
                VChannel.MvaModule.Config.AnnotateTime = annotateTime.IsChecked.Value;
                VChannel.VideoDevice.HardwareDecoding = isHardwareDecoding.IsChecked.Value;

                if (!HasWebResolutions)
                    {
                        // The old reduce settings are captured before they are overwritten, for
                        // the same restart comparison.
                        bool reduceFrameSize = VChannel.VideoDevice.ReduceFrameSize;
                        int reducedFrameWidthPx = VChannel.VideoDevice.ReducedFrameWidthPx;
                        VChannel.VideoDevice.ReduceFrameSize = reduceResolution.IsChecked.Value;
                        // The width is parsed from the selected ComboBoxItem's Tag text, not from
                        // SelectedValue.
                        VChannel.VideoDevice.ReducedFrameWidthPx =
                            int.Parse((frameWidthReduced.SelectedItem as ComboBoxItem).Tag.ToString());

                        // For example, a device that was on UDP with the TCP box now checked gives
                        // UDP != TCP and restarts; saving with nothing changed skips the restart.
                        if (changedStreamType != VChannel.VideoDevice.streamType
                            || changedStreamFormat != VChannel.VideoDevice.streamFormat
                            || reduceFrameSize != VChannel.VideoDevice.ReduceFrameSize
                            || reducedFrameWidthPx != VChannel.VideoDevice.ReducedFrameWidthPx
                            || softwareDecoding != VChannel.VideoDevice.HardwareDecoding)
                            {
                                // The async lambda is started and not awaited, so SaveSettings
                                // returns true while the restart may still be running.
                                Action a = async () =>
                                    {
                                        await VChannel.Restart(true);
                                    };
                                a();
                            }
                    }
                else
                    {
                        // On the web-resolution path, frame reduction is always switched off,
                        // whatever the reduce checkbox shows.
                        VChannel.VideoDevice.ReduceFrameSize = false;

                        Resolution originalSelectedResolution = VChannel.VideoDevice.SelectedResolution;
                        Resolution neededSelectedResolution = WebResolution.GetResult();

                        // On this path only a different resolution restarts the channel; changes
                        // to stream type, format or decoding are saved without a restart.
                        if (HasWebResolutions
                            && originalSelectedResolution != neededSelectedResolution)
                            {
                                VChannel.VideoDevice.SelectedResolution = neededSelectedResolution;

                                Action a = async () =>
                                    {
                                        await VChannel.Restart(true);
                                    };
                                a();
                            }
                    }

                // The analytics event is sent only after a successful save, never on the
                // empty-name rejection.
                this.UsageAnalyticsSessionEvent("SaveSettings");
                return true;
            }

        /// <summary>
        /// Reads defaults from a newly built VideoDevice and sets only the controls. The name and
        /// the annotate-time box are left as they are, and nothing reaches the channel until
        /// SaveSettings runs.
        /// </summary>
        internal void SetDefault()
            {
                VideoDevice vd = new VideoDevice();
                isRealtime.IsChecked = vd.realtimeVideo;
                isHardwareDecoding.IsChecked = vd.HardwareDecoding;

                if (!HasWebResolutions)
                    {
                        reduceResolution.IsChecked = vd.ReduceFrameSize;
                        frameWidthReduced.SelectedValue = vd.ReducedFrameWidthPx.ToString();
                    }
                else
                    {
                        // With web resolutions, the default is whichever available resolution
                        // Resolution.NearestTo480p picks, wrapped in a new view model that
                        // replaces the bound one.
                        WebResolution = new WebResolutionViewModel(VChannel.VideoDevice,
                                                                   Resolution.NearestTo480p(
                                                                       VChannel.VideoDevice.AvailableResolutions));
                    }

                streamTypeTCP.IsChecked = vd.streamType == VideoDevice.StreamType.TCP;
                streamTypeUDP.IsChecked = vd.streamType == VideoDevice.StreamType.UDP;
                streamTypeUDPM.IsChecked = vd.streamType == VideoDevice.StreamType.UDP_MULTICAST;
                streamTypeAuto.IsChecked = vd.streamType == VideoDevice.StreamType.Auto;
                streamTypeHTTP.IsChecked = vd.streamType == VideoDevice.StreamType.HTTP;
                streamFormatJpeg.IsChecked = vd.streamFormat == VideoDevice.StreamFormat.MJPEG;
                streamFormatAuto.IsChecked = vd.streamFormat == VideoDevice.StreamFormat.Auto;
            }
    }
}
