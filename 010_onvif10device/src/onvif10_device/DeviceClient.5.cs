/*
 * Exposes operations of the onvif10_device.Device service contract on a WCF ClientBase, each in
 * three calling styles. The synchronous method and the Begin/End pair forward straight to
 * base.Channel, which ClientBase creates on first use. The event-based XAsync method caches three
 * delegates in per-client fields and hands them to ClientBase.InvokeAsync. InvokeAsync calls
 * OnBeginX to start the call and OnEndX when the reply arrives, then posts OnXCompleted through
 * the SynchronizationContext captured at the call. OnXCompleted turns the posted
 * InvokeAsyncCompletedEventArgs into the typed XCompletedEventArgs and raises the matching
 * XCompleted event.
 */
namespace onvif10_device {
    public partial class DeviceClient : System.ServiceModel.ClientBase<onvif10_device.Device>, onvif10_device.Device {
        /// <summary>
        /// Event raised when LoadCACertificates async operation completes.
        /// </summary>
        public event System.EventHandler<LoadCACertificatesCompletedEventArgs> LoadCACertificatesCompleted;

        /// <summary>
        /// Event raised when CreateDot1XConfiguration async operation completes.
        /// </summary>
        public event System.EventHandler<CreateDot1XConfigurationCompletedEventArgs> CreateDot1XConfigurationCompleted;

        /// <summary>
        /// Event raised when SetDot1XConfiguration async operation completes.
        /// </summary>
        public event System.EventHandler<SetDot1XConfigurationCompletedEventArgs> SetDot1XConfigurationCompleted;

        /// <summary>
        /// Event raised when GetDot1XConfiguration async operation completes.
        /// </summary>
        public event System.EventHandler<GetDot1XConfigurationCompletedEventArgs> GetDot1XConfigurationCompleted;

        /// <summary>
        /// Event raised when GetDot1XConfigurations async operation completes.
        /// </summary>
        public event System.EventHandler<GetDot1XConfigurationsCompletedEventArgs> GetDot1XConfigurationsCompleted;

        /// <summary>
        /// Event raised when DeleteDot1XConfiguration async operation completes.
        /// </summary>
        public event System.EventHandler<DeleteDot1XConfigurationCompletedEventArgs> DeleteDot1XConfigurationCompleted;

        /// <summary>
        /// Event raised when GetDot11Capabilities async operation completes.
        /// </summary>
        public event System.EventHandler<GetDot11CapabilitiesCompletedEventArgs> GetDot11CapabilitiesCompleted;

        /// <summary>
        /// Event raised when GetDot11Status async operation completes.
        /// </summary>
        public event System.EventHandler<GetDot11StatusCompletedEventArgs> GetDot11StatusCompleted;

        /// <summary>
        /// Event raised when ScanAvailableDot11Networks async operation completes.
        /// </summary>
        public event System.EventHandler<ScanAvailableDot11NetworksCompletedEventArgs> ScanAvailableDot11NetworksCompleted;

        /// <summary>
        /// Event raised when GetSystemUris async operation completes.
        /// </summary>
        public event System.EventHandler<GetSystemUrisCompletedEventArgs> GetSystemUrisCompleted;

        /// <summary>
        /// Event raised when StartFirmwareUpgrade async operation completes.
        /// </summary>
        public event System.EventHandler<StartFirmwareUpgradeCompletedEventArgs> StartFirmwareUpgradeCompleted;

        /// <summary>
        /// Event raised when StartSystemRestore async operation completes.
        /// </summary>
        public event System.EventHandler<StartSystemRestoreCompletedEventArgs> StartSystemRestoreCompleted;

        /// <summary>
        /// Invokes the GetServices method.
        /// </summary>
        /// <param name="request">The GetServices request</param>
        public GetServicesResponse GetServices(GetServicesRequest request) {
            // Blocks the calling thread until the device replies. A SOAP fault or transport
            // failure surfaces here as an exception, not as a null response. The first use of
            // base.Channel creates the underlying channel, which opens automatically if the client
            // was not opened explicitly.
            return base.Channel.GetServices(request);
        }
        
