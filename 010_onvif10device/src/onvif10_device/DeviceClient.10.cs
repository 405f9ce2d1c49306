/*
 * Sends each operation of the Device service contract over a WCF ClientBase<Device> channel in
 * three call styles: a blocking call, a Begin/End pair, and an event-based XxxAsync method that
 * reports back through a matching Completed event. The blocking and Begin/End members pass the
 * request straight to base.Channel. On the event-based path, XxxAsync caches three delegates in
 * instance fields and calls InvokeAsync. ClientBase then calls the OnBegin wrapper, which unpacks
 * the request from an object array and calls Begin; later it calls the OnEnd wrapper, which calls
 * End and packs the response into a one-element array; finally it invokes the OnCompleted
 * callback, which raises the typed event. Each operation's delegates are built on its first
 * event-based call and reused by every later call on the same client.
 */
namespace onvif10_device {
    public partial class DeviceClient : System.ServiceModel.ClientBase<Device>, Device {
        
        /// <remarks/>
        public void GetAccessPolicyAsync(GetAccessPolicyRequest request, object userState) {
            // Each of the three delegate fields is filled only while it is still null, so the
            // GetAccessPolicy delegates are created on the first call and reused by every later
            // call on this client.
            if ((this.onBeginGetAccessPolicyDelegate == null)) {
                // ClientBase calls the begin delegate to start the call, passing it the object
                // array given to InvokeAsync below.
                this.onBeginGetAccessPolicyDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginGetAccessPolicy);
            }
            if ((this.onEndGetAccessPolicyDelegate == null)) {
                // The end delegate turns the finished IAsyncResult into the object array that
                // ClientBase hands on as the completion Results.
                this.onEndGetAccessPolicyDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndGetAccessPolicy);
            }
            if ((this.onGetAccessPolicyCompletedDelegate == null)) {
                // The completion delegate is a SendOrPostCallback because ClientBase calls it with
                // a single state object, the completion arguments, once the operation has
                // finished.
                this.onGetAccessPolicyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccessPolicyCompleted);
            }
            // The request travels as element 0 of a one-element array, and the OnBegin wrapper
            // reads exactly that index. Changing the array here means changing that wrapper too.
            // userState is carried unchanged through to the completion arguments.
            this.InvokeAsync(this.onBeginGetAccessPolicyDelegate, new object[] {
                        request}, this.onEndGetAccessPolicyDelegate, this.onGetAccessPolicyCompletedDelegate, userState);
        }

        /// <remarks/>
        public SetAccessPolicyResponse SetAccessPolicy(SetAccessPolicyRequest request) {
            // Blocking call that runs on the calling thread until the response arrives. Any
            // service fault or communication error is thrown straight to the caller. ClientBase
            // creates base.Channel on first access.
            return base.Channel.SetAccessPolicy(request);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetAccessPolicy(SetAccessPolicyRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the call without blocking. The callback runs when the call completes, and
            // asyncState is exposed as the AsyncState of the returned IAsyncResult. Errors do not
            // surface here but when EndSetAccessPolicy is called.
            return base.Channel.BeginSetAccessPolicy(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetAccessPolicyResponse EndSetAccessPolicy(System.IAsyncResult result) {
            // Needs the IAsyncResult returned by BeginSetAccessPolicy on this client. It blocks if
            // the call has not finished yet and rethrows any error the call raised.
            return base.Channel.EndSetAccessPolicy(result);
        }
        
        /// <summary>
        /// Matches ClientBase.BeginOperationDelegate so that InvokeAsync can start SetAccessPolicy
        /// with the argument array built in SetAccessPolicyAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSetAccessPolicy(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // SetAccessPolicyAsync fills only index 0. A null request casts to null without error
            // and is passed on unchanged.
            SetAccessPolicyRequest request0 = ((SetAccessPolicyRequest)(inValues[0]));
            return this.BeginSetAccessPolicy(request0, callback, asyncState);
        }
        
        /// <summary>
        /// Matches ClientBase.EndOperationDelegate. Because it goes through the public End method,
        /// an exception from the call is caught by ClientBase and reported in the Error of the
        /// completion arguments, not thrown to the caller of SetAccessPolicyAsync.
        /// </summary>
        private object[] OnEndSetAccessPolicy(System.IAsyncResult result) {
            SetAccessPolicyResponse retVal = this.EndSetAccessPolicy(result);
            // Wraps the single response so that it sits at Results[0]. For example, a completed
            // call yields an array of length 1 whose element 0 is the SetAccessPolicyResponse.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase calls this after the end delegate has run, posting it through the
        /// AsyncOperation created for the call, so it usually runs on the synchronization context
        /// that was current when SetAccessPolicyAsync was called.
        /// </summary>
        private void OnSetAccessPolicyCompleted(object state) {
            // When nothing is subscribed to SetAccessPolicyCompleted, the outcome of the call,
            // including any error, is dropped without notice.
            if ((this.SetAccessPolicyCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase builds for this call.
                // Its Results is the array returned by OnEndSetAccessPolicy.
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into the typed arguments, so a
                // handler sees the same userState that was passed to SetAccessPolicyAsync.
                this.SetAccessPolicyCompleted(this, new SetAccessPolicyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SetAccessPolicyAsync(SetAccessPolicyRequest request) {
            // Passes null as userState, so handlers see a null UserState for calls made through
            // this overload.
            this.SetAccessPolicyAsync(request, null);
        }
        
        /// <remarks/>
        public void SetAccessPolicyAsync(SetAccessPolicyRequest request, object userState) {
            // The begin, end and completion delegates for SetAccessPolicy are built only on the
            // first call, and later calls reuse the same instances.
            if ((this.onBeginSetAccessPolicyDelegate == null)) {
                this.onBeginSetAccessPolicyDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginSetAccessPolicy);
            }
            if ((this.onEndSetAccessPolicyDelegate == null)) {
                this.onEndSetAccessPolicyDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndSetAccessPolicy);
            }
            if ((this.onSetAccessPolicyCompletedDelegate == null)) {
                // This callback is what finally raises SetAccessPolicyCompleted. Subscribe to the
                // event before calling, or the result is lost.
                this.onSetAccessPolicyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetAccessPolicyCompleted);
            }
            // The one-element array matches the index 0 read in OnBeginSetAccessPolicy.
            this.InvokeAsync(this.onBeginSetAccessPolicyDelegate, new object[] {
                        request}, this.onEndSetAccessPolicyDelegate, this.onSetAccessPolicyCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public CreateCertificateResponse CreateCertificate(CreateCertificateRequest request) {
            // Blocking CreateCertificate call that is forwarded unchanged to the channel and
            // returns the channel's response.
            return base.Channel.CreateCertificate(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateCertificate(CreateCertificateRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts CreateCertificate asynchronously. Each call should be paired with exactly one
            // EndCreateCertificate that is given the returned IAsyncResult.
            return base.Channel.BeginCreateCertificate(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CreateCertificateResponse EndCreateCertificate(System.IAsyncResult result) {
            // Completes the pair started by BeginCreateCertificate. It blocks until the response
            // is available and rethrows any failure of the call.
            return base.Channel.EndCreateCertificate(result);
        }
        
        /// <summary>
        /// ClientBase calls this when CreateCertificateAsync takes the event-based path. The
        /// callback and asyncState come from ClientBase, not from the user.
        /// </summary>
        private System.IAsyncResult OnBeginCreateCertificate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Depends on CreateCertificateAsync having placed the request at index 0. The cast
            // fails only if something else was put in that slot.
            CreateCertificateRequest request0 = ((CreateCertificateRequest)(inValues[0]));
            return this.BeginCreateCertificate(request0, callback, asyncState);
        }
        
        private object[] OnEndCreateCertificate(System.IAsyncResult result) {
            // An exception thrown here ends up in the Error property seen by
            // CreateCertificateCompleted handlers.
            CreateCertificateResponse retVal = this.EndCreateCertificate(result);
            // The response is placed at index 0, so Results has length 1 on success.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises CreateCertificateCompleted with the outcome of one CreateCertificateAsync call.
        /// </summary>
        private void OnCreateCertificateCompleted(object state) {
            // Skips everything when no handler is attached, so the response is discarded.
            if ((this.CreateCertificateCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                // A new CreateCertificateCompletedEventArgs is built for each completion from the
                // four values ClientBase collected.
                this.CreateCertificateCompleted(this, new CreateCertificateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CreateCertificateAsync(CreateCertificateRequest request) {
            // Convenience overload that uses a null userState.
            this.CreateCertificateAsync(request, null);
        }
        
        /// <remarks/>
        public void CreateCertificateAsync(CreateCertificateRequest request, object userState) {
            // The delegates are created lazily, once per client instance, and are shared by every
            // CreateCertificateAsync call on it.
            if ((this.onBeginCreateCertificateDelegate == null)) {
                this.onBeginCreateCertificateDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginCreateCertificate);
            }
            if ((this.onEndCreateCertificateDelegate == null)) {
                this.onEndCreateCertificateDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndCreateCertificate);
            }
            if ((this.onCreateCertificateCompletedDelegate == null)) {
                this.onCreateCertificateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateCertificateCompleted);
            }
            // Hands ClientBase the begin, end and completion delegates in the order it runs them,
            // with the request wrapped at index 0.
            this.InvokeAsync(this.onBeginCreateCertificateDelegate, new object[] {
                        request}, this.onEndCreateCertificateDelegate, this.onCreateCertificateCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public GetCertificatesResponse GetCertificates(GetCertificatesRequest request) {
            // Synchronous GetCertificates call that waits for the channel to return the response.
            return base.Channel.GetCertificates(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCertificates(GetCertificatesRequest request, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of GetCertificates. The callback may run on another thread once
            // the call completes.
            return base.Channel.BeginGetCertificates(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetCertificatesResponse EndGetCertificates(System.IAsyncResult result) {
            // Returns the GetCertificates response for the given IAsyncResult and rethrows any
            // error raised by the call.
            return base.Channel.EndGetCertificates(result);
        }
        
        /// <summary>
        /// Adapter between InvokeAsync's untyped argument array and the typed BeginGetCertificates.
        /// </summary>
        private System.IAsyncResult OnBeginGetCertificates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the request back from index 0, where GetCertificatesAsync put it.
            GetCertificatesRequest request0 = ((GetCertificatesRequest)(inValues[0]));
            return this.BeginGetCertificates(request0, callback, asyncState);
        }
        
        private object[] OnEndGetCertificates(System.IAsyncResult result) {
            // Ends the call through the public End method so that the result and the error
            // handling match the Begin/End style.
            GetCertificatesResponse retVal = this.EndGetCertificates(result);
            // Returns a one-element array with the response at index 0.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion step of the event-based GetCertificates call, run through the callback
        /// registered in GetCertificatesAsync.
        /// </summary>
        private void OnGetCertificatesCompleted(object state) {
            // The null check avoids invoking an event that has no subscribers, in which case the
            // outcome is ignored.
            if ((this.GetCertificatesCompleted != null)) {
                // The cast depends on ClientBase passing its completion arguments as state.
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                // Forwards Results, Error, Cancelled and UserState unchanged to
                // GetCertificatesCompleted handlers.
                this.GetCertificatesCompleted(this, new GetCertificatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetCertificatesAsync(GetCertificatesRequest request) {
            // Delegates to the two-argument overload with userState set to null.
            this.GetCertificatesAsync(request, null);
        }
        
        /// <remarks/>
        public void GetCertificatesAsync(GetCertificatesRequest request, object userState) {
            // On the first GetCertificatesAsync call all three delegate fields are null and get
            // filled; from then on each check finds a value and nothing new is allocated.
            if ((this.onBeginGetCertificatesDelegate == null)) {
                this.onBeginGetCertificatesDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginGetCertificates);
            }
            if ((this.onEndGetCertificatesDelegate == null)) {
                this.onEndGetCertificatesDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndGetCertificates);
            }
            if ((this.onGetCertificatesCompletedDelegate == null)) {
                this.onGetCertificatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCertificatesCompleted);
            }
            // ClientBase runs the begin delegate now and the end and completion delegates once the
            // call finishes.
            this.InvokeAsync(this.onBeginGetCertificatesDelegate, new object[] {
                        request}, this.onEndGetCertificatesDelegate, this.onGetCertificatesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public GetCertificatesStatusResponse GetCertificatesStatus(GetCertificatesStatusRequest request) {
            // Blocking GetCertificatesStatus call. Faults and communication errors are thrown to
            // the caller.
            return base.Channel.GetCertificatesStatus(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCertificatesStatus(GetCertificatesStatusRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts GetCertificatesStatus and returns at once. The response is collected with
            // EndGetCertificatesStatus.
            return base.Channel.BeginGetCertificatesStatus(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetCertificatesStatusResponse EndGetCertificatesStatus(System.IAsyncResult result) {
            // Blocks until the call started by BeginGetCertificatesStatus has finished, then
            // returns its response or throws its error.
            return base.Channel.EndGetCertificatesStatus(result);
        }
        
        /// <summary>
        /// Called only by ClientBase through the begin delegate cached in
        /// GetCertificatesStatusAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetCertificatesStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null request in the array casts to null and is passed on as is.
            GetCertificatesStatusRequest request0 = ((GetCertificatesStatusRequest)(inValues[0]));
            return this.BeginGetCertificatesStatus(request0, callback, asyncState);
        }
        
        private object[] OnEndGetCertificatesStatus(System.IAsyncResult result) {
            // Any exception from the call is thrown here and captured by ClientBase for the
            // completion arguments.
            GetCertificatesStatusResponse retVal = this.EndGetCertificatesStatus(result);
            // Packing the response into an array keeps the shape that ClientBase expects from
            // every end delegate.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns ClientBase's untyped completion state into the typed
        /// GetCertificatesStatusCompleted event.
        /// </summary>
        private void OnGetCertificatesStatusCompleted(object state) {
            // Without a subscriber the completion is silently discarded.
            if ((this.GetCertificatesStatusCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                // UserState is the value given to GetCertificatesStatusAsync, which lets a handler
                // match the completion to its call.
                this.GetCertificatesStatusCompleted(this, new GetCertificatesStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetCertificatesStatusAsync(GetCertificatesStatusRequest request) {
            // Uses null as userState, so handlers cannot tell calls made through this overload
            // apart by UserState.
            this.GetCertificatesStatusAsync(request, null);
        }
        
        /// <remarks/>
        public void GetCertificatesStatusAsync(GetCertificatesStatusRequest request, object userState) {
            // The three GetCertificatesStatus delegates are allocated on first use only and kept
            // in instance fields.
            if ((this.onBeginGetCertificatesStatusDelegate == null)) {
                this.onBeginGetCertificatesStatusDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginGetCertificatesStatus);
            }
            if ((this.onEndGetCertificatesStatusDelegate == null)) {
                this.onEndGetCertificatesStatusDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndGetCertificatesStatus);
            }
            if ((this.onGetCertificatesStatusCompletedDelegate == null)) {
                this.onGetCertificatesStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCertificatesStatusCompleted);
            }
            // The request goes in at index 0, which is where OnBeginGetCertificatesStatus reads
            // it.
            this.InvokeAsync(this.onBeginGetCertificatesStatusDelegate, new object[] {
                        request}, this.onEndGetCertificatesStatusDelegate, this.onGetCertificatesStatusCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public SetCertificatesStatusResponse SetCertificatesStatus(SetCertificatesStatusRequest request) {
            // Blocking SetCertificatesStatus call passed straight to the channel.
            return base.Channel.SetCertificatesStatus(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetCertificatesStatus(SetCertificatesStatusRequest request, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of SetCertificatesStatus. The returned IAsyncResult must later be
            // passed to EndSetCertificatesStatus.
            return base.Channel.BeginSetCertificatesStatus(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetCertificatesStatusResponse EndSetCertificatesStatus(System.IAsyncResult result) {
            // Finishes SetCertificatesStatus. It blocks if the call is still running and rethrows
            // any error it produced.
            return base.Channel.EndSetCertificatesStatus(result);
        }
        
        /// <summary>
        /// Unpacks the argument array supplied by InvokeAsync and starts the call through the
        /// public Begin method.
        /// </summary>
        private System.IAsyncResult OnBeginSetCertificatesStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the only element SetCertificatesStatusAsync provides.
            SetCertificatesStatusRequest request0 = ((SetCertificatesStatusRequest)(inValues[0]));
            return this.BeginSetCertificatesStatus(request0, callback, asyncState);
        }
        
        private object[] OnEndSetCertificatesStatus(System.IAsyncResult result) {
            // Errors thrown here surface through the Error property of
            // SetCertificatesStatusCompleted rather than to the original caller.
            SetCertificatesStatusResponse retVal = this.EndSetCertificatesStatus(result);
            // Result array of length 1 holding the response at index 0.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs once per SetCertificatesStatusAsync call, after the end delegate has produced its
        /// result or error.
        /// </summary>
        private void OnSetCertificatesStatusCompleted(object state) {
            // No handler means no notification, and any error goes unobserved.
            if ((this.SetCertificatesStatusCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                // Builds typed event arguments from the ClientBase arguments without changing any
                // of the four values.
                this.SetCertificatesStatusCompleted(this, new SetCertificatesStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SetCertificatesStatusAsync(SetCertificatesStatusRequest request) {
            // Same as the two-argument overload with a null userState.
            this.SetCertificatesStatusAsync(request, null);
        }
        
        /// <remarks/>
        public void SetCertificatesStatusAsync(SetCertificatesStatusRequest request, object userState) {
            // Lazy creation keeps one set of SetCertificatesStatus delegates per client, built on
            // the first call.
            if ((this.onBeginSetCertificatesStatusDelegate == null)) {
                this.onBeginSetCertificatesStatusDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginSetCertificatesStatus);
            }
            if ((this.onEndSetCertificatesStatusDelegate == null)) {
                this.onEndSetCertificatesStatusDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndSetCertificatesStatus);
            }
            if ((this.onSetCertificatesStatusCompletedDelegate == null)) {
                this.onSetCertificatesStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetCertificatesStatusCompleted);
            }
            // Starts the event-based call, with the request wrapped in a one-element array for
            // OnBeginSetCertificatesStatus.
            this.InvokeAsync(this.onBeginSetCertificatesStatusDelegate, new object[] {
                        request}, this.onEndSetCertificatesStatusDelegate, this.onSetCertificatesStatusCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public DeleteCertificatesResponse DeleteCertificates(DeleteCertificatesRequest request) {
            // Synchronous DeleteCertificates call. The caller waits for the channel's response or
            // exception.
            return base.Channel.DeleteCertificates(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteCertificates(DeleteCertificatesRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts DeleteCertificates without waiting. The callback fires when the call
            // completes.
            return base.Channel.BeginDeleteCertificates(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DeleteCertificatesResponse EndDeleteCertificates(System.IAsyncResult result) {
            // Collects the DeleteCertificates response and rethrows any failure of the
            // asynchronous call.
            return base.Channel.EndDeleteCertificates(result);
        }
        
        /// <summary>
        /// Begin adapter used by InvokeAsync for DeleteCertificates.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteCertificates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The request is always at index 0 because DeleteCertificatesAsync builds the array
            // with that single element.
            DeleteCertificatesRequest request0 = ((DeleteCertificatesRequest)(inValues[0]));
            return this.BeginDeleteCertificates(request0, callback, asyncState);
        }
        
        private object[] OnEndDeleteCertificates(System.IAsyncResult result) {
            // Calling End here lets ClientBase capture any exception into the completion
            // arguments.
            DeleteCertificatesResponse retVal = this.EndDeleteCertificates(result);
            // Wraps the response as Results[0].
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for DeleteCertificatesAsync. It converts ClientBase's state into
        /// DeleteCertificatesCompletedEventArgs.
        /// </summary>
        private void OnDeleteCertificatesCompleted(object state) {
            // Skips raising the event when nothing is subscribed, so the outcome is lost.
            if ((this.DeleteCertificatesCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                // Handlers receive the Results array, Error, Cancelled flag and UserState just as
                // ClientBase recorded them.
                this.DeleteCertificatesCompleted(this, new DeleteCertificatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteCertificatesAsync(DeleteCertificatesRequest request) {
            // Convenience overload that passes a null userState.
            this.DeleteCertificatesAsync(request, null);
        }
        
        /// <remarks/>
        public void DeleteCertificatesAsync(DeleteCertificatesRequest request, object userState) {
            // Each delegate field is set once, on the first DeleteCertificatesAsync call, and
            // reused afterwards.
            if ((this.onBeginDeleteCertificatesDelegate == null)) {
                this.onBeginDeleteCertificatesDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginDeleteCertificates);
            }
            if ((this.onEndDeleteCertificatesDelegate == null)) {
                this.onEndDeleteCertificatesDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndDeleteCertificates);
            }
            if ((this.onDeleteCertificatesCompletedDelegate == null)) {
                this.onDeleteCertificatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCertificatesCompleted);
            }
            // Hands the cached delegates and the request, wrapped at index 0, to ClientBase to run
            // the call.
            this.InvokeAsync(this.onBeginDeleteCertificatesDelegate, new object[] {
                        request}, this.onEndDeleteCertificatesDelegate, this.onDeleteCertificatesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public GetPkcs10RequestResponse GetPkcs10Request(GetPkcs10RequestRequest request) {
            // Blocking GetPkcs10Request call that returns the channel's GetPkcs10RequestResponse.
            return base.Channel.GetPkcs10Request(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPkcs10Request(GetPkcs10RequestRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts GetPkcs10Request asynchronously. Pair it with one EndGetPkcs10Request call.
            return base.Channel.BeginGetPkcs10Request(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetPkcs10RequestResponse EndGetPkcs10Request(System.IAsyncResult result) {
            // Returns the response of the call started by BeginGetPkcs10Request, blocking until it
            // is available.
            return base.Channel.EndGetPkcs10Request(result);
        }
        
        /// <summary>
        /// Begin adapter that turns the untyped arguments from InvokeAsync into a typed
        /// GetPkcs10Request call.
        /// </summary>
        private System.IAsyncResult OnBeginGetPkcs10Request(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Expects the request at index 0, as packed by GetPkcs10RequestAsync.
            GetPkcs10RequestRequest request0 = ((GetPkcs10RequestRequest)(inValues[0]));
            return this.BeginGetPkcs10Request(request0, callback, asyncState);
        }
        
        private object[] OnEndGetPkcs10Request(System.IAsyncResult result) {
            // Any exception raised here is reported to GetPkcs10RequestCompleted handlers through
            // Error.
            GetPkcs10RequestResponse retVal = this.EndGetPkcs10Request(result);
            // Puts the response at index 0 of a one-element Results array.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetPkcs10RequestCompleted once ClientBase has finished the call started by
        /// GetPkcs10RequestAsync.
        /// </summary>
        private void OnGetPkcs10RequestCompleted(object state) {
            // Does nothing when no handler is attached.
            if ((this.GetPkcs10RequestCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                // Passes the four completion values through unchanged, including the caller's
                // userState.
                this.GetPkcs10RequestCompleted(this, new GetPkcs10RequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetPkcs10RequestAsync(GetPkcs10RequestRequest request) {
            // Uses null as userState.
            this.GetPkcs10RequestAsync(request, null);
        }
        
        /// <remarks/>
        public void GetPkcs10RequestAsync(GetPkcs10RequestRequest request, object userState) {
            // The GetPkcs10Request delegates are built only on the first call to this method and
            // then reused.
            if ((this.onBeginGetPkcs10RequestDelegate == null)) {
                this.onBeginGetPkcs10RequestDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginGetPkcs10Request);
            }
            if ((this.onEndGetPkcs10RequestDelegate == null)) {
                this.onEndGetPkcs10RequestDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndGetPkcs10Request);
            }
            if ((this.onGetPkcs10RequestCompletedDelegate == null)) {
                this.onGetPkcs10RequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPkcs10RequestCompleted);
            }
            // The single-element argument array must keep the request at index 0 for
            // OnBeginGetPkcs10Request.
            this.InvokeAsync(this.onBeginGetPkcs10RequestDelegate, new object[] {
                        request}, this.onEndGetPkcs10RequestDelegate, this.onGetPkcs10RequestCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public LoadCertificatesResponse LoadCertificates(LoadCertificatesRequest request) {
            // Blocking LoadCertificates call that is forwarded to the channel.
            return base.Channel.LoadCertificates(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadCertificates(LoadCertificatesRequest request, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of LoadCertificates. The result is obtained through
            // EndLoadCertificates.
            return base.Channel.BeginLoadCertificates(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public LoadCertificatesResponse EndLoadCertificates(System.IAsyncResult result) {
            // Ends the LoadCertificates call and rethrows any error it raised.
            return base.Channel.EndLoadCertificates(result);
        }
        
        /// <summary>
        /// ClientBase calls this through the begin delegate cached in LoadCertificatesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginLoadCertificates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casts element 0 back to the request type. A null element stays null.
            LoadCertificatesRequest request0 = ((LoadCertificatesRequest)(inValues[0]));
            return this.BeginLoadCertificates(request0, callback, asyncState);
        }
        
        private object[] OnEndLoadCertificates(System.IAsyncResult result) {
            // Exceptions from the call are captured by ClientBase and appear in the completion
            // Error.
            LoadCertificatesResponse retVal = this.EndLoadCertificates(result);
            // Returns the response wrapped so that Results[0] holds it.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion step for LoadCertificatesAsync. It runs after OnEndLoadCertificates.
        /// </summary>
        private void OnLoadCertificatesCompleted(object state) {
            // Without subscribers the response and any error are discarded.
            if ((this.LoadCertificatesCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                // Creates the typed event arguments from the untyped ClientBase arguments.
                this.LoadCertificatesCompleted(this, new LoadCertificatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void LoadCertificatesAsync(LoadCertificatesRequest request) {
            // Two-argument overload with userState set to null.
            this.LoadCertificatesAsync(request, null);
        }
        
        /// <remarks/>
        public void LoadCertificatesAsync(LoadCertificatesRequest request, object userState) {
            // Lazily creates the three LoadCertificates delegates so that repeated calls reuse
            // them.
            if ((this.onBeginLoadCertificatesDelegate == null)) {
                this.onBeginLoadCertificatesDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginLoadCertificates);
            }
            if ((this.onEndLoadCertificatesDelegate == null)) {
                this.onEndLoadCertificatesDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndLoadCertificates);
            }
            if ((this.onLoadCertificatesCompletedDelegate == null)) {
                this.onLoadCertificatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadCertificatesCompleted);
            }
            // Passes the request at index 0, matching what OnBeginLoadCertificates reads.
            this.InvokeAsync(this.onBeginLoadCertificatesDelegate, new object[] {
                        request}, this.onEndLoadCertificatesDelegate, this.onLoadCertificatesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public GetClientCertificateModeResponse GetClientCertificateMode(GetClientCertificateModeRequest request) {
            // Synchronous GetClientCertificateMode call. It waits for the channel and throws on
            // failure.
            return base.Channel.GetClientCertificateMode(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetClientCertificateMode(GetClientCertificateModeRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts GetClientCertificateMode without blocking the caller.
            return base.Channel.BeginGetClientCertificateMode(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetClientCertificateModeResponse EndGetClientCertificateMode(System.IAsyncResult result) {
            // Completes GetClientCertificateMode with the IAsyncResult from the Begin call,
            // returning its response or throwing its error.
            return base.Channel.EndGetClientCertificateMode(result);
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync. The callback and state are supplied by ClientBase.
        /// </summary>
        private System.IAsyncResult OnBeginGetClientCertificateMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the single request that GetClientCertificateModeAsync placed at index 0.
            GetClientCertificateModeRequest request0 = ((GetClientCertificateModeRequest)(inValues[0]));
            return this.BeginGetClientCertificateMode(request0, callback, asyncState);
        }
        
        private object[] OnEndGetClientCertificateMode(System.IAsyncResult result) {
            // An exception here becomes the Error value seen by GetClientCertificateModeCompleted
            // handlers.
            GetClientCertificateModeResponse retVal = this.EndGetClientCertificateMode(result);
            // One-element result array with the response at index 0.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetClientCertificateModeCompleted from ClientBase's completion state.
        /// </summary>
        private void OnGetClientCertificateModeCompleted(object state) {
            // Returns without effect when the event has no handlers.
            if ((this.GetClientCertificateModeCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                // Forwards Results, Error, Cancelled and UserState unchanged to the typed
                // arguments.
                this.GetClientCertificateModeCompleted(this, new GetClientCertificateModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetClientCertificateModeAsync(GetClientCertificateModeRequest request) {
            // Calls the full overload with a null userState.
            this.GetClientCertificateModeAsync(request, null);
        }
        
        /// <remarks/>
        public void GetClientCertificateModeAsync(GetClientCertificateModeRequest request, object userState) {
            // The delegates are created only while their fields are null, once per client, and
            // shared by later calls.
            if ((this.onBeginGetClientCertificateModeDelegate == null)) {
                this.onBeginGetClientCertificateModeDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginGetClientCertificateMode);
            }
            if ((this.onEndGetClientCertificateModeDelegate == null)) {
                this.onEndGetClientCertificateModeDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndGetClientCertificateMode);
            }
            if ((this.onGetClientCertificateModeCompletedDelegate == null)) {
                this.onGetClientCertificateModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClientCertificateModeCompleted);
            }
            // ClientBase starts the call through the begin delegate, with the request at index 0.
            this.InvokeAsync(this.onBeginGetClientCertificateModeDelegate, new object[] {
                        request}, this.onEndGetClientCertificateModeDelegate, this.onGetClientCertificateModeCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public SetClientCertificateModeResponse SetClientCertificateMode(SetClientCertificateModeRequest request) {
            // Blocking SetClientCertificateMode call that returns the channel's response.
            return base.Channel.SetClientCertificateMode(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetClientCertificateMode(SetClientCertificateModeRequest request, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of SetClientCertificateMode. The response is collected with
            // EndSetClientCertificateMode.
            return base.Channel.BeginSetClientCertificateMode(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetClientCertificateModeResponse EndSetClientCertificateMode(System.IAsyncResult result) {
            // Blocks until SetClientCertificateMode has completed, then returns the response or
            // rethrows its failure.
            return base.Channel.EndSetClientCertificateMode(result);
        }
        
        /// <summary>
        /// Turns InvokeAsync's argument array into a call to BeginSetClientCertificateMode.
        /// </summary>
        private System.IAsyncResult OnBeginSetClientCertificateMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The request sits at index 0, the only element SetClientCertificateModeAsync
            // supplies.
            SetClientCertificateModeRequest request0 = ((SetClientCertificateModeRequest)(inValues[0]));
            return this.BeginSetClientCertificateMode(request0, callback, asyncState);
        }
        
        private object[] OnEndSetClientCertificateMode(System.IAsyncResult result) {
            // Errors thrown by End are captured by ClientBase and reported through the completion
            // arguments.
            SetClientCertificateModeResponse retVal = this.EndSetClientCertificateMode(result);
            // Places the response at index 0 of the Results array.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that raises SetClientCertificateModeCompleted.
        /// </summary>
        private void OnSetClientCertificateModeCompleted(object state) {
            // The outcome is dropped when no handler is attached.
            if ((this.SetClientCertificateModeCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                // The caller's userState reaches the handler unchanged through UserState.
                this.SetClientCertificateModeCompleted(this, new SetClientCertificateModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SetClientCertificateModeAsync(SetClientCertificateModeRequest request) {
            // Uses a null userState for this overload.
            this.SetClientCertificateModeAsync(request, null);
        }
        
        /// <remarks/>
        public void SetClientCertificateModeAsync(SetClientCertificateModeRequest request, object userState) {
            // The SetClientCertificateMode delegates are created on the first call and reused on
            // later calls.
            if ((this.onBeginSetClientCertificateModeDelegate == null)) {
                this.onBeginSetClientCertificateModeDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginSetClientCertificateMode);
            }
            if ((this.onEndSetClientCertificateModeDelegate == null)) {
                this.onEndSetClientCertificateModeDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndSetClientCertificateMode);
            }
            if ((this.onSetClientCertificateModeCompletedDelegate == null)) {
                this.onSetClientCertificateModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetClientCertificateModeCompleted);
            }
            // Starts the event-based call, with the request packed at index 0 for
            // OnBeginSetClientCertificateMode.
            this.InvokeAsync(this.onBeginSetClientCertificateModeDelegate, new object[] {
                        request}, this.onEndSetClientCertificateModeDelegate, this.onSetClientCertificateModeCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public GetRelayOutputsResponse GetRelayOutputs(GetRelayOutputsRequest request) {
            // Blocking GetRelayOutputs call that is forwarded to the channel.
            return base.Channel.GetRelayOutputs(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetRelayOutputs(GetRelayOutputsRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts GetRelayOutputs and returns an IAsyncResult for EndGetRelayOutputs.
            return base.Channel.BeginGetRelayOutputs(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetRelayOutputsResponse EndGetRelayOutputs(System.IAsyncResult result) {
            // Returns the GetRelayOutputs response, waiting if needed and rethrowing any call
            // error.
            return base.Channel.EndGetRelayOutputs(result);
        }
        
        /// <summary>
        /// Begin adapter used by InvokeAsync for GetRelayOutputs.
        /// </summary>
        private System.IAsyncResult OnBeginGetRelayOutputs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Expects the request at index 0, where GetRelayOutputsAsync puts it.
            GetRelayOutputsRequest request0 = ((GetRelayOutputsRequest)(inValues[0]));
            return this.BeginGetRelayOutputs(request0, callback, asyncState);
        }
        
        private object[] OnEndGetRelayOutputs(System.IAsyncResult result) {
            // Any failure is thrown here and ends up in the Error of GetRelayOutputsCompleted.
            GetRelayOutputsResponse retVal = this.EndGetRelayOutputs(result);
            // Wraps the response as the single element of Results.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetRelayOutputsCompleted after ClientBase has finished the call.
        /// </summary>
        private void OnGetRelayOutputsCompleted(object state) {
            // Without a handler, nothing observes the result.
            if ((this.GetRelayOutputsCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                // Copies the four ClientBase completion values into
                // GetRelayOutputsCompletedEventArgs.
                this.GetRelayOutputsCompleted(this, new GetRelayOutputsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetRelayOutputsAsync(GetRelayOutputsRequest request) {
            // Overload that passes a null userState.
            this.GetRelayOutputsAsync(request, null);
        }
        
        /// <remarks/>
        public void GetRelayOutputsAsync(GetRelayOutputsRequest request, object userState) {
            // Lazily builds and caches the GetRelayOutputs delegates, once per client instance.
            if ((this.onBeginGetRelayOutputsDelegate == null)) {
                this.onBeginGetRelayOutputsDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginGetRelayOutputs);
            }
            if ((this.onEndGetRelayOutputsDelegate == null)) {
                this.onEndGetRelayOutputsDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndGetRelayOutputs);
            }
            if ((this.onGetRelayOutputsCompletedDelegate == null)) {
                this.onGetRelayOutputsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRelayOutputsCompleted);
            }
            // The request is wrapped at index 0 for OnBeginGetRelayOutputs.
            this.InvokeAsync(this.onBeginGetRelayOutputsDelegate, new object[] {
                        request}, this.onEndGetRelayOutputsDelegate, this.onGetRelayOutputsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public SetRelayOutputSettingsResponse SetRelayOutputSettings(SetRelayOutputSettingsRequest request) {
            // Blocking SetRelayOutputSettings call. Faults and communication errors reach the
            // caller directly.
            return base.Channel.SetRelayOutputSettings(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetRelayOutputSettings(SetRelayOutputSettingsRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts SetRelayOutputSettings without blocking. The callback runs when the call
            // completes.
            return base.Channel.BeginSetRelayOutputSettings(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetRelayOutputSettingsResponse EndSetRelayOutputSettings(System.IAsyncResult result) {
            // Completes SetRelayOutputSettings with the IAsyncResult from the Begin call,
            // returning its response or rethrowing its error.
            return base.Channel.EndSetRelayOutputSettings(result);
        }
        
        /// <summary>
        /// Begin adapter in the shape ClientBase.BeginOperationDelegate expects, reading its
        /// request from the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginSetRelayOutputSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casts element 0 to the request type. A null element is passed on as null.
            SetRelayOutputSettingsRequest request0 = ((SetRelayOutputSettingsRequest)(inValues[0]));
            return this.BeginSetRelayOutputSettings(request0, callback, asyncState);
        }
        
        private object[] OnEndSetRelayOutputSettings(System.IAsyncResult result) {
            // Goes through the public End method, so a failure of the call is thrown here.
            SetRelayOutputSettingsResponse retVal = this.EndSetRelayOutputSettings(result);
            // Returns the response as the only element of a new array, at index 0.
            return new object[] {
                    retVal};
        }
    }
}
