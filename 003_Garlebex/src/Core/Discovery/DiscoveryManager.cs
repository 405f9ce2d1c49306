/*
 * Keeps one shared list of ONVIF nodes found by WS-Discovery and raises NodeHello and NodeBye as
 * nodes appear and disappear. The first access through instance or Start builds the manager, and
 * its constructor starts a discovery run at once. Each run creates an NvtManager and wraps every
 * announced node in an OnvifNode that is added to devices. It also registers a removal handler
 * that takes that node out again. Refresh drops the current run's subscriptions, clears the list
 * and starts a new run, and the static sync object guards both the list and the singleton.
 */
using System.Linq;
using odm.core;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Reactive.Disposables;
using utils;
using VeldaNia.Utils;

namespace Garlebex.Core.Discovery
{
    /// <summary>
    /// This class uses WS-Discovery to discover ONVIF nodes available on the same subnetwork.
    /// </summary>
    public class DiscoveryManager
    {
        public event NodeChangedEventHandler NodeHello;
        public event NodeChangedEventHandler NodeBye;

        /// <summary>
        /// Holds the subscription to the current NvtManager's node stream; a disposed
        /// SerialDisposable disposes any later assignment at once, so Refresh replaces it instead
        /// of reusing it.
        /// </summary>
        private SerialDisposable discoverSubscription = new SerialDisposable();
        /// <summary>
        /// Collects the removal-handler registrations of the current run's nodes so Refresh can
        /// drop them together; like the field above, it is replaced after disposal.
        /// </summary>
        private CompositeDisposable nodeSubscription = new CompositeDisposable();

        private static object sync = new object();
        private static DiscoveryManager _instance = null;

        protected DiscoveryManager()
        {
            devices = new List<OnvifNode>();
            Discover();
        }


        public static DiscoveryManager instance
        {
            get
            {
                // The lock stops two threads that both see a null _instance from each building a
                // manager and starting two discovery runs.
                lock (sync)
                {
                    if (_instance == null)
                        _instance = new DiscoveryManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Starts this instanc of class,
        /// it starts to collect events from ONVIF nodes
        /// </summary>
        /// <returns>returns an instance of the manager</returns>
        public static DiscoveryManager Start()
        {
            // Same lazy creation as instance, so calling Start after instance, or twice, returns
            // the existing manager without starting another run.
            lock (sync)
            {
                if (_instance == null)
                    _instance = new DiscoveryManager();
            }
            return _instance;
        }


        /// <summary>
        /// This method returns list of currently available devices
        /// </summary>
        public List<OnvifNode> devices { get; protected set; }

        /// <summary>
        /// This method refreshes the list reporting new ONVIF nodes using
        /// Web Service Discovery.
        /// </summary>
        public void Refresh(NetworkCredential account = null)
        {
            // The old subscriptions are disposed before the list is cleared and a new run starts;
            // nodes removed by Clear get no NodeBye.
            discoverSubscription.Dispose();
            discoverSubscription = new SerialDisposable();
            nodeSubscription.Dispose();
            nodeSubscription = new CompositeDisposable();
            lock(sync)
                devices.Clear();
            Discover();
        }

        protected void Discover()
        {
            try{
                deviceManager = new NvtManager();
                // ObserveOnCurrentDispatcher routes node callbacks through the dispatcher of the
                // thread that calls Discover.
                discoverSubscription.Disposable = deviceManager
                        .Observe()
                        .ObserveOnCurrentDispatcher()
                        .Subscribe(
                        node =>
                        {
                            try
                            {
                                var scopes = string.Join(Environment.NewLine, node.identity.uris.Select(n => n.AbsoluteUri));
                                AppLogger.BasicInfo("Node detected " + node.identity.endpointReference + scopes);
                            }
                            catch (Exception e)
                            {
                                AppLogger.PlaybackError("Error collecting data from the node", e);
                            }
                            var onode = new OnvifNode(node);
                            lock (sync)
                            {
                                // NodeHello is raised while sync is held, so handlers run inside
                                // the lock and already see the new node in devices.
                                devices.Add(onode);
                                if (NodeHello != null)
                                    NodeHello(this, new NodeChangedEventArgs(onode));
                            }
                            // The handler captures this exact onode, so the object added above is
                            // the one removed and reported through NodeBye.
                            nodeSubscription.Add(node.RegisterRemovalHandler(() =>
                                {
                                    lock (sync)
                                    {
                                        devices.Remove(onode);
                                        if (NodeBye != null)
                                            NodeBye(this, new NodeChangedEventArgs(onode));
                                    }
                                }));
                                
                        },
                        err =>
                        {
                        },
                        () =>
                        {
                        });
                deviceManager.Discover(TimeSpan.FromSeconds(20));
            }catch(Exception){
            }
    }

        private INvtManager deviceManager;
    }
}
