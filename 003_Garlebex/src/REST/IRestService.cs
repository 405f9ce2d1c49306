/*
 * WCF REST contract that serves events, event totals and channels as JSON over HTTP GET. Each
 * UriTemplate variable binds to the parameter of the same name, and WCF converts query text to int
 * and DateTimeOffset. For example, echo/{m} passes the last path segment as m.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Garlebex.REST
{
    [ServiceContract]
    public interface IRestService
    {
        /// <summary>
        /// Events of one channel, bounded on both sides by event id and by time, with limit, order
        /// and timeoutSecs. The bare body style returns the array itself, not one wrapped in an
        /// object.
        /// </summary>
        [OperationContract, WebGet(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare, UriTemplate = "json/events?channelId={channelId}&sinceId={sinceEventId}&sinceTime={sinceDateTime}&untilId={untilEventId}&untilTime={untilDateTime}&limit={limit}&order={order}&timeout={timeoutSecs}")]
        EventInfo[] GetEvents(string channelId, int sinceEventId, DateTimeOffset sinceDateTime, int untilEventId, DateTimeOffset untilDateTime, int limit, string order, int timeoutSecs);
        /// <summary>
        /// This call groups totals by rule and the next by type; both take the same channel, time
        /// range and origin filters.
        /// </summary>
        [OperationContract, WebGet(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare, UriTemplate = "json/events/totals/rule?channelId={channelId}&sinceTime={sinceDateTime}&untilTime={untilDateTime}&origin={origin}")]
#pragma warning disable CA1716 // Identifiers should not match keywords
        EventTotalByRule[] GetEventsTotalsByRule(string channelId, DateTimeOffset sinceDateTime, DateTimeOffset untilDateTime, string origin);
#pragma warning restore CA1716 // Identifiers should not match keywords
        [OperationContract, WebGet(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare, UriTemplate = "json/events/totals/type?channelId={channelId}&sinceTime={sinceDateTime}&untilTime={untilDateTime}&origin={origin}")]
#pragma warning disable CA1716 // Identifiers should not match keywords
        EventTotalByType[] GetEventsTotalsByType(string channelId, DateTimeOffset sinceDateTime, DateTimeOffset untilDateTime, string origin);
#pragma warning restore CA1716 // Identifiers should not match keywords
        /// <summary>
        /// Takes no parameters and returns the channel list.
        /// </summary>
        [OperationContract, WebGet(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare, UriTemplate = "json/channels")]
        ChannelInfo[] GetChannels();

        [OperationContract, WebGet(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare, UriTemplate = "echo/{m}")]
        string Echo(string m);
    }
}
