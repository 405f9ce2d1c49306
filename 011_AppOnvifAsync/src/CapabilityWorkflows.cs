/*
 * Builds F# async workflows that turn a device URI into client proxies for the imaging, PTZ, event
 * and analytics services. Each service uses the same chain of function objects linked by
 * DefaultAsyncBuilder.Bind. The chain moves to the thread pool, runs GetCapabilities and picks the
 * service address from the result. It then moves to the thread pool again, resolves that address
 * with ResolveServiceUri and asks the session factory for a channel factory chosen by whether the
 * scheme is https. The PTZ, event and analytics channel creators here open a channel on that
 * factory, apply the security token and wrap the proxy. A null capabilities result or a missing
 * address ends a chain early with a null proxy, and each link passes the shared NvtSessionFactory
 * and the token and capabilities functions on to the next.
 */
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Quotations;
using odm.core;
using odm.onvif;
using onvif.services;
using onvif10_imaging;
using onvif20_ptz;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace App.Onvif.Async
{
  internal static partial class CapabilityWorkflows
  {
    internal partial class ImagingFactoryForUri : FSharpFunc<Uri, FSharpAsync<IImagingAsync>>
    {
      public override FSharpAsync<IImagingAsync> Invoke(Uri serviceUri)
      {
        FSharpFunc<Unit, FSharpAsync<SecurityUserNameToken>> fSharpFunc = this.GetSecurityUserNameToken;
        string scheme = serviceUri.Scheme;
        bool flag = string.Equals(scheme, "https");
        // getImagingFactory yields the factory asynchronously. Once it completes,
        // ImagingChannelCreator gets it together with the session factory, the token function and
        // this same address.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<ChannelFactory<ImagingPort>, IImagingAsync>(this.@this.getImagingFactory.Invoke(flag), (FSharpFunc<ChannelFactory<ImagingPort>, FSharpAsync<IImagingAsync>>) new CapabilityWorkflows.ImagingChannelCreator(this.@this, fSharpFunc, serviceUri));
      }
    }

    /// <summary>
    /// Second thread-pool stage of the imaging chain. It holds the service address string taken
    /// from the capabilities and turns it into a Uri before any factory is chosen.
    /// </summary>
    [Serializable]
    internal class ImagingAfterCapabilities : FSharpFunc<Unit, FSharpAsync<IImagingAsync>>
    {
      /// <summary>
      /// Session factory shared by every link of one chain, passed along unchanged; the
      /// factory-for-URI stage reads its getImagingFactory.
      /// </summary>
      public NvtSessionFactory @this;
      public Uri deviceUri;
      public FSharpFunc<Unit, FSharpAsync<SecurityUserNameToken>> GetSecurityUserNameToken;
      public FSharpFunc<Unit, FSharpAsync<Capabilities>> GetCapabilities;
      /// <summary>
      /// Never null here, because ImagingWithCapabilities returns early instead of building this
      /// stage when no address was found.
      /// </summary>
      public string xaddr;
      public override FSharpAsync<IImagingAsync> Invoke(Unit unitVar)
      {
        Uri uri1 = this.deviceUri;
        FSharpFunc<Unit, FSharpAsync<Capabilities>> fSharpFunc = this.GetCapabilities;
        // RelativeOrAbsolute accepts either a full address or a bare path. A malformed string
        // makes the Uri constructor throw inside the continuation, so the async workflow fails
        // rather than completing with null.
        Uri uri2 = new Uri(this.xaddr, UriKind.RelativeOrAbsolute);
        // ResolveServiceUri receives the device URI, the capabilities function and the parsed
        // address. The Uri it produces is what ImagingFactoryForUri inspects for the scheme.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Uri, IImagingAsync>(CapabilityWorkflows.ResolveServiceUri(uri1, fSharpFunc, uri2), (FSharpFunc<Uri, FSharpAsync<IImagingAsync>>) new CapabilityWorkflows.ImagingFactoryForUri(this.@this, this.GetSecurityUserNameToken));
      }
    }

    /// <summary>
    /// Continuation that runs once the capabilities have arrived and decides whether an imaging
    /// proxy is built at all.
    /// </summary>
    [Serializable]
    internal class ImagingWithCapabilities : FSharpFunc<Capabilities, FSharpAsync<IImagingAsync>>
    {
      public NvtSessionFactory @this;
      public Uri deviceUri;
      public FSharpFunc<Unit, FSharpAsync<SecurityUserNameToken>> GetSecurityUserNameToken;
      public FSharpFunc<Unit, FSharpAsync<Capabilities>> GetCapabilities;
      public override FSharpAsync<IImagingAsync> Invoke(Capabilities capabilities)
      {
        // There are two ways to end up with no address: capabilities is null, or ImagingXAddr
        // returns null for it. ImagingXAddr is only called with a non-null argument.
        string xaddr = !object.ReferenceEquals((object) capabilities, (object) null) ? CapabilityWorkflows.ImagingXAddr(capabilities) : (string) null;
        // A missing address completes the workflow with a null IImagingAsync instead of an
        // exception, and none of the later stages run.
        if (object.ReferenceEquals((object) xaddr, (object) null))
          return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<IImagingAsync>((IImagingAsync) null);
        Uri uri = this.deviceUri;
        FSharpFunc<Unit, FSharpAsync<SecurityUserNameToken>> fSharpFunc = this.GetSecurityUserNameToken;
        FSharpFunc<Unit, FSharpAsync<Capabilities>> fSharpFunc1 = this.GetCapabilities;
        // Moves to the thread pool again before the next stage, so address parsing and factory
        // lookup continue on a pool thread rather than on the one that completed the capabilities
        // request.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Unit, IImagingAsync>(FSharpAsync.SwitchToThreadPool(), (FSharpFunc<Unit, FSharpAsync<IImagingAsync>>) new CapabilityWorkflows.ImagingAfterCapabilities(this.@this, uri, fSharpFunc, fSharpFunc1, xaddr));
      }
    }

    /// <summary>
    /// Stage that issues the capabilities request; it runs after ImagingThreadPoolSwitch has moved
    /// execution to the thread pool.
    /// </summary>
    [Serializable]
    internal class ImagingCapabilitiesFetch : FSharpFunc<Unit, FSharpAsync<IImagingAsync>>
    {
      public NvtSessionFactory @this;
      public Uri deviceUri;
      public FSharpFunc<Unit, FSharpAsync<SecurityUserNameToken>> GetSecurityUserNameToken;
      public FSharpFunc<Unit, FSharpAsync<Capabilities>> GetCapabilities;
      public override FSharpAsync<IImagingAsync> Invoke(Unit unitVar)
      {
        FSharpFunc<Unit, FSharpAsync<Capabilities>> fSharpFunc = this.GetCapabilities;
        // F# unit is represented as null at run time, so passing null is how the function is
        // called with ().
        FSharpAsync<Capabilities> async = fSharpFunc.Invoke((Unit) null);
        // Binding instead of invoking ImagingWithCapabilities directly means that stage sees the
        // capabilities only after the request has completed, and a failed request skips it.
        FSharpAsync<IImagingAsync> comp = ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Capabilities, IImagingAsync>(async, (FSharpFunc<Capabilities, FSharpAsync<IImagingAsync>>) new CapabilityWorkflows.ImagingWithCapabilities(this.@this, this.deviceUri, this.GetSecurityUserNameToken, this.GetCapabilities));

        return comp;
      }
    }

    /// <summary>
    /// First link of the imaging chain shown here. It does no work beyond moving to a thread-pool
    /// thread and handing its four captured values to the fetch stage.
    /// </summary>
    [Serializable]
    internal class ImagingThreadPoolSwitch : FSharpFunc<Unit, FSharpAsync<IImagingAsync>>
    {
      public NvtSessionFactory @this;
      public Uri deviceUri;
      public FSharpFunc<Unit, FSharpAsync<SecurityUserNameToken>> GetSecurityUserNameToken;
      public FSharpFunc<Unit, FSharpAsync<Capabilities>> GetCapabilities;
      public override FSharpAsync<IImagingAsync> Invoke(Unit unitVar)
      {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Unit, IImagingAsync>(FSharpAsync.SwitchToThreadPool(), (FSharpFunc<Unit, FSharpAsync<IImagingAsync>>) new CapabilityWorkflows.ImagingCapabilitiesFetch(this.@this, this.deviceUri, this.GetSecurityUserNameToken, this.GetCapabilities));
      }
    }

    /// <summary>
    /// Holds an imaging workflow that is already built and returns that same instance each time it
    /// is invoked, ignoring the unit argument.
    /// </summary>
    [Serializable]
    internal class ImagingCompleted : FSharpFunc<Unit, FSharpAsync<IImagingAsync>>
    {
      public FSharpAsync<IImagingAsync> comp;
      internal ImagingCompleted(FSharpAsync<IImagingAsync> comp)
      {
        this.comp = comp;
      }
      public override FSharpAsync<IImagingAsync> Invoke(Unit unitVar0)
      {
        return this.comp;
      }
    }

    /// <summary>
    /// Last PTZ link: after the security token step has finished, it wraps the raw PTZ channel
    /// proxy in PtzAsync and completes with it.
    /// </summary>
    [Serializable]
    internal class PtzAsyncReturn : FSharpFunc<Unit, FSharpAsync<IPtzAsync>>
    {
      public PTZ proxy;
      internal PtzAsyncReturn(PTZ proxy)
      {
        this.proxy = proxy;
      }
      public override FSharpAsync<IPtzAsync> Invoke(Unit unitVar)
      {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<IPtzAsync>((IPtzAsync) new odm.onvif.PtzAsync(this.proxy));
      }
    }

    /// <summary>
    /// Turns the channel factory chosen by PtzFactoryForUri into a proxy bound to the resolved
    /// service address.
    /// </summary>
    [Serializable]
    internal class PtzChannelCreator : FSharpFunc<ChannelFactory<PTZ>, FSharpAsync<IPtzAsync>>
    {
      public NvtSessionFactory @this;
      public FSharpFunc<Unit, FSharpAsync<SecurityUserNameToken>> GetSecurityUserNameToken;
      /// <summary>
      /// Hidden from debugger variable windows; it is the address the channel is created for.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Uri serviceUri;
      public override FSharpAsync<IPtzAsync> Invoke(ChannelFactory<PTZ> channelFactory)
      {
        // The empty header array gives an endpoint that carries only the address, with no extra
        // address headers.
        EndpointAddress address = new EndpointAddress(this.serviceUri, new System.ServiceModel.Channels.AddressHeader[0]);
        PTZ ptz = channelFactory.CreateChannel(address);
        NvtSessionFactory sessionFactory = this.@this;
        FSharpFunc<Unit, FSharpAsync<SecurityUserNameToken>> fSharpFunc = this.GetSecurityUserNameToken;
        // Channel proxies made by ChannelFactory.CreateChannel also implement IClientChannel,
        // which is the form ApplySecurityToken takes. The same object is later wrapped as the PTZ
        // proxy.
        IClientChannel clientChannel = (IClientChannel) ptz;
        // The token step runs before PtzAsyncReturn, so if ApplySecurityToken fails, the whole
        // workflow fails and no proxy is returned.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Unit, IPtzAsync>(CapabilityWorkflows.ApplySecurityToken(sessionFactory, fSharpFunc, clientChannel), (FSharpFunc<Unit, FSharpAsync<IPtzAsync>>) new CapabilityWorkflows.PtzAsyncReturn(ptz));
      }
    }

    /// <summary>
    /// PTZ counterpart of ImagingFactoryForUri, using the same exact "https" scheme test to choose
    /// through getPtzFactory.
    /// </summary>
    [Serializable]
    internal class PtzFactoryForUri : FSharpFunc<Uri, FSharpAsync<IPtzAsync>>
    {
      public NvtSessionFactory @this;
      public FSharpFunc<Unit, FSharpAsync<SecurityUserNameToken>> GetSecurityUserNameToken;
      public override FSharpAsync<IPtzAsync> Invoke(Uri serviceUri)
      {
        FSharpFunc<Unit, FSharpAsync<SecurityUserNameToken>> fSharpFunc = this.GetSecurityUserNameToken;
        string scheme = serviceUri.Scheme;
        bool flag = string.Equals(scheme, "https");
        // The boolean picks the secure or the plain factory. The address travels on to
        // PtzChannelCreator because the factory alone does not know where to connect.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<ChannelFactory<PTZ>, IPtzAsync>(this.@this.getPtzFactory.Invoke(flag), (FSharpFunc<ChannelFactory<PTZ>, FSharpAsync<IPtzAsync>>) new CapabilityWorkflows.PtzChannelCreator(this.@this, fSharpFunc, serviceUri));
      }
    }

    /// <summary>
    /// PTZ counterpart of ImagingAfterCapabilities: it parses the PTZ address and resolves it
    /// before a factory is chosen.
    /// </summary>
    [Serializable]
    internal class PtzAfterCapabilities : FSharpFunc<Unit, FSharpAsync<IPtzAsync>>
    {
      public NvtSessionFactory @this;
      public Uri deviceUri;
      public FSharpFunc<Unit, FSharpAsync<SecurityUserNameToken>> GetSecurityUserNameToken;
      public FSharpFunc<Unit, FSharpAsync<Capabilities>> GetCapabilities;
      public string xaddr;
      public override FSharpAsync<IPtzAsync> Invoke(Unit unitVar)
      {
        Uri uri1 = this.deviceUri;
        FSharpFunc<Unit, FSharpAsync<Capabilities>> fSharpFunc = this.GetCapabilities;
        // Parsed only here, after the thread-pool switch, so a format error in the address
        // surfaces as a failure of the async workflow.
        Uri uri2 = new Uri(this.xaddr, UriKind.RelativeOrAbsolute);
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Uri, IPtzAsync>(CapabilityWorkflows.ResolveServiceUri(uri1, fSharpFunc, uri2), (FSharpFunc<Uri, FSharpAsync<IPtzAsync>>) new CapabilityWorkflows.PtzFactoryForUri(this.@this, this.GetSecurityUserNameToken));
      }
    }

    /// <summary>
    /// Uses PtzXAddr to pick the PTZ address. Null capabilities or a null address give a null
    /// IPtzAsync without further calls.
    /// </summary>
    [Serializable]
    internal class PtzWithCapabilities : FSharpFunc<Capabilities, FSharpAsync<IPtzAsync>>
    {
      public NvtSessionFactory @this;
      public Uri deviceUri;
      public FSharpFunc<Unit, FSharpAsync<SecurityUserNameToken>> GetSecurityUserNameToken;
      public FSharpFunc<Unit, FSharpAsync<Capabilities>> GetCapabilities;
      public override FSharpAsync<IPtzAsync> Invoke(Capabilities capabilities)
      {
        string xaddr = !object.ReferenceEquals((object) capabilities, (object) null) ? CapabilityWorkflows.PtzXAddr(capabilities) : (string) null;
        if (object.ReferenceEquals((object) xaddr, (object) null))
          return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<IPtzAsync>((IPtzAsync) null);
        Uri uri = this.deviceUri;
        FSharpFunc<Unit, FSharpAsync<SecurityUserNameToken>> fSharpFunc = this.GetSecurityUserNameToken;
        FSharpFunc<Unit, FSharpAsync<Capabilities>> fSharpFunc1 = this.GetCapabilities;
        // Same second thread-pool switch as the imaging chain, before address parsing and factory
        // lookup.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Unit, IPtzAsync>(FSharpAsync.SwitchToThreadPool(), (FSharpFunc<Unit, FSharpAsync<IPtzAsync>>) new CapabilityWorkflows.PtzAfterCapabilities(this.@this, uri, fSharpFunc, fSharpFunc1, xaddr));
      }
    }

    /// <summary>
    /// Invokes GetCapabilities for the PTZ chain and binds the result to PtzWithCapabilities. It is
    /// reached through its own thread-pool switch stage, like the imaging chain.
    /// </summary>
    [Serializable]
    internal class PtzCapabilitiesFetch : FSharpFunc<Unit, FSharpAsync<IPtzAsync>>
    {
      public NvtSessionFactory @this;
      public Uri deviceUri;
      public FSharpFunc<Unit, FSharpAsync<SecurityUserNameToken>> GetSecurityUserNameToken;
      public FSharpFunc<Unit, FSharpAsync<Capabilities>> GetCapabilities;
      public override FSharpAsync<IPtzAsync> Invoke(Unit unitVar)
      {
        FSharpFunc<Unit, FSharpAsync<Capabilities>> fSharpFunc = this.GetCapabilities;
        FSharpAsync<Capabilities> async = fSharpFunc.Invoke((Unit) null);
        FSharpAsync<IPtzAsync> comp = ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Capabilities, IPtzAsync>(async, (FSharpFunc<Capabilities, FSharpAsync<IPtzAsync>>) new CapabilityWorkflows.PtzWithCapabilities(this.@this, this.deviceUri, this.GetSecurityUserNameToken, this.GetCapabilities));

        return comp;
      }
    }

    /// <summary>
    /// Holds a PTZ workflow that is already built and returns the same instance on every
    /// invocation.
    /// </summary>
    [Serializable]
    internal class PtzCompleted : FSharpFunc<Unit, FSharpAsync<IPtzAsync>>
    {
      public FSharpAsync<IPtzAsync> comp;
      internal PtzCompleted(FSharpAsync<IPtzAsync> comp)
      {
        this.comp = comp;
      }
      public override FSharpAsync<IPtzAsync> Invoke(Unit unitVar0)
      {
        return this.comp;
      }
    }

    /// <summary>
    /// Last event link: wraps the event channel proxy in EventAsync once the token step has
    /// completed.
    /// </summary>
    [Serializable]
    internal class EventAsyncReturn : FSharpFunc<Unit, FSharpAsync<IEventAsync>>
    {
      public odm.onvif.IEvent proxy;
      internal EventAsyncReturn(odm.onvif.IEvent proxy)
      {
        this.proxy = proxy;
      }
      public override FSharpAsync<IEventAsync> Invoke(Unit unitVar)
      {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<IEventAsync>((IEventAsync) new odm.onvif.EventAsync(this.proxy));
      }
    }

    /// <summary>
    /// Opens an event channel on the chosen factory at the resolved address, then applies the
    /// security token to it.
    /// </summary>
    [Serializable]
    internal class EventChannelCreator : FSharpFunc<ChannelFactory<odm.onvif.IEvent>, FSharpAsync<IEventAsync>>
    {
      public NvtSessionFactory @this;
      public FSharpFunc<Unit, FSharpAsync<SecurityUserNameToken>> GetSecurityUserNameToken;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Uri serviceUri;
      public override FSharpAsync<IEventAsync> Invoke(ChannelFactory<odm.onvif.IEvent> channelFactory)
      {
        EndpointAddress address = new EndpointAddress(this.serviceUri, new System.ServiceModel.Channels.AddressHeader[0]);
        odm.onvif.IEvent @event = channelFactory.CreateChannel(address);
        NvtSessionFactory sessionFactory = this.@this;
        FSharpFunc<Unit, FSharpAsync<SecurityUserNameToken>> fSharpFunc = this.GetSecurityUserNameToken;
        // The proxy is used as an IClientChannel for the token step and as odm.onvif.IEvent for
        // the wrapper; both refer to the same channel object.
        IClientChannel clientChannel = (IClientChannel) @event;
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Unit, IEventAsync>(CapabilityWorkflows.ApplySecurityToken(sessionFactory, fSharpFunc, clientChannel), (FSharpFunc<Unit, FSharpAsync<IEventAsync>>) new CapabilityWorkflows.EventAsyncReturn(@event));
      }
    }

    /// <summary>
    /// Event counterpart of the factory-for-URI stage. For example, an address with scheme "http"
    /// passes false to getEventFactory.
    /// </summary>
    [Serializable]
    internal class EventFactoryForUri : FSharpFunc<Uri, FSharpAsync<IEventAsync>>
    {
      public NvtSessionFactory @this;
      public FSharpFunc<Unit, FSharpAsync<SecurityUserNameToken>> GetSecurityUserNameToken;
      public override FSharpAsync<IEventAsync> Invoke(Uri serviceUri)
      {
        FSharpFunc<Unit, FSharpAsync<SecurityUserNameToken>> fSharpFunc = this.GetSecurityUserNameToken;
        string scheme = serviceUri.Scheme;
        bool flag = string.Equals(scheme, "https");
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<ChannelFactory<odm.onvif.IEvent>, IEventAsync>(this.@this.getEventFactory.Invoke(flag), (FSharpFunc<ChannelFactory<odm.onvif.IEvent>, FSharpAsync<IEventAsync>>) new CapabilityWorkflows.EventChannelCreator(this.@this, fSharpFunc, serviceUri));
      }
    }

    /// <summary>
    /// Event counterpart of the after-capabilities stage: it parses the event address, resolves it
    /// and hands the result to EventFactoryForUri.
    /// </summary>
    [Serializable]
    internal class EventAfterCapabilities : FSharpFunc<Unit, FSharpAsync<IEventAsync>>
    {
      public NvtSessionFactory @this;
      public Uri deviceUri;
      public FSharpFunc<Unit, FSharpAsync<SecurityUserNameToken>> GetSecurityUserNameToken;
      public FSharpFunc<Unit, FSharpAsync<Capabilities>> GetCapabilities;
      public string xaddr;
      public override FSharpAsync<IEventAsync> Invoke(Unit unitVar)
      {
        Uri uri1 = this.deviceUri;
        FSharpFunc<Unit, FSharpAsync<Capabilities>> fSharpFunc = this.GetCapabilities;
        Uri uri2 = new Uri(this.xaddr, UriKind.RelativeOrAbsolute);
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Uri, IEventAsync>(CapabilityWorkflows.ResolveServiceUri(uri1, fSharpFunc, uri2), (FSharpFunc<Uri, FSharpAsync<IEventAsync>>) new CapabilityWorkflows.EventFactoryForUri(this.@this, this.GetSecurityUserNameToken));
      }
    }

    /// <summary>
    /// Uses EventXAddr to pick the event service address. When it is absent, the workflow completes
    /// with a null IEventAsync.
    /// </summary>
    [Serializable]
    internal class EventWithCapabilities : FSharpFunc<Capabilities, FSharpAsync<IEventAsync>>
    {
      public NvtSessionFactory @this;
      public Uri deviceUri;
      public FSharpFunc<Unit, FSharpAsync<SecurityUserNameToken>> GetSecurityUserNameToken;
      public FSharpFunc<Unit, FSharpAsync<Capabilities>> GetCapabilities;
      public override FSharpAsync<IEventAsync> Invoke(Capabilities capabilities)
      {
        string xaddr = !object.ReferenceEquals((object) capabilities, (object) null) ? CapabilityWorkflows.EventXAddr(capabilities) : (string) null;
        if (object.ReferenceEquals((object) xaddr, (object) null))
          return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<IEventAsync>((IEventAsync) null);
        Uri uri = this.deviceUri;
        FSharpFunc<Unit, FSharpAsync<SecurityUserNameToken>> fSharpFunc = this.GetSecurityUserNameToken;
        FSharpFunc<Unit, FSharpAsync<Capabilities>> fSharpFunc1 = this.GetCapabilities;
        // Moves to the thread pool before the address stage, as in the imaging and PTZ chains.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Unit, IEventAsync>(FSharpAsync.SwitchToThreadPool(), (FSharpFunc<Unit, FSharpAsync<IEventAsync>>) new CapabilityWorkflows.EventAfterCapabilities(this.@this, uri, fSharpFunc, fSharpFunc1, xaddr));
      }
    }

    /// <summary>
    /// Invokes GetCapabilities for the event chain and binds the result to EventWithCapabilities.
    /// </summary>
    [Serializable]
    internal class EventCapabilitiesFetch : FSharpFunc<Unit, FSharpAsync<IEventAsync>>
    {
      public NvtSessionFactory @this;
      public Uri deviceUri;
      public FSharpFunc<Unit, FSharpAsync<SecurityUserNameToken>> GetSecurityUserNameToken;
      public FSharpFunc<Unit, FSharpAsync<Capabilities>> GetCapabilities;
      public override FSharpAsync<IEventAsync> Invoke(Unit unitVar)
      {
        FSharpFunc<Unit, FSharpAsync<Capabilities>> fSharpFunc = this.GetCapabilities;
        FSharpAsync<Capabilities> async = fSharpFunc.Invoke((Unit) null);
        FSharpAsync<IEventAsync> comp = ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Capabilities, IEventAsync>(async, (FSharpFunc<Capabilities, FSharpAsync<IEventAsync>>) new CapabilityWorkflows.EventWithCapabilities(this.@this, this.deviceUri, this.GetSecurityUserNameToken, this.GetCapabilities));

        return comp;
      }
    }

    /// <summary>
    /// Holds an event workflow that is already built and returns the same instance on every
    /// invocation.
    /// </summary>
    [Serializable]
    internal class EventCompleted : FSharpFunc<Unit, FSharpAsync<IEventAsync>>
    {
      public FSharpAsync<IEventAsync> comp;
      internal EventCompleted(FSharpAsync<IEventAsync> comp)
      {
        this.comp = comp;
      }
      public override FSharpAsync<IEventAsync> Invoke(Unit unitVar0)
      {
        return this.comp;
      }
    }

    /// <summary>
    /// Last analytics link: wraps the analytics channel proxy in AnalyticsAsync after the token
    /// step.
    /// </summary>
    [Serializable]
    internal class AnalyticsAsyncReturn : FSharpFunc<Unit, FSharpAsync<IAnalyticsAsync>>
    {
      public odm.onvif.IAnalytics proxy;
      internal AnalyticsAsyncReturn(odm.onvif.IAnalytics proxy)
      {
        this.proxy = proxy;
      }
      public override FSharpAsync<IAnalyticsAsync> Invoke(Unit unitVar)
      {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<IAnalyticsAsync>((IAnalyticsAsync) new odm.onvif.AnalyticsAsync(this.proxy));
      }
    }

    /// <summary>
    /// Opens an analytics channel at the resolved address and applies the security token before the
    /// proxy is wrapped.
    /// </summary>
    [Serializable]
    internal class AnalyticsChannelCreator : FSharpFunc<ChannelFactory<odm.onvif.IAnalytics>, FSharpAsync<IAnalyticsAsync>>
    {
      public NvtSessionFactory @this;
      public FSharpFunc<Unit, FSharpAsync<SecurityUserNameToken>> GetSecurityUserNameToken;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Uri serviceUri;
      public override FSharpAsync<IAnalyticsAsync> Invoke(ChannelFactory<odm.onvif.IAnalytics> channelFactory)
      {
        EndpointAddress address = new EndpointAddress(this.serviceUri, new System.ServiceModel.Channels.AddressHeader[0]);
        odm.onvif.IAnalytics analytics = channelFactory.CreateChannel(address);
        NvtSessionFactory sessionFactory = this.@this;
        FSharpFunc<Unit, FSharpAsync<SecurityUserNameToken>> fSharpFunc = this.GetSecurityUserNameToken;
        IClientChannel clientChannel = (IClientChannel) analytics;
        // Ordering matters as in the other chains: the wrapper is built only after
        // ApplySecurityToken's workflow completes.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Unit, IAnalyticsAsync>(CapabilityWorkflows.ApplySecurityToken(sessionFactory, fSharpFunc, clientChannel), (FSharpFunc<Unit, FSharpAsync<IAnalyticsAsync>>) new CapabilityWorkflows.AnalyticsAsyncReturn(analytics));
      }
    }

    /// <summary>
    /// Analytics counterpart of the factory-for-URI stage. Only an exact "https" scheme selects the
    /// secure factory from getAnalyticsFactory.
    /// </summary>
    [Serializable]
    internal class AnalyticsFactoryForUri : FSharpFunc<Uri, FSharpAsync<IAnalyticsAsync>>
    {
      public NvtSessionFactory @this;
      public FSharpFunc<Unit, FSharpAsync<SecurityUserNameToken>> GetSecurityUserNameToken;
      public override FSharpAsync<IAnalyticsAsync> Invoke(Uri serviceUri)
      {
        FSharpFunc<Unit, FSharpAsync<SecurityUserNameToken>> fSharpFunc = this.GetSecurityUserNameToken;
        string scheme = serviceUri.Scheme;
        bool flag = string.Equals(scheme, "https");
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<ChannelFactory<odm.onvif.IAnalytics>, IAnalyticsAsync>(this.@this.getAnalyticsFactory.Invoke(flag), (FSharpFunc<ChannelFactory<odm.onvif.IAnalytics>, FSharpAsync<IAnalyticsAsync>>) new CapabilityWorkflows.AnalyticsChannelCreator(this.@this, fSharpFunc, serviceUri));
      }
    }

    /// <summary>
    /// Analytics counterpart of the after-capabilities stage: it holds the analytics address string
    /// and resolves it before a factory is chosen.
    /// </summary>
    [Serializable]
    internal class AnalyticsAfterCapabilities : FSharpFunc<Unit, FSharpAsync<IAnalyticsAsync>>
    {
      public NvtSessionFactory @this;
      public Uri deviceUri;
      public FSharpFunc<Unit, FSharpAsync<SecurityUserNameToken>> GetSecurityUserNameToken;
      public FSharpFunc<Unit, FSharpAsync<Capabilities>> GetCapabilities;
      public string xaddr;
      public override FSharpAsync<IAnalyticsAsync> Invoke(Unit unitVar)
      {
        Uri uri1 = this.deviceUri;
        FSharpFunc<Unit, FSharpAsync<Capabilities>> fSharpFunc = this.GetCapabilities;
        Uri uri2 = new Uri(this.xaddr, UriKind.RelativeOrAbsolute);
        // The parsed address goes through ResolveServiceUri together with the device URI and
        // capabilities function. The resulting Uri then decides the factory in
        // AnalyticsFactoryForUri.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Uri, IAnalyticsAsync>(CapabilityWorkflows.ResolveServiceUri(uri1, fSharpFunc, uri2), (FSharpFunc<Uri, FSharpAsync<IAnalyticsAsync>>) new CapabilityWorkflows.AnalyticsFactoryForUri(this.@this, this.GetSecurityUserNameToken));
      }
    }
  }
}
