/*
 * Defines the JSON messages of a webhook: a ChannelAggregate with event counts per event type and
 * per rule over a time span, and a single Event. DataMember maps each field to a snake_case JSON
 * key. ChannelAggregate and Event override ToString to serialize themselves with
 * DataContractJsonSerializer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace Garlebex.Core.Json.Webhook
{
    [DataContract]
    class EventTypeAggregate
    {
        /// <summary>
        /// Internal fields are serialized because DataContractJsonSerializer includes every member
        /// marked DataMember, whatever its access.
        /// </summary>
        [DataMember(Name = "event_name")]
        internal string eventName;

        [DataMember(Name = "event_type")]
        internal string eventType;

        [DataMember(Name = "event_count")]
        internal int eventCount;
    }

    [DataContract]
    class RuleIdAggregate
    {
        [DataMember(Name = "rule_name")]
        internal string ruleName;

        /// <summary>
        /// Guid values are written as JSON strings.
        /// </summary>
        [DataMember(Name = "rule_id")]
        internal Guid ruleId;

        [DataMember(Name = "event_count")]
        internal int eventCount;
    }

    [DataContract]
    public class ChannelAggregate
    {
        /// <summary>
        /// The lists start empty, so a channel without entries serializes them as [] instead of
        /// null.
        /// </summary>
        public ChannelAggregate()
        {
            eventTypeAggregate = new List<EventTypeAggregate>();
            ruleIdAggregate = new List<RuleIdAggregate>();
        }

        [DataMember(Name = "channel_id")]
        internal Guid channelId;

        [DataMember(Name = "channel_name")]
        internal string channelName;

        /// <summary>
        /// Times are kept as strings and written exactly as set, with no date conversion.
        /// </summary>
        [DataMember(Name = "since_time")]
        internal string sinceTime;

        [DataMember(Name = "until_time")]
        internal string untilTime;

        [DataMember(Name = "event_type_aggregate")]
        internal List<EventTypeAggregate> eventTypeAggregate;

        [DataMember(Name = "rule_id_aggregate")]
        internal List<RuleIdAggregate> ruleIdAggregate;

        public override string ToString()
        {
            DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(ChannelAggregate));
            using (MemoryStream stream = new MemoryStream())
            {
                ser.WriteObject(stream, this);
                // The stream is rewound after writing, because reading from its end would return
                // an empty string. The serializer writes UTF-8, which StreamReader reads by
                // default.
                stream.Position = 0;
                var strReader = new StreamReader(stream);
                return strReader.ReadToEnd();
            }
        }

    }

    [DataContract]
    class Event
    {
        [DataMember(Name = "event_type")]
        internal string eventType;

        [DataMember(Name = "event_name")]
        internal string eventName;

        [DataMember(Name = "event_time")]
        internal string eventTime;

        [DataMember(Name = "event_origin")]
        internal string eventOrigin;

        [DataMember(Name = "channel_name")]
        internal string channelName;

        [DataMember(Name = "channel_id")]
        internal Guid channelId;

        /// <summary>
        /// objectId is an int and is written as a JSON number, unlike the string and Guid fields.
        /// </summary>
        [DataMember(Name = "object_id")]
        internal int objectId;

        [DataMember(Name = "rule_id")]
        internal Guid ruleId;

        [DataMember(Name = "rule_name")]
        internal string ruleName;

        public override string ToString()
        {
            DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(Event));
            using (MemoryStream stream = new MemoryStream())
            {
                ser.WriteObject(stream, this);
                stream.Position = 0;
                var strReader = new StreamReader(stream);
                return strReader.ReadToEnd();
            }
        }
    }
}
