/*
 * Lets a caller run the Device service's relay output, auxiliary command, certificate and Dot1X
 * configuration operations in three ways: a blocking call, a Begin/End pair, or a fire-and-forget
 * XxxAsync method that later raises an XxxCompleted event. For the event style, XxxAsync creates
 * three delegates once per client and caches them in fields, then hands them to
 * ClientBase.InvokeAsync with the request packed in an object array. InvokeAsync calls OnBeginXxx,
 * which unpacks the request and calls BeginXxx on the channel. When the reply arrives it calls
 * OnEndXxx, which wraps the response in an array, then posts OnXxxCompleted, which raises the
 * event with the result or error.
 */
namespace onvif10_device {
    
    
    public partial class DeviceClient : System.ServiceModel.ClientBase<Device>, Device {
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once the relay-output-settings
        /// call has finished; state carries the outcome ClientBase collected, and its Results is
        /// the one-element array built by the End handler.
        /// </summary>
        private void OnSetRelayOutputSettingsCompleted(object state) {
            // With no subscriber the outcome is dropped, including any Error, and nothing is
            // rethrown to the code that started the call.
            if ((this.SetRelayOutputSettingsCompleted != null)) {
                // The cast holds because ClientBase always passes an InvokeAsyncCompletedEventArgs
                // as the state of this callback.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState pass through unchanged; when the channel
                // faulted, Error holds the exception, so a handler has to check it before it reads
                // the result.
                this.SetRelayOutputSettingsCompleted(this, new SetRelayOutputSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers receive UserState == null and cannot use it to tell
        /// overlapping calls apart.
        /// </summary>
        public void SetRelayOutputSettingsAsync(SetRelayOutputSettingsRequest request) {
            this.SetRelayOutputSettingsAsync(request, null);
        }
        
        /// <summary>
        /// Returns as soon as the call is queued; the response or the failure reaches the caller
        /// only through SetRelayOutputSettingsCompleted, tagged with userState.
        /// </summary>
        public void SetRelayOutputSettingsAsync(SetRelayOutputSettingsRequest request, object userState) {
            // Each of the three delegates is built on first use and kept in a field, so repeated
            // calls reuse the same instances instead of allocating new ones each time.
            if ((this.onBeginSetRelayOutputSettingsDelegate == null)) {
                this.onBeginSetRelayOutputSettingsDelegate = new BeginOperationDelegate(this.OnBeginSetRelayOutputSettings);
            }
            if ((this.onEndSetRelayOutputSettingsDelegate == null)) {
                this.onEndSetRelayOutputSettingsDelegate = new EndOperationDelegate(this.OnEndSetRelayOutputSettings);
            }
            // InvokeAsync posts this callback through the async operation it captures at call
            // time, so a caller on a UI thread gets the event back on that thread.
            if ((this.onSetRelayOutputSettingsCompletedDelegate == null)) {
                this.onSetRelayOutputSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetRelayOutputSettingsCompleted);
            }
            // The request travels as element 0 of a one-element array, which is the slot
            // OnBeginSetRelayOutputSettings reads back, so the array's order and length must match
            // that handler.
            this.InvokeAsync(this.onBeginSetRelayOutputSettingsDelegate, new object[] {
                        request}, this.onEndSetRelayOutputSettingsDelegate, this.onSetRelayOutputSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks the calling thread until the device replies; a fault or a transport error
        /// surfaces here as an exception rather than as a return value.
        /// </summary>
        public SetRelayOutputStateResponse SetRelayOutputState(SetRelayOutputStateRequest request) {
            return base.Channel.SetRelayOutputState(request);
        }
        
        /// <summary>
        /// Starts the call in the Begin/End pattern and returns at once; the attribute keeps it out
        /// of ordinary IntelliSense lists because the Async method above is the intended entry
        /// point.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetRelayOutputState(SetRelayOutputStateRequest request, System.AsyncCallback callback, object asyncState) {
            // The channel invokes callback when the reply is ready, and asyncState comes back as
            // the AsyncState of the returned IAsyncResult.
            return base.Channel.BeginSetRelayOutputState(request, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult that BeginSetRelayOutputState returned; if that call has
        /// not finished, this blocks until it does, and any error from the call is thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetRelayOutputStateResponse EndSetRelayOutputState(System.IAsyncResult result) {
            return base.Channel.EndSetRelayOutputState(result);
        }
        
        /// <summary>
        /// Adapts the untyped BeginOperationDelegate signature that InvokeAsync calls to the typed
        /// Begin method.
        /// </summary>
        private System.IAsyncResult OnBeginSetRelayOutputState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the request because SetRelayOutputStateAsync builds a one-element
            // array; any other array shape would fail here with a cast or index exception.
            SetRelayOutputStateRequest request = ((SetRelayOutputStateRequest)(inValues[0]));
            return this.BeginSetRelayOutputState(request, callback, asyncState);
        }
        
        /// <summary>
        /// Adapts the typed End method to the EndOperationDelegate signature, whose object array
        /// ClientBase stores as Results.
        /// </summary>
        private object[] OnEndSetRelayOutputState(System.IAsyncResult result) {
            // An exception thrown by EndSetRelayOutputState propagates into ClientBase, which
            // records it as the Error of the completion instead of letting it escape.
            SetRelayOutputStateResponse retVal = this.EndSetRelayOutputState(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the posted callback; e.Cancelled reports whether ClientBase marked the
        /// operation cancelled, and the event is passed that flag as it is.
        /// </summary>
        private void OnSetRelayOutputStateCompleted(object state) {
            if ((this.SetRelayOutputStateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Wraps the raw completion into the operation-specific event args that
                // SetRelayOutputStateCompleted handlers expect.
                this.SetRelayOutputStateCompleted(this, new SetRelayOutputStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// A convenience form that gives no user token; the completion event still fires, but with
        /// a null UserState.
        /// </summary>
        public void SetRelayOutputStateAsync(SetRelayOutputStateRequest request) {
            this.SetRelayOutputStateAsync(request, null);
        }
        
        /// <summary>
        /// Several calls may be in flight at once on one client; a distinct userState per call is
        /// what lets a handler match each completion to its request.
        /// </summary>
        public void SetRelayOutputStateAsync(SetRelayOutputStateRequest request, object userState) {
            // The same cached delegates serve every call, since the only per-call data, the
            // request and userState, go in as InvokeAsync arguments.
            if ((this.onBeginSetRelayOutputStateDelegate == null)) {
                this.onBeginSetRelayOutputStateDelegate = new BeginOperationDelegate(this.OnBeginSetRelayOutputState);
            }
            if ((this.onEndSetRelayOutputStateDelegate == null)) {
                this.onEndSetRelayOutputStateDelegate = new EndOperationDelegate(this.OnEndSetRelayOutputState);
            }
            if ((this.onSetRelayOutputStateCompletedDelegate == null)) {
                this.onSetRelayOutputStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetRelayOutputStateCompleted);
            }
            // Begin, End and completion delegates are all non-null by this point, because the
            // three checks above run before the hand-off.
            this.InvokeAsync(this.onBeginSetRelayOutputStateDelegate, new object[] {
                        request}, this.onEndSetRelayOutputStateDelegate, this.onSetRelayOutputStateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the auxiliary command request over the channel and waits for the matching response
        /// object.
        /// </summary>
        public SendAuxiliaryCommandResponse SendAuxiliaryCommand(SendAuxiliaryCommandRequest request) {
            return base.Channel.SendAuxiliaryCommand(request);
        }
        
        /// <summary>
        /// Begin half of the APM pair; pair each call with exactly one EndSendAuxiliaryCommand that
        /// receives the same IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendAuxiliaryCommand(SendAuxiliaryCommandRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendAuxiliaryCommand(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SendAuxiliaryCommandResponse EndSendAuxiliaryCommand(System.IAsyncResult result) {
            return base.Channel.EndSendAuxiliaryCommand(result);
        }
        
        /// <summary>
        /// The array comes from SendAuxiliaryCommandAsync, which always places the request at index
        /// 0.
        /// </summary>
        private System.IAsyncResult OnBeginSendAuxiliaryCommand(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SendAuxiliaryCommandRequest request = ((SendAuxiliaryCommandRequest)(inValues[0]));
            return this.BeginSendAuxiliaryCommand(request, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the response as the sole element of the array that later becomes e.Results in
        /// OnSendAuxiliaryCommandCompleted.
        /// </summary>
        private object[] OnEndSendAuxiliaryCommand(System.IAsyncResult result) {
            SendAuxiliaryCommandResponse retVal = this.EndSendAuxiliaryCommand(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Invoked once per SendAuxiliaryCommandAsync call, after the End step has either produced
        /// a response or captured an error.
        /// </summary>
        private void OnSendAuxiliaryCommandCompleted(object state) {
            if ((this.SendAuxiliaryCommandCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Handlers get the sending client as the sender and the caller's token back in
                // UserState.
                this.SendAuxiliaryCommandCompleted(this, new SendAuxiliaryCommandCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendAuxiliaryCommandAsync(SendAuxiliaryCommandRequest request) {
            this.SendAuxiliaryCommandAsync(request, null);
        }
        
        /// <summary>
        /// The same flow as the other Async methods: cache the delegates, then queue the call
        /// through InvokeAsync and return.
        /// </summary>
        public void SendAuxiliaryCommandAsync(SendAuxiliaryCommandRequest request, object userState) {
            if ((this.onBeginSendAuxiliaryCommandDelegate == null)) {
                this.onBeginSendAuxiliaryCommandDelegate = new BeginOperationDelegate(this.OnBeginSendAuxiliaryCommand);
            }
            if ((this.onEndSendAuxiliaryCommandDelegate == null)) {
                this.onEndSendAuxiliaryCommandDelegate = new EndOperationDelegate(this.OnEndSendAuxiliaryCommand);
            }
            if ((this.onSendAuxiliaryCommandCompletedDelegate == null)) {
                this.onSendAuxiliaryCommandCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendAuxiliaryCommandCompleted);
            }
            // userState is passed to InvokeAsync only so that it comes back on the completion
            // event; nothing in the request path reads it.
            this.InvokeAsync(this.onBeginSendAuxiliaryCommandDelegate, new object[] {
                        request}, this.onEndSendAuxiliaryCommandDelegate, this.onSendAuxiliaryCommandCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking request for the CA certificates; the whole response arrives as one
        /// GetCACertificatesResponse.
        /// </summary>
        public GetCACertificatesResponse GetCACertificates(GetCACertificatesRequest request) {
            return base.Channel.GetCACertificates(request);
        }
        
        /// <summary>
        /// Non-blocking start of GetCACertificates for callers who manage IAsyncResult themselves
        /// instead of the event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCACertificates(GetCACertificatesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCACertificates(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetCACertificatesResponse EndGetCACertificates(System.IAsyncResult result) {
            return base.Channel.EndGetCACertificates(result);
        }
        
        /// <summary>
        /// Called by InvokeAsync with the same callback it needs to learn when the channel
        /// finishes.
        /// </summary>
        private System.IAsyncResult OnBeginGetCACertificates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetCACertificatesRequest request = ((GetCACertificatesRequest)(inValues[0]));
            return this.BeginGetCACertificates(request, callback, asyncState);
        }
        
        /// <summary>
        /// The single-element array keeps the shape the completion args expect when they read the
        /// result back from Results.
        /// </summary>
        private object[] OnEndGetCACertificates(System.IAsyncResult result) {
            GetCACertificatesResponse retVal = this.EndGetCACertificates(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion into GetCACertificatesCompletedEventArgs and raises the
        /// event, but only when a handler is attached.
        /// </summary>
        private void OnGetCACertificatesCompleted(object state) {
            if ((this.GetCACertificatesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCACertificatesCompleted(this, new GetCACertificatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the request with no caller token; use the two-argument overload to match results
        /// to requests.
        /// </summary>
        public void GetCACertificatesAsync(GetCACertificatesRequest request) {
            this.GetCACertificatesAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking: the certificates reach the caller through GetCACertificatesCompleted,
        /// where Error must be checked first.
        /// </summary>
        public void GetCACertificatesAsync(GetCACertificatesRequest request, object userState) {
            if ((this.onBeginGetCACertificatesDelegate == null)) {
                this.onBeginGetCACertificatesDelegate = new BeginOperationDelegate(this.OnBeginGetCACertificates);
            }
            if ((this.onEndGetCACertificatesDelegate == null)) {
                this.onEndGetCACertificatesDelegate = new EndOperationDelegate(this.OnEndGetCACertificates);
            }
            if ((this.onGetCACertificatesCompletedDelegate == null)) {
                this.onGetCACertificatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCACertificatesCompleted);
            }
            // Queues the Begin delegate with the packed request; the End and completion delegates
            // run later, in that order.
            this.InvokeAsync(this.onBeginGetCACertificatesDelegate, new object[] {
                        request}, this.onEndGetCACertificatesDelegate, this.onGetCACertificatesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the certificate and private key request and blocks until the device answers or the
        /// call fails.
        /// </summary>
        public LoadCertificateWithPrivateKeyResponse LoadCertificateWithPrivateKey(LoadCertificateWithPrivateKeyRequest request) {
            return base.Channel.LoadCertificateWithPrivateKey(request);
        }
        
        /// <summary>
        /// APM start for loading a certificate with its private key; the attribute only affects
        /// editor visibility, not behaviour.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadCertificateWithPrivateKey(LoadCertificateWithPrivateKeyRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadCertificateWithPrivateKey(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public LoadCertificateWithPrivateKeyResponse EndLoadCertificateWithPrivateKey(System.IAsyncResult result) {
            return base.Channel.EndLoadCertificateWithPrivateKey(result);
        }
        
        /// <summary>
        /// Unpacks the typed request from the untyped array before delegating to the Begin method.
        /// </summary>
        private System.IAsyncResult OnBeginLoadCertificateWithPrivateKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LoadCertificateWithPrivateKeyRequest request = ((LoadCertificateWithPrivateKeyRequest)(inValues[0]));
            return this.BeginLoadCertificateWithPrivateKey(request, callback, asyncState);
        }
        
        /// <summary>
        /// Any exception from EndLoadCertificateWithPrivateKey becomes e.Error in the completion
        /// instead of reaching a thread-pool thread unhandled.
        /// </summary>
        private object[] OnEndLoadCertificateWithPrivateKey(System.IAsyncResult result) {
            LoadCertificateWithPrivateKeyResponse retVal = this.EndLoadCertificateWithPrivateKey(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the outcome to LoadCertificateWithPrivateKeyCompleted; if nothing is
        /// subscribed, the response is never observed.
        /// </summary>
        private void OnLoadCertificateWithPrivateKeyCompleted(object state) {
            if ((this.LoadCertificateWithPrivateKeyCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadCertificateWithPrivateKeyCompleted(this, new LoadCertificateWithPrivateKeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-token shortcut for LoadCertificateWithPrivateKeyAsync.
        /// </summary>
        public void LoadCertificateWithPrivateKeyAsync(LoadCertificateWithPrivateKeyRequest request) {
            this.LoadCertificateWithPrivateKeyAsync(request, null);
        }
        
        /// <summary>
        /// Each call queues one request; the result comes back once on the completion event with
        /// the given userState.
        /// </summary>
        public void LoadCertificateWithPrivateKeyAsync(LoadCertificateWithPrivateKeyRequest request, object userState) {
            if ((this.onBeginLoadCertificateWithPrivateKeyDelegate == null)) {
                this.onBeginLoadCertificateWithPrivateKeyDelegate = new BeginOperationDelegate(this.OnBeginLoadCertificateWithPrivateKey);
            }
            if ((this.onEndLoadCertificateWithPrivateKeyDelegate == null)) {
                this.onEndLoadCertificateWithPrivateKeyDelegate = new EndOperationDelegate(this.OnEndLoadCertificateWithPrivateKey);
            }
            if ((this.onLoadCertificateWithPrivateKeyCompletedDelegate == null)) {
                this.onLoadCertificateWithPrivateKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadCertificateWithPrivateKeyCompleted);
            }
            // The request is the only element of the input array, matching the index that
            // OnBeginLoadCertificateWithPrivateKey reads.
            this.InvokeAsync(this.onBeginLoadCertificateWithPrivateKeyDelegate, new object[] {
                        request}, this.onEndLoadCertificateWithPrivateKeyDelegate, this.onLoadCertificateWithPrivateKeyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking query for certificate information, returned as one typed response.
        /// </summary>
        public GetCertificateInformationResponse GetCertificateInformation(GetCertificateInformationRequest request) {
            return base.Channel.GetCertificateInformation(request);
        }
        
        /// <summary>
        /// Async start of the information query; the returned IAsyncResult must be passed to
        /// EndGetCertificateInformation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCertificateInformation(GetCertificateInformationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCertificateInformation(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetCertificateInformationResponse EndGetCertificateInformation(System.IAsyncResult result) {
            return base.Channel.EndGetCertificateInformation(result);
        }
        
        /// <summary>
        /// Its signature matches BeginOperationDelegate so InvokeAsync can call it without knowing
        /// the request type.
        /// </summary>
        private System.IAsyncResult OnBeginGetCertificateInformation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetCertificateInformationRequest request = ((GetCertificateInformationRequest)(inValues[0]));
            return this.BeginGetCertificateInformation(request, callback, asyncState);
        }
        
        /// <summary>
        /// Ties the typed End call to the array-based result ClientBase carries into the completion
        /// callback.
        /// </summary>
        private object[] OnEndGetCertificateInformation(System.IAsyncResult result) {
            GetCertificateInformationResponse retVal = this.EndGetCertificateInformation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs in the context captured when GetCertificateInformationAsync was called, so UI
        /// handlers may touch controls directly.
        /// </summary>
        private void OnGetCertificateInformationCompleted(object state) {
            if ((this.GetCertificateInformationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCertificateInformationCompleted(this, new GetCertificateInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Without a userState, completions of overlapping calls all carry a null token.
        /// </summary>
        public void GetCertificateInformationAsync(GetCertificateInformationRequest request) {
            this.GetCertificateInformationAsync(request, null);
        }
        
        /// <summary>
        /// Returns before the device answers; the answer arrives on
        /// GetCertificateInformationCompleted.
        /// </summary>
        public void GetCertificateInformationAsync(GetCertificateInformationRequest request, object userState) {
            if ((this.onBeginGetCertificateInformationDelegate == null)) {
                this.onBeginGetCertificateInformationDelegate = new BeginOperationDelegate(this.OnBeginGetCertificateInformation);
            }
            if ((this.onEndGetCertificateInformationDelegate == null)) {
                this.onEndGetCertificateInformationDelegate = new EndOperationDelegate(this.OnEndGetCertificateInformation);
            }
            if ((this.onGetCertificateInformationCompletedDelegate == null)) {
                this.onGetCertificateInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCertificateInformationCompleted);
            }
            this.InvokeAsync(this.onBeginGetCertificateInformationDelegate, new object[] {
                        request}, this.onEndGetCertificateInformationDelegate, this.onGetCertificateInformationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking upload of CA certificates; the call returns only after the device has replied.
        /// </summary>
        public LoadCACertificatesResponse LoadCACertificates(LoadCACertificatesRequest request) {
            return base.Channel.LoadCACertificates(request);
        }
        
        /// <summary>
        /// Starts the CA certificate upload without blocking; the callback fires when the channel
        /// has the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadCACertificates(LoadCACertificatesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadCACertificates(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public LoadCACertificatesResponse EndLoadCACertificates(System.IAsyncResult result) {
            return base.Channel.EndLoadCACertificates(result);
        }
        
        /// <summary>
        /// Reads back the request that LoadCACertificatesAsync placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginLoadCACertificates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LoadCACertificatesRequest request = ((LoadCACertificatesRequest)(inValues[0]));
            return this.BeginLoadCACertificates(request, callback, asyncState);
        }
        
        /// <summary>
        /// The response is wrapped so ClientBase can hand it on as Results without knowing its
        /// type.
        /// </summary>
        private object[] OnEndLoadCACertificates(System.IAsyncResult result) {
            LoadCACertificatesResponse retVal = this.EndLoadCACertificates(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises LoadCACertificatesCompleted with the captured outcome; a cancelled or failed call
        /// still raises it, with Cancelled or Error set.
        /// </summary>
        private void OnLoadCACertificatesCompleted(object state) {
            if ((this.LoadCACertificatesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadCACertificatesCompleted(this, new LoadCACertificatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadCACertificatesAsync(LoadCACertificatesRequest request) {
            this.LoadCACertificatesAsync(request, null);
        }
        
        /// <summary>
        /// Builds the delegates on the first call and then reuses them; the request goes to
        /// InvokeAsync as its argument array.
        /// </summary>
        public void LoadCACertificatesAsync(LoadCACertificatesRequest request, object userState) {
            if ((this.onBeginLoadCACertificatesDelegate == null)) {
                this.onBeginLoadCACertificatesDelegate = new BeginOperationDelegate(this.OnBeginLoadCACertificates);
            }
            if ((this.onEndLoadCACertificatesDelegate == null)) {
                this.onEndLoadCACertificatesDelegate = new EndOperationDelegate(this.OnEndLoadCACertificates);
            }
            if ((this.onLoadCACertificatesCompletedDelegate == null)) {
                this.onLoadCACertificatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadCACertificatesCompleted);
            }
            this.InvokeAsync(this.onBeginLoadCACertificatesDelegate, new object[] {
                        request}, this.onEndLoadCACertificatesDelegate, this.onLoadCACertificatesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking creation of a Dot1X configuration; the outcome comes back as a
        /// CreateDot1XConfigurationResponse.
        /// </summary>
        public CreateDot1XConfigurationResponse CreateDot1XConfiguration(CreateDot1XConfigurationRequest request) {
            return base.Channel.CreateDot1XConfiguration(request);
        }
        
        /// <summary>
        /// APM start of the create call; call EndCreateDot1XConfiguration exactly once with the
        /// returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateDot1XConfiguration(CreateDot1XConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateDot1XConfiguration(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CreateDot1XConfigurationResponse EndCreateDot1XConfiguration(System.IAsyncResult result) {
            return base.Channel.EndCreateDot1XConfiguration(result);
        }
        
        /// <summary>
        /// Typed bridge from the InvokeAsync argument array to BeginCreateDot1XConfiguration.
        /// </summary>
        private System.IAsyncResult OnBeginCreateDot1XConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CreateDot1XConfigurationRequest request = ((CreateDot1XConfigurationRequest)(inValues[0]));
            return this.BeginCreateDot1XConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// End step for the create call; its single-element result array becomes e.Results.
        /// </summary>
        private object[] OnEndCreateDot1XConfiguration(System.IAsyncResult result) {
            CreateDot1XConfigurationResponse retVal = this.EndCreateDot1XConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the create outcome only when a handler is attached; otherwise nothing observes
        /// the result.
        /// </summary>
        private void OnCreateDot1XConfigurationCompleted(object state) {
            if ((this.CreateDot1XConfigurationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CreateDot1XConfigurationCompleted(this, new CreateDot1XConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateDot1XConfigurationAsync(CreateDot1XConfigurationRequest request) {
            this.CreateDot1XConfigurationAsync(request, null);
        }
        
        /// <summary>
        /// Queues the create request and returns; CreateDot1XConfigurationCompleted carries the
        /// response or the error.
        /// </summary>
        public void CreateDot1XConfigurationAsync(CreateDot1XConfigurationRequest request, object userState) {
            if ((this.onBeginCreateDot1XConfigurationDelegate == null)) {
                this.onBeginCreateDot1XConfigurationDelegate = new BeginOperationDelegate(this.OnBeginCreateDot1XConfiguration);
            }
            if ((this.onEndCreateDot1XConfigurationDelegate == null)) {
                this.onEndCreateDot1XConfigurationDelegate = new EndOperationDelegate(this.OnEndCreateDot1XConfiguration);
            }
            if ((this.onCreateDot1XConfigurationCompletedDelegate == null)) {
                this.onCreateDot1XConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateDot1XConfigurationCompleted);
            }
            this.InvokeAsync(this.onBeginCreateDot1XConfigurationDelegate, new object[] {
                        request}, this.onEndCreateDot1XConfigurationDelegate, this.onCreateDot1XConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking update of a Dot1X configuration through the channel.
        /// </summary>
        public SetDot1XConfigurationResponse SetDot1XConfiguration(SetDot1XConfigurationRequest request) {
            return base.Channel.SetDot1XConfiguration(request);
        }
        
        /// <summary>
        /// Non-blocking start of the update; the state object comes back through
        /// IAsyncResult.AsyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetDot1XConfiguration(SetDot1XConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetDot1XConfiguration(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetDot1XConfigurationResponse EndSetDot1XConfiguration(System.IAsyncResult result) {
            return base.Channel.EndSetDot1XConfiguration(result);
        }
        
        /// <summary>
        /// Unpacks the update request that SetDot1XConfigurationAsync always puts at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginSetDot1XConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetDot1XConfigurationRequest request = ((SetDot1XConfigurationRequest)(inValues[0]));
            return this.BeginSetDot1XConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the update response; a failure in the End call is captured by ClientBase as the
        /// completion's Error.
        /// </summary>
        private object[] OnEndSetDot1XConfiguration(System.IAsyncResult result) {
            SetDot1XConfigurationResponse retVal = this.EndSetDot1XConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SetDot1XConfigurationCompleted on the captured context with the unchanged outcome
        /// fields.
        /// </summary>
        private void OnSetDot1XConfigurationCompleted(object state) {
            if ((this.SetDot1XConfigurationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetDot1XConfigurationCompleted(this, new SetDot1XConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetDot1XConfigurationAsync(SetDot1XConfigurationRequest request) {
            this.SetDot1XConfigurationAsync(request, null);
        }
        
        /// <summary>
        /// Same event-based flow: cached delegates, then a single InvokeAsync hand-off with the
        /// request and userState.
        /// </summary>
        public void SetDot1XConfigurationAsync(SetDot1XConfigurationRequest request, object userState) {
            if ((this.onBeginSetDot1XConfigurationDelegate == null)) {
                this.onBeginSetDot1XConfigurationDelegate = new BeginOperationDelegate(this.OnBeginSetDot1XConfiguration);
            }
            if ((this.onEndSetDot1XConfigurationDelegate == null)) {
                this.onEndSetDot1XConfigurationDelegate = new EndOperationDelegate(this.OnEndSetDot1XConfiguration);
            }
            if ((this.onSetDot1XConfigurationCompletedDelegate == null)) {
                this.onSetDot1XConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetDot1XConfigurationCompleted);
            }
            this.InvokeAsync(this.onBeginSetDot1XConfigurationDelegate, new object[] {
                        request}, this.onEndSetDot1XConfigurationDelegate, this.onSetDot1XConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking read of one Dot1X configuration.
        /// </summary>
        public GetDot1XConfigurationResponse GetDot1XConfiguration(GetDot1XConfigurationRequest request) {
            return base.Channel.GetDot1XConfiguration(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDot1XConfiguration(GetDot1XConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDot1XConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetDot1XConfiguration; blocks if the reply has not yet arrived.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetDot1XConfigurationResponse EndGetDot1XConfiguration(System.IAsyncResult result) {
            return base.Channel.EndGetDot1XConfiguration(result);
        }
        
        /// <summary>
        /// Called by InvokeAsync; index 0 of inValues is the GetDot1XConfigurationRequest.
        /// </summary>
        private System.IAsyncResult OnBeginGetDot1XConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetDot1XConfigurationRequest request = ((GetDot1XConfigurationRequest)(inValues[0]));
            return this.BeginGetDot1XConfiguration(request, callback, asyncState);
        }
        
        private object[] OnEndGetDot1XConfiguration(System.IAsyncResult result) {
            GetDot1XConfigurationResponse retVal = this.EndGetDot1XConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Event delivery for the single-configuration read; callers must check Error before they
        /// use the result.
        /// </summary>
        private void OnGetDot1XConfigurationCompleted(object state) {
            if ((this.GetDot1XConfigurationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDot1XConfigurationCompleted(this, new GetDot1XConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDot1XConfigurationAsync(GetDot1XConfigurationRequest request) {
            this.GetDot1XConfigurationAsync(request, null);
        }
        
        /// <summary>
        /// Starts the read and returns; the configuration arrives on
        /// GetDot1XConfigurationCompleted.
        /// </summary>
        public void GetDot1XConfigurationAsync(GetDot1XConfigurationRequest request, object userState) {
            if ((this.onBeginGetDot1XConfigurationDelegate == null)) {
                this.onBeginGetDot1XConfigurationDelegate = new BeginOperationDelegate(this.OnBeginGetDot1XConfiguration);
            }
            if ((this.onEndGetDot1XConfigurationDelegate == null)) {
                this.onEndGetDot1XConfigurationDelegate = new EndOperationDelegate(this.OnEndGetDot1XConfiguration);
            }
            if ((this.onGetDot1XConfigurationCompletedDelegate == null)) {
                this.onGetDot1XConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDot1XConfigurationCompleted);
            }
            this.InvokeAsync(this.onBeginGetDot1XConfigurationDelegate, new object[] {
                        request}, this.onEndGetDot1XConfigurationDelegate, this.onGetDot1XConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking read of the Dot1X configuration list, returned in one response object.
        /// </summary>
        public GetDot1XConfigurationsResponse GetDot1XConfigurations(GetDot1XConfigurationsRequest request) {
            return base.Channel.GetDot1XConfigurations(request);
        }
        
        /// <summary>
        /// Begin half for the list read; the callback signals when EndGetDot1XConfigurations can
        /// return without blocking.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDot1XConfigurations(GetDot1XConfigurationsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDot1XConfigurations(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetDot1XConfigurationsResponse EndGetDot1XConfigurations(System.IAsyncResult result) {
            return base.Channel.EndGetDot1XConfigurations(result);
        }
        
        /// <summary>
        /// Recovers the typed list request from the argument array that InvokeAsync passes through.
        /// </summary>
        private System.IAsyncResult OnBeginGetDot1XConfigurations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetDot1XConfigurationsRequest request = ((GetDot1XConfigurationsRequest)(inValues[0]));
            return this.BeginGetDot1XConfigurations(request, callback, asyncState);
        }
        
        /// <summary>
        /// The list response travels as the only element of Results to
        /// OnGetDot1XConfigurationsCompleted.
        /// </summary>
        private object[] OnEndGetDot1XConfigurations(System.IAsyncResult result) {
            GetDot1XConfigurationsResponse retVal = this.EndGetDot1XConfigurations(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetDot1XConfigurationsCompleted only when a handler is subscribed; the outcome is
        /// lost otherwise.
        /// </summary>
        private void OnGetDot1XConfigurationsCompleted(object state) {
            if ((this.GetDot1XConfigurationsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDot1XConfigurationsCompleted(this, new GetDot1XConfigurationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDot1XConfigurationsAsync(GetDot1XConfigurationsRequest request) {
            this.GetDot1XConfigurationsAsync(request, null);
        }
        
        /// <summary>
        /// Queues the list request with the caller's token and returns at once.
        /// </summary>
        public void GetDot1XConfigurationsAsync(GetDot1XConfigurationsRequest request, object userState) {
            if ((this.onBeginGetDot1XConfigurationsDelegate == null)) {
                this.onBeginGetDot1XConfigurationsDelegate = new BeginOperationDelegate(this.OnBeginGetDot1XConfigurations);
            }
            if ((this.onEndGetDot1XConfigurationsDelegate == null)) {
                this.onEndGetDot1XConfigurationsDelegate = new EndOperationDelegate(this.OnEndGetDot1XConfigurations);
            }
            if ((this.onGetDot1XConfigurationsCompletedDelegate == null)) {
                this.onGetDot1XConfigurationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDot1XConfigurationsCompleted);
            }
            this.InvokeAsync(this.onBeginGetDot1XConfigurationsDelegate, new object[] {
                        request}, this.onEndGetDot1XConfigurationsDelegate, this.onGetDot1XConfigurationsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking delete of a Dot1X configuration; a rejection by the device surfaces as an
        /// exception.
        /// </summary>
        public DeleteDot1XConfigurationResponse DeleteDot1XConfiguration(DeleteDot1XConfigurationRequest request) {
            return base.Channel.DeleteDot1XConfiguration(request);
        }
        
        /// <summary>
        /// Starts the delete without blocking; pair it with exactly one EndDeleteDot1XConfiguration
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteDot1XConfiguration(DeleteDot1XConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDot1XConfiguration(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DeleteDot1XConfigurationResponse EndDeleteDot1XConfiguration(System.IAsyncResult result) {
            return base.Channel.EndDeleteDot1XConfiguration(result);
        }
        
        /// <summary>
        /// Matches BeginOperationDelegate; expects the delete request as element 0 of inValues.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteDot1XConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DeleteDot1XConfigurationRequest request = ((DeleteDot1XConfigurationRequest)(inValues[0]));
            return this.BeginDeleteDot1XConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Matches EndOperationDelegate; the response is returned as the single element of the
        /// result array.
        /// </summary>
        private object[] OnEndDeleteDot1XConfiguration(System.IAsyncResult result) {
            DeleteDot1XConfigurationResponse retVal = this.EndDeleteDot1XConfiguration(result);
            return new object[] {
                    retVal};
        }
    }
}
