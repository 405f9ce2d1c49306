/*
 * Wraps a channel to a remote service whose contract is the PTZ interface, and offers each of its
 * 19 operations in three calling styles. The synchronous method and the Begin/End pair forward
 * straight to ClientBase's Channel. The event-based XxxAsync method instead goes through
 * ClientBase.InvokeAsync, using three cached delegates per operation. An OnBeginXxx adapter
 * unpacks the request from an object array, an OnEndXxx adapter packs the typed response into a
 * one-element array, and an OnXxxCompleted handler rewraps the outcome and raises the matching
 * XxxCompleted event. Beyond ClientBase, the only state is those delegate fields, each filled on
 * the first XxxAsync call of its operation.
 */
using onvif20_ptz;
namespace onvif20_ptz
{
    /// <summary>
    /// The debugger steps over members of this class during step-into, so stepping from a caller
    /// goes past these one-line forwarders instead of stopping inside them.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PTZClient : System.ServiceModel.ClientBase<PTZ>, PTZ
    {
        /// <summary>
        /// Fields come in sets of three per operation: a Begin adapter, an End adapter and a
        /// completion callback. Each stays null until the first XxxAsync call of its operation and
        /// is then reused for the lifetime of the client.
        /// </summary>
        private System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate onBeginGetServiceCapabilitiesDelegate;
        private System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate onEndGetServiceCapabilitiesDelegate;
        /// <summary>
        /// Typed as SendOrPostCallback because InvokeAsync hands it to the synchronization context
        /// that was current when the Async call was made, rather than invoking it directly from the
        /// network callback.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetServiceCapabilitiesCompletedDelegate;
        private System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate onBeginGetNodesDelegate;
        private System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate onEndGetNodesDelegate;
        private System.Threading.SendOrPostCallback onGetNodesCompletedDelegate;
        private System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate onBeginGetNodeDelegate;
        private System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate onEndGetNodeDelegate;
        private System.Threading.SendOrPostCallback onGetNodeCompletedDelegate;
        private System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate onBeginGetConfigurationDelegate;
        private System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate onEndGetConfigurationDelegate;
        private System.Threading.SendOrPostCallback onGetConfigurationCompletedDelegate;
        private System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate onBeginGetConfigurationsDelegate;
        private System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate onEndGetConfigurationsDelegate;
        private System.Threading.SendOrPostCallback onGetConfigurationsCompletedDelegate;
        private System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate onBeginSetConfigurationDelegate;
        private System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate onEndSetConfigurationDelegate;
        private System.Threading.SendOrPostCallback onSetConfigurationCompletedDelegate;
        private System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate onBeginGetConfigurationOptionsDelegate;
        private System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate onEndGetConfigurationOptionsDelegate;
        private System.Threading.SendOrPostCallback onGetConfigurationOptionsCompletedDelegate;
        private System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate onBeginSendAuxiliaryCommandDelegate;
        private System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate onEndSendAuxiliaryCommandDelegate;
        private System.Threading.SendOrPostCallback onSendAuxiliaryCommandCompletedDelegate;
        private System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate onBeginGetPresetsDelegate;
        private System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate onEndGetPresetsDelegate;
        private System.Threading.SendOrPostCallback onGetPresetsCompletedDelegate;
        private System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate onBeginSetPresetDelegate;
        private System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate onEndSetPresetDelegate;
        private System.Threading.SendOrPostCallback onSetPresetCompletedDelegate;
        private System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate onBeginRemovePresetDelegate;
        private System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate onEndRemovePresetDelegate;
        private System.Threading.SendOrPostCallback onRemovePresetCompletedDelegate;
        private System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate onBeginGotoPresetDelegate;
        private System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate onEndGotoPresetDelegate;
        private System.Threading.SendOrPostCallback onGotoPresetCompletedDelegate;
        private System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate onBeginGotoHomePositionDelegate;
        private System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate onEndGotoHomePositionDelegate;
        private System.Threading.SendOrPostCallback onGotoHomePositionCompletedDelegate;
        private System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate onBeginSetHomePositionDelegate;
        private System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate onEndSetHomePositionDelegate;
        private System.Threading.SendOrPostCallback onSetHomePositionCompletedDelegate;
        private System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate onBeginContinuousMoveDelegate;
        private System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate onEndContinuousMoveDelegate;
        private System.Threading.SendOrPostCallback onContinuousMoveCompletedDelegate;
        private System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate onBeginRelativeMoveDelegate;
        private System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate onEndRelativeMoveDelegate;
        private System.Threading.SendOrPostCallback onRelativeMoveCompletedDelegate;
        private System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate onBeginGetStatusDelegate;
        private System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate onEndGetStatusDelegate;
        private System.Threading.SendOrPostCallback onGetStatusCompletedDelegate;
        private System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate onBeginAbsoluteMoveDelegate;
        private System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate onEndAbsoluteMoveDelegate;
        private System.Threading.SendOrPostCallback onAbsoluteMoveCompletedDelegate;
        /// <summary>
        /// The Stop set is the last of the 19 sets; adding an operation means adding a matching
        /// trio here, an event, and the same six methods below.
        /// </summary>
        private System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate onBeginStopDelegate;
        private System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate onEndStopDelegate;
        private System.Threading.SendOrPostCallback onStopCompletedDelegate;

        /// <summary>
        /// With no arguments, ClientBase looks up the endpoint for the PTZ contract in the
        /// application configuration, and construction fails unless exactly one such endpoint is
        /// configured.
        /// </summary>
        public PTZClient()
        {
        }

        /// <summary>
        /// endpointConfigurationName selects a named endpoint element from configuration, which
        /// supplies both the binding and the address.
        /// </summary>
        public PTZClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Binding and behaviours still come from the named configuration element, but this string
        /// replaces its address.
        /// </summary>
        public PTZClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Same as the string overload, but takes an EndpointAddress object, which can also carry
        /// identity and headers along with the address.
        /// </summary>
        public PTZClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Bypasses configuration entirely: the binding and address built in code fully define the
        /// endpoint.
        /// </summary>
        public PTZClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Every XxxCompleted event is raised only from its matching OnXxxCompleted method, so only
        /// calls made through XxxAsync reach these events; the synchronous and Begin/End paths
        /// never raise them.
        /// </summary>
        public event System.EventHandler<GetServiceCapabilitiesCompletedEventArgs> GetServiceCapabilitiesCompleted;

        public event System.EventHandler<GetNodesCompletedEventArgs> GetNodesCompleted;

        public event System.EventHandler<GetNodeCompletedEventArgs> GetNodeCompleted;

        public event System.EventHandler<GetConfigurationCompletedEventArgs> GetConfigurationCompleted;

        public event System.EventHandler<GetConfigurationsCompletedEventArgs> GetConfigurationsCompleted;

        public event System.EventHandler<SetConfigurationCompletedEventArgs> SetConfigurationCompleted;

        public event System.EventHandler<GetConfigurationOptionsCompletedEventArgs> GetConfigurationOptionsCompleted;

        public event System.EventHandler<SendAuxiliaryCommandCompletedEventArgs> SendAuxiliaryCommandCompleted;

        public event System.EventHandler<GetPresetsCompletedEventArgs> GetPresetsCompleted;

        public event System.EventHandler<SetPresetCompletedEventArgs> SetPresetCompleted;

        public event System.EventHandler<RemovePresetCompletedEventArgs> RemovePresetCompleted;

        public event System.EventHandler<GotoPresetCompletedEventArgs> GotoPresetCompleted;

        public event System.EventHandler<GotoHomePositionCompletedEventArgs> GotoHomePositionCompleted;

        public event System.EventHandler<SetHomePositionCompletedEventArgs> SetHomePositionCompleted;

        public event System.EventHandler<ContinuousMoveCompletedEventArgs> ContinuousMoveCompleted;

        public event System.EventHandler<RelativeMoveCompletedEventArgs> RelativeMoveCompleted;

        public event System.EventHandler<GetStatusCompletedEventArgs> GetStatusCompleted;

        public event System.EventHandler<AbsoluteMoveCompletedEventArgs> AbsoluteMoveCompleted;

        public event System.EventHandler<StopCompletedEventArgs> StopCompleted;

        /// <summary>
        /// Blocks the calling thread until the service replies. The request message object is sent
        /// as is, and a service fault or transport failure surfaces here as a thrown exception, not
        /// as a return value.
        /// </summary>
        public GetServiceCapabilitiesResponse GetServiceCapabilities(GetServiceCapabilitiesRequest request)
        {
            // ClientBase creates base.Channel on first access from the endpoint given to the
            // constructor, so the first call of any operation on this client also pays for setting
            // up the channel.
            return base.Channel.GetServiceCapabilities(request);
        }

        /// <summary>
        /// EditorBrowsable Advanced hides this Begin/End pair from IntelliSense in most settings,
        /// which leaves the event-based GetServiceCapabilitiesAsync as the visible way to call
        /// asynchronously.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetServiceCapabilities(GetServiceCapabilitiesRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Returns at once. callback runs when the reply arrives, usually on a thread other
            // than the caller's, and asyncState comes back through the IAsyncResult.AsyncState it
            // receives.
            return base.Channel.BeginGetServiceCapabilities(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetServiceCapabilitiesResponse EndGetServiceCapabilities(System.IAsyncResult result)
        {
            // Needs the IAsyncResult returned by BeginGetServiceCapabilities on this same client.
            // It blocks if the call has not finished yet and rethrows any fault or failure from
            // it.
            return base.Channel.EndGetServiceCapabilities(result);
        }

        /// <summary>
        /// Matches ClientBase's BeginOperationDelegate shape. InvokeAsync passes operation
        /// arguments as an untyped object array, and this method unpacks that array for the typed
        /// Begin method.
        /// </summary>
        private System.IAsyncResult OnBeginGetServiceCapabilities(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 always holds the request, because GetServiceCapabilitiesAsync builds a
            // one-element array. A null request casts without error and is sent as null.
            GetServiceCapabilitiesRequest request = ((GetServiceCapabilitiesRequest)(inValues[0]));
            return this.BeginGetServiceCapabilities(request, callback, asyncState);
        }

        /// <summary>
        /// Matches EndOperationDelegate. InvokeAsync calls it once the reply has arrived and
        /// expects the results as an object array; any exception thrown by
        /// EndGetServiceCapabilities is caught by InvokeAsync and reported as the completion's
        /// error instead of escaping.
        /// </summary>
        private object[] OnEndGetServiceCapabilities(System.IAsyncResult result)
        {
            GetServiceCapabilitiesResponse retVal = this.EndGetServiceCapabilities(result);
            // Putting the single response at element 0 gives the layout that
            // GetServiceCapabilitiesCompletedEventArgs receives as e.Results.
            return new object[] { retVal };
        }

        /// <summary>
        /// InvokeAsync posts this callback through the synchronization context captured when
        /// GetServiceCapabilitiesAsync was called, so in a UI application it runs on the UI thread.
        /// </summary>
        private void OnGetServiceCapabilitiesCompleted(object state)
        {
            // The subscriber check happens at completion time, so a handler attached after the
            // Async call has started still gets the result. With no subscriber, the outcome,
            // including any error, is dropped without notice.
            if ((this.GetServiceCapabilitiesCompleted != null))
            {
                // state is always the InvokeAsyncCompletedEventArgs built by ClientBase, which
                // carries Results, Error, Cancelled and the caller's userState.
                System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs)(state));
                // When the End step threw, e.Results is null and e.Error holds the exception, so
                // handlers need to look at Error before using any response data.
                this.GetServiceCapabilitiesCompleted(this, new GetServiceCapabilitiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState. That is fine for one outstanding call, but with concurrent
        /// calls the handlers then have nothing to tell the completions apart.
        /// </summary>
        public void GetServiceCapabilitiesAsync(GetServiceCapabilitiesRequest request)
        {
            this.GetServiceCapabilitiesAsync(request, null);
        }

        /// <summary>
        /// Returns immediately and later raises GetServiceCapabilitiesCompleted. userState is
        /// returned unchanged as e.UserState of that event.
        /// </summary>
        public void GetServiceCapabilitiesAsync(GetServiceCapabilitiesRequest request, object userState)
        {
            // Each of the three delegates is built on first use and kept in its field, so later
            // calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginGetServiceCapabilitiesDelegate == null))
            {
                this.onBeginGetServiceCapabilitiesDelegate = new System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate(this.OnBeginGetServiceCapabilities);
            }
            if ((this.onEndGetServiceCapabilitiesDelegate == null))
            {
                this.onEndGetServiceCapabilitiesDelegate = new System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate(this.OnEndGetServiceCapabilities);
            }
            if ((this.onGetServiceCapabilitiesCompletedDelegate == null))
            {
                this.onGetServiceCapabilitiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServiceCapabilitiesCompleted);
            }
            // InvokeAsync ties the pieces together. It calls the Begin adapter with the array,
            // runs the End adapter when the reply arrives, then posts the completed callback with
            // the packed results; an exception from the Begin adapter also reaches the completed
            // callback as an error.
            base.InvokeAsync(this.onBeginGetServiceCapabilitiesDelegate, new object[] {
                        request}, this.onEndGetServiceCapabilitiesDelegate, this.onGetServiceCapabilitiesCompletedDelegate, userState);
        }

        /// <summary>
        /// Uses the same synchronous forwarding as GetServiceCapabilities, with the GetNodes
        /// request and response types. The calling thread is held for the full round trip.
        /// </summary>
        public GetNodesResponse GetNodes(GetNodesRequest request)
        {
            return base.Channel.GetNodes(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetNodes(GetNodesRequest request, System.AsyncCallback callback, object asyncState)
        {
            // The request reaches the channel unchanged. Nothing here validates it, so a malformed
            // request only shows up as an error when EndGetNodes is called.
            return base.Channel.BeginGetNodes(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetNodesResponse EndGetNodes(System.IAsyncResult result)
        {
            return base.Channel.EndGetNodes(result);
        }

        /// <summary>
        /// Unpacks the request that GetNodesAsync packed. The array shape and the cast type here
        /// must stay in step with that method.
        /// </summary>
        private System.IAsyncResult OnBeginGetNodes(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            GetNodesRequest request = ((GetNodesRequest)(inValues[0]));
            return this.BeginGetNodes(request, callback, asyncState);
        }

        private object[] OnEndGetNodes(System.IAsyncResult result)
        {
            // Any exception from EndGetNodes propagates out of this adapter, and InvokeAsync turns
            // it into e.Error for GetNodesCompleted.
            GetNodesResponse retVal = this.EndGetNodes(result);
            return new object[] { retVal };
        }

        private void OnGetNodesCompleted(object state)
        {
            // Without a GetNodesCompleted subscriber, the response is discarded once it arrives.
            if ((this.GetNodesCompleted != null))
            {
                System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs)(state));
                this.GetNodesCompleted(this, new GetNodesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetNodesAsync(GetNodesRequest request)
        {
            this.GetNodesAsync(request, null);
        }

        /// <summary>
        /// Several GetNodesAsync calls may be in flight at once on the same client. Each completion
        /// raises GetNodesCompleted separately, and userState is the only value in the event
        /// arguments that links a completion back to its call.
        /// </summary>
        public void GetNodesAsync(GetNodesRequest request, object userState)
        {
            if ((this.onBeginGetNodesDelegate == null))
            {
                this.onBeginGetNodesDelegate = new System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate(this.OnBeginGetNodes);
            }
            if ((this.onEndGetNodesDelegate == null))
            {
                this.onEndGetNodesDelegate = new System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate(this.OnEndGetNodes);
            }
            if ((this.onGetNodesCompletedDelegate == null))
            {
                this.onGetNodesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNodesCompleted);
            }
            // A new request array is allocated for every call, so the caller's request object is
            // the only thing that overlapping calls might share.
            base.InvokeAsync(this.onBeginGetNodesDelegate, new object[] {
                        request}, this.onEndGetNodesDelegate, this.onGetNodesCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards GetNodeRequest unchanged. Fields the service needs must already be set by the
        /// caller, because nothing in this class checks them.
        /// </summary>
        public GetNodeResponse GetNode(GetNodeRequest request)
        {
            return base.Channel.GetNode(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetNode(GetNodeRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Completion is reported through callback rather than an event. This path skips the
            // captured synchronization context, so callback code must move work to a UI thread
            // itself if it needs one.
            return base.Channel.BeginGetNode(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetNodeResponse EndGetNode(System.IAsyncResult result)
        {
            // Called from inside the BeginGetNode callback, this returns without waiting, because
            // the operation has already finished by then.
            return base.Channel.EndGetNode(result);
        }

        private System.IAsyncResult OnBeginGetNode(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The cast cannot see a foreign array: GetNodeAsync is the only place that hands the
            // Begin adapter its arguments.
            GetNodeRequest request = ((GetNodeRequest)(inValues[0]));
            return this.BeginGetNode(request, callback, asyncState);
        }

        private object[] OnEndGetNode(System.IAsyncResult result)
        {
            GetNodeResponse retVal = this.EndGetNode(result);
            return new object[] { retVal };
        }

        private void OnGetNodeCompleted(object state)
        {
            if ((this.GetNodeCompleted != null))
            {
                // ClientBase is the only caller of this callback and always passes its own
                // completed-arguments type, so the cast holds.
                System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs)(state));
                this.GetNodeCompleted(this, new GetNodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetNodeAsync(GetNodeRequest request)
        {
            this.GetNodeAsync(request, null);
        }

        /// <summary>
        /// Uses the same InvokeAsync pattern as every other operation; only the three
        /// GetNode-specific delegates differ.
        /// </summary>
        public void GetNodeAsync(GetNodeRequest request, object userState)
        {
            if ((this.onBeginGetNodeDelegate == null))
            {
                this.onBeginGetNodeDelegate = new System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate(this.OnBeginGetNode);
            }
            if ((this.onEndGetNodeDelegate == null))
            {
                this.onEndGetNodeDelegate = new System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate(this.OnEndGetNode);
            }
            if ((this.onGetNodeCompletedDelegate == null))
            {
                this.onGetNodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNodeCompleted);
            }
            base.InvokeAsync(this.onBeginGetNodeDelegate, new object[] {
                        request}, this.onEndGetNodeDelegate, this.onGetNodeCompletedDelegate, userState);
        }

        /// <summary>
        /// Each operation here takes one request object and returns one response object rather than
        /// separate parameters, so GetConfigurationResponse carries every value the reply holds.
        /// </summary>
        public GetConfigurationResponse GetConfiguration(GetConfigurationRequest request)
        {
            return base.Channel.GetConfiguration(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetConfiguration(GetConfigurationRequest request, System.AsyncCallback callback, object asyncState)
        {
            // The IAsyncResult returned here is the only handle EndGetConfiguration accepts for
            // this call, so callers must keep it or read it from the callback argument.
            return base.Channel.BeginGetConfiguration(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetConfigurationResponse EndGetConfiguration(System.IAsyncResult result)
        {
            return base.Channel.EndGetConfiguration(result);
        }

        private System.IAsyncResult OnBeginGetConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            GetConfigurationRequest request = ((GetConfigurationRequest)(inValues[0]));
            return this.BeginGetConfiguration(request, callback, asyncState);
        }

        private object[] OnEndGetConfiguration(System.IAsyncResult result)
        {
            // When the reply fails or faults, EndGetConfiguration throws and this method never
            // returns. InvokeAsync then passes null results and the exception on to
            // OnGetConfigurationCompleted.
            GetConfigurationResponse retVal = this.EndGetConfiguration(result);
            return new object[] { retVal };
        }

        private void OnGetConfigurationCompleted(object state)
        {
            if ((this.GetConfigurationCompleted != null))
            {
                System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs)(state));
                // e.Cancelled is forwarded exactly as ClientBase supplies it; nothing in this
                // class sets or checks it.
                this.GetConfigurationCompleted(this, new GetConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetConfigurationAsync(GetConfigurationRequest request)
        {
            this.GetConfigurationAsync(request, null);
        }

        /// <summary>
        /// userState may be any object, including null. It is neither inspected nor copied here,
        /// only carried through to GetConfigurationCompleted.
        /// </summary>
        public void GetConfigurationAsync(GetConfigurationRequest request, object userState)
        {
            if ((this.onBeginGetConfigurationDelegate == null))
            {
                this.onBeginGetConfigurationDelegate = new System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate(this.OnBeginGetConfiguration);
            }
            if ((this.onEndGetConfigurationDelegate == null))
            {
                this.onEndGetConfigurationDelegate = new System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate(this.OnEndGetConfiguration);
            }
            if ((this.onGetConfigurationCompletedDelegate == null))
            {
                this.onGetConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetConfigurationCompleted);
            }
            // ClientBase tracks each call as its own async operation, so separate
            // GetConfigurationAsync calls never mix their results, even though they share these
            // delegate fields.
            base.InvokeAsync(this.onBeginGetConfigurationDelegate, new object[] {
                        request}, this.onEndGetConfigurationDelegate, this.onGetConfigurationCompletedDelegate, userState);
        }

        /// <summary>
        /// Plural counterpart to GetConfiguration, with the same forwarding but the
        /// GetConfigurationsRequest and GetConfigurationsResponse types.
        /// </summary>
        public GetConfigurationsResponse GetConfigurations(GetConfigurationsRequest request)
        {
            return base.Channel.GetConfigurations(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetConfigurations(GetConfigurationsRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Begin and End must be paired one to one. Skipping EndGetConfigurations leaves the
            // outcome, including any fault, unobserved.
            return base.Channel.BeginGetConfigurations(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetConfigurationsResponse EndGetConfigurations(System.IAsyncResult result)
        {
            return base.Channel.EndGetConfigurations(result);
        }

        private System.IAsyncResult OnBeginGetConfigurations(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // A wrong element type here would throw InvalidCastException inside InvokeAsync's
            // Begin step and arrive at the completed handler as Error. Only GetConfigurationsAsync
            // builds this array, so the two must change together.
            GetConfigurationsRequest request = ((GetConfigurationsRequest)(inValues[0]));
            return this.BeginGetConfigurations(request, callback, asyncState);
        }

        private object[] OnEndGetConfigurations(System.IAsyncResult result)
        {
            GetConfigurationsResponse retVal = this.EndGetConfigurations(result);
            return new object[] { retVal };
        }

        private void OnGetConfigurationsCompleted(object state)
        {
            if ((this.GetConfigurationsCompleted != null))
            {
                System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs)(state));
                // Runs on whatever thread the captured synchronization context chooses. With no
                // context, as in a console application, that is a thread-pool thread.
                this.GetConfigurationsCompleted(this, new GetConfigurationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetConfigurationsAsync(GetConfigurationsRequest request)
        {
            this.GetConfigurationsAsync(request, null);
        }

        /// <summary>
        /// The null checks take no lock, so two threads making their first GetConfigurationsAsync
        /// calls together may each build a delegate. Either one works, since both target the same
        /// method.
        /// </summary>
        public void GetConfigurationsAsync(GetConfigurationsRequest request, object userState)
        {
            if ((this.onBeginGetConfigurationsDelegate == null))
            {
                this.onBeginGetConfigurationsDelegate = new System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate(this.OnBeginGetConfigurations);
            }
            if ((this.onEndGetConfigurationsDelegate == null))
            {
                this.onEndGetConfigurationsDelegate = new System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate(this.OnEndGetConfigurations);
            }
            if ((this.onGetConfigurationsCompletedDelegate == null))
            {
                this.onGetConfigurationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetConfigurationsCompleted);
            }
            base.InvokeAsync(this.onBeginGetConfigurationsDelegate, new object[] {
                        request}, this.onEndGetConfigurationsDelegate, this.onGetConfigurationsCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous path for SetConfiguration. The reply object is returned whatever it holds,
        /// and a request the service rejects shows up as a thrown fault, not as a flag in the
        /// response.
        /// </summary>
        public SetConfigurationResponse SetConfiguration(SetConfigurationRequest request)
        {
            return base.Channel.SetConfiguration(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetConfiguration(SetConfigurationRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Forwards to the channel's own asynchronous Begin method, so no thread of this client
            // waits while the request is outstanding.
            return base.Channel.BeginSetConfiguration(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetConfigurationResponse EndSetConfiguration(System.IAsyncResult result)
        {
            return base.Channel.EndSetConfiguration(result);
        }

        private System.IAsyncResult OnBeginSetConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The request unpacked here is the same object reference the caller gave to
            // SetConfigurationAsync; InvokeAsync does not rebuild it.
            SetConfigurationRequest request = ((SetConfigurationRequest)(inValues[0]));
            return this.BeginSetConfiguration(request, callback, asyncState);
        }

        private object[] OnEndSetConfiguration(System.IAsyncResult result)
        {
            SetConfigurationResponse retVal = this.EndSetConfiguration(result);
            // Even when the caller has no use for the reply, the response is wrapped so that the
            // event arguments always see a one-element result array.
            return new object[] { retVal };
        }

        private void OnSetConfigurationCompleted(object state)
        {
            if ((this.SetConfigurationCompleted != null))
            {
                System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs)(state));
                // Handlers receive this client as sender, so a handler shared by several clients
                // can tell which one completed.
                this.SetConfigurationCompleted(this, new SetConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SetConfigurationAsync(SetConfigurationRequest request)
        {
            this.SetConfigurationAsync(request, null);
        }

        /// <summary>
        /// The result arrives only through SetConfigurationCompleted; this method returns before
        /// the request has even been sent.
        /// </summary>
        public void SetConfigurationAsync(SetConfigurationRequest request, object userState)
        {
            if ((this.onBeginSetConfigurationDelegate == null))
            {
                this.onBeginSetConfigurationDelegate = new System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate(this.OnBeginSetConfiguration);
            }
            if ((this.onEndSetConfigurationDelegate == null))
            {
                this.onEndSetConfigurationDelegate = new System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate(this.OnEndSetConfiguration);
            }
            if ((this.onSetConfigurationCompletedDelegate == null))
            {
                this.onSetConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetConfigurationCompleted);
            }
            // The three delegates passed here must be the SetConfiguration set. Passing another
            // operation's End adapter would call the wrong End method on this call's IAsyncResult.
            base.InvokeAsync(this.onBeginSetConfigurationDelegate, new object[] {
                        request}, this.onEndSetConfigurationDelegate, this.onSetConfigurationCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards GetConfigurationOptionsRequest and returns the typed reply; like every
        /// synchronous method here, it can throw on faults or transport errors.
        /// </summary>
        public GetConfigurationOptionsResponse GetConfigurationOptions(GetConfigurationOptionsRequest request)
        {
            return base.Channel.GetConfigurationOptions(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetConfigurationOptions(GetConfigurationOptionsRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetConfigurationOptions(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetConfigurationOptionsResponse EndGetConfigurationOptions(System.IAsyncResult result)
        {
            // Runs the channel's End step, which is where the reply is deserialized into
            // GetConfigurationOptionsResponse and where faults are thrown.
            return base.Channel.EndGetConfigurationOptions(result);
        }

        private System.IAsyncResult OnBeginGetConfigurationOptions(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // inValues always has length one here, because GetConfigurationOptionsAsync builds it
            // with exactly the request and nothing else.
            GetConfigurationOptionsRequest request = ((GetConfigurationOptionsRequest)(inValues[0]));
            return this.BeginGetConfigurationOptions(request, callback, asyncState);
        }

        private object[] OnEndGetConfigurationOptions(System.IAsyncResult result)
        {
            GetConfigurationOptionsResponse retVal = this.EndGetConfigurationOptions(result);
            return new object[] { retVal };
        }

        private void OnGetConfigurationOptionsCompleted(object state)
        {
            if ((this.GetConfigurationOptionsCompleted != null))
            {
                System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs)(state));
                // The event argument type is specific to this operation, so handlers get the
                // GetConfigurationOptions result without casting e.Results themselves.
                this.GetConfigurationOptionsCompleted(this, new GetConfigurationOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetConfigurationOptionsAsync(GetConfigurationOptionsRequest request)
        {
            this.GetConfigurationOptionsAsync(request, null);
        }

        /// <summary>
        /// Lazy creation makes the first call per operation slightly more expensive than later
        /// ones; after that, only the request array and ClientBase's own bookkeeping are allocated.
        /// </summary>
        public void GetConfigurationOptionsAsync(GetConfigurationOptionsRequest request, object userState)
        {
            if ((this.onBeginGetConfigurationOptionsDelegate == null))
            {
                this.onBeginGetConfigurationOptionsDelegate = new System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate(this.OnBeginGetConfigurationOptions);
            }
            if ((this.onEndGetConfigurationOptionsDelegate == null))
            {
                this.onEndGetConfigurationOptionsDelegate = new System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate(this.OnEndGetConfigurationOptions);
            }
            if ((this.onGetConfigurationOptionsCompletedDelegate == null))
            {
                this.onGetConfigurationOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetConfigurationOptionsCompleted);
            }
            base.InvokeAsync(this.onBeginGetConfigurationOptionsDelegate, new object[] {
                        request}, this.onEndGetConfigurationOptionsDelegate, this.onGetConfigurationOptionsCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous path for SendAuxiliaryCommand; the caller's thread waits for the reply or
        /// for an exception.
        /// </summary>
        public SendAuxiliaryCommandResponse SendAuxiliaryCommand(SendAuxiliaryCommandRequest request)
        {
            return base.Channel.SendAuxiliaryCommand(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendAuxiliaryCommand(SendAuxiliaryCommandRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Any exception raised while starting the call is thrown here directly, unlike the
            // Async path, where InvokeAsync reports it through the completed event.
            return base.Channel.BeginSendAuxiliaryCommand(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SendAuxiliaryCommandResponse EndSendAuxiliaryCommand(System.IAsyncResult result)
        {
            return base.Channel.EndSendAuxiliaryCommand(result);
        }

        private System.IAsyncResult OnBeginSendAuxiliaryCommand(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            SendAuxiliaryCommandRequest request = ((SendAuxiliaryCommandRequest)(inValues[0]));
            // Hands callback and asyncState through untouched. They belong to InvokeAsync, which
            // uses them to find this call's completion again.
            return this.BeginSendAuxiliaryCommand(request, callback, asyncState);
        }

        private object[] OnEndSendAuxiliaryCommand(System.IAsyncResult result)
        {
            SendAuxiliaryCommandResponse retVal = this.EndSendAuxiliaryCommand(result);
            // The response object is placed in the array by reference, so handlers see the
            // instance that EndSendAuxiliaryCommand produced.
            return new object[] { retVal };
        }

        private void OnSendAuxiliaryCommandCompleted(object state)
        {
            // The null check and the raise read the event field separately. Handlers removed
            // between the two reads are a concern only when subscribers change on other threads.
            if ((this.SendAuxiliaryCommandCompleted != null))
            {
                System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs)(state));
                this.SendAuxiliaryCommandCompleted(this, new SendAuxiliaryCommandCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SendAuxiliaryCommandAsync(SendAuxiliaryCommandRequest request)
        {
            this.SendAuxiliaryCommandAsync(request, null);
        }

        /// <summary>
        /// Returns before the command is sent. Completion, success or failure, is reported only
        /// through SendAuxiliaryCommandCompleted.
        /// </summary>
        public void SendAuxiliaryCommandAsync(SendAuxiliaryCommandRequest request, object userState)
        {
            if ((this.onBeginSendAuxiliaryCommandDelegate == null))
            {
                this.onBeginSendAuxiliaryCommandDelegate = new System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate(this.OnBeginSendAuxiliaryCommand);
            }
            if ((this.onEndSendAuxiliaryCommandDelegate == null))
            {
                this.onEndSendAuxiliaryCommandDelegate = new System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate(this.OnEndSendAuxiliaryCommand);
            }
            if ((this.onSendAuxiliaryCommandCompletedDelegate == null))
            {
                this.onSendAuxiliaryCommandCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendAuxiliaryCommandCompleted);
            }
            base.InvokeAsync(this.onBeginSendAuxiliaryCommandDelegate, new object[] {
                        request}, this.onEndSendAuxiliaryCommandDelegate, this.onSendAuxiliaryCommandCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous path for GetPresets. The reply type GetPresetsResponse is whatever the
        /// channel deserializes, and nothing here filters or post-processes it.
        /// </summary>
        public GetPresetsResponse GetPresets(GetPresetsRequest request)
        {
            return base.Channel.GetPresets(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPresets(GetPresetsRequest request, System.AsyncCallback callback, object asyncState)
        {
            // The channel call may finish before this method returns, in which case callback can
            // run on the calling thread.
            return base.Channel.BeginGetPresets(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetPresetsResponse EndGetPresets(System.IAsyncResult result)
        {
            // Calling this twice with the same IAsyncResult, or with one from another operation,
            // is rejected by the channel rather than checked here.
            return base.Channel.EndGetPresets(result);
        }

        private System.IAsyncResult OnBeginGetPresets(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            GetPresetsRequest request = ((GetPresetsRequest)(inValues[0]));
            return this.BeginGetPresets(request, callback, asyncState);
        }

        private object[] OnEndGetPresets(System.IAsyncResult result)
        {
            GetPresetsResponse retVal = this.EndGetPresets(result);
            // One-element array, matching what GetPresetsCompletedEventArgs expects to find in
            // e.Results.
            return new object[] { retVal };
        }

        private void OnGetPresetsCompleted(object state)
        {
            if ((this.GetPresetsCompleted != null))
            {
                System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs)(state));
                // The original e.UserState is passed on, so a caller can match this completion to
                // the GetPresetsAsync call that carried the same object.
                this.GetPresetsCompleted(this, new GetPresetsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetPresetsAsync(GetPresetsRequest request)
        {
            this.GetPresetsAsync(request, null);
        }

        /// <summary>
        /// When many calls are issued in quick succession, completions may arrive in a different
        /// order from the calls, so handlers should rely on userState rather than order.
        /// </summary>
        public void GetPresetsAsync(GetPresetsRequest request, object userState)
        {
            if ((this.onBeginGetPresetsDelegate == null))
            {
                this.onBeginGetPresetsDelegate = new System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate(this.OnBeginGetPresets);
            }
            if ((this.onEndGetPresetsDelegate == null))
            {
                this.onEndGetPresetsDelegate = new System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate(this.OnEndGetPresets);
            }
            if ((this.onGetPresetsCompletedDelegate == null))
            {
                this.onGetPresetsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPresetsCompleted);
            }
            base.InvokeAsync(this.onBeginGetPresetsDelegate, new object[] {
                        request}, this.onEndGetPresetsDelegate, this.onGetPresetsCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous path for SetPreset, forwarding the caller's SetPresetRequest and returning
        /// SetPresetResponse.
        /// </summary>
        public SetPresetResponse SetPreset(SetPresetRequest request)
        {
            return base.Channel.SetPreset(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetPreset(SetPresetRequest request, System.AsyncCallback callback, object asyncState)
        {
            // The returned IAsyncResult also reports IsCompleted and CompletedSynchronously, which
            // a caller can poll instead of supplying a callback.
            return base.Channel.BeginSetPreset(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetPresetResponse EndSetPreset(System.IAsyncResult result)
        {
            return base.Channel.EndSetPreset(result);
        }

        private System.IAsyncResult OnBeginSetPreset(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            SetPresetRequest request = ((SetPresetRequest)(inValues[0]));
            // Delegates to the public BeginSetPreset rather than the channel directly, so the
            // Async path and the Begin/End path share one code route.
            return this.BeginSetPreset(request, callback, asyncState);
        }

        private object[] OnEndSetPreset(System.IAsyncResult result)
        {
            SetPresetResponse retVal = this.EndSetPreset(result);
            // Only the response is returned. Any out-of-band data from the reply, such as message
            // headers, does not reach the event arguments through this array.
            return new object[] { retVal };
        }

        private void OnSetPresetCompleted(object state)
        {
            if ((this.SetPresetCompleted != null))
            {
                System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs)(state));
                // e.Error and e.Results come from the same completion: at most one of them
                // describes a successful reply.
                this.SetPresetCompleted(this, new SetPresetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SetPresetAsync(SetPresetRequest request)
        {
            this.SetPresetAsync(request, null);
        }

        /// <summary>
        /// The SetPreset delegate trio is created here on first use. The other operations' fields
        /// are unaffected and stay null until their own Async methods run.
        /// </summary>
        public void SetPresetAsync(SetPresetRequest request, object userState)
        {
            if ((this.onBeginSetPresetDelegate == null))
            {
                this.onBeginSetPresetDelegate = new System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate(this.OnBeginSetPreset);
            }
            if ((this.onEndSetPresetDelegate == null))
            {
                this.onEndSetPresetDelegate = new System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate(this.OnEndSetPreset);
            }
            if ((this.onSetPresetCompletedDelegate == null))
            {
                this.onSetPresetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetPresetCompleted);
            }
            base.InvokeAsync(this.onBeginSetPresetDelegate, new object[] {
                        request}, this.onEndSetPresetDelegate, this.onSetPresetCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous path for RemovePreset; the request is sent as given and the reply or a fault
        /// comes back on this thread.
        /// </summary>
        public RemovePresetResponse RemovePreset(RemovePresetRequest request)
        {
            return base.Channel.RemovePreset(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemovePreset(RemovePresetRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginRemovePreset(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RemovePresetResponse EndRemovePreset(System.IAsyncResult result)
        {
            // Blocks until the reply arrives when called before completion, so calling it right
            // after BeginRemovePreset makes the pair behave like the synchronous method.
            return base.Channel.EndRemovePreset(result);
        }

        private System.IAsyncResult OnBeginRemovePreset(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            RemovePresetRequest request = ((RemovePresetRequest)(inValues[0]));
            // Forwarding through the public Begin method means any change made to
            // BeginRemovePreset also affects RemovePresetAsync.
            return this.BeginRemovePreset(request, callback, asyncState);
        }

        private object[] OnEndRemovePreset(System.IAsyncResult result)
        {
            RemovePresetResponse retVal = this.EndRemovePreset(result);
            return new object[] { retVal };
        }

        private void OnRemovePresetCompleted(object state)
        {
            if ((this.RemovePresetCompleted != null))
            {
                System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs)(state));
                // The event arguments are constructed once per completion, and every subscriber of
                // RemovePresetCompleted receives the same instance.
                this.RemovePresetCompleted(this, new RemovePresetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void RemovePresetAsync(RemovePresetRequest request)
        {
            this.RemovePresetAsync(request, null);
        }

        /// <summary>
        /// Lazily fills the RemovePreset delegates and starts the call. The method itself throws
        /// only if ClientBase refuses to start the operation.
        /// </summary>
        public void RemovePresetAsync(RemovePresetRequest request, object userState)
        {
            if ((this.onBeginRemovePresetDelegate == null))
            {
                this.onBeginRemovePresetDelegate = new System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate(this.OnBeginRemovePreset);
            }
            if ((this.onEndRemovePresetDelegate == null))
            {
                this.onEndRemovePresetDelegate = new System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate(this.OnEndRemovePreset);
            }
            if ((this.onRemovePresetCompletedDelegate == null))
            {
                this.onRemovePresetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemovePresetCompleted);
            }
            base.InvokeAsync(this.onBeginRemovePresetDelegate, new object[] {
                        request}, this.onEndRemovePresetDelegate, this.onRemovePresetCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous path for GotoPreset. The method returns when the service replies, and the
        /// reply is all the client waits for.
        /// </summary>
        public GotoPresetResponse GotoPreset(GotoPresetRequest request)
        {
            return base.Channel.GotoPreset(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGotoPreset(GotoPresetRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Independent of any other call in progress: this client neither queues nor orders
            // operations, so it can be overlapped with other Begin calls.
            return base.Channel.BeginGotoPreset(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GotoPresetResponse EndGotoPreset(System.IAsyncResult result)
        {
            return base.Channel.EndGotoPreset(result);
        }

        private System.IAsyncResult OnBeginGotoPreset(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            GotoPresetRequest request = ((GotoPresetRequest)(inValues[0]));
            // Unpacks the GotoPreset request. Like the other adapters, it keeps no reference to
            // the array after returning.
            return this.BeginGotoPreset(request, callback, asyncState);
        }

        private object[] OnEndGotoPreset(System.IAsyncResult result)
        {
            GotoPresetResponse retVal = this.EndGotoPreset(result);
            // A thrown EndGotoPreset skips this return; InvokeAsync then completes with null
            // results and the caught exception.
            return new object[] { retVal };
        }

        private void OnGotoPresetCompleted(object state)
        {
            if ((this.GotoPresetCompleted != null))
            {
                System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs)(state));
                // Raised on the captured context's thread, so a handler that updates UI state
                // needs no extra marshalling when the call was started on that thread.
                this.GotoPresetCompleted(this, new GotoPresetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GotoPresetAsync(GotoPresetRequest request)
        {
            this.GotoPresetAsync(request, null);
        }

        /// <summary>
        /// Uses the same three-delegate pattern. Subscribing to GotoPresetCompleted before calling
        /// is the usual pattern, although the check only happens at completion.
        /// </summary>
        public void GotoPresetAsync(GotoPresetRequest request, object userState)
        {
            if ((this.onBeginGotoPresetDelegate == null))
            {
                this.onBeginGotoPresetDelegate = new System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate(this.OnBeginGotoPreset);
            }
            if ((this.onEndGotoPresetDelegate == null))
            {
                this.onEndGotoPresetDelegate = new System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate(this.OnEndGotoPreset);
            }
            if ((this.onGotoPresetCompletedDelegate == null))
            {
                this.onGotoPresetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGotoPresetCompleted);
            }
            base.InvokeAsync(this.onBeginGotoPresetDelegate, new object[] {
                        request}, this.onEndGotoPresetDelegate, this.onGotoPresetCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous path for GotoHomePosition, returning the service's GotoHomePositionResponse.
        /// </summary>
        public GotoHomePositionResponse GotoHomePosition(GotoHomePositionRequest request)
        {
            return base.Channel.GotoHomePosition(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGotoHomePosition(GotoHomePositionRequest request, System.AsyncCallback callback, object asyncState)
        {
            // The request object must stay unchanged until the call has been sent, since it is
            // handed to the channel by reference.
            return base.Channel.BeginGotoHomePosition(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GotoHomePositionResponse EndGotoHomePosition(System.IAsyncResult result)
        {
            // Rethrows exactly what the channel reports, so fault types from the service keep
            // their type for catch blocks in the caller.
            return base.Channel.EndGotoHomePosition(result);
        }

        private System.IAsyncResult OnBeginGotoHomePosition(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            GotoHomePositionRequest request = ((GotoHomePositionRequest)(inValues[0]));
            return this.BeginGotoHomePosition(request, callback, asyncState);
        }

        private object[] OnEndGotoHomePosition(System.IAsyncResult result)
        {
            GotoHomePositionResponse retVal = this.EndGotoHomePosition(result);
            // The array holds one element even if the response type carries no data, keeping the
            // layout uniform across all operations.
            return new object[] { retVal };
        }

        private void OnGotoHomePositionCompleted(object state)
        {
            if ((this.GotoHomePositionCompleted != null))
            {
                System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs)(state));
                // Event raised with this client as sender and a new
                // GotoHomePositionCompletedEventArgs built from the four completion values.
                this.GotoHomePositionCompleted(this, new GotoHomePositionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GotoHomePositionAsync(GotoHomePositionRequest request)
        {
            this.GotoHomePositionAsync(request, null);
        }

        /// <summary>
        /// Starts the GotoHomePosition call without blocking; the calling thread is free as soon as
        /// InvokeAsync returns.
        /// </summary>
        public void GotoHomePositionAsync(GotoHomePositionRequest request, object userState)
        {
            if ((this.onBeginGotoHomePositionDelegate == null))
            {
                this.onBeginGotoHomePositionDelegate = new System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate(this.OnBeginGotoHomePosition);
            }
            if ((this.onEndGotoHomePositionDelegate == null))
            {
                this.onEndGotoHomePositionDelegate = new System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate(this.OnEndGotoHomePosition);
            }
            if ((this.onGotoHomePositionCompletedDelegate == null))
            {
                this.onGotoHomePositionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGotoHomePositionCompleted);
            }
            base.InvokeAsync(this.onBeginGotoHomePositionDelegate, new object[] {
                        request}, this.onEndGotoHomePositionDelegate, this.onGotoHomePositionCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous path for SetHomePosition; a failure is thrown on the calling thread, not
        /// returned.
        /// </summary>
        public SetHomePositionResponse SetHomePosition(SetHomePositionRequest request)
        {
            return base.Channel.SetHomePosition(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetHomePosition(SetHomePositionRequest request, System.AsyncCallback callback, object asyncState)
        {
            // asyncState is any caller object returned through the IAsyncResult and is not
            // inspected here.
            return base.Channel.BeginSetHomePosition(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetHomePositionResponse EndSetHomePosition(System.IAsyncResult result)
        {
            return base.Channel.EndSetHomePosition(result);
        }

        private System.IAsyncResult OnBeginSetHomePosition(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The cast is checked at run time; a different request type in inValues[0] would throw
            // before any message is sent.
            SetHomePositionRequest request = ((SetHomePositionRequest)(inValues[0]));
            return this.BeginSetHomePosition(request, callback, asyncState);
        }

        private object[] OnEndSetHomePosition(System.IAsyncResult result)
        {
            SetHomePositionResponse retVal = this.EndSetHomePosition(result);
            return new object[] { retVal };
        }

        private void OnSetHomePositionCompleted(object state)
        {
            if ((this.SetHomePositionCompleted != null))
            {
                System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs)(state));
                // Only OnSetHomePositionCompleted raises SetHomePositionCompleted, and it runs
                // once per SetHomePositionAsync call.
                this.SetHomePositionCompleted(this, new SetHomePositionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SetHomePositionAsync(SetHomePositionRequest request)
        {
            this.SetHomePositionAsync(request, null);
        }

        /// <summary>
        /// Lazy set-up and dispatch mirror every other Async method; only this operation's
        /// delegates and event are used.
        /// </summary>
        public void SetHomePositionAsync(SetHomePositionRequest request, object userState)
        {
            if ((this.onBeginSetHomePositionDelegate == null))
            {
                this.onBeginSetHomePositionDelegate = new System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate(this.OnBeginSetHomePosition);
            }
            if ((this.onEndSetHomePositionDelegate == null))
            {
                this.onEndSetHomePositionDelegate = new System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate(this.OnEndSetHomePosition);
            }
            if ((this.onSetHomePositionCompletedDelegate == null))
            {
                this.onSetHomePositionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetHomePositionCompleted);
            }
            base.InvokeAsync(this.onBeginSetHomePositionDelegate, new object[] {
                        request}, this.onEndSetHomePositionDelegate, this.onSetHomePositionCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous path for ContinuousMove. The method returns once the service acknowledges
        /// the request; nothing here waits for anything beyond that reply.
        /// </summary>
        public ContinuousMoveResponse ContinuousMove(ContinuousMoveRequest request)
        {
            return base.Channel.ContinuousMove(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginContinuousMove(ContinuousMoveRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Several move requests may be outstanding at the same time through this path, since
            // the client tracks each IAsyncResult separately.
            return base.Channel.BeginContinuousMove(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ContinuousMoveResponse EndContinuousMove(System.IAsyncResult result)
        {
            return base.Channel.EndContinuousMove(result);
        }

        private System.IAsyncResult OnBeginContinuousMove(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            ContinuousMoveRequest request = ((ContinuousMoveRequest)(inValues[0]));
            // The request object passes through unchanged, so any value set on it by the caller
            // reaches the channel exactly as set.
            return this.BeginContinuousMove(request, callback, asyncState);
        }

        private object[] OnEndContinuousMove(System.IAsyncResult result)
        {
            ContinuousMoveResponse retVal = this.EndContinuousMove(result);
            // The response is packed for e.Results. A handler reading it from
            // ContinuousMoveCompletedEventArgs gets this same instance.
            return new object[] { retVal };
        }

        private void OnContinuousMoveCompleted(object state)
        {
            if ((this.ContinuousMoveCompleted != null))
            {
                System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are passed through in that order to match the
                // event arguments' constructor.
                this.ContinuousMoveCompleted(this, new ContinuousMoveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ContinuousMoveAsync(ContinuousMoveRequest request)
        {
            this.ContinuousMoveAsync(request, null);
        }

        /// <summary>
        /// Nothing in this class orders calls: a later StopAsync may complete before an earlier
        /// ContinuousMoveAsync, because each runs as its own async operation.
        /// </summary>
        public void ContinuousMoveAsync(ContinuousMoveRequest request, object userState)
        {
            if ((this.onBeginContinuousMoveDelegate == null))
            {
                this.onBeginContinuousMoveDelegate = new System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate(this.OnBeginContinuousMove);
            }
            if ((this.onEndContinuousMoveDelegate == null))
            {
                this.onEndContinuousMoveDelegate = new System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate(this.OnEndContinuousMove);
            }
            if ((this.onContinuousMoveCompletedDelegate == null))
            {
                this.onContinuousMoveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnContinuousMoveCompleted);
            }
            base.InvokeAsync(this.onBeginContinuousMoveDelegate, new object[] {
                        request}, this.onEndContinuousMoveDelegate, this.onContinuousMoveCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous path for RelativeMove, forwarding RelativeMoveRequest and returning
        /// RelativeMoveResponse.
        /// </summary>
        public RelativeMoveResponse RelativeMove(RelativeMoveRequest request)
        {
            return base.Channel.RelativeMove(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRelativeMove(RelativeMoveRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Starts the call through the channel; a callback passed here runs once, after the
            // reply or failure is known.
            return base.Channel.BeginRelativeMove(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RelativeMoveResponse EndRelativeMove(System.IAsyncResult result)
        {
            return base.Channel.EndRelativeMove(result);
        }

        private System.IAsyncResult OnBeginRelativeMove(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            RelativeMoveRequest request = ((RelativeMoveRequest)(inValues[0]));
            // The caller's callback and asyncState here are InvokeAsync's own, not anything the
            // caller of RelativeMoveAsync supplied.
            return this.BeginRelativeMove(request, callback, asyncState);
        }

        private object[] OnEndRelativeMove(System.IAsyncResult result)
        {
            RelativeMoveResponse retVal = this.EndRelativeMove(result);
            // On success this array becomes e.Results; on failure it is never built.
            return new object[] { retVal };
        }

        private void OnRelativeMoveCompleted(object state)
        {
            if ((this.RelativeMoveCompleted != null))
            {
                System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs)(state));
                // A handler that throws propagates out of this callback, which runs on the
                // synchronization context's thread.
                this.RelativeMoveCompleted(this, new RelativeMoveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void RelativeMoveAsync(RelativeMoveRequest request)
        {
            this.RelativeMoveAsync(request, null);
        }

        /// <summary>
        /// Lazy delegate set-up for RelativeMove, then dispatch through InvokeAsync with the
        /// single-element request array.
        /// </summary>
        public void RelativeMoveAsync(RelativeMoveRequest request, object userState)
        {
            if ((this.onBeginRelativeMoveDelegate == null))
            {
                this.onBeginRelativeMoveDelegate = new System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate(this.OnBeginRelativeMove);
            }
            if ((this.onEndRelativeMoveDelegate == null))
            {
                this.onEndRelativeMoveDelegate = new System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate(this.OnEndRelativeMove);
            }
            if ((this.onRelativeMoveCompletedDelegate == null))
            {
                this.onRelativeMoveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRelativeMoveCompleted);
            }
            base.InvokeAsync(this.onBeginRelativeMoveDelegate, new object[] {
                        request}, this.onEndRelativeMoveDelegate, this.onRelativeMoveCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous path for GetStatus. Because it blocks, repeated polling with it ties up a
        /// thread for each round trip, whereas GetStatusAsync does not.
        /// </summary>
        public GetStatusResponse GetStatus(GetStatusRequest request)
        {
            return base.Channel.GetStatus(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetStatus(GetStatusRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Begin/End form of GetStatus, useful when a callback is preferred to the event;
            // completions then skip the synchronization context.
            return base.Channel.BeginGetStatus(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetStatusResponse EndGetStatus(System.IAsyncResult result)
        {
            return base.Channel.EndGetStatus(result);
        }

        private System.IAsyncResult OnBeginGetStatus(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            GetStatusRequest request = ((GetStatusRequest)(inValues[0]));
            // Unpacks the GetStatus request and starts the channel call with InvokeAsync's own
            // callback.
            return this.BeginGetStatus(request, callback, asyncState);
        }

        private object[] OnEndGetStatus(System.IAsyncResult result)
        {
            GetStatusResponse retVal = this.EndGetStatus(result);
            // GetStatusResponse is passed on as the sole result element; its content is not read
            // here.
            return new object[] { retVal };
        }

        private void OnGetStatusCompleted(object state)
        {
            if ((this.GetStatusCompleted != null))
            {
                System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs)(state));
                // With overlapping GetStatusAsync calls, each completion raises this event once,
                // and e.UserState identifies which call it belongs to.
                this.GetStatusCompleted(this, new GetStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetStatusAsync(GetStatusRequest request)
        {
            this.GetStatusAsync(request, null);
        }

        /// <summary>
        /// Starts a non-blocking GetStatus; the three delegates are created here the first time any
        /// caller uses this operation.
        /// </summary>
        public void GetStatusAsync(GetStatusRequest request, object userState)
        {
            if ((this.onBeginGetStatusDelegate == null))
            {
                this.onBeginGetStatusDelegate = new System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate(this.OnBeginGetStatus);
            }
            if ((this.onEndGetStatusDelegate == null))
            {
                this.onEndGetStatusDelegate = new System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate(this.OnEndGetStatus);
            }
            if ((this.onGetStatusCompletedDelegate == null))
            {
                this.onGetStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStatusCompleted);
            }
            base.InvokeAsync(this.onBeginGetStatusDelegate, new object[] {
                        request}, this.onEndGetStatusDelegate, this.onGetStatusCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous path for AbsoluteMove; the call returns the service's reply or throws.
        /// </summary>
        public AbsoluteMoveResponse AbsoluteMove(AbsoluteMoveRequest request)
        {
            return base.Channel.AbsoluteMove(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAbsoluteMove(AbsoluteMoveRequest request, System.AsyncCallback callback, object asyncState)
        {
            // The Begin call itself may throw if the channel cannot start the operation, in which
            // case no callback is raised.
            return base.Channel.BeginAbsoluteMove(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AbsoluteMoveResponse EndAbsoluteMove(System.IAsyncResult result)
        {
            return base.Channel.EndAbsoluteMove(result);
        }

        private System.IAsyncResult OnBeginAbsoluteMove(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            AbsoluteMoveRequest request = ((AbsoluteMoveRequest)(inValues[0]));
            // Hands the unpacked AbsoluteMove request to the public Begin method, so both
            // asynchronous routes end in the same channel call.
            return this.BeginAbsoluteMove(request, callback, asyncState);
        }

        private object[] OnEndAbsoluteMove(System.IAsyncResult result)
        {
            AbsoluteMoveResponse retVal = this.EndAbsoluteMove(result);
            // Result array of length one, read later by AbsoluteMoveCompletedEventArgs.
            return new object[] { retVal };
        }

        private void OnAbsoluteMoveCompleted(object state)
        {
            if ((this.AbsoluteMoveCompleted != null))
            {
                System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs)(state));
                // Raised once per AbsoluteMoveAsync call, whether it succeeded or failed.
                this.AbsoluteMoveCompleted(this, new AbsoluteMoveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void AbsoluteMoveAsync(AbsoluteMoveRequest request)
        {
            this.AbsoluteMoveAsync(request, null);
        }

        /// <summary>
        /// Dispatch for AbsoluteMove through InvokeAsync; the caller learns the outcome only from
        /// AbsoluteMoveCompleted.
        /// </summary>
        public void AbsoluteMoveAsync(AbsoluteMoveRequest request, object userState)
        {
            if ((this.onBeginAbsoluteMoveDelegate == null))
            {
                this.onBeginAbsoluteMoveDelegate = new System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate(this.OnBeginAbsoluteMove);
            }
            if ((this.onEndAbsoluteMoveDelegate == null))
            {
                this.onEndAbsoluteMoveDelegate = new System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate(this.OnEndAbsoluteMove);
            }
            if ((this.onAbsoluteMoveCompletedDelegate == null))
            {
                this.onAbsoluteMoveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAbsoluteMoveCompleted);
            }
            base.InvokeAsync(this.onBeginAbsoluteMoveDelegate, new object[] {
                        request}, this.onEndAbsoluteMoveDelegate, this.onAbsoluteMoveCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous path for Stop. The reply is returned as StopResponse, and it is the same
        /// forwarding as every other operation, with no special priority or cancellation of calls
        /// still in flight.
        /// </summary>
        public StopResponse Stop(StopRequest request)
        {
            return base.Channel.Stop(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStop(StopRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Being independent of the other calls, a BeginStop can be issued while earlier move
            // calls on this client are still outstanding.
            return base.Channel.BeginStop(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public StopResponse EndStop(System.IAsyncResult result)
        {
            // Rethrows any fault from the Stop call; the IAsyncResult must come from BeginStop on
            // this client.
            return base.Channel.EndStop(result);
        }

        private System.IAsyncResult OnBeginStop(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            StopRequest request = ((StopRequest)(inValues[0]));
            // Last of the Begin adapters; like the rest, it relies on StopAsync placing the
            // request at index 0.
            return this.BeginStop(request, callback, asyncState);
        }

        private object[] OnEndStop(System.IAsyncResult result)
        {
            StopResponse retVal = this.EndStop(result);
            // Packs StopResponse for e.Results; an exception from EndStop reaches the handler as
            // e.Error instead.
            return new object[] { retVal };
        }

        private void OnStopCompleted(object state)
        {
            if ((this.StopCompleted != null))
            {
                System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PTZ>.InvokeAsyncCompletedEventArgs)(state));
                // StopCompleted receives this client as sender and the completion values rewrapped
                // in StopCompletedEventArgs.
                this.StopCompleted(this, new StopCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void StopAsync(StopRequest request)
        {
            this.StopAsync(request, null);
        }

        /// <summary>
        /// Starts Stop without blocking, creating the Stop delegate trio on first use; the outcome
        /// arrives only through StopCompleted.
        /// </summary>
        public void StopAsync(StopRequest request, object userState)
        {
            if ((this.onBeginStopDelegate == null))
            {
                this.onBeginStopDelegate = new System.ServiceModel.ClientBase<PTZ>.BeginOperationDelegate(this.OnBeginStop);
            }
            if ((this.onEndStopDelegate == null))
            {
                this.onEndStopDelegate = new System.ServiceModel.ClientBase<PTZ>.EndOperationDelegate(this.OnEndStop);
            }
            if ((this.onStopCompletedDelegate == null))
            {
                this.onStopCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStopCompleted);
            }
            base.InvokeAsync(this.onBeginStopDelegate, new object[] {
                        request}, this.onEndStopDelegate, this.onStopCompletedDelegate, userState);
        }
    }
}
