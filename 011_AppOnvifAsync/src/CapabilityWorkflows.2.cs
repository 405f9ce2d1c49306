/*
 * Builds, as a chain of F# closure classes, the async workflow that opens an event subscription on
 * a device and yields an ISubscriptionManagerAsync, plus the pieces that turn a
 * subscription-manager address into a secured proxy. SubscriptionOnThreadPool moves to the thread
 * pool, fetches the event client, reads the running cancellation token and enters
 * FromContinuations, where SubscriptionContinuation starts the subscription. Completion, failure,
 * cancellation and teardown share one mutable callbacks cell and one token registration. Each
 * closure copies its captured inputs into the next one. The Callbacks alias names the success,
 * error and cancel continuation triple used throughout.
 */
using Callbacks = System.Tuple<Microsoft.FSharp.Core.FSharpFunc<odm.onvif.ISubscriptionManagerAsync, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.FSharpFunc<System.Exception, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.FSharpFunc<System.OperationCanceledException, Microsoft.FSharp.Core.Unit>>;

namespace App.Onvif.Async {
  internal static partial class CapabilityWorkflows {
    internal sealed partial class SubscriptionSink : utils.fsharp.IAsyncSink<odm.onvif.ISubscriptionManagerAsync> {
      /// <summary>
      /// Atomically empties the shared callbacks cell so that only the first of Success, Error or
      /// Cancel gets the continuations. F# represents None as null, so a null value here means the
      /// cell was already emptied and the caller must drop its outcome.
      /// </summary>
      private Callbacks TakeCallbacks() {
        Microsoft.FSharp.Core.FSharpOption<Callbacks> pending;
        // The lock is taken on the ref cell object itself, the same instance
        // SubscriptionContinuation passes to SubscriptionCanceller, so the read and the reset
        // cannot interleave with another completion.
        lock (callbacks) {
          pending = callbacks.Value;
          callbacks.Value = null;
        }
        if (pending == null) {
          return null;
        }
        Callbacks taken = pending.Value;
        // Only the caller that actually took the callbacks disposes the token registration,
        // outside the lock, so later cancellation of the token no longer notifies this
        // subscription.
        Registration.Dispose();
        return taken;
      }

      /// <summary>
      /// Returns false when the continuations were already taken, so a late result is dropped and
      /// the producer learns it was not delivered. Otherwise it builds a function from the triple
      /// with ApplySuccess and runs it with the manager.
      /// </summary>
      bool utils.fsharp.IAsyncSink<odm.onvif.ISubscriptionManagerAsync>.Success(odm.onvif.ISubscriptionManagerAsync result) {
        Callbacks taken = TakeCallbacks();
        if (taken == null) {
          return false;
        }
        CapabilityWorkflows.ApplySuccess(taken.Item1, taken.Item2, taken.Item3).Invoke(result);
        return true;
      }

      /// <summary>
      /// Same first-wins rule as Success: a failure arriving after another outcome returns false
      /// and reaches no continuation.
      /// </summary>
      bool utils.fsharp.IAsyncSink<odm.onvif.ISubscriptionManagerAsync>.Error(System.Exception error) {
        Callbacks taken = TakeCallbacks();
        if (taken == null) {
          return false;
        }
        CapabilityWorkflows.ApplyError(taken.Item1, taken.Item2, taken.Item3).Invoke(error);
        return true;
      }

      /// <summary>
      /// Same first-wins rule: cancellation after completion is ignored and reported as false.
      /// </summary>
      bool utils.fsharp.IAsyncSink<odm.onvif.ISubscriptionManagerAsync>.Cancel(System.OperationCanceledException error) {
        Callbacks taken = TakeCallbacks();
        if (taken == null) {
          return false;
        }
        CapabilityWorkflows.ApplyCancel(taken.Item1, taken.Item2, taken.Item3).Invoke(error);
        return true;
      }
    }

    /// <summary>
    /// Unit-to-unit function stored inside the Subscribed cancellation point. Running it hands the
    /// registration, the shared callbacks cell and the started subscription's IDisposable to
    /// DisposeSubscription.
    /// </summary>
    [System.Serializable]
    internal class SubscriptionCanceller : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit> {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public System.Threading.CancellationTokenRegistration Registration;

      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Microsoft.FSharp.Core.FSharpRef<Microsoft.FSharp.Core.FSharpOption<System.Tuple<Microsoft.FSharp.Core.FSharpFunc<odm.onvif.ISubscriptionManagerAsync, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.FSharpFunc<System.Exception, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.FSharpFunc<System.OperationCanceledException, Microsoft.FSharp.Core.Unit>>>> callbacks;

      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public System.IDisposable disp;

