using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using TelleVel.VaCommon.Flow;

namespace TelleVel.MVA
{
    /// <summary>
    /// A named engine configuration; Filename is the engine config file, empty for the engine's
    /// own defaults.
    /// </summary>
    public class VaPreset
    {
        public string Name { get; set; }

        [XmlIgnore]
        public string TranslatedName { get; set; }

        public string Filename { get; set; }

        /// <summary>Added by the user, so it can be removed.</summary>
        public bool External { get; set; }
    }

    /// <summary>
    /// A channel's analytics settings, serialized with the program's config. Its collections
    /// start empty (XmlSerializer adds to what a collection holds); MvaModule fills the defaults
    /// into an empty one.
    /// </summary>
    public class VaConfig : Options
    {
        public class HeatmapConfig
        {
            public int xCells = 32;
            public int yCells = 24;
        }

        public const string DefaultPresetName = "DefaultPreset";

        public bool Enabled { get; set; } = true;

        public bool AnnotateObjects { get; set; } = true;

        public bool AnnotateRules { get; set; } = true;

        public bool AnnotateTime { get; set; }

        public bool annotateMetadataTrajectory;

        [XmlIgnore]
        public bool DebugOutput
        {
            get { return debugOutput; }
            set { debugOutput = value; }
        }

        public bool EnableHistograms { get; set; } = true;

        public HeatmapConfig Heatmap { get; set; } = new HeatmapConfig();

        public ObservableCollection<VaPreset> Presets { get; set; } = new ObservableCollection<VaPreset>();

        public VaPreset ActivePreset { get; set; }

        /// <summary>Where event snapshots are written; empty for the default folder.</summary>
        public string SnapshotsPath { get; set; } = "";

        /// <summary>One setting per event type: enabled, with snapshots and taskbar notifications.</summary>
        public static IEnumerable<EventSettings> CreateDefaultEventSettings()
        {
            return Enum.GetValues(typeof(Flow.Event.Types)).Cast<Flow.Event.Types>()
                .Where(type => type >= 0)
                .Select(type => new EventSettings { typeId = (int)type, Enabled = true, SaveScreens = true });
        }

        /// <summary>Fills the event settings and presets where they are empty.</summary>
        public void FillDefaults()
        {
            if (eventsSettings.Count == 0)
                eventsSettings.AddRange(CreateDefaultEventSettings());
            if (Presets.Count == 0)
                Presets.Add(new VaPreset { Name = DefaultPresetName, Filename = "" });
            if (ActivePreset == null)
                ActivePreset = Presets[0];
        }
    }
}

namespace TelleVel.MVA
{
    /// <summary>Detection-threshold kinds an engine's preset may list among its event settings; they are no events to show or choose.</summary>
    public enum EventType
    {
        DTHR = 18,
        DTHR2 = 19
    }
}

namespace TelleVel.MVA.Extensions
{
    public static class VaConfigExtensions
    {
        /// <summary>The snapshots folder, created when missing.</summary>
        public static string SnapshotsDir(this VaConfig config)
        {
            var dir = string.IsNullOrEmpty(config.SnapshotsPath)
                ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Lorvetia", "Snapshots")
                : config.SnapshotsPath;
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
