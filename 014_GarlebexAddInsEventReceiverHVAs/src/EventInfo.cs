/*
 * Holds the details of one event, set once by the constructor into public readonly fields, so an
 * instance cannot change after it is built.
 */
using System;

namespace Garlebex.AddIns.EventReceiverHVAs
{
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

        /// <summary>
        /// Each argument is stored as given, with no check, so any string field may be null or
        /// empty.
        /// </summary>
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

    }

}
