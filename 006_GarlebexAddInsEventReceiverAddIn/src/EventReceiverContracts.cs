/*
 * Defines the read-only data handed to an add-in. InitInfo carries a version, a user id and an
 * IAddInLogger the add-in can write messages through. EventInfo describes one event. Every field
 * is readonly and set once by its constructor, and each ToString override renders the values as
 * text for logging.
 */
using System;
using System.AddIn.Pipeline;

namespace Garlebex.AddIns.EventReceiverAddInViews
{
    public class InitInfo
    {
        public readonly string Version;
        public readonly string UserId;
        public readonly IAddInLogger Logger;

        public InitInfo(string version, string userId, IAddInLogger logger)
        {
            Version = version;
            UserId = userId;
            Logger = logger;
        }

        public override string ToString()
        {
            // Logger is left out of the text. The doubled braces print as literal braces, and a
            // null string prints as nothing between its quotes.
            return $"{{  Version='{Version}', UserId='{UserId}' }}";
        }
    }

    public class EventInfo
    {
        public readonly string Type;
        public readonly DateTimeOffset Timestamp;
        public readonly string ChannelId;
        public readonly string ChannelName;
        public readonly string ObjectId;
        public readonly string RuleId;
        public readonly string RuleName;
        public readonly string SnapshotPath;

        public EventInfo(string type, DateTimeOffset timestamp, string channelId, string channelName, string objectId, string ruleId, string ruleName, string snapshotPath)
        {
            Type = type;
            Timestamp = timestamp;
            ChannelId = channelId;
            ChannelName = channelName;
            ObjectId = objectId;
            RuleId = ruleId;
            RuleName = ruleName;
            SnapshotPath = snapshotPath;
        }

        public override string ToString()
        {
            // The "o" round-trip format keeps the timestamp's offset and fractional seconds in the
            // text.
            return $"{{ Type='{Type}', Timestamp='{Timestamp.ToString("o")}', ChannelId='{ChannelId}', ChannelName='{ChannelName}', ObjectId='{ObjectId}', RuleId='{RuleId}', RuleName='{RuleName}', SnapshotPath='{SnapshotPath}' }}";
        }
    }

    public interface IAddInLogger
    {
        void LogError(string message);
        void LogWarning(string message);
        void LogInfo(string message);
    }
}
