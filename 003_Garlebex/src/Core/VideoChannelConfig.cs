/*
 * Holds one video channel's saved settings on top of its panel placement from PanelItem. These
 * cover the device, the analytics configuration, heatmap and trackmap saving and reset intervals,
 * recording, report inclusion and webhook addresses. Most properties are plain fields with no
 * change notification. Only Recording and the two webhook URLs raise PropertyChanged. Defaults set
 * every save interval to 24 hours, with 0 minutes, a 30-minute heatmap reset, and ResetTrackmap
 * on. Recording stays null until assigned.
 */
using TelleVel.MVA;

namespace Garlebex.Core
{
    public class VideoChannelConfig : PanelItem
    {
        private bool _useRealTimeForStatistics;
        private bool _resetTrackmap = true;
        private bool _saveHeatmap;
        private bool _saveTrackmap;
        private int _saveHeatmapIntervalHours = 24;
        private int _saveHeatmapIntervalHoursV2 = 24;
        private int _saveHeatmapIntervalMinutes;
        private int _saveTrackmapIntervalHours = 24;
        private int _saveTrackmapIntervalHoursV2 = 24;
        private int _saveTrackmapIntervalMinutes;
        private RecordingConfig _recording;
        private bool _includeInAggregatedEmailReports;
        private bool _transparentHeatmapImage;
        private int _resetHeatmapIntervalMin = 30;
        private string _webhookUrlHourly = "";
        private string _webhookUrlDaily = "";

        /// <summary>
        /// A public parameterless constructor is what XmlSerializer needs to rebuild instances.
        /// </summary>
        public VideoChannelConfig()
        {
        }

        public VideoDevice VideoDevice { get; set; }

        public uint SequenceNumber { get; set; }

        public VaConfig AnalyticsConfig { get; set; }

        public bool UseRealTimeForStatistics
        {
            get { return _useRealTimeForStatistics; }
            set { _useRealTimeForStatistics = value; }
        }

        /// <summary>
        /// Plain flag with no notification, so bound views are not told when it changes.
        /// </summary>
        public bool SaveHeatmap
        {
            get { return _saveHeatmap; }
            set { _saveHeatmap = value; }
        }

        public bool SaveTrackmap
        {
            get { return _saveTrackmap; }
            set { _saveTrackmap = value; }
        }

        public bool ResetTrackmap
        {
            get { return _resetTrackmap; }
            set { _resetTrackmap = value; }
        }

        // creates heatmap files at intervals
        public int SaveHeatmapFileIntervalHours
        {
            get { return _saveHeatmapIntervalHours; }
            set { _saveHeatmapIntervalHours = value; }
        }

        /// <summary>
        /// Kept separately from SaveHeatmapFileIntervalHours with the same default of 24. Nothing
        /// here links the two values.
        /// </summary>
        public int SaveHeatmapFileIntervalHoursV2
        {
            get { return _saveHeatmapIntervalHoursV2; }
            set { _saveHeatmapIntervalHoursV2 = value; }
        }

        public int SaveHeatmapFileIntervalMinutes
        {
            get { return _saveHeatmapIntervalMinutes; }
            set { _saveHeatmapIntervalMinutes = value; }
        }
        public int SaveTrackmapFileIntervalHours
        {
            get { return _saveTrackmapIntervalHours; }
            set { _saveTrackmapIntervalHours = value; }
        }

        /// <summary>
        /// Independent of SaveTrackmapFileIntervalHours, with the same default of 24.
        /// </summary>
        public int SaveTrackmapFileIntervalHoursV2
        {
            get { return _saveTrackmapIntervalHoursV2; }
            set { _saveTrackmapIntervalHoursV2 = value; }
        }

        public int SaveTrackmapFileIntervalMinutes
        {
            get { return _saveTrackmapIntervalMinutes; }
            set { _saveTrackmapIntervalMinutes = value; }
        }

        /// <summary>
        /// Starts null, so code reading Recording must allow for a channel that has no recording
        /// settings yet.
        /// </summary>
        public RecordingConfig Recording
        {
            get { return _recording; }
            set
            {
                _recording = value;
                // Notification names are passed as strings here, so renaming a property also
                // requires updating its string.
                RaisePropertyChanged("Recording");
            }
        }

        public bool IncludeInAggregatedEmailReports
        {
            get { return _includeInAggregatedEmailReports; }
            set { _includeInAggregatedEmailReports = value; }
        }

        public bool TransparentHeatmapImage
        {
            get { return _transparentHeatmapImage; }
            set { _transparentHeatmapImage = value; }
        }

        public int ResetHeatmapIntervalMin
        {
            get { return _resetHeatmapIntervalMin; }
            set { _resetHeatmapIntervalMin = value; }
        }

        public string WebhookUrlHourly
        {
            get { return _webhookUrlHourly; }
            set {
                _webhookUrlHourly = value;
                RaisePropertyChanged("WebhookUrlHourly");
            }
        }

        public string WebhookUrlDaily
        {
            get { return _webhookUrlDaily; }
            set
            {
                _webhookUrlDaily = value;
                RaisePropertyChanged("WebhookUrlDaily");
            }
        }

    }
}
