/*
 * Wraps a WCF channel to a remote device service and offers each operation in three calling
 * styles, all of which reach the same base.Channel. The styles are a blocking call, a Begin/End
 * pair, and an event-based XxxAsync call. The event-based path runs in a fixed order. XxxAsync
 * caches three delegates on first use and hands them to ClientBase.InvokeAsync. InvokeAsync calls
 * OnBeginXxx with the request packed in a one-element array, then OnEndXxx when the channel
 * finishes, then posts OnXxxCompleted back through the synchronization context captured when the
 * call started. OnXxxCompleted rewraps the base-class event arguments in the operation's own type
 * and raises the matching event.
 */
namespace onvif10_device {
    /// <remarks/>
    public partial class DeviceClient : System.ServiceModel.ClientBase<Device>, Device {
        /// <summary>
        /// Completion step for SetDiscoveryModeAsync. InvokeAsync posts it through the
        /// AsyncOperation it created at call time, so it runs on the synchronization context that
        /// was current when the call started (a UI thread, for example). Without such a context it
        /// runs on a pool thread.
        /// </summary>
        private void OnSetDiscoveryModeCompleted(object state) {
            // With no subscriber, the outcome is dropped silently, and that includes any error.
            // The channel call has already finished by the time this runs, so nothing is left
            // pending.
            if ((this.SetDiscoveryModeCompleted != null)) {
                // The cast matches the state object that InvokeAsync posts. It carries Results
                // (the array built by the end step, or null when that step threw), Error,
                // Cancelled and the caller's UserState.
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                // All four values are forwarded unchanged. A handler should look at Error and
                // Cancelled before relying on the response, because a failed call reaches here
                // with Results null and the exception in Error.
                this.SetDiscoveryModeCompleted(this, new SetDiscoveryModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void SetDiscoveryModeAsync(SetDiscoveryModeRequest request) {
            // Passes a null user state. Calls made through this overload therefore all reach the
            // handler with UserState null and cannot be told apart that way.
            this.SetDiscoveryModeAsync(request, null);
        }

        /// <remarks/>
        public void SetDiscoveryModeAsync(SetDiscoveryModeRequest request, object userState) {
            // Each of the three delegates is built on first use and kept in a field of this client
            // instance. Later calls reuse them instead of allocating new delegate objects. Here a
            // field is only assigned while it is still null.
            if ((this.onBeginSetDiscoveryModeDelegate == null)) {
                this.onBeginSetDiscoveryModeDelegate = new BeginOperationDelegate(this.OnBeginSetDiscoveryMode);
            }
            if ((this.onEndSetDiscoveryModeDelegate == null)) {
                this.onEndSetDiscoveryModeDelegate = new EndOperationDelegate(this.OnEndSetDiscoveryMode);
            }
            if ((this.onSetDiscoveryModeCompletedDelegate == null)) {
                // SendOrPostCallback is the form InvokeAsync needs for the completion step it
                // posts back to the captured context.
                this.onSetDiscoveryModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetDiscoveryModeCompleted);
            }
            // The request goes into a one-element object array because BeginOperationDelegate
            // takes its inputs as object[]. OnBeginSetDiscoveryMode reads it back from index 0, so
            // the shape here must match that method. userState travels with the operation and
            // comes back as e.UserState.
            base.InvokeAsync(this.onBeginSetDiscoveryModeDelegate, new object[] {
                        request}, this.onEndSetDiscoveryModeDelegate, this.onSetDiscoveryModeCompletedDelegate, userState);
        }

        /// <remarks/>
        public GetRemoteDiscoveryModeResponse GetRemoteDiscoveryMode(GetRemoteDiscoveryModeRequest request) {
            // Blocks the calling thread until the service replies or the channel fails. Channel
            // exceptions reach the caller directly, with no retry or wrapping here.
            return base.Channel.GetRemoteDiscoveryMode(request);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetRemoteDiscoveryMode(GetRemoteDiscoveryModeRequest request, System.AsyncCallback callback, object asyncState) {
            // Returns at once while the request is in flight. The channel invokes callback when
            // the call finishes, without marshalling to the caller's context. asyncState is
            // available afterwards as result.AsyncState.
            return base.Channel.BeginGetRemoteDiscoveryMode(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetRemoteDiscoveryModeResponse EndGetRemoteDiscoveryMode(System.IAsyncResult result) {
            // Must be given the IAsyncResult that the matching Begin call returned. If the call is
            // still running it blocks until it ends, and it rethrows any error the call met.
            return base.Channel.EndGetRemoteDiscoveryMode(result);
        }
        
        /// <summary>
        /// Adapts InvokeAsync's untyped begin signature to the typed BeginGetRemoteDiscoveryMode.
        /// It is only reached through the delegate cached by GetRemoteDiscoveryModeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetRemoteDiscoveryMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the request because GetRemoteDiscoveryModeAsync builds an array of
            // exactly one element. An empty array would throw IndexOutOfRangeException here, and a
            // different element type would throw InvalidCastException.
            GetRemoteDiscoveryModeRequest request = ((GetRemoteDiscoveryModeRequest)(inValues[0]));
            return this.BeginGetRemoteDiscoveryMode(request, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync calls this once the channel signals completion. If EndGetRemoteDiscoveryMode
        /// throws, InvokeAsync catches the exception and delivers it as e.Error instead of letting
        /// it escape.
        /// </summary>
        private object[] OnEndGetRemoteDiscoveryMode(System.IAsyncResult result) {
            GetRemoteDiscoveryModeResponse retVal = this.EndGetRemoteDiscoveryMode(result);
            // Wrapping the response in a one-element array gives InvokeAsync the object[] it keeps
            // as Results. That array is passed on to GetRemoteDiscoveryModeCompletedEventArgs, so
            // the response sits at index 0.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetRemoteDiscoveryModeCompleted once for each finished call, on the context
        /// captured when GetRemoteDiscoveryModeAsync was invoked.
        /// </summary>
        private void OnGetRemoteDiscoveryModeCompleted(object state) {
            if ((this.GetRemoteDiscoveryModeCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                // UserState passes through untouched. For example, a call started as
                // GetRemoteDiscoveryModeAsync(req, 42) raises the event with e.UserState equal to
                // 42, which lets one handler match replies to overlapping calls.
                this.GetRemoteDiscoveryModeCompleted(this, new GetRemoteDiscoveryModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetRemoteDiscoveryModeAsync(GetRemoteDiscoveryModeRequest request) {
            // Same as the two-argument overload with a null user state.
            this.GetRemoteDiscoveryModeAsync(request, null);
        }
        
        /// <remarks/>
        public void GetRemoteDiscoveryModeAsync(GetRemoteDiscoveryModeRequest request, object userState) {
            // Once a client has made one GetRemoteDiscoveryModeAsync call, all three fields are
            // set, so the later calls skip straight to InvokeAsync.
            if ((this.onBeginGetRemoteDiscoveryModeDelegate == null)) {
                this.onBeginGetRemoteDiscoveryModeDelegate = new BeginOperationDelegate(this.OnBeginGetRemoteDiscoveryMode);
            }
            if ((this.onEndGetRemoteDiscoveryModeDelegate == null)) {
                this.onEndGetRemoteDiscoveryModeDelegate = new EndOperationDelegate(this.OnEndGetRemoteDiscoveryMode);
            }
            if ((this.onGetRemoteDiscoveryModeCompletedDelegate == null)) {
                this.onGetRemoteDiscoveryModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRemoteDiscoveryModeCompleted);
            }
            // Returns before the service answers. The outcome arrives only through
            // GetRemoteDiscoveryModeCompleted, never as a return value or a thrown exception from
            // this method.
            base.InvokeAsync(this.onBeginGetRemoteDiscoveryModeDelegate, new object[] {
                        request}, this.onEndGetRemoteDiscoveryModeDelegate, this.onGetRemoteDiscoveryModeCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public SetRemoteDiscoveryModeResponse SetRemoteDiscoveryMode(SetRemoteDiscoveryModeRequest request) {
            // Synchronous form. Any fault from the service or the transport is thrown here rather
            // than reported through an event.
            return base.Channel.SetRemoteDiscoveryMode(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetRemoteDiscoveryMode(SetRemoteDiscoveryModeRequest request, System.AsyncCallback callback, object asyncState) {
            // Hidden from ordinary IntelliSense listings by the EditorBrowsable attribute, but
            // public. A caller using it must pair it with EndSetRemoteDiscoveryMode to get the
            // response or the error.
            return base.Channel.BeginSetRemoteDiscoveryMode(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetRemoteDiscoveryModeResponse EndSetRemoteDiscoveryMode(System.IAsyncResult result) {
            // Blocks until the call started by BeginSetRemoteDiscoveryMode ends, then returns its
            // response or throws its error.
            return base.Channel.EndSetRemoteDiscoveryMode(result);
        }
        
        private System.IAsyncResult OnBeginSetRemoteDiscoveryMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The array comes from SetRemoteDiscoveryModeAsync and holds only the request, so
            // reading index 0 is enough.
            SetRemoteDiscoveryModeRequest request = ((SetRemoteDiscoveryModeRequest)(inValues[0]));
            return this.BeginSetRemoteDiscoveryMode(request, callback, asyncState);
        }
        
        /// <summary>
        /// Runs after the channel completes. A throw from EndSetRemoteDiscoveryMode becomes e.Error
        /// in the completed handler.
        /// </summary>
        private object[] OnEndSetRemoteDiscoveryMode(System.IAsyncResult result) {
            SetRemoteDiscoveryModeResponse retVal = this.EndSetRemoteDiscoveryMode(result);
            // The single slot matches the one response the operation returns. The completed event
            // args are built from this array.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skips all work when no handler is attached to SetRemoteDiscoveryModeCompleted.
        /// </summary>
        private void OnSetRemoteDiscoveryModeCompleted(object state) {
            if ((this.SetRemoteDiscoveryModeCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                // Builds the operation-specific args from the base-class values in the same order:
                // results, error, cancelled flag, user state.
                this.SetRemoteDiscoveryModeCompleted(this, new SetRemoteDiscoveryModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SetRemoteDiscoveryModeAsync(SetRemoteDiscoveryModeRequest request) {
            // Delegates with a null user state.
            this.SetRemoteDiscoveryModeAsync(request, null);
        }
        
        /// <remarks/>
        public void SetRemoteDiscoveryModeAsync(SetRemoteDiscoveryModeRequest request, object userState) {
            // The begin, end and completion delegates for this operation are separate fields from
            // the other operations' delegates, so each operation caches its own trio.
            if ((this.onBeginSetRemoteDiscoveryModeDelegate == null)) {
                this.onBeginSetRemoteDiscoveryModeDelegate = new BeginOperationDelegate(this.OnBeginSetRemoteDiscoveryMode);
            }
            if ((this.onEndSetRemoteDiscoveryModeDelegate == null)) {
                this.onEndSetRemoteDiscoveryModeDelegate = new EndOperationDelegate(this.OnEndSetRemoteDiscoveryMode);
            }
            if ((this.onSetRemoteDiscoveryModeCompletedDelegate == null)) {
                this.onSetRemoteDiscoveryModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetRemoteDiscoveryModeCompleted);
            }
            // The order of arguments matters: the begin delegate with its inputs, the end
            // delegate, the completion callback, and the user state last.
            base.InvokeAsync(this.onBeginSetRemoteDiscoveryModeDelegate, new object[] {
                        request}, this.onEndSetRemoteDiscoveryModeDelegate, this.onSetRemoteDiscoveryModeCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public GetDPAddressesResponse GetDPAddresses(GetDPAddressesRequest request) {
            // Blocking call; returns the service's response object for GetDPAddresses directly.
            return base.Channel.GetDPAddresses(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDPAddresses(GetDPAddressesRequest request, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of GetDPAddresses. The result comes only through
            // EndGetDPAddresses.
            return base.Channel.BeginGetDPAddresses(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetDPAddressesResponse EndGetDPAddresses(System.IAsyncResult result) {
            // Must be called exactly once per IAsyncResult from BeginGetDPAddresses to collect the
            // response and release the call.
            return base.Channel.EndGetDPAddresses(result);
        }
        
        private System.IAsyncResult OnBeginGetDPAddresses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unpacks the single request that GetDPAddressesAsync placed in the array.
            GetDPAddressesRequest request = ((GetDPAddressesRequest)(inValues[0]));
            return this.BeginGetDPAddresses(request, callback, asyncState);
        }
        
        /// <summary>
        /// Converts the typed response back to the untyped array that InvokeAsync expects.
        /// </summary>
        private object[] OnEndGetDPAddresses(System.IAsyncResult result) {
            GetDPAddressesResponse retVal = this.EndGetDPAddresses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDPAddressesCompleted(object state) {
            // No subscriber means the result of GetDPAddressesAsync is discarded.
            if ((this.GetDPAddressesCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                // The event fires on the context captured at start, so a UI handler can update
                // controls without marshalling.
                this.GetDPAddressesCompleted(this, new GetDPAddressesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetDPAddressesAsync(GetDPAddressesRequest request) {
            // Null user state overload.
            this.GetDPAddressesAsync(request, null);
        }
        
        /// <remarks/>
        public void GetDPAddressesAsync(GetDPAddressesRequest request, object userState) {
            // The delegates are only created when null, so a client that never calls
            // GetDPAddressesAsync never builds them.
            if ((this.onBeginGetDPAddressesDelegate == null)) {
                this.onBeginGetDPAddressesDelegate = new BeginOperationDelegate(this.OnBeginGetDPAddresses);
            }
            if ((this.onEndGetDPAddressesDelegate == null)) {
                this.onEndGetDPAddressesDelegate = new EndOperationDelegate(this.OnEndGetDPAddresses);
            }
            if ((this.onGetDPAddressesCompletedDelegate == null)) {
                this.onGetDPAddressesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDPAddressesCompleted);
            }
            // Starts the asynchronous GetDPAddresses call. Errors are reported through
            // GetDPAddressesCompleted rather than thrown here.
            base.InvokeAsync(this.onBeginGetDPAddressesDelegate, new object[] {
                        request}, this.onEndGetDPAddressesDelegate, this.onGetDPAddressesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public SetDPAddressesResponse SetDPAddresses(SetDPAddressesRequest request) {
            // Synchronous SetDPAddresses; blocks until the reply arrives and throws on failure.
            return base.Channel.SetDPAddresses(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetDPAddresses(SetDPAddressesRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts SetDPAddresses without blocking. The callback fires when the channel
            // completes.
            return base.Channel.BeginSetDPAddresses(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetDPAddressesResponse EndSetDPAddresses(System.IAsyncResult result) {
            // Collects the SetDPAddresses response and rethrows any failure of the call.
            return base.Channel.EndSetDPAddresses(result);
        }
        
        private System.IAsyncResult OnBeginSetDPAddresses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the request placed there by SetDPAddressesAsync.
            SetDPAddressesRequest request = ((SetDPAddressesRequest)(inValues[0]));
            return this.BeginSetDPAddresses(request, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync calls this after completion and catches anything it throws into e.Error.
        /// </summary>
        private object[] OnEndSetDPAddresses(System.IAsyncResult result) {
            SetDPAddressesResponse retVal = this.EndSetDPAddresses(result);
            // One-element result array, mirroring the single response.
            return new object[] {
                    retVal};
        }
        
        private void OnSetDPAddressesCompleted(object state) {
            // Skips raising when SetDPAddressesCompleted has no handlers.
            if ((this.SetDPAddressesCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                // For example, two calls started with user states 1 and 2 each raise the event
                // once, carrying 1 and 2 respectively.
                this.SetDPAddressesCompleted(this, new SetDPAddressesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SetDPAddressesAsync(SetDPAddressesRequest request) {
            // Null user state overload.
            this.SetDPAddressesAsync(request, null);
        }
        
        /// <remarks/>
        public void SetDPAddressesAsync(SetDPAddressesRequest request, object userState) {
            // Lazily creates the delegates, then starts the call. Later calls reuse the same
            // delegate objects.
            if ((this.onBeginSetDPAddressesDelegate == null)) {
                this.onBeginSetDPAddressesDelegate = new BeginOperationDelegate(this.OnBeginSetDPAddresses);
            }
            if ((this.onEndSetDPAddressesDelegate == null)) {
                this.onEndSetDPAddressesDelegate = new EndOperationDelegate(this.OnEndSetDPAddresses);
            }
            if ((this.onSetDPAddressesCompletedDelegate == null)) {
                this.onSetDPAddressesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetDPAddressesCompleted);
            }
            // Returns at once. The outcome arrives in SetDPAddressesCompleted.
            base.InvokeAsync(this.onBeginSetDPAddressesDelegate, new object[] {
                        request}, this.onEndSetDPAddressesDelegate, this.onSetDPAddressesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public GetEndpointReferenceResponse GetEndpointReference(GetEndpointReferenceRequest request) {
            // Blocking GetEndpointReference; the response is returned directly and failures are
            // thrown.
            return base.Channel.GetEndpointReference(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetEndpointReference(GetEndpointReferenceRequest request, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of GetEndpointReference for callers that manage their own
            // callback and thread.
            return base.Channel.BeginGetEndpointReference(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetEndpointReferenceResponse EndGetEndpointReference(System.IAsyncResult result) {
            // Pairs with BeginGetEndpointReference, returning the response once the call is done.
            return base.Channel.EndGetEndpointReference(result);
        }
        
        private System.IAsyncResult OnBeginGetEndpointReference(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The request is the only element in the array built by GetEndpointReferenceAsync.
            GetEndpointReferenceRequest request = ((GetEndpointReferenceRequest)(inValues[0]));
            return this.BeginGetEndpointReference(request, callback, asyncState);
        }
        
        /// <summary>
        /// Bridge from InvokeAsync's untyped end step to the typed End call.
        /// </summary>
        private object[] OnEndGetEndpointReference(System.IAsyncResult result) {
            GetEndpointReferenceResponse retVal = this.EndGetEndpointReference(result);
            // The response lands at index 0 of Results in the completed event args.
            return new object[] {
                    retVal};
        }
        
        private void OnGetEndpointReferenceCompleted(object state) {
            // Only raises the event when a handler is attached.
            if ((this.GetEndpointReferenceCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                // Cancelled and Error are forwarded as InvokeAsync reported them.
                this.GetEndpointReferenceCompleted(this, new GetEndpointReferenceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetEndpointReferenceAsync(GetEndpointReferenceRequest request) {
            // Null user state overload.
            this.GetEndpointReferenceAsync(request, null);
        }
        
        /// <remarks/>
        public void GetEndpointReferenceAsync(GetEndpointReferenceRequest request, object userState) {
            // First use builds the begin delegate, and the end and completion delegates follow in
            // the same call, so the three are set together.
            if ((this.onBeginGetEndpointReferenceDelegate == null)) {
                this.onBeginGetEndpointReferenceDelegate = new BeginOperationDelegate(this.OnBeginGetEndpointReference);
            }
            if ((this.onEndGetEndpointReferenceDelegate == null)) {
                this.onEndGetEndpointReferenceDelegate = new EndOperationDelegate(this.OnEndGetEndpointReference);
            }
            if ((this.onGetEndpointReferenceCompletedDelegate == null)) {
                this.onGetEndpointReferenceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEndpointReferenceCompleted);
            }
            // Queues the asynchronous GetEndpointReference call and returns immediately.
            base.InvokeAsync(this.onBeginGetEndpointReferenceDelegate, new object[] {
                        request}, this.onEndGetEndpointReferenceDelegate, this.onGetEndpointReferenceCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public GetRemoteUserResponse GetRemoteUser(GetRemoteUserRequest request) {
            // Synchronous GetRemoteUser; exceptions from the channel reach the caller.
            return base.Channel.GetRemoteUser(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetRemoteUser(GetRemoteUserRequest request, System.AsyncCallback callback, object asyncState) {
            // Begins GetRemoteUser without blocking the calling thread.
            return base.Channel.BeginGetRemoteUser(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetRemoteUserResponse EndGetRemoteUser(System.IAsyncResult result) {
            // Finishes GetRemoteUser. It blocks if the call is still running.
            return base.Channel.EndGetRemoteUser(result);
        }
        
        private System.IAsyncResult OnBeginGetRemoteUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads back the request stored at index 0 by GetRemoteUserAsync.
            GetRemoteUserRequest request = ((GetRemoteUserRequest)(inValues[0]));
            return this.BeginGetRemoteUser(request, callback, asyncState);
        }
        
        /// <summary>
        /// An exception here surfaces as e.Error in GetRemoteUserCompleted.
        /// </summary>
        private object[] OnEndGetRemoteUser(System.IAsyncResult result) {
            GetRemoteUserResponse retVal = this.EndGetRemoteUser(result);
            // Packs the single response for InvokeAsync's Results.
            return new object[] {
                    retVal};
        }
        
        private void OnGetRemoteUserCompleted(object state) {
            // Without subscribers the result is dropped.
            if ((this.GetRemoteUserCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                // The handler receives this client as sender, plus the rewrapped results.
                this.GetRemoteUserCompleted(this, new GetRemoteUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetRemoteUserAsync(GetRemoteUserRequest request) {
            // Null user state overload.
            this.GetRemoteUserAsync(request, null);
        }
        
        /// <remarks/>
        public void GetRemoteUserAsync(GetRemoteUserRequest request, object userState) {
            // The delegates are cached per instance, so repeated GetRemoteUserAsync calls allocate
            // only the request array and the operation state.
            if ((this.onBeginGetRemoteUserDelegate == null)) {
                this.onBeginGetRemoteUserDelegate = new BeginOperationDelegate(this.OnBeginGetRemoteUser);
            }
            if ((this.onEndGetRemoteUserDelegate == null)) {
                this.onEndGetRemoteUserDelegate = new EndOperationDelegate(this.OnEndGetRemoteUser);
            }
            if ((this.onGetRemoteUserCompletedDelegate == null)) {
                this.onGetRemoteUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRemoteUserCompleted);
            }
            // Returns before the reply arrives. Completion is reported through
            // GetRemoteUserCompleted.
            base.InvokeAsync(this.onBeginGetRemoteUserDelegate, new object[] {
                        request}, this.onEndGetRemoteUserDelegate, this.onGetRemoteUserCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public SetRemoteUserResponse SetRemoteUser(SetRemoteUserRequest request) {
            // Blocking SetRemoteUser call; returns the service's response.
            return base.Channel.SetRemoteUser(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetRemoteUser(SetRemoteUserRequest request, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of SetRemoteUser.
            return base.Channel.BeginSetRemoteUser(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetRemoteUserResponse EndSetRemoteUser(System.IAsyncResult result) {
            // Collects the SetRemoteUser result or rethrows its error.
            return base.Channel.EndSetRemoteUser(result);
        }
        
        private System.IAsyncResult OnBeginSetRemoteUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The single array element is the request from SetRemoteUserAsync.
            SetRemoteUserRequest request = ((SetRemoteUserRequest)(inValues[0]));
            return this.BeginSetRemoteUser(request, callback, asyncState);
        }
        
        /// <summary>
        /// Called by InvokeAsync after completion. Its exceptions become e.Error.
        /// </summary>
        private object[] OnEndSetRemoteUser(System.IAsyncResult result) {
            SetRemoteUserResponse retVal = this.EndSetRemoteUser(result);
            // One-element Results array holding the response.
            return new object[] {
                    retVal};
        }
        
        private void OnSetRemoteUserCompleted(object state) {
            // Skips raising when no handler is attached.
            if ((this.SetRemoteUserCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                // Forwards results, error, cancellation and user state unchanged.
                this.SetRemoteUserCompleted(this, new SetRemoteUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SetRemoteUserAsync(SetRemoteUserRequest request) {
            // Null user state overload.
            this.SetRemoteUserAsync(request, null);
        }
        
        /// <remarks/>
        public void SetRemoteUserAsync(SetRemoteUserRequest request, object userState) {
            // Builds the delegates once, then reuses them on later calls.
            if ((this.onBeginSetRemoteUserDelegate == null)) {
                this.onBeginSetRemoteUserDelegate = new BeginOperationDelegate(this.OnBeginSetRemoteUser);
            }
            if ((this.onEndSetRemoteUserDelegate == null)) {
                this.onEndSetRemoteUserDelegate = new EndOperationDelegate(this.OnEndSetRemoteUser);
            }
            if ((this.onSetRemoteUserCompletedDelegate == null)) {
                this.onSetRemoteUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetRemoteUserCompleted);
            }
            // Asynchronous SetRemoteUser; the outcome comes through SetRemoteUserCompleted.
            base.InvokeAsync(this.onBeginSetRemoteUserDelegate, new object[] {
                        request}, this.onEndSetRemoteUserDelegate, this.onSetRemoteUserCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public GetUsersResponse GetUsers(GetUsersRequest request) {
            // Synchronous GetUsers; blocks until the reply or an exception.
            return base.Channel.GetUsers(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUsers(GetUsersRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts GetUsers asynchronously. asyncState is returned via the IAsyncResult.
            return base.Channel.BeginGetUsers(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetUsersResponse EndGetUsers(System.IAsyncResult result) {
            // Completes GetUsers with the matching IAsyncResult.
            return base.Channel.EndGetUsers(result);
        }
        
        private System.IAsyncResult OnBeginGetUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the request built by GetUsersAsync.
            GetUsersRequest request = ((GetUsersRequest)(inValues[0]));
            return this.BeginGetUsers(request, callback, asyncState);
        }
        
        /// <summary>
        /// Its exceptions are captured by InvokeAsync and reported as e.Error.
        /// </summary>
        private object[] OnEndGetUsers(System.IAsyncResult result) {
            GetUsersResponse retVal = this.EndGetUsers(result);
            // The response goes into index 0 of Results.
            return new object[] {
                    retVal};
        }
        
        private void OnGetUsersCompleted(object state) {
            // No handler, no notification.
            if ((this.GetUsersCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                // Raised once per GetUsersAsync call, on the captured context.
                this.GetUsersCompleted(this, new GetUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetUsersAsync(GetUsersRequest request) {
            // Null user state overload.
            this.GetUsersAsync(request, null);
        }
        
        /// <remarks/>
        public void GetUsersAsync(GetUsersRequest request, object userState) {
            // Lazily creates and caches the delegates for GetUsers.
            if ((this.onBeginGetUsersDelegate == null)) {
                this.onBeginGetUsersDelegate = new BeginOperationDelegate(this.OnBeginGetUsers);
            }
            if ((this.onEndGetUsersDelegate == null)) {
                this.onEndGetUsersDelegate = new EndOperationDelegate(this.OnEndGetUsers);
            }
            if ((this.onGetUsersCompletedDelegate == null)) {
                this.onGetUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUsersCompleted);
            }
            // Returns at once. The result reaches GetUsersCompleted.
            base.InvokeAsync(this.onBeginGetUsersDelegate, new object[] {
                        request}, this.onEndGetUsersDelegate, this.onGetUsersCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public CreateUsersResponse CreateUsers(CreateUsersRequest request) {
            // Blocking CreateUsers; channel failures propagate to the caller.
            return base.Channel.CreateUsers(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateUsers(CreateUsersRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts CreateUsers without waiting for the reply.
            return base.Channel.BeginCreateUsers(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CreateUsersResponse EndCreateUsers(System.IAsyncResult result) {
            // Returns the CreateUsers response, or throws what the call met.
            return base.Channel.EndCreateUsers(result);
        }
        
        private System.IAsyncResult OnBeginCreateUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the request from the one-element array made by CreateUsersAsync.
            CreateUsersRequest request = ((CreateUsersRequest)(inValues[0]));
            return this.BeginCreateUsers(request, callback, asyncState);
        }
        
        /// <summary>
        /// Runs when the channel completes. A throw here becomes e.Error.
        /// </summary>
        private object[] OnEndCreateUsers(System.IAsyncResult result) {
            CreateUsersResponse retVal = this.EndCreateUsers(result);
            // One-element array, so the response is at index 0.
            return new object[] {
                    retVal};
        }
        
        private void OnCreateUsersCompleted(object state) {
            // The result is discarded if CreateUsersCompleted has no handlers.
            if ((this.CreateUsersCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                // Forwards all four completion values unchanged.
                this.CreateUsersCompleted(this, new CreateUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CreateUsersAsync(CreateUsersRequest request) {
            // Null user state overload.
            this.CreateUsersAsync(request, null);
        }
        
        /// <remarks/>
        public void CreateUsersAsync(CreateUsersRequest request, object userState) {
            // Delegates are created on first use and reused afterwards.
            if ((this.onBeginCreateUsersDelegate == null)) {
                this.onBeginCreateUsersDelegate = new BeginOperationDelegate(this.OnBeginCreateUsers);
            }
            if ((this.onEndCreateUsersDelegate == null)) {
                this.onEndCreateUsersDelegate = new EndOperationDelegate(this.OnEndCreateUsers);
            }
            if ((this.onCreateUsersCompletedDelegate == null)) {
                this.onCreateUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateUsersCompleted);
            }
            // Starts CreateUsers asynchronously and returns before any reply.
            base.InvokeAsync(this.onBeginCreateUsersDelegate, new object[] {
                        request}, this.onEndCreateUsersDelegate, this.onCreateUsersCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public DeleteUsersResponse DeleteUsers(DeleteUsersRequest request) {
            // Blocking DeleteUsers; returns the response or throws.
            return base.Channel.DeleteUsers(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteUsers(DeleteUsersRequest request, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of DeleteUsers.
            return base.Channel.BeginDeleteUsers(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DeleteUsersResponse EndDeleteUsers(System.IAsyncResult result) {
            // Completes DeleteUsers for the matching IAsyncResult.
            return base.Channel.EndDeleteUsers(result);
        }
        
        private System.IAsyncResult OnBeginDeleteUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Takes the single request placed at index 0 by DeleteUsersAsync.
            DeleteUsersRequest request = ((DeleteUsersRequest)(inValues[0]));
            return this.BeginDeleteUsers(request, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync catches exceptions from here into e.Error.
        /// </summary>
        private object[] OnEndDeleteUsers(System.IAsyncResult result) {
            DeleteUsersResponse retVal = this.EndDeleteUsers(result);
            // Single-slot Results array with the response.
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteUsersCompleted(object state) {
            // Skips the event when nobody subscribes.
            if ((this.DeleteUsersCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                // Raised on the context captured when DeleteUsersAsync was called.
                this.DeleteUsersCompleted(this, new DeleteUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteUsersAsync(DeleteUsersRequest request) {
            // Null user state overload.
            this.DeleteUsersAsync(request, null);
        }
        
        /// <remarks/>
        public void DeleteUsersAsync(DeleteUsersRequest request, object userState) {
            // Caches the three DeleteUsers delegates on first use.
            if ((this.onBeginDeleteUsersDelegate == null)) {
                this.onBeginDeleteUsersDelegate = new BeginOperationDelegate(this.OnBeginDeleteUsers);
            }
            if ((this.onEndDeleteUsersDelegate == null)) {
                this.onEndDeleteUsersDelegate = new EndOperationDelegate(this.OnEndDeleteUsers);
            }
            if ((this.onDeleteUsersCompletedDelegate == null)) {
                this.onDeleteUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteUsersCompleted);
            }
            // Returns immediately. The outcome arrives through DeleteUsersCompleted.
            base.InvokeAsync(this.onBeginDeleteUsersDelegate, new object[] {
                        request}, this.onEndDeleteUsersDelegate, this.onDeleteUsersCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public SetUserResponse SetUser(SetUserRequest request) {
            // Synchronous SetUser; faults reach the caller as exceptions.
            return base.Channel.SetUser(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetUser(SetUserRequest request, System.AsyncCallback callback, object asyncState) {
            // Begins SetUser without blocking.
            return base.Channel.BeginSetUser(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetUserResponse EndSetUser(System.IAsyncResult result) {
            // Finishes SetUser and returns its response.
            return base.Channel.EndSetUser(result);
        }
        
        private System.IAsyncResult OnBeginSetUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the request from SetUserAsync.
            SetUserRequest request = ((SetUserRequest)(inValues[0]));
            return this.BeginSetUser(request, callback, asyncState);
        }
        
        /// <summary>
        /// Exceptions here are delivered as e.Error by InvokeAsync.
        /// </summary>
        private object[] OnEndSetUser(System.IAsyncResult result) {
            SetUserResponse retVal = this.EndSetUser(result);
            // Puts the response at index 0 of Results.
            return new object[] {
                    retVal};
        }
        
        private void OnSetUserCompleted(object state) {
            // No subscribers means no notification.
            if ((this.SetUserCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                // Forwards results, error, cancelled flag and user state.
                this.SetUserCompleted(this, new SetUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SetUserAsync(SetUserRequest request) {
            // Null user state overload.
            this.SetUserAsync(request, null);
        }
        
        /// <remarks/>
        public void SetUserAsync(SetUserRequest request, object userState) {
            // Creates the SetUser delegates once per client instance.
            if ((this.onBeginSetUserDelegate == null)) {
                this.onBeginSetUserDelegate = new BeginOperationDelegate(this.OnBeginSetUser);
            }
            if ((this.onEndSetUserDelegate == null)) {
                this.onEndSetUserDelegate = new EndOperationDelegate(this.OnEndSetUser);
            }
            if ((this.onSetUserCompletedDelegate == null)) {
                this.onSetUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetUserCompleted);
            }
            // Asynchronous SetUser; completion is reported through SetUserCompleted.
            base.InvokeAsync(this.onBeginSetUserDelegate, new object[] {
                        request}, this.onEndSetUserDelegate, this.onSetUserCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public GetWsdlUrlResponse GetWsdlUrl(GetWsdlUrlRequest request) {
            // Blocking GetWsdlUrl call; returns the response object directly.
            return base.Channel.GetWsdlUrl(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetWsdlUrl(GetWsdlUrlRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts GetWsdlUrl without blocking. The callback fires on completion.
            return base.Channel.BeginGetWsdlUrl(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetWsdlUrlResponse EndGetWsdlUrl(System.IAsyncResult result) {
            // Pairs with BeginGetWsdlUrl and blocks if the call has not yet finished.
            return base.Channel.EndGetWsdlUrl(result);
        }
        
        private System.IAsyncResult OnBeginGetWsdlUrl(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Expects the request alone at index 0 of the input array, as in the other adapters
            // here.
            GetWsdlUrlRequest request = ((GetWsdlUrlRequest)(inValues[0]));
            return this.BeginGetWsdlUrl(request, callback, asyncState);
        }
        
        /// <summary>
        /// Converts the typed End result into the untyped shape InvokeAsync uses for Results.
        /// </summary>
        private object[] OnEndGetWsdlUrl(System.IAsyncResult result) {
            GetWsdlUrlResponse retVal = this.EndGetWsdlUrl(result);
            // One element, holding the GetWsdlUrl response.
            return new object[] {
                    retVal};
        }
    }
}
