/*
 * Implements the IRestService operations over the event database and the running application's
 * video channels. Every operation first adds CORS and no-cache response headers, then does its
 * work. Any exception is logged and rethrown through ErrorInfo.Wrap, with 400 for
 * ArgumentException and 500 otherwise. The inner exception's message goes along as the detail.
 * GetEvents is a long poll on RestManager's new-event signal. The totals methods merge per-channel
 * database rows. GetChannels reads the engine on the UI dispatcher and waits up to five seconds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using Garlebex.Core;
using System.Windows;
using System.Net;

using System.Threading.Tasks;
using System.Windows.Threading;

namespace Garlebex.REST
{
    public class RestService : IRestService
    {
        /// <summary>
        /// Cache-control is added twice; WebHeaderCollection.Add appends to an existing header, so
        /// both values are sent together.
        /// </summary>
        private void AddHeaders()
        {
            WebOperationContext.Current.OutgoingResponse.Headers.Add("Access-Control-Allow-Origin", "*");
            WebOperationContext.Current.OutgoingResponse.Headers.Add("Cache-control", "no-cache");
            WebOperationContext.Current.OutgoingResponse.Headers.Add("Cache-control", "no-store");
            WebOperationContext.Current.OutgoingResponse.Headers.Add("Pragma", "no-cache");
            WebOperationContext.Current.OutgoingResponse.Headers.Add("Expires", "0");
        }

        public EventInfo[] GetEvents(string channelId, int sinceEventId, DateTimeOffset sinceDateTime, int untilEventId,
                                     DateTimeOffset untilDateTime, int limit, string order, int timeoutSecs)
        {
            try
            {
                AddHeaders();
                // Thrown inside the try, so it is mapped to 400 Bad Request by the catch below.
                if (timeoutSecs < 0)
                    throw new ArgumentException("timeout must be non-negative");

                EventInfo[] res = DatabaseManager.Instance.GetEvents(channelId, sinceEventId, sinceDateTime, untilEventId, untilDateTime, limit, order);

                // Long poll: when nothing matches, wait for the next new-event signal or the
                // timeout, whichever comes first, then query again. For example, with timeoutSecs
                // = 0 the wait returns at once and the second query runs immediately.
                if (res.Length == 0)   // await next event
                {
                    var tw = RestManager.Instance.AwaitNewEvents();
                    try
                    {
                        // Failures of the awaited task are swallowed. The requery below runs
                        // whether the wait completed, timed out or failed, so an empty array is a
                        // normal answer.
                        tw.Wait(TimeSpan.FromSeconds(timeoutSecs));
                    }
                    catch (Exception)
                    {
                    }
                    // перепроверить
                    res = DatabaseManager.Instance.GetEvents(channelId, sinceEventId, sinceDateTime, untilEventId, untilDateTime, limit, order);
                }

                return res;
            }
            catch (Exception ex)
            {
                AppLogger.ApiError("GET /events operation failed", ex);
                // Only ArgumentException itself or a subclass gives 400. Everything else,
                // including timeouts and wrapped task failures, gives 500.
                var s = ex is ArgumentException ? HttpStatusCode.BadRequest : HttpStatusCode.InternalServerError;
                throw ErrorInfo.Wrap(s, ex.Message, ex.InnerException != null ? ex.InnerException.Message : "");
            }
        }

        public EventTotalByRule[] GetEventsTotalsByRule(string channelId, DateTimeOffset sinceDateTime,
                                               DateTimeOffset untilDateTime, string origin)
        {
            try
            {
                AddHeaders();
                App app = ((App)Application.Current);

                List<EventTotalByRule> lst = new List<EventTotalByRule>();

                // бежим по каналам - если в запросе, не бежим если один
                app.Engine.VideoChannels.Where(c => channelId != null ? c.Id.ToString() == channelId : c != null).ToList()
                .ForEach(c =>
                {
                    // With a channelId only the channel whose Id text matches is queried, so an
                    // unknown id yields an empty array. Without one, every non-null channel is
                    // queried and the rows are appended in channel order.
                    foreach(var dbRecord in DatabaseManager.Instance.GetEventTotalsByRule(c.Id, sinceDateTime, untilDateTime, origin))
                      lst.Add(dbRecord);
                });

                return lst.ToArray();
            }
            catch (Exception ex)
            {
                AppLogger.ApiError("GET /events/totals/rule operation failed", ex);
                var s = ex is ArgumentException ? HttpStatusCode.BadRequest : HttpStatusCode.InternalServerError;
                throw ErrorInfo.Wrap(s, ex.Message, ex.InnerException != null ? ex.InnerException.Message : "");
            }
        }

        public EventTotalByType[] GetEventsTotalsByType(string channelId, DateTimeOffset sinceDateTime,
                                               DateTimeOffset untilDateTime, string origin)
        {
            try
            {
                AddHeaders();
                App app = ((App)Application.Current);

                List<EventTotalByType> lst = new List<EventTotalByType>();

                // бежим по каналам - если в запросе, не бежим если один
                app.Engine.VideoChannels.Where(c => channelId != null ? c.Id.ToString() == channelId : c != null).ToList()
                .ForEach(c =>
                {
                    // Same channel selection and merge as GetEventsTotalsByRule, with per-type
                    // totals.
                    foreach (var dbRecord in DatabaseManager.Instance.GetEventTotalsByType(c.Id, sinceDateTime, untilDateTime, origin))
                        lst.Add(dbRecord);
                });

                return lst.ToArray();
            }
            catch (Exception ex)
            {
                AppLogger.ApiError("GET /events/totals/rule operation failed", ex);
                var s = ex is ArgumentException ? HttpStatusCode.BadRequest : HttpStatusCode.InternalServerError;
                throw ErrorInfo.Wrap(s, ex.Message, ex.InnerException != null ? ex.InnerException.Message : "");
            }
        }

        public ChannelInfo[] GetChannels()
        {
            try
            {
                AddHeaders();
                var channelsTcs = new TaskCompletionSource<ChannelInfo[]>();
                App app = ((App)Application.Current);

                // The engine's channel list is read on the UI dispatcher. The result or error
                // comes back to this request thread through the TaskCompletionSource.
                app.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() =>
                {
                    try
                    {                       
                        Engine e = app.Engine;
                        // Example: before the engine exists, this exception faults the task, and
                        // Wait then throws an AggregateException. That maps to 500, with "Engine
                        // is not ready yet" as the inner message.
                        if (e == null || e.VideoChannels == null)
                            throw new InvalidOperationException("Engine is not ready yet");

                        // Channels without a VideoDevice are skipped. A missing Uri or Credential
                        // gives null fields instead of an error.
                        var ci = e.VideoChannels
                        .Where(c => c != null && c.VideoDevice != null)
                        .Select(c => new ChannelInfo(c.Id.ToString(),
                                                     c.VideoDevice.Name,
                                                     c.VideoDevice.Uri != null ? c.VideoDevice.Uri.ToString() : null,
                                                     c.VideoDevice.type.ToString(),
                                                     c.VideoDevice.Credential != null ? c.VideoDevice.Credential.Username : null,
                                                     c.VideoDevice.Credential != null ? c.VideoDevice.Credential.Password : null,
                                                     c.VideoDevice.streamUri,
                                                     c.VideoDevice.profileToken,
                                                     c.VideoDevice.profileName)
                            )
                        .ToArray();
                        channelsTcs.TrySetResult(ci);
                    }
                    catch (Exception ex)
                    {
                        channelsTcs.SetException(ex);
                    }
                }));
                var tcsTask = channelsTcs.Task;
                // 5000 ms bounds how long a request can block on a busy UI thread; on expiry a
                // TimeoutException leads to 500.
                if (tcsTask.Wait(5000))
                    return tcsTask.Result;
                else
                    throw new TimeoutException("Main thread doesn't respond");
            }
            catch (Exception ex)
            {
                AppLogger.ApiError("GET /channels operation failed", ex);
                var s = ex is ArgumentException ? HttpStatusCode.BadRequest : HttpStatusCode.InternalServerError;
                throw ErrorInfo.Wrap(s, ex.Message, ex.InnerException != null ? ex.InnerException.Message : "");
            }
        }


        #region Test
        /// <summary>
        /// Returns its input unchanged.
        /// </summary>
        public string Echo(string m)
        {
            return m;
        }
        #endregion

    }
}