      internal SubscriptionCanceller(System.Threading.CancellationTokenRegistration registration, Microsoft.FSharp.Core.FSharpRef<Microsoft.FSharp.Core.FSharpOption<System.Tuple<Microsoft.FSharp.Core.FSharpFunc<odm.onvif.ISubscriptionManagerAsync, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.FSharpFunc<System.Exception, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.FSharpFunc<System.OperationCanceledException, Microsoft.FSharp.Core.Unit>>>> callbacks, System.IDisposable disp) {
        this.Registration = registration;
        this.callbacks = callbacks;
        this.disp = disp;
      }

      public override Microsoft.FSharp.Core.Unit Invoke(Microsoft.FSharp.Core.Unit unit) {
        CapabilityWorkflows.DisposeSubscription(Registration, callbacks, disp, unit);
        // F# unit is represented as null, so returning null is the unit result.
        return null;
      }
    }

    /// <summary>
    /// Body passed to FromContinuations: receives the success, error and cancel continuations and
    /// starts the subscription, coordinating with cancellation through a CancelationPoint cell.
    /// </summary>
    [System.Serializable]
    internal class SubscriptionContinuation : Microsoft.FSharp.Core.FSharpFunc<System.Tuple<Microsoft.FSharp.Core.FSharpFunc<odm.onvif.ISubscriptionManagerAsync, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.FSharpFunc<System.Exception, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.FSharpFunc<System.OperationCanceledException, Microsoft.FSharp.Core.Unit>>, Microsoft.FSharp.Core.Unit> {
      public odm.core.NvtSessionFactory @this;

      public System.Uri deviceUri;

      public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<odm.core.SecurityUserNameToken>> GetSecurityUserNameToken;

      public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<onvif.services.Capabilities>> GetCapabilities;

      public onvif.services.FilterType filter;

      public string initialTerminationTime;

      public onvif.services.CreatePullPointSubscriptionSubscriptionPolicy subscriptionPolicy;

      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public odm.onvif.IEventAsync eventClient;

      /// <summary>
      /// Token of the running async computation, read in SubscriptionDelayed and handed over by
      /// SubscriptionWithToken.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public System.Threading.CancellationToken Token;

      public override Microsoft.FSharp.Core.Unit Invoke(Callbacks continuations) {
        // Starts as Initialized; both the notifier registered next and the lock below read and
        // change this cell.
        Microsoft.FSharp.Core.FSharpRef<utils.fsharp.CancelationPoint> cancelPoint = new Microsoft.FSharp.Core.FSharpRef<utils.fsharp.CancelationPoint>(utils.fsharp.CancelationPoint.Initialized);
        // If the token is already canceled, Register runs the notifier synchronously here, before
        // the subscription has been started.
        System.Threading.CancellationTokenRegistration registration = Token.Register(new System.Action(new CapabilityWorkflows.CancellationNotifier(cancelPoint).Invoke));
        // The cell starts as Some of a fresh triple copied from the continuations; the sink
        // empties it on the first outcome.
        Microsoft.FSharp.Core.FSharpRef<Microsoft.FSharp.Core.FSharpOption<Callbacks>> callbacks = new Microsoft.FSharp.Core.FSharpRef<Microsoft.FSharp.Core.FSharpOption<Callbacks>>(Microsoft.FSharp.Core.FSharpOption<Callbacks>.Some(new Callbacks(continuations.Item1, continuations.Item2, continuations.Item3)));
        // Results come back through the sink and the shared cell; the returned IDisposable is what
        // later tears the subscription down.
        System.IDisposable subscription = CapabilityWorkflows.StartSubscription(this.@this, deviceUri, GetSecurityUserNameToken, GetCapabilities, filter, initialTerminationTime, subscriptionPolicy, eventClient, new CapabilityWorkflows.SubscriptionSink(registration, callbacks));
        Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit> canceller = new CapabilityWorkflows.SubscriptionCanceller(registration, callbacks, subscription);
        utils.fsharp.CancelationPoint subscribed = utils.fsharp.CancelationPoint.NewSubscribed(canceller);
        utils.fsharp.CancelationPoint previous;
        // The canceller is published only if the state is still the Initialized singleton,
        // compared by reference; a state already changed by the notifier is left untouched.
        lock (cancelPoint) {
          previous = cancelPoint.Value;
          if (object.ReferenceEquals(previous, utils.fsharp.CancelationPoint.Initialized)) {
            cancelPoint.Value = subscribed;
          }
        }
        // A cancellation recorded before the canceller could be published leaves the started
        // subscription with no owner, so it is disposed here with the same arguments the canceller
        // would pass, null being unit.
        if (previous.IsCanceled) {
          CapabilityWorkflows.DisposeSubscription(registration, callbacks, subscription, null);
        }
        return null;
      }
    }

