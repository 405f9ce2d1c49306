#pragma warning disable 1591

namespace onvif10_device {
    
    public partial class DeviceClient : System.ServiceModel.ClientBase<Device>, Device {
        
        /// <summary>
        /// Starts SetNetworkInterfaces in event-based style and returns at once; the outcome
        /// arrives later through the SetNetworkInterfacesCompleted event, tagged with userState so
        /// a caller with several calls in flight can tell them apart.
        /// </summary>
        public void SetNetworkInterfacesAsync(SetNetworkInterfacesRequest request, object userState) {
            // The three delegates are created on first use and then kept in fields, so later calls
            // reuse the same instances instead of allocating new ones each time.
            if ((this.onBeginSetNetworkInterfacesDelegate == null)) {
                this.onBeginSetNetworkInterfacesDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginSetNetworkInterfaces);
            }
            if ((this.onEndSetNetworkInterfacesDelegate == null)) {
                this.onEndSetNetworkInterfacesDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndSetNetworkInterfaces);
            }
            if ((this.onSetNetworkInterfacesCompletedDelegate == null)) {
                this.onSetNetworkInterfacesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetNetworkInterfacesCompleted);
            }
            // InvokeAsync calls the begin delegate with this array, calls the end delegate when
            // the channel completes, and posts the completion delegate through the synchronization
            // context captured at this point, so handlers of a UI-thread caller run back on that
            // thread.
            base.InvokeAsync(this.onBeginSetNetworkInterfacesDelegate, new object[] {
                        request}, this.onEndSetNetworkInterfacesDelegate, this.onSetNetworkInterfacesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks until the device answers; a fault or communication failure surfaces as an
        /// exception from the channel, and base.Channel creates the channel on first access if it
        /// is not open yet.
        /// </summary>
        public GetNetworkProtocolsResponse GetNetworkProtocols(GetNetworkProtocolsRequest request) {
            return base.Channel.GetNetworkProtocols(request);
        }
        
        /// <summary>
        /// Begin/End pair in the IAsyncResult pattern, hidden from default IntelliSense by the
        /// Advanced attribute; the callback and asyncState go unchanged to the channel, and
        /// EndGetNetworkProtocols must later be called with the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetNetworkProtocols(GetNetworkProtocolsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNetworkProtocols(request, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from BeginGetNetworkProtocols and returns the response, or throws
        /// whatever fault the operation produced; calling it before completion blocks until the
        /// reply arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetNetworkProtocolsResponse EndGetNetworkProtocols(System.IAsyncResult result) {
            return base.Channel.EndGetNetworkProtocols(result);
        }
        
        /// <summary>
        /// Adapter matching BeginOperationDelegate so InvokeAsync can start the call with untyped
        /// arguments; only GetNetworkProtocolsAsync builds the array, always with the request as
        /// its single element.
        /// </summary>
        private System.IAsyncResult OnBeginGetNetworkProtocols(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casting a null element gives null, so a null request passes through to the channel
            // without an error here.
            GetNetworkProtocolsRequest request = ((GetNetworkProtocolsRequest)(inValues[0]));
            return this.BeginGetNetworkProtocols(request, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter matching EndOperationDelegate; an exception thrown by EndGetNetworkProtocols is
        /// caught by InvokeAsync and reported through Error on the completion args instead of
        /// reaching the caller.
        /// </summary>
        private object[] OnEndGetNetworkProtocols(System.IAsyncResult result) {
            GetNetworkProtocolsResponse retVal = this.EndGetNetworkProtocols(result);
            // The single-element array becomes Results on the completion args, so index 0 holds
            // the response for the event args built in OnGetNetworkProtocolsCompleted.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the posted completion delegate after the call finishes, succeeds, fails or
        /// is cancelled.
        /// </summary>
        private void OnGetNetworkProtocolsCompleted(object state) {
            // With no subscriber the result, including any error, is dropped and nothing further
            // happens.
            if ((this.GetNetworkProtocolsCompleted != null)) {
                // The state InvokeAsync posts is always its own InvokeAsyncCompletedEventArgs, so
                // this cast matches what the base class passes in.
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState across so subscribers get
                // operation-specific args, with the client itself as sender.
                this.GetNetworkProtocolsCompleted(this, new GetNetworkProtocolsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with no user state; completed events for calls made this way carry
        /// null UserState.
        /// </summary>
        public void GetNetworkProtocolsAsync(GetNetworkProtocolsRequest request) {
            this.GetNetworkProtocolsAsync(request, null);
        }
        
        /// <summary>
        /// Event-based start of GetNetworkProtocols; returns immediately and reports through
        /// GetNetworkProtocolsCompleted, never by return value or thrown channel exception.
        /// </summary>
        public void GetNetworkProtocolsAsync(GetNetworkProtocolsRequest request, object userState) {
            // Each delegate field is filled only while null, so the method-group conversion
            // happens once per client instance for this operation.
            if ((this.onBeginGetNetworkProtocolsDelegate == null)) {
                this.onBeginGetNetworkProtocolsDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginGetNetworkProtocols);
            }
            if ((this.onEndGetNetworkProtocolsDelegate == null)) {
                this.onEndGetNetworkProtocolsDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndGetNetworkProtocols);
            }
            if ((this.onGetNetworkProtocolsCompletedDelegate == null)) {
                this.onGetNetworkProtocolsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNetworkProtocolsCompleted);
            }
            // The request is wrapped in a fresh one-element array for each call, matching the
            // index 0 that OnBeginGetNetworkProtocols reads.
            base.InvokeAsync(this.onBeginGetNetworkProtocolsDelegate, new object[] {
                        request}, this.onEndGetNetworkProtocolsDelegate, this.onGetNetworkProtocolsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous SetNetworkProtocols: sends the request and waits for the response, with
        /// failures thrown from the channel call.
        /// </summary>
        public SetNetworkProtocolsResponse SetNetworkProtocols(SetNetworkProtocolsRequest request) {
            return base.Channel.SetNetworkProtocols(request);
        }
        
        /// <summary>
        /// Starts SetNetworkProtocols without blocking; the callback fires on completion and
        /// EndSetNetworkProtocols must be called with the returned result to get the response or
        /// its error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetNetworkProtocols(SetNetworkProtocolsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetNetworkProtocols(request, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call started by BeginSetNetworkProtocols, rethrowing any fault from the
        /// device side.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetNetworkProtocolsResponse EndSetNetworkProtocols(System.IAsyncResult result) {
            return base.Channel.EndSetNetworkProtocols(result);
        }
        
        /// <summary>
        /// Unpacks the request InvokeAsync was given by SetNetworkProtocolsAsync and starts the
        /// channel call through the public Begin method.
        /// </summary>
        private System.IAsyncResult OnBeginSetNetworkProtocols(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetNetworkProtocolsRequest request = ((SetNetworkProtocolsRequest)(inValues[0]));
            return this.BeginSetNetworkProtocols(request, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel call and wraps the response so InvokeAsync can place it in Results.
        /// </summary>
        private object[] OnEndSetNetworkProtocols(System.IAsyncResult result) {
            SetNetworkProtocolsResponse retVal = this.EndSetNetworkProtocols(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the generic completion args into SetNetworkProtocolsCompletedEventArgs and raises
        /// the event, if anyone has subscribed.
        /// </summary>
        private void OnSetNetworkProtocolsCompleted(object state) {
            if ((this.SetNetworkProtocolsCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                this.SetNetworkProtocolsCompleted(this, new SetNetworkProtocolsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state to the two-argument overload.
        /// </summary>
        public void SetNetworkProtocolsAsync(SetNetworkProtocolsRequest request) {
            this.SetNetworkProtocolsAsync(request, null);
        }
        
        /// <summary>
        /// Lazily builds and caches the begin, end and completion delegates for
        /// SetNetworkProtocols, then hands them with the request to InvokeAsync.
        /// </summary>
        public void SetNetworkProtocolsAsync(SetNetworkProtocolsRequest request, object userState) {
            if ((this.onBeginSetNetworkProtocolsDelegate == null)) {
                this.onBeginSetNetworkProtocolsDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginSetNetworkProtocols);
            }
            if ((this.onEndSetNetworkProtocolsDelegate == null)) {
                this.onEndSetNetworkProtocolsDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndSetNetworkProtocols);
            }
            if ((this.onSetNetworkProtocolsCompletedDelegate == null)) {
                this.onSetNetworkProtocolsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetNetworkProtocolsCompleted);
            }
            // Completion is reported through SetNetworkProtocolsCompleted on the captured
            // synchronization context.
            base.InvokeAsync(this.onBeginSetNetworkProtocolsDelegate, new object[] {
                        request}, this.onEndSetNetworkProtocolsDelegate, this.onSetNetworkProtocolsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that asks the device for its default gateway settings and returns the
        /// reply as received.
        /// </summary>
        public GetNetworkDefaultGatewayResponse GetNetworkDefaultGateway(GetNetworkDefaultGatewayRequest request) {
            return base.Channel.GetNetworkDefaultGateway(request);
        }
        
        /// <summary>
        /// Asynchronous begin for GetNetworkDefaultGateway in the IAsyncResult style; pair every
        /// call with EndGetNetworkDefaultGateway.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetNetworkDefaultGateway(GetNetworkDefaultGatewayRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNetworkDefaultGateway(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the gateway response for a finished Begin call, or throws the error it ended
        /// with.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetNetworkDefaultGatewayResponse EndGetNetworkDefaultGateway(System.IAsyncResult result) {
            return base.Channel.EndGetNetworkDefaultGateway(result);
        }
        
        /// <summary>
        /// BeginOperationDelegate adapter: index 0 of inValues is the request passed to
        /// GetNetworkDefaultGatewayAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetNetworkDefaultGateway(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetNetworkDefaultGatewayRequest request = ((GetNetworkDefaultGatewayRequest)(inValues[0]));
            return this.BeginGetNetworkDefaultGateway(request, callback, asyncState);
        }
        
        /// <summary>
        /// EndOperationDelegate adapter: the returned array's only element is the response, read
        /// later as Results on the completion args.
        /// </summary>
        private object[] OnEndGetNetworkDefaultGateway(System.IAsyncResult result) {
            GetNetworkDefaultGatewayResponse retVal = this.EndGetNetworkDefaultGateway(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetNetworkDefaultGatewayCompleted with error, cancellation flag and user state
        /// taken from the base args.
        /// </summary>
        private void OnGetNetworkDefaultGatewayCompleted(object state) {
            if ((this.GetNetworkDefaultGatewayCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                this.GetNetworkDefaultGatewayCompleted(this, new GetNetworkDefaultGatewayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the gateway query with no user state attached.
        /// </summary>
        public void GetNetworkDefaultGatewayAsync(GetNetworkDefaultGatewayRequest request) {
            this.GetNetworkDefaultGatewayAsync(request, null);
        }
        
        /// <summary>
        /// Event-based start of GetNetworkDefaultGateway; the three delegates are created once per
        /// client and reused on later calls.
        /// </summary>
        public void GetNetworkDefaultGatewayAsync(GetNetworkDefaultGatewayRequest request, object userState) {
            if ((this.onBeginGetNetworkDefaultGatewayDelegate == null)) {
                this.onBeginGetNetworkDefaultGatewayDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginGetNetworkDefaultGateway);
            }
            if ((this.onEndGetNetworkDefaultGatewayDelegate == null)) {
                this.onEndGetNetworkDefaultGatewayDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndGetNetworkDefaultGateway);
            }
            if ((this.onGetNetworkDefaultGatewayCompletedDelegate == null)) {
                this.onGetNetworkDefaultGatewayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNetworkDefaultGatewayCompleted);
            }
            base.InvokeAsync(this.onBeginGetNetworkDefaultGatewayDelegate, new object[] {
                        request}, this.onEndGetNetworkDefaultGatewayDelegate, this.onGetNetworkDefaultGatewayCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends new default gateway settings and waits for the device's reply.
        /// </summary>
        public SetNetworkDefaultGatewayResponse SetNetworkDefaultGateway(SetNetworkDefaultGatewayRequest request) {
            return base.Channel.SetNetworkDefaultGateway(request);
        }
        
        /// <summary>
        /// Non-blocking start of SetNetworkDefaultGateway, finished by EndSetNetworkDefaultGateway
        /// with the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetNetworkDefaultGateway(SetNetworkDefaultGatewayRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetNetworkDefaultGateway(request, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a SetNetworkDefaultGateway call begun with BeginSetNetworkDefaultGateway.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetNetworkDefaultGatewayResponse EndSetNetworkDefaultGateway(System.IAsyncResult result) {
            return base.Channel.EndSetNetworkDefaultGateway(result);
        }
        
        /// <summary>
        /// Takes the request out of the argument array InvokeAsync holds and starts the channel
        /// call.
        /// </summary>
        private System.IAsyncResult OnBeginSetNetworkDefaultGateway(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetNetworkDefaultGatewayRequest request = ((SetNetworkDefaultGatewayRequest)(inValues[0]));
            return this.BeginSetNetworkDefaultGateway(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the response so InvokeAsync can put it in Results; an exception here ends up in
        /// Error instead.
        /// </summary>
        private object[] OnEndSetNetworkDefaultGateway(System.IAsyncResult result) {
            SetNetworkDefaultGatewayResponse retVal = this.EndSetNetworkDefaultGateway(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Only raises the event when a handler is attached; otherwise the outcome is ignored.
        /// </summary>
        private void OnSetNetworkDefaultGatewayCompleted(object state) {
            if ((this.SetNetworkDefaultGatewayCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                this.SetNetworkDefaultGatewayCompleted(this, new SetNetworkDefaultGatewayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument overload with a null user state.
        /// </summary>
        public void SetNetworkDefaultGatewayAsync(SetNetworkDefaultGatewayRequest request) {
            this.SetNetworkDefaultGatewayAsync(request, null);
        }
        
        /// <summary>
        /// Caches the adapters for SetNetworkDefaultGateway on first use, then starts the call
        /// through InvokeAsync.
        /// </summary>
        public void SetNetworkDefaultGatewayAsync(SetNetworkDefaultGatewayRequest request, object userState) {
            if ((this.onBeginSetNetworkDefaultGatewayDelegate == null)) {
                this.onBeginSetNetworkDefaultGatewayDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginSetNetworkDefaultGateway);
            }
            if ((this.onEndSetNetworkDefaultGatewayDelegate == null)) {
                this.onEndSetNetworkDefaultGatewayDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndSetNetworkDefaultGateway);
            }
            if ((this.onSetNetworkDefaultGatewayCompletedDelegate == null)) {
                this.onSetNetworkDefaultGatewayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetNetworkDefaultGatewayCompleted);
            }
            base.InvokeAsync(this.onBeginSetNetworkDefaultGatewayDelegate, new object[] {
                        request}, this.onEndSetNetworkDefaultGatewayDelegate, this.onSetNetworkDefaultGatewayCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking read of the device's zero-configuration settings.
        /// </summary>
        public GetZeroConfigurationResponse GetZeroConfiguration(GetZeroConfigurationRequest request) {
            return base.Channel.GetZeroConfiguration(request);
        }
        
        /// <summary>
        /// IAsyncResult-style start of GetZeroConfiguration; the callback and state go straight to
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetZeroConfiguration(GetZeroConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetZeroConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the zero-configuration response once the Begin call has finished, throwing on
        /// failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetZeroConfigurationResponse EndGetZeroConfiguration(System.IAsyncResult result) {
            return base.Channel.EndGetZeroConfiguration(result);
        }
        
        /// <summary>
        /// Adapter for InvokeAsync that restores the typed request from the untyped argument array.
        /// </summary>
        private System.IAsyncResult OnBeginGetZeroConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetZeroConfigurationRequest request = ((GetZeroConfigurationRequest)(inValues[0]));
            return this.BeginGetZeroConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter that returns the response as a one-element array for the completion args.
        /// </summary>
        private object[] OnEndGetZeroConfiguration(System.IAsyncResult result) {
            GetZeroConfigurationResponse retVal = this.EndGetZeroConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds GetZeroConfigurationCompletedEventArgs from the base args and raises the event on
        /// the context captured when the call started.
        /// </summary>
        private void OnGetZeroConfigurationCompleted(object state) {
            if ((this.GetZeroConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                this.GetZeroConfigurationCompleted(this, new GetZeroConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts GetZeroConfiguration with a null user state.
        /// </summary>
        public void GetZeroConfigurationAsync(GetZeroConfigurationRequest request) {
            this.GetZeroConfigurationAsync(request, null);
        }
        
        /// <summary>
        /// Event-based start of GetZeroConfiguration; results, errors and cancellation all arrive
        /// through GetZeroConfigurationCompleted.
        /// </summary>
        public void GetZeroConfigurationAsync(GetZeroConfigurationRequest request, object userState) {
            if ((this.onBeginGetZeroConfigurationDelegate == null)) {
                this.onBeginGetZeroConfigurationDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginGetZeroConfiguration);
            }
            if ((this.onEndGetZeroConfigurationDelegate == null)) {
                this.onEndGetZeroConfigurationDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndGetZeroConfiguration);
            }
            if ((this.onGetZeroConfigurationCompletedDelegate == null)) {
                this.onGetZeroConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetZeroConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginGetZeroConfigurationDelegate, new object[] {
                        request}, this.onEndGetZeroConfigurationDelegate, this.onGetZeroConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends zero-configuration settings to the device and blocks for the reply.
        /// </summary>
        public SetZeroConfigurationResponse SetZeroConfiguration(SetZeroConfigurationRequest request) {
            return base.Channel.SetZeroConfiguration(request);
        }
        
        /// <summary>
        /// Begins SetZeroConfiguration without blocking; EndSetZeroConfiguration returns the
        /// result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetZeroConfiguration(SetZeroConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetZeroConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an in-flight SetZeroConfiguration call and returns its response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetZeroConfigurationResponse EndSetZeroConfiguration(System.IAsyncResult result) {
            return base.Channel.EndSetZeroConfiguration(result);
        }
        
        /// <summary>
        /// Pulls the request from index 0 and starts the call through the public Begin method.
        /// </summary>
        private System.IAsyncResult OnBeginSetZeroConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetZeroConfigurationRequest request = ((SetZeroConfigurationRequest)(inValues[0]));
            return this.BeginSetZeroConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call and wraps its response for InvokeAsync.
        /// </summary>
        private object[] OnEndSetZeroConfiguration(System.IAsyncResult result) {
            SetZeroConfigurationResponse retVal = this.EndSetZeroConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the four base fields into SetZeroConfigurationCompletedEventArgs for subscribers.
        /// </summary>
        private void OnSetZeroConfigurationCompleted(object state) {
            if ((this.SetZeroConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                this.SetZeroConfigurationCompleted(this, new SetZeroConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with no user state.
        /// </summary>
        public void SetZeroConfigurationAsync(SetZeroConfigurationRequest request) {
            this.SetZeroConfigurationAsync(request, null);
        }
        
        /// <summary>
        /// Creates the SetZeroConfiguration delegates once, then lets InvokeAsync drive begin, end
        /// and completion in that order.
        /// </summary>
        public void SetZeroConfigurationAsync(SetZeroConfigurationRequest request, object userState) {
            if ((this.onBeginSetZeroConfigurationDelegate == null)) {
                this.onBeginSetZeroConfigurationDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginSetZeroConfiguration);
            }
            if ((this.onEndSetZeroConfigurationDelegate == null)) {
                this.onEndSetZeroConfigurationDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndSetZeroConfiguration);
            }
            if ((this.onSetZeroConfigurationCompletedDelegate == null)) {
                this.onSetZeroConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetZeroConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginSetZeroConfigurationDelegate, new object[] {
                        request}, this.onEndSetZeroConfigurationDelegate, this.onSetZeroConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking read of the device's IP address filter.
        /// </summary>
        public GetIPAddressFilterResponse GetIPAddressFilter(GetIPAddressFilterRequest request) {
            return base.Channel.GetIPAddressFilter(request);
        }
        
        /// <summary>
        /// Starts GetIPAddressFilter in the IAsyncResult style; call EndGetIPAddressFilter with the
        /// returned result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetIPAddressFilter(GetIPAddressFilterRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetIPAddressFilter(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the filter response from a completed Begin call or throws its error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetIPAddressFilterResponse EndGetIPAddressFilter(System.IAsyncResult result) {
            return base.Channel.EndGetIPAddressFilter(result);
        }
        
        /// <summary>
        /// Restores the typed request for InvokeAsync's begin step.
        /// </summary>
        private System.IAsyncResult OnBeginGetIPAddressFilter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetIPAddressFilterRequest request = ((GetIPAddressFilterRequest)(inValues[0]));
            return this.BeginGetIPAddressFilter(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the filter response in the array InvokeAsync expects from the end step.
        /// </summary>
        private object[] OnEndGetIPAddressFilter(System.IAsyncResult result) {
            GetIPAddressFilterResponse retVal = this.EndGetIPAddressFilter(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetIPAddressFilterCompleted when a handler exists, with the client as sender.
        /// </summary>
        private void OnGetIPAddressFilterCompleted(object state) {
            if ((this.GetIPAddressFilterCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                this.GetIPAddressFilterCompleted(this, new GetIPAddressFilterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// No-user-state shortcut for GetIPAddressFilterAsync.
        /// </summary>
        public void GetIPAddressFilterAsync(GetIPAddressFilterRequest request) {
            this.GetIPAddressFilterAsync(request, null);
        }
        
        /// <summary>
        /// Event-based GetIPAddressFilter; the delegate fields are filled on first call and reused
        /// afterwards.
        /// </summary>
        public void GetIPAddressFilterAsync(GetIPAddressFilterRequest request, object userState) {
            if ((this.onBeginGetIPAddressFilterDelegate == null)) {
                this.onBeginGetIPAddressFilterDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginGetIPAddressFilter);
            }
            if ((this.onEndGetIPAddressFilterDelegate == null)) {
                this.onEndGetIPAddressFilterDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndGetIPAddressFilter);
            }
            if ((this.onGetIPAddressFilterCompletedDelegate == null)) {
                this.onGetIPAddressFilterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetIPAddressFilterCompleted);
            }
            base.InvokeAsync(this.onBeginGetIPAddressFilterDelegate, new object[] {
                        request}, this.onEndGetIPAddressFilterDelegate, this.onGetIPAddressFilterCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Replaces the device's IP address filter with the one in the request and waits for the
        /// reply.
        /// </summary>
        public SetIPAddressFilterResponse SetIPAddressFilter(SetIPAddressFilterRequest request) {
            return base.Channel.SetIPAddressFilter(request);
        }
        
        /// <summary>
        /// Non-blocking start of SetIPAddressFilter, to be finished by EndSetIPAddressFilter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetIPAddressFilter(SetIPAddressFilterRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetIPAddressFilter(request, callback, asyncState);
        }
        
        /// <summary>
        /// Completes SetIPAddressFilter and surfaces any device fault as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetIPAddressFilterResponse EndSetIPAddressFilter(System.IAsyncResult result) {
            return base.Channel.EndSetIPAddressFilter(result);
        }
        
        /// <summary>
        /// InvokeAsync's begin adapter for SetIPAddressFilter; a null request passes through the
        /// cast unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginSetIPAddressFilter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetIPAddressFilterRequest request = ((SetIPAddressFilterRequest)(inValues[0]));
            return this.BeginSetIPAddressFilter(request, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync's end adapter; the response becomes the only element of Results.
        /// </summary>
        private object[] OnEndSetIPAddressFilter(System.IAsyncResult result) {
            SetIPAddressFilterResponse retVal = this.EndSetIPAddressFilter(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts and raises the completion for SetIPAddressFilter, skipping it when nobody
        /// listens.
        /// </summary>
        private void OnSetIPAddressFilterCompleted(object state) {
            if ((this.SetIPAddressFilterCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                this.SetIPAddressFilterCompleted(this, new SetIPAddressFilterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the user-state overload with null.
        /// </summary>
        public void SetIPAddressFilterAsync(SetIPAddressFilterRequest request) {
            this.SetIPAddressFilterAsync(request, null);
        }
        
        /// <summary>
        /// Sets up the cached SetIPAddressFilter delegates and starts the event-based call.
        /// </summary>
        public void SetIPAddressFilterAsync(SetIPAddressFilterRequest request, object userState) {
            if ((this.onBeginSetIPAddressFilterDelegate == null)) {
                this.onBeginSetIPAddressFilterDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginSetIPAddressFilter);
            }
            if ((this.onEndSetIPAddressFilterDelegate == null)) {
                this.onEndSetIPAddressFilterDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndSetIPAddressFilter);
            }
            if ((this.onSetIPAddressFilterCompletedDelegate == null)) {
                this.onSetIPAddressFilterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetIPAddressFilterCompleted);
            }
            base.InvokeAsync(this.onBeginSetIPAddressFilterDelegate, new object[] {
                        request}, this.onEndSetIPAddressFilterDelegate, this.onSetIPAddressFilterCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends addresses to add to the device's IP address filter and blocks for the reply.
        /// </summary>
        public AddIPAddressFilterResponse AddIPAddressFilter(AddIPAddressFilterRequest request) {
            return base.Channel.AddIPAddressFilter(request);
        }
        
        /// <summary>
        /// IAsyncResult-style start of AddIPAddressFilter; the returned result must go to
        /// EndAddIPAddressFilter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddIPAddressFilter(AddIPAddressFilterRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddIPAddressFilter(request, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes AddIPAddressFilter and returns its response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AddIPAddressFilterResponse EndAddIPAddressFilter(System.IAsyncResult result) {
            return base.Channel.EndAddIPAddressFilter(result);
        }
        
        /// <summary>
        /// Takes the request from the argument array and begins the channel call.
        /// </summary>
        private System.IAsyncResult OnBeginAddIPAddressFilter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AddIPAddressFilterRequest request = ((AddIPAddressFilterRequest)(inValues[0]));
            return this.BeginAddIPAddressFilter(request, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call and returns the response wrapped for Results.
        /// </summary>
        private object[] OnEndAddIPAddressFilter(System.IAsyncResult result) {
            AddIPAddressFilterResponse retVal = this.EndAddIPAddressFilter(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises AddIPAddressFilterCompleted with the base completion fields when a handler is
        /// attached.
        /// </summary>
        private void OnAddIPAddressFilterCompleted(object state) {
            if ((this.AddIPAddressFilterCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                this.AddIPAddressFilterCompleted(this, new AddIPAddressFilterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shortcut with a null user state.
        /// </summary>
        public void AddIPAddressFilterAsync(AddIPAddressFilterRequest request) {
            this.AddIPAddressFilterAsync(request, null);
        }
        
        /// <summary>
        /// Event-based AddIPAddressFilter using delegates built once and cached in fields.
        /// </summary>
        public void AddIPAddressFilterAsync(AddIPAddressFilterRequest request, object userState) {
            if ((this.onBeginAddIPAddressFilterDelegate == null)) {
                this.onBeginAddIPAddressFilterDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginAddIPAddressFilter);
            }
            if ((this.onEndAddIPAddressFilterDelegate == null)) {
                this.onEndAddIPAddressFilterDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndAddIPAddressFilter);
            }
            if ((this.onAddIPAddressFilterCompletedDelegate == null)) {
                this.onAddIPAddressFilterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddIPAddressFilterCompleted);
            }
            base.InvokeAsync(this.onBeginAddIPAddressFilterDelegate, new object[] {
                        request}, this.onEndAddIPAddressFilterDelegate, this.onAddIPAddressFilterCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends addresses to remove from the device's IP address filter and waits for the reply.
        /// </summary>
        public RemoveIPAddressFilterResponse RemoveIPAddressFilter(RemoveIPAddressFilterRequest request) {
            return base.Channel.RemoveIPAddressFilter(request);
        }
        
        /// <summary>
        /// Begins RemoveIPAddressFilter without blocking; EndRemoveIPAddressFilter must follow.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveIPAddressFilter(RemoveIPAddressFilterRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveIPAddressFilter(request, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a RemoveIPAddressFilter call and throws if it failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RemoveIPAddressFilterResponse EndRemoveIPAddressFilter(System.IAsyncResult result) {
            return base.Channel.EndRemoveIPAddressFilter(result);
        }
        
        /// <summary>
        /// Begin adapter that turns the untyped argument array back into the typed request.
        /// </summary>
        private System.IAsyncResult OnBeginRemoveIPAddressFilter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RemoveIPAddressFilterRequest request = ((RemoveIPAddressFilterRequest)(inValues[0]));
            return this.BeginRemoveIPAddressFilter(request, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter whose one-element array carries the response into Results.
        /// </summary>
        private object[] OnEndRemoveIPAddressFilter(System.IAsyncResult result) {
            RemoveIPAddressFilterResponse retVal = this.EndRemoveIPAddressFilter(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises RemoveIPAddressFilterCompleted; with no subscriber the result is discarded.
        /// </summary>
        private void OnRemoveIPAddressFilterCompleted(object state) {
            if ((this.RemoveIPAddressFilterCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                this.RemoveIPAddressFilterCompleted(this, new RemoveIPAddressFilterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts RemoveIPAddressFilter without user state.
        /// </summary>
        public void RemoveIPAddressFilterAsync(RemoveIPAddressFilterRequest request) {
            this.RemoveIPAddressFilterAsync(request, null);
        }
        
        /// <summary>
        /// Caches the RemoveIPAddressFilter delegates on first use and starts the call through
        /// InvokeAsync.
        /// </summary>
        public void RemoveIPAddressFilterAsync(RemoveIPAddressFilterRequest request, object userState) {
            if ((this.onBeginRemoveIPAddressFilterDelegate == null)) {
                this.onBeginRemoveIPAddressFilterDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginRemoveIPAddressFilter);
            }
            if ((this.onEndRemoveIPAddressFilterDelegate == null)) {
                this.onEndRemoveIPAddressFilterDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndRemoveIPAddressFilter);
            }
            if ((this.onRemoveIPAddressFilterCompletedDelegate == null)) {
                this.onRemoveIPAddressFilterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveIPAddressFilterCompleted);
            }
            base.InvokeAsync(this.onBeginRemoveIPAddressFilterDelegate, new object[] {
                        request}, this.onEndRemoveIPAddressFilterDelegate, this.onRemoveIPAddressFilterCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking read of the device's access policy.
        /// </summary>
        public GetAccessPolicyResponse GetAccessPolicy(GetAccessPolicyRequest request) {
            return base.Channel.GetAccessPolicy(request);
        }

        /// <summary>
        /// Starts GetAccessPolicy in the IAsyncResult style; the caller's callback and state reach
        /// the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAccessPolicy(GetAccessPolicyRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccessPolicy(request, callback, asyncState);
        }

        /// <summary>
        /// Returns the access policy response for a finished Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetAccessPolicyResponse EndGetAccessPolicy(System.IAsyncResult result) {
            return base.Channel.EndGetAccessPolicy(result);
        }

        /// <summary>
        /// Begin adapter for InvokeAsync; index 0 is the request.
        /// </summary>
        private System.IAsyncResult OnBeginGetAccessPolicy(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetAccessPolicyRequest request = ((GetAccessPolicyRequest)(inValues[0]));
            return this.BeginGetAccessPolicy(request, callback, asyncState);
        }

        /// <summary>
        /// End adapter that wraps the policy response for the completion args.
        /// </summary>
        private object[] OnEndGetAccessPolicy(System.IAsyncResult result) {
            GetAccessPolicyResponse retVal = this.EndGetAccessPolicy(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Builds GetAccessPolicyCompletedEventArgs and raises the event when a handler is
        /// attached.
        /// </summary>
        private void OnGetAccessPolicyCompleted(object state) {
            if ((this.GetAccessPolicyCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAccessPolicyCompleted(this, new GetAccessPolicyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts GetAccessPolicy in event-based style with a null user state, forwarding to the
        /// overload that takes userState.
        /// </summary>
        public void GetAccessPolicyAsync(GetAccessPolicyRequest request) {
            this.GetAccessPolicyAsync(request, null);
        }
    }
}