        /// <summary>
        /// Starts the call without blocking. The callback may run on a thread other than the
        /// caller's once the reply or error arrives, and asyncState comes back as the result's
        /// AsyncState. The EditorBrowsable Advanced attribute only hides the method from default
        /// IntelliSense listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetServices(GetServicesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetServices(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetServicesResponse EndGetServices(System.IAsyncResult result) {
            // Waits if the operation is still running, then returns the response. Any fault or
            // communication error from the call is thrown here, so users of the Begin/End pair
            // handle errors at this point.
            return base.Channel.EndGetServices(result);
        }
        
        private System.IAsyncResult OnBeginGetServices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is the one-element array built in GetServicesAsync, so index 0 holds the
            // request. The cast throws if a different array is ever supplied.
            GetServicesRequest request = ((GetServicesRequest)(inValues[0]));
            // Goes through this.BeginGetServices rather than the channel, so the event-based path
            // and the public Begin method share one route. The callback passed in belongs to
            // InvokeAsync, and it is what later triggers OnEndGetServices.
            return this.BeginGetServices(request, callback, asyncState);
        }
        
        private object[] OnEndGetServices(System.IAsyncResult result) {
            // An exception thrown by EndGetServices propagates to InvokeAsync, which records it as
            // the Error of the completion args instead of letting it reach the caller of
            // GetServicesAsync.
            GetServicesResponse retVal = this.EndGetServices(result);
            // The response is packed into a single-element array because InvokeAsync carries
            // results as object[]. This array arrives in OnGetServicesCompleted as e.Results, with
            // the response at index 0.
            return new object[] {
                    retVal};
        }
        
        private void OnGetServicesCompleted(object state) {
            // With no subscriber the completion is dropped silently, errors included. A caller
            // using GetServicesAsync must therefore attach GetServicesCompleted before the reply
            // can arrive.
            if ((this.GetServicesCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that InvokeAsync posts through the
                // captured SynchronizationContext. In a UI application this handler therefore runs
                // on the thread that called GetServicesAsync.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState unchanged into the typed args.
                // Handlers should check Error and Cancelled before using the results.
                this.GetServicesCompleted(this, new GetServicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Asynchronously invokes the GetServices method.
        /// Results will be handled in <see cref="GetServicesCompleted"/> event handler.
        /// </summary>
        /// <param name="request">The GetServices request</param>
        public void GetServicesAsync(GetServicesRequest request) {
            // Passing null as userState means handlers of overlapping GetServices calls cannot
            // tell their completions apart. The two-argument overload lets each call carry its own
            // tag.
            this.GetServicesAsync(request, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the GetServices method.
        /// Results will be handled in <see cref="GetServicesCompleted"/> event handler.
        /// </summary>
        /// <param name="request">The GetServices request</param>
        /// <param name="userState">User specified state to pass to callback</param>
        public void GetServicesAsync(GetServicesRequest request, object userState) {
            // The three delegates are created once per client instance and reused by every later
            // GetServicesAsync call, so repeated calls allocate only the argument array.
            if ((this.onBeginGetServicesDelegate == null)) {
                this.onBeginGetServicesDelegate = new BeginOperationDelegate(this.OnBeginGetServices);
            }
            if ((this.onEndGetServicesDelegate == null)) {
                this.onEndGetServicesDelegate = new EndOperationDelegate(this.OnEndGetServices);
            }
            // SendOrPostCallback is the shape InvokeAsync needs to post the completion back
            // through the SynchronizationContext.
            if ((this.onGetServicesCompletedDelegate == null)) {
                this.onGetServicesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServicesCompleted);
            }
            // InvokeAsync returns before the call finishes. The request is boxed into a
            // one-element array, which is why OnBeginGetServices reads inValues[0]. The order
            // afterwards is OnBeginGetServices, then OnEndGetServices, then
            // OnGetServicesCompleted.
            base.InvokeAsync(this.onBeginGetServicesDelegate, new object[] {
                        request}, this.onEndGetServicesDelegate, this.onGetServicesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Invokes the GetServiceCapabilities method.
        /// </summary>
        /// <param name="request">The GetServiceCapabilities request</param>
        /// <returns>Service capabilities</returns>
        public GetServiceCapabilitiesResponse GetServiceCapabilities(GetServiceCapabilitiesRequest request) {
            // Same shape as GetServices; only the request type, the response type and the contract
            // method differ. A change to one operation's pattern usually has to be repeated for
            // every operation in this class.
            return base.Channel.GetServiceCapabilities(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetServiceCapabilities(GetServiceCapabilitiesRequest request, System.AsyncCallback callback, object asyncState) {
            // The returned IAsyncResult must be kept and passed to EndGetServiceCapabilities to
            // obtain the response.
            return base.Channel.BeginGetServiceCapabilities(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetServiceCapabilitiesResponse EndGetServiceCapabilities(System.IAsyncResult result) {
            return base.Channel.EndGetServiceCapabilities(result);
        }
        
        private System.IAsyncResult OnBeginGetServiceCapabilities(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches the single request that GetServiceCapabilitiesAsync places in the
            // array. Adding parameters would mean changing both sides together.
            GetServiceCapabilitiesRequest request = ((GetServiceCapabilitiesRequest)(inValues[0]));
            return this.BeginGetServiceCapabilities(request, callback, asyncState);
        }
        
        private object[] OnEndGetServiceCapabilities(System.IAsyncResult result) {
            // Errors thrown while ending the call become the Error of
            // GetServiceCapabilitiesCompletedEventArgs rather than escaping.
            GetServiceCapabilitiesResponse retVal = this.EndGetServiceCapabilities(result);
            // Wrapped the same way as in OnEndGetServices, so the completed args receive the
            // response at Results[0].
            return new object[] {
                    retVal};
        }
        
        private void OnGetServiceCapabilitiesCompleted(object state) {
            // Raised only when GetServiceCapabilitiesCompleted has a subscriber; otherwise the
            // completion, including any Error, is discarded.
            if ((this.GetServiceCapabilitiesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetServiceCapabilitiesCompleted(this, new GetServiceCapabilitiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Asynchronously invokes the GetServiceCapabilities method.
        /// Results will be handled in <see cref="GetServiceCapabilitiesCompleted"/> event handler.
        /// </summary>
        /// <param name="request">The GetServiceCapabilities request</param>
        public void GetServiceCapabilitiesAsync(GetServiceCapabilitiesRequest request) {
            // Equivalent to passing null as userState, so e.UserState in the completed handler
            // will be null.
            this.GetServiceCapabilitiesAsync(request, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the GetServiceCapabilities method.
        /// Results will be handled in <see cref="GetServiceCapabilitiesCompleted"/> event handler.
        /// </summary>
        /// <param name="request">The GetServiceCapabilities request</param>
        /// <param name="userState">User specified state to pass to callback</param>
        public void GetServiceCapabilitiesAsync(GetServiceCapabilitiesRequest request, object userState) {
            // Each operation keeps its own cached delegate fields, so GetServiceCapabilitiesAsync
            // and GetServicesAsync never share begin, end or completion callbacks.
            if ((this.onBeginGetServiceCapabilitiesDelegate == null)) {
                this.onBeginGetServiceCapabilitiesDelegate = new BeginOperationDelegate(this.OnBeginGetServiceCapabilities);
            }
            if ((this.onEndGetServiceCapabilitiesDelegate == null)) {
                this.onEndGetServiceCapabilitiesDelegate = new EndOperationDelegate(this.OnEndGetServiceCapabilities);
            }
            if ((this.onGetServiceCapabilitiesCompletedDelegate == null)) {
                this.onGetServiceCapabilitiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServiceCapabilitiesCompleted);
            }
            // userState passes through InvokeAsync untouched and reappears as UserState in
            // GetServiceCapabilitiesCompletedEventArgs, which lets one handler match replies to
            // concurrent requests.
            base.InvokeAsync(this.onBeginGetServiceCapabilitiesDelegate, new object[] {
                        request}, this.onEndGetServiceCapabilitiesDelegate, this.onGetServiceCapabilitiesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Invokes the GetDeviceInformation method.
        /// </summary>
        /// <param name="request">The GetDeviceInformation request</param>
        public GetDeviceInformationResponse GetDeviceInformation(GetDeviceInformationRequest request) {
            // Synchronous call. Once the client has been closed or has faulted, using the channel
            // throws instead of sending the request.
            return base.Channel.GetDeviceInformation(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDeviceInformation(GetDeviceInformationRequest request, System.AsyncCallback callback, object asyncState) {
            // The returned IAsyncResult carries asyncState as its AsyncState and must be handed to
            // EndGetDeviceInformation to collect the response.
            return base.Channel.BeginGetDeviceInformation(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetDeviceInformationResponse EndGetDeviceInformation(System.IAsyncResult result) {
            return base.Channel.EndGetDeviceInformation(result);
        }
        
        private System.IAsyncResult OnBeginGetDeviceInformation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unpacks the request that GetDeviceInformationAsync stored at index 0 of the argument
            // array.
            GetDeviceInformationRequest request = ((GetDeviceInformationRequest)(inValues[0]));
            return this.BeginGetDeviceInformation(request, callback, asyncState);
        }
        
        private object[] OnEndGetDeviceInformation(System.IAsyncResult result) {
            // Ending the call here, inside the InvokeAsync callback, means any fault is captured
            // for the completed event rather than thrown.
            GetDeviceInformationResponse retVal = this.EndGetDeviceInformation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDeviceInformationCompleted(object state) {
            // Without a GetDeviceInformationCompleted subscriber the reply is lost, and the device
            // information cannot be retrieved later.
            if ((this.GetDeviceInformationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // e.Results holds the single-element array built by OnEndGetDeviceInformation, or
                // no usable response when e.Error is set.
                this.GetDeviceInformationCompleted(this, new GetDeviceInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Asynchronously invokes the GetDeviceInformation method.
        /// Results will be handled in <see cref="GetDeviceInformationCompleted"/> event handler.
        /// </summary>
        /// <param name="request">The GetDeviceInformation request</param>
        public void GetDeviceInformationAsync(GetDeviceInformationRequest request) {
            // Forwards with null userState, so handlers cannot distinguish this call from others
            // started the same way.
            this.GetDeviceInformationAsync(request, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the GetDeviceInformation method.
        /// Results will be handled in <see cref="GetDeviceInformationCompleted"/> event handler.
        /// </summary>
        /// <param name="request">The GetDeviceInformation request</param>
        /// <param name="userState">User specified state to pass to callback</param>
        public void GetDeviceInformationAsync(GetDeviceInformationRequest request, object userState) {
            // The first GetDeviceInformationAsync call on a client builds these delegates; later
            // calls reuse them.
            if ((this.onBeginGetDeviceInformationDelegate == null)) {
                this.onBeginGetDeviceInformationDelegate = new BeginOperationDelegate(this.OnBeginGetDeviceInformation);
            }
            if ((this.onEndGetDeviceInformationDelegate == null)) {
                this.onEndGetDeviceInformationDelegate = new EndOperationDelegate(this.OnEndGetDeviceInformation);
            }
            if ((this.onGetDeviceInformationCompletedDelegate == null)) {
                this.onGetDeviceInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDeviceInformationCompleted);
            }
            // The completion is posted to the context captured when this call is made, so calling
            // from a UI thread brings the completed event back to that thread.
            base.InvokeAsync(this.onBeginGetDeviceInformationDelegate, new object[] {
                        request}, this.onEndGetDeviceInformationDelegate, this.onGetDeviceInformationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Invokes the SetSystemDateAndTime method.
        /// </summary>
        /// <param name="request">The SetSystemDateAndTime request</param>
        public SetSystemDateAndTimeResponse SetSystemDateAndTime(SetSystemDateAndTimeRequest request) {
            // Sends the new date and time settings and blocks until the device acknowledges them.
            // A rejected request surfaces as an exception.
            return base.Channel.SetSystemDateAndTime(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetSystemDateAndTime(SetSystemDateAndTimeRequest request, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the same operation; pair it with EndSetSystemDateAndTime on
            // the returned IAsyncResult.
            return base.Channel.BeginSetSystemDateAndTime(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetSystemDateAndTimeResponse EndSetSystemDateAndTime(System.IAsyncResult result) {
            // Any fault the device returns for the new settings is thrown from this call.
            return base.Channel.EndSetSystemDateAndTime(result);
        }
        
        private System.IAsyncResult OnBeginSetSystemDateAndTime(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast relies on SetSystemDateAndTimeAsync having placed exactly this request type
            // at index 0.
            SetSystemDateAndTimeRequest request = ((SetSystemDateAndTimeRequest)(inValues[0]));
            return this.BeginSetSystemDateAndTime(request, callback, asyncState);
        }
        
        private object[] OnEndSetSystemDateAndTime(System.IAsyncResult result) {
            // The acknowledgement is boxed into the results array even though callers may only
            // care whether Error is set.
            SetSystemDateAndTimeResponse retVal = this.EndSetSystemDateAndTime(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetSystemDateAndTimeCompleted(object state) {
            // Handlers of SetSystemDateAndTimeCompleted learn about success or failure only
            // through this event; with no subscriber, a failed update goes unreported.
            if ((this.SetSystemDateAndTimeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetSystemDateAndTimeCompleted(this, new SetSystemDateAndTimeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Asynchronously invokes the SetSystemDateAndTime method.
        /// Results will be handled in <see cref="SetSystemDateAndTimeCompleted"/> event handler.
        /// </summary>
        /// <param name="request">The SetSystemDateAndTime request</param>
        public void SetSystemDateAndTimeAsync(SetSystemDateAndTimeRequest request) {
            // Uses null userState; prefer the overload with userState when several updates may be
            // in flight.
            this.SetSystemDateAndTimeAsync(request, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the SetSystemDateAndTime method.
        /// Results will be handled in <see cref="SetSystemDateAndTimeCompleted"/> event handler.
        /// </summary>
        /// <param name="request">The SetSystemDateAndTime request</param>
        /// <param name="userState">User specified state to pass to callback</param>
        public void SetSystemDateAndTimeAsync(SetSystemDateAndTimeRequest request, object userState) {
            // These delegate fields are separate from the GetSystemDateAndTime ones, so the two
            // calls can run at the same time without sharing callbacks.
            if ((this.onBeginSetSystemDateAndTimeDelegate == null)) {
                this.onBeginSetSystemDateAndTimeDelegate = new BeginOperationDelegate(this.OnBeginSetSystemDateAndTime);
            }
            if ((this.onEndSetSystemDateAndTimeDelegate == null)) {
                this.onEndSetSystemDateAndTimeDelegate = new EndOperationDelegate(this.OnEndSetSystemDateAndTime);
            }
            if ((this.onSetSystemDateAndTimeCompletedDelegate == null)) {
                this.onSetSystemDateAndTimeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetSystemDateAndTimeCompleted);
            }
            // Returns immediately; the settings reach the device only when
            // OnBeginSetSystemDateAndTime runs inside InvokeAsync.
            base.InvokeAsync(this.onBeginSetSystemDateAndTimeDelegate, new object[] {
                        request}, this.onEndSetSystemDateAndTimeDelegate, this.onSetSystemDateAndTimeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Invokes the GetSystemDateAndTime method.
        /// </summary>
        /// <param name="request">The GetSystemDateAndTime request</param>
        public GetSystemDateAndTimeResponse GetSystemDateAndTime(GetSystemDateAndTimeRequest request) {
            // Blocking read of the device's date and time settings through the contract channel.
            return base.Channel.GetSystemDateAndTime(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSystemDateAndTime(GetSystemDateAndTimeRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the read asynchronously; EndGetSystemDateAndTime must be called with the
            // returned IAsyncResult.
            return base.Channel.BeginGetSystemDateAndTime(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetSystemDateAndTimeResponse EndGetSystemDateAndTime(System.IAsyncResult result) {
            return base.Channel.EndGetSystemDateAndTime(result);
        }
        
        private System.IAsyncResult OnBeginGetSystemDateAndTime(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the single request placed in the array by GetSystemDateAndTimeAsync.
            GetSystemDateAndTimeRequest request = ((GetSystemDateAndTimeRequest)(inValues[0]));
            return this.BeginGetSystemDateAndTime(request, callback, asyncState);
        }
        
        private object[] OnEndGetSystemDateAndTime(System.IAsyncResult result) {
            // A failure while ending the read is recorded as Error in the completion args by
            // InvokeAsync.
            GetSystemDateAndTimeResponse retVal = this.EndGetSystemDateAndTime(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSystemDateAndTimeCompleted(object state) {
            // The settings reach callers only through GetSystemDateAndTimeCompleted; without a
            // subscriber they are discarded.
            if ((this.GetSystemDateAndTimeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // UserState is passed through so a handler can match this reply to the call that
                // requested it.
                this.GetSystemDateAndTimeCompleted(this, new GetSystemDateAndTimeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Asynchronously invokes the GetSystemDateAndTime method.
        /// Results will be handled in <see cref="GetSystemDateAndTimeCompleted"/> event handler.
        /// </summary>
        /// <param name="request">The GetSystemDateAndTime request</param>
        public void GetSystemDateAndTimeAsync(GetSystemDateAndTimeRequest request) {
            // Null userState; the completed handler receives e.UserState as null.
            this.GetSystemDateAndTimeAsync(request, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the GetSystemDateAndTime method.
        /// Results will be handled in <see cref="GetSystemDateAndTimeCompleted"/> event handler.
        /// </summary>
        /// <param name="request">The GetSystemDateAndTime request</param>
        /// <param name="userState">User specified state to pass to callback</param>
        public void GetSystemDateAndTimeAsync(GetSystemDateAndTimeRequest request, object userState) {
            // Created lazily once per client, then reused for every GetSystemDateAndTimeAsync
            // call.
            if ((this.onBeginGetSystemDateAndTimeDelegate == null)) {
                this.onBeginGetSystemDateAndTimeDelegate = new BeginOperationDelegate(this.OnBeginGetSystemDateAndTime);
            }
            if ((this.onEndGetSystemDateAndTimeDelegate == null)) {
                this.onEndGetSystemDateAndTimeDelegate = new EndOperationDelegate(this.OnEndGetSystemDateAndTime);
            }
            if ((this.onGetSystemDateAndTimeCompletedDelegate == null)) {
                this.onGetSystemDateAndTimeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSystemDateAndTimeCompleted);
            }
            // InvokeAsync runs OnBeginGetSystemDateAndTime first and posts
            // OnGetSystemDateAndTimeCompleted last.
            base.InvokeAsync(this.onBeginGetSystemDateAndTimeDelegate, new object[] {
                        request}, this.onEndGetSystemDateAndTimeDelegate, this.onGetSystemDateAndTimeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Invokes the SetSystemFactoryDefault method.
        /// </summary>
        /// <param name="request">The SetSystemFactoryDefault request</param>
        public SetSystemFactoryDefaultResponse SetSystemFactoryDefault(SetSystemFactoryDefaultRequest request) {
            // Blocks until the device answers the factory-default request. A refusal or transport
            // error is thrown rather than returned.
            return base.Channel.SetSystemFactoryDefault(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetSystemFactoryDefault(SetSystemFactoryDefaultRequest request, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the factory-default request; the outcome is collected by
            // EndSetSystemFactoryDefault with the returned IAsyncResult.
            return base.Channel.BeginSetSystemFactoryDefault(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetSystemFactoryDefaultResponse EndSetSystemFactoryDefault(System.IAsyncResult result) {
            // Any fault from the factory-default request is rethrown here, so callers of the
            // Begin/End pair should handle errors at this call.
            return base.Channel.EndSetSystemFactoryDefault(result);
        }
        
        private System.IAsyncResult OnBeginSetSystemFactoryDefault(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The request sits at index 0 of the argument array, the same layout used by every
            // OnBegin adapter in this class.
            SetSystemFactoryDefaultRequest request = ((SetSystemFactoryDefaultRequest)(inValues[0]));
            // Routes through the public Begin method, so the callback passed in by InvokeAsync
            // controls when the call is completed.
            return this.BeginSetSystemFactoryDefault(request, callback, asyncState);
        }
    }
}
