using System;
using System.Windows;
using TelleVel.MVA.Flow;

namespace Garlebex.Controls
{
    /// <summary>
    /// An analytics event as the event lists show it: when it was added, its type and origin by
    /// their display names, its channel, object and rule, and its snapshot and recording files.
    /// </summary>
    public class MvaEventAdapter
    {
        public MvaEventAdapter(TelleVel.VaCommon.Flow.Event e, string channelName, Guid channelGuid, int moduleId)
        {
            Event = e;
            ChannelName = channelName;
            ChannelGuid = channelGuid;
            ModuleId = moduleId;
        }

        public TelleVel.VaCommon.Flow.Event Event { get; }

        public int DatabaseId { get; set; }

        public int ModuleId { get; }

        public Guid ChannelGuid { get; }

        public string ChannelName { get; }

        public DateTime AddedTime => Event.time;

        public double Timestamp => Event.timestamp;

        public string Type => Name(((Event.Types)Event.type).ToString());

        public string Origin => Name(((TelleVel.MVA.Flow.Object.Origin)Event.origin).ToString());

        public int ObjectId => Event.objectId;

        public string RuleName => Event.ruleName;

        public string Snapshot => Event.screenshotPath;

        public string SnapshotPath => Event.screenshotPath;

        public string Recording => Event.recordingPath;

        public string VideoFileName => Event.videoFileName;

        public DateTime VideoFileTime => Event.videoFileTime;

        /// <summary>True for the types the lists show: those the analytics engine reports.</summary>
        public static bool Valid(int type)
        {
            return type >= 0 && Enum.IsDefined(typeof(Event.Types), type);
        }

        private static string Name(string key)
        {
            return Application.Current?.TryFindResource(key) as string ?? key;
        }
    }
}