    /// <summary>
    /// Given the token of the running async, wraps SubscriptionContinuation in FromContinuations,
    /// which supplies the success, error and cancel continuations as one tuple.
    /// </summary>
    [System.Serializable]
    internal class SubscriptionWithToken : Microsoft.FSharp.Core.FSharpFunc<System.Threading.CancellationToken, Microsoft.FSharp.Control.FSharpAsync<odm.onvif.ISubscriptionManagerAsync>> {
      public odm.core.NvtSessionFactory @this;

      public System.Uri deviceUri;

      public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<odm.core.SecurityUserNameToken>> GetSecurityUserNameToken;

      public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<onvif.services.Capabilities>> GetCapabilities;

      public onvif.services.FilterType filter;

      public string initialTerminationTime;

      public onvif.services.CreatePullPointSubscriptionSubscriptionPolicy subscriptionPolicy;

      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public odm.onvif.IEventAsync eventClient;

      public override Microsoft.FSharp.Control.FSharpAsync<odm.onvif.ISubscriptionManagerAsync> Invoke(System.Threading.CancellationToken cancellationToken) {
        // All captured inputs plus the token are copied into a new continuation object each time
        // this runs, so each run of the workflow gets its own state.
        return Microsoft.FSharp.Control.FSharpAsync.FromContinuations<odm.onvif.ISubscriptionManagerAsync>(new CapabilityWorkflows.SubscriptionContinuation { @this = this.@this, deviceUri = deviceUri, GetSecurityUserNameToken = GetSecurityUserNameToken, GetCapabilities = GetCapabilities, filter = filter, initialTerminationTime = initialTerminationTime, subscriptionPolicy = subscriptionPolicy, eventClient = eventClient, Token = cancellationToken });
      }
    }

    /// <summary>
    /// Reads the workflow's current cancellation token with FSharpAsync.CancellationToken and
    /// continues into SubscriptionWithToken, so cancelling the surrounding async reaches the
    /// registration made in SubscriptionContinuation.
    /// </summary>
    [System.Serializable]
    internal class SubscriptionDelayed : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<odm.onvif.ISubscriptionManagerAsync>> {
      public odm.core.NvtSessionFactory @this;

      public System.Uri deviceUri;

      public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<odm.core.SecurityUserNameToken>> GetSecurityUserNameToken;

      public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<onvif.services.Capabilities>> GetCapabilities;

      public onvif.services.FilterType filter;

      public string initialTerminationTime;

      public onvif.services.CreatePullPointSubscriptionSubscriptionPolicy subscriptionPolicy;

      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public odm.onvif.IEventAsync eventClient;

      public override Microsoft.FSharp.Control.FSharpAsync<odm.onvif.ISubscriptionManagerAsync> Invoke(Microsoft.FSharp.Core.Unit unit) {
        return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<System.Threading.CancellationToken, odm.onvif.ISubscriptionManagerAsync>(Microsoft.FSharp.Control.FSharpAsync.CancellationToken, new CapabilityWorkflows.SubscriptionWithToken { @this = this.@this, deviceUri = deviceUri, GetSecurityUserNameToken = GetSecurityUserNameToken, GetCapabilities = GetCapabilities, filter = filter, initialTerminationTime = initialTerminationTime, subscriptionPolicy = subscriptionPolicy, eventClient = eventClient });
      }
    }

    /// <summary>
    /// Receives the event client produced by GetEventClient and stores it alongside the other
    /// inputs for the later steps.
    /// </summary>
    [System.Serializable]
    internal class SubscriptionFromEvent : Microsoft.FSharp.Core.FSharpFunc<odm.onvif.IEventAsync, Microsoft.FSharp.Control.FSharpAsync<odm.onvif.ISubscriptionManagerAsync>> {
      public odm.core.NvtSessionFactory @this;

