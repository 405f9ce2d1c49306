/*
 * Runs one WS-Discovery probe for ONVIF network video transmitters and exposes the answers as a
 * sequence of tasks. The constructor starts an asynchronous find at once. Progress events add each
 * new endpoint to dlist and complete the pending tcs, and the completed event resolves it with
 * null and sets tcs to null. GetDevices walks dlist by index and, at its end, hands out a task
 * tied to the next tcs. Callers get known devices at once and later ones as they arrive.
 */
using System.Linq;
using System.ServiceModel.Channels;
using System.ServiceModel.Discovery;
using System.Threading;
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using System.Xml;
using onvif;
using utils;

namespace Garlebex.Core.Discovery
{
    class OnvifDiscoverySession : IDisposable
    {
        readonly DiscoveryClient dclient;
        readonly SynchronizationContext synctx;

        /// <summary>
        /// Discovery session object needs to be bound to the same thread, where
        /// discovery was started. For this reason all discovery events are routed to
        /// the same SynchronizationContext, where this session was started.
        /// </summary>
        public OnvifDiscoverySession()
        {
            synctx = SynchronizationContext.Current;
            dlist = new List<EndpointDiscoveryMetadata>();
            tcs = new TaskCompletionSource<EndpointDiscoveryMetadata>();

            dclient = new DiscoveryClient(utils.Lambda.Invoke(() =>
            {
                var udpt = new UdpDiscoveryEndpoint(DiscoveryVersion.WSDiscoveryApril2005);
                var cb = udpt.Binding as CustomBinding;
                if (cb == null)
                    utils.log.WriteError(@"binding of UdpAnnouncementEndpoint is not of type CustomBinding, fix for multicast udp storm will not be applied");
                else
                    // prevents the storm of UDP messages on multicast receive in promiscuous mode
                    cb.Elements.Insert(0, new MulticastCapabilitiesBindingElement(multicastDiscovery: true));

                return udpt;
            }));

            subscription = new SerialDisposable();
            // Asks only for endpoints advertising the ONVIF NetworkVideoTransmitter type, listens
            // for three seconds and sets no cap on the number of answers.
            var criteria = new FindCriteria
            {
                ContractTypeNames = { new XmlQualifiedName("NetworkVideoTransmitter", "http://www.onvif.org/ver10/network/wsdl") },
                Duration = TimeSpan.FromSeconds(3),
                MaxResults = int.MaxValue
            };
            // A fresh object is the user state of this find, so the handlers can ignore events of
            // any other operation and CancelAsync targets only this one.
            id = new object();
            subscription.Disposable = Disposable.Create(() => dclient.CancelAsync(id));
            dclient.FindProgressChanged += FindProgressChanged;
            dclient.FindCompleted += FindCompleted;
            dclient.FindAsync(criteria, id);
        }

        void FindProgressChanged(object sender, FindProgressChangedEventArgs args)
        {
            if (tcs == null || args == null || args.UserState != id)
                return;
            var meta = args.EndpointDiscoveryMetadata;
            if (meta == null || meta.Address == null || meta.Address.Uri == null)
                return;
            // Devices are deduplicated by address URI, so repeated answers from one endpoint are
            // dropped.
            if (dlist.All(m => m.Address.Uri != meta.Address.Uri))
            {
                dlist.Add(meta);
                // tcs is replaced before the old one completes, so a continuation running inside
                // TrySetResult already finds a fresh source for the next device.
                var _tcs = tcs;
                tcs = new TaskCompletionSource<EndpointDiscoveryMetadata>();
                _tcs.TrySetResult(meta);
            }
        }


        void FindCompleted(object sender, FindCompletedEventArgs args)
        {
            if (tcs == null || args.UserState != id)
                return;
            var _tcs = tcs;
            // A null tcs marks the session finished: later progress events are ignored and
            // GetDevices stops once dlist is exhausted.
            tcs = null;
            _tcs.TrySetResult(null);   // mark discovery task as completed
        }

        public static OnvifDiscoverySession Start()
        {
            return new OnvifDiscoverySession();
        }

        public IEnumerable<Task<EndpointDiscoveryMetadata>> GetDevices(CancellationToken ct)
        {
            for (var i = 0;;++i)
            {
                if (ct.IsCancellationRequested)
                    yield break;
               // At the end of the known list the enumerator yields a task for the next device,
               // which completes with that device, or with null when discovery ends or ct is
               // cancelled. A device it yields is then dlist[i], and continue moves on to i + 1.
               if (dlist.Count <= i)
               {
                   if (tcs == null) // discovery task is completed
                       yield break;
                   var _tcs = new TaskCompletionSource<EndpointDiscoveryMetadata>();
                   // The cancellation registration lasts only until the enumerator is advanced
                   // again.
                   using (ct.Register(() => _tcs.TrySetResult(null)))
                   {
                       var awaiter = tcs.Task.GetAwaiter();
                       awaiter.OnCompleted(() =>
                       {
                           try
                           {
                               _tcs.TrySetResult(awaiter.GetResult());
                           }
                           catch (Exception err)
                           {
                               _tcs.TrySetException(err);
                           }
                       });
                       yield return _tcs.Task;
                       continue;
                   }
               }
                
               yield return Task.FromResult(dlist[i]); 
            }
        }

        void DisposeUnsafe()
        {
            subscription.Disposable = null;
            ((IDisposable)dclient).Dispose();
        }

        public void Dispose()
        {
            // Cancellation and client disposal are posted to the context captured at construction,
            // the thread the find was started on.
            synctx.Post(DisposeUnsafe);
        }


        readonly List<EndpointDiscoveryMetadata> dlist;

        /// <summary>
        /// Used to synchronize Task world with <see cref="DiscoveryClient"/> events
        /// </summary>
        TaskCompletionSource<EndpointDiscoveryMetadata> tcs;
        private object id;
        private SerialDisposable subscription;
    }
}
