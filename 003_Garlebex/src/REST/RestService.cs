/*
 * Declares the data contracts that the REST service exchanges: single events, per-channel event
 * counts by type and by rule, channel descriptions and error bodies. Each DataMember Name sets the
 * field name on the wire, so EventId travels as event_id. ErrorInfo also builds WebFaultException
 * instances that carry an ErrorInfo body together with the matching HTTP status.
 */
namespace Garlebex.REST
{
    using System;
    using System.Reactive.Linq;
    using System.Reactive.Threading.Tasks;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using System.Net;
    using System.Net.Http;
    using Newtonsoft.Json.Linq;
    using Newtonsoft.Json;
    using Garlebex.Helper;
    using Garlebex.Core;
    using Garlebex.Properties;

    /// <summary>
    /// One event record; all times are plain strings, so their format is whatever the creator
    /// passes.
    /// </summary>
    [DataContract]
    public class EventInfo
    {
        [DataMember(Name = "event_id")]
        public int EventId { get; set; }

        [DataMember(Name = "type")]
        public string Type { get; set; }

        [DataMember(Name = "origin")]
        public string Origin { get; set; }

        [DataMember(Name = "time")]
        public string Time { get; set; }

        [DataMember(Name = "channel_id")]
        public string ChannelId { get; set; }

        [DataMember(Name = "channel_name")]
        public string ChannelName { get; set; }

        [DataMember(Name = "object_id")]
        public string ObjectId { get; set; }

        [DataMember(Name = "rule_id")]
        public string RuleId { get; set; }

        [DataMember(Name = "rule_name")]
        public string RuleName { get; set; }

        [DataMember(Name = "snapshot_path")]
        public string SnapshotPath { get; set; }

        [DataMember(Name = "video_file_name")]
        public string VideoFileName { get; set; }

        [DataMember(Name = "video_file_time")]
        public string VideoFileTime { get; set; }

        [DataMember(Name = "timestamp")]
        public string Timestamp { get; set; }

        /// <summary>
        /// Recording goes out as recording_path, not under a name derived from the property.
        /// </summary>
        [DataMember(Name = "recording_path")]
        public string Recording { get; set; }

        public EventInfo() { }

        /// <summary>
        /// Parameter order differs from member order: origin comes third and timestamp right after
        /// time, so positional callers must follow this list.
        /// </summary>
        public EventInfo
        (
            int eventId,
            string type,
            string origin,
            string time,
            string timestamp,
            string channelId,
            string channelName,
            string objectId,
            string ruleId,
            string ruleName,
            string snapshotPath,
            string videoFileName,
            string videoFileTime,
            string recording
        )
        {
            EventId = eventId;
            Type = type;
            Time = time;
            Timestamp = timestamp;
            ChannelId = channelId;
            ChannelName = channelName;
            ObjectId = objectId;
            RuleId = ruleId;
            RuleName = ruleName;
            SnapshotPath = snapshotPath;
            Origin = origin;
            VideoFileName = videoFileName;
            VideoFileTime = videoFileTime;
            Recording = recording;
        }
    }

    /// <summary>
    /// Count of events of one type on one channel; TypeCount goes out as type_count.
    /// </summary>
    [DataContract]
    public class EventTotalByType
    {
        [DataMember(Name="type_count")]
        public int TypeCount { get; set; }

        [DataMember(Name = "channel_id")]
        public string ChannelId { get; set; }

        [DataMember(Name = "type")]
        public string Type { get; set; }

        public EventTotalByType() { }

        /// <summary>
        /// Count is the last argument, after channel and type.
        /// </summary>
        public EventTotalByType(string channelId, string type, int count)
        {
            ChannelId = channelId;
            Type = type;
            TypeCount = count;
        }
    }

    /// <summary>
    /// Count of events raised by one rule on one channel, with the rule name carried next to its
    /// id.
    /// </summary>
    [DataContract]
    public class EventTotalByRule
    {
        [DataMember(Name = "rule_id")]
        public string RuleId { get; set; }

        [DataMember(Name = "rule_name")]
        public string RuleName { get; set; }

        [DataMember(Name = "rule_count")]
        public int RuleCount { get; set; }

        [DataMember(Name = "channel_id")]
        public string ChannelId { get; set; }

        public EventTotalByRule() { }

        /// <summary>
        /// Count is the last argument, after the channel and rule identifiers.
        /// </summary>
        public EventTotalByRule(string channelId, string ruleId, string ruleName, int count)
        {
            ChannelId = channelId;
            RuleId = ruleId;
            RuleCount = count;
            RuleName = ruleName;
        }
    }

    /// <summary>
    /// Describes one channel, including its login, password, stream URI and profile token and name;
    /// every value is a string stored as given.
    /// </summary>
    [DataContract]
    public class ChannelInfo
    {
        [DataMember(Name = "channel_id")]
        public string ChannelId { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "uri")]
        public string Uri { get; set; }

        [DataMember(Name = "type")]
        public string Type { get; set; }

        [DataMember(Name = "login")]
        public string Login { get; set; }

        [DataMember(Name = "password")]
        public string Password { get; set; }

        [DataMember(Name = "stream_uri")]
        public string StreamUri { get; set; }

        [DataMember(Name = "profile_token")]
        public string ProfileToken { get; set; }

        [DataMember(Name = "profile_name")]
        public string ProfileName { get; set; }

        /// <summary>
        /// This is the only constructor, so every instance is built with all nine values.
        /// </summary>
        public ChannelInfo
        (
            string channelId,
            string name,
            string uri,
            string type,
            string login,
            string password,
            string streamUri,
            string profileToken,
            string profileName
        )
        {
            ChannelId = channelId;
            Name = name;
            Uri = uri;
            Type = type;
            Login = login;
            Password = password;
            StreamUri = streamUri;
            ProfileToken = profileToken;
            ProfileName = profileName;
        }
    }

    /// <summary>
    /// Error body returned by the service; code repeats the numeric HTTP status.
    /// </summary>
    [DataContract]
    public class ErrorInfo
    {
        [DataMember(Name = "code")]
        public int Code { get; set; }

        [DataMember(Name = "message")]
        public string Message { get; set; }

        [DataMember(Name = "detail")]
        public string Detail { get; set; }

        public ErrorInfo()
        {
        }

        public ErrorInfo(int code, string message, string detail)
        {
            Code = code;
            Message = message;
            Detail = detail;
        }

        /// <summary>
        /// The status becomes both the body code and the response status: HttpStatusCode.NotFound
        /// gives code 404 and an HTTP 404 reply.
        /// </summary>
        public static WebFaultException<ErrorInfo> Wrap(HttpStatusCode code, string message, string detail)
            => new WebFaultException<ErrorInfo>(new ErrorInfo((int)code, message, detail), code);

        /// <summary>
        /// Only the exception's Message becomes the detail; its stack trace and inner exceptions
        /// are not sent.
        /// </summary>
        public static WebFaultException<ErrorInfo> Wrap(HttpStatusCode code, string message, Exception cause)
            => Wrap(code, message, cause.Message);
    }
}