      public System.Uri deviceUri;

      public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<odm.core.SecurityUserNameToken>> GetSecurityUserNameToken;

      public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<onvif.services.Capabilities>> GetCapabilities;

      public onvif.services.FilterType filter;

      public string initialTerminationTime;

      public onvif.services.CreatePullPointSubscriptionSubscriptionPolicy subscriptionPolicy;

      public override Microsoft.FSharp.Control.FSharpAsync<odm.onvif.ISubscriptionManagerAsync> Invoke(odm.onvif.IEventAsync eventClient) {
        // Delay defers building the token-reading step until the returned async is actually run.
        return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<odm.onvif.ISubscriptionManagerAsync>(new CapabilityWorkflows.SubscriptionDelayed { @this = this.@this, deviceUri = deviceUri, GetSecurityUserNameToken = GetSecurityUserNameToken, GetCapabilities = GetCapabilities, filter = filter, initialTerminationTime = initialTerminationTime, subscriptionPolicy = subscriptionPolicy, eventClient = eventClient });
      }
    }

    /// <summary>
    /// Step run on the pool thread: obtains the event client and passes it on.
    /// </summary>
    [System.Serializable]
    internal class SubscriptionWithEventClient : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<odm.onvif.ISubscriptionManagerAsync>> {
      public odm.core.NvtSessionFactory @this;

      public System.Uri deviceUri;

      public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<odm.core.SecurityUserNameToken>> GetSecurityUserNameToken;

      public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<onvif.services.Capabilities>> GetCapabilities;

      public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<odm.onvif.IEventAsync>> GetEventClient;

      public onvif.services.FilterType filter;

      public string initialTerminationTime;

      public onvif.services.CreatePullPointSubscriptionSubscriptionPolicy subscriptionPolicy;

      public override Microsoft.FSharp.Control.FSharpAsync<odm.onvif.ISubscriptionManagerAsync> Invoke(Microsoft.FSharp.Core.Unit unit) {
        // GetEventClient is invoked when this step runs; eventClient is not copied into
        // SubscriptionFromEvent here because it arrives as that closure's argument.
        return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<odm.onvif.IEventAsync, odm.onvif.ISubscriptionManagerAsync>(GetEventClient.Invoke(null), new CapabilityWorkflows.SubscriptionFromEvent { @this = this.@this, deviceUri = deviceUri, GetSecurityUserNameToken = GetSecurityUserNameToken, GetCapabilities = GetCapabilities, filter = filter, initialTerminationTime = initialTerminationTime, subscriptionPolicy = subscriptionPolicy });
      }
    }

    /// <summary>
    /// Entry of the subscription workflow; every later step runs after the switch to a thread-pool
    /// thread.
    /// </summary>
    [System.Serializable]
    internal class SubscriptionOnThreadPool : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<odm.onvif.ISubscriptionManagerAsync>> {
      public odm.core.NvtSessionFactory @this;

      public System.Uri deviceUri;

      public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<odm.core.SecurityUserNameToken>> GetSecurityUserNameToken;

      public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<onvif.services.Capabilities>> GetCapabilities;

      public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<odm.onvif.IEventAsync>> GetEventClient;

      public onvif.services.FilterType filter;

      public string initialTerminationTime;

      public onvif.services.CreatePullPointSubscriptionSubscriptionPolicy subscriptionPolicy;

      public override Microsoft.FSharp.Control.FSharpAsync<odm.onvif.ISubscriptionManagerAsync> Invoke(Microsoft.FSharp.Core.Unit unit) {
        // Binding SwitchToThreadPool first means fetching the event client and starting the
        // subscription never run on the caller's thread.
        return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Microsoft.FSharp.Core.Unit, odm.onvif.ISubscriptionManagerAsync>(Microsoft.FSharp.Control.FSharpAsync.SwitchToThreadPool(), new CapabilityWorkflows.SubscriptionWithEventClient { @this = this.@this, deviceUri = deviceUri, GetSecurityUserNameToken = GetSecurityUserNameToken, GetCapabilities = GetCapabilities, GetEventClient = GetEventClient, filter = filter, initialTerminationTime = initialTerminationTime, subscriptionPolicy = subscriptionPolicy });
      }
    }

    /// <summary>
    /// Adapts an XmlElement to a WCF AddressHeader whose name and namespace are the element's local
    /// name and namespace URI.
    /// </summary>
    [System.Serializable]
    internal sealed class XmlAddressHeader : System.ServiceModel.Channels.AddressHeader {
      public System.Xml.XmlElement Element;

      public override string Name {
        get { return this.Element.LocalName; }
      }

      public override string Namespace {
        get { return this.Element.NamespaceURI; }
      }

      /// <summary>
      /// The base AddressHeader writes the enclosing element from Name and Namespace, so only the
      /// element's content is written here.
      /// </summary>
      protected override void OnWriteAddressHeaderContents(System.Xml.XmlDictionaryWriter writer) {
        this.Element.WriteContentTo(writer);
      }
    }

    /// <summary>
    /// F# function value that maps an XmlElement to an XmlAddressHeader, usable where a function
    /// over elements is expected.
    /// </summary>
    [System.Serializable]
    internal class XmlAddressHeaderFactory : Microsoft.FSharp.Core.FSharpFunc<System.Xml.XmlElement, System.ServiceModel.Channels.AddressHeader> {
      internal XmlAddressHeaderFactory() {
      }

      public override System.ServiceModel.Channels.AddressHeader Invoke(System.Xml.XmlElement element) {
        return new CapabilityWorkflows.XmlAddressHeader { Element = element };
      }
    }

    /// <summary>
    /// Final step of the channel path: wraps an already created proxy in SubscriptionManagerAsync
    /// without further I/O.
    /// </summary>
    [System.Serializable]
    internal class ReturnSubscriptionManager : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<odm.onvif.ISubscriptionManagerAsync>> {
      public odm.onvif.ISubscriptionManager proxy;

      internal ReturnSubscriptionManager(odm.onvif.ISubscriptionManager proxy) {
        this.proxy = proxy;
      }

      public override Microsoft.FSharp.Control.FSharpAsync<odm.onvif.ISubscriptionManagerAsync> Invoke(Microsoft.FSharp.Core.Unit unit) {
        return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Return<odm.onvif.ISubscriptionManagerAsync>((odm.onvif.ISubscriptionManagerAsync) new odm.onvif.SubscriptionManagerAsync(this.proxy));
      }
    }

    /// <summary>
    /// Given a channel factory, creates a proxy for the subscription-manager address and its
    /// headers, applies the security token, then returns the async manager.
    /// </summary>
    [System.Serializable]
    internal class SubscriptionChannelCreator : Microsoft.FSharp.Core.FSharpFunc<System.ServiceModel.ChannelFactory<odm.onvif.ISubscriptionManager>, Microsoft.FSharp.Control.FSharpAsync<odm.onvif.ISubscriptionManagerAsync>> {
      public odm.core.NvtSessionFactory @this;

      public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<odm.core.SecurityUserNameToken>> GetSecurityUserNameToken;

      public System.Uri submanUri;

      public System.ServiceModel.Channels.AddressHeader[] addrHeaders;

      public override Microsoft.FSharp.Control.FSharpAsync<odm.onvif.ISubscriptionManagerAsync> Invoke(System.ServiceModel.ChannelFactory<odm.onvif.ISubscriptionManager> factory) {
        // The address headers are attached to the endpoint, so they accompany every message the
        // proxy sends.
        System.ServiceModel.EndpointAddress endpoint = new System.ServiceModel.EndpointAddress(this.submanUri, this.addrHeaders);
        odm.onvif.ISubscriptionManager proxy = factory.CreateChannel(endpoint);
        // The manager is returned only after ApplySecurityToken's async completes on the proxy's
        // channel; if that step fails, the wrapped manager is never produced.
        return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Microsoft.FSharp.Core.Unit, odm.onvif.ISubscriptionManagerAsync>(CapabilityWorkflows.ApplySecurityToken(this.@this, this.GetSecurityUserNameToken, (System.ServiceModel.IClientChannel) proxy), new CapabilityWorkflows.ReturnSubscriptionManager(proxy));
      }
    }

    [System.Serializable]
    internal partial class SubscriptionState : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<odm.onvif.ISubscriptionManagerAsync>> {
      /// <summary>
      /// Holds the same inputs as SubscriptionChannelCreator: session factory, token source,
      /// subscription-manager address and its address headers.
      /// </summary>
      public odm.core.NvtSessionFactory @this;

      public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<odm.core.SecurityUserNameToken>> GetSecurityUserNameToken;

      public System.Uri submanUri;

      public System.ServiceModel.Channels.AddressHeader[] addrHeaders;
    }
  }
}
