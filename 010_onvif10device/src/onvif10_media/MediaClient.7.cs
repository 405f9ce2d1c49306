/*
 * Each service operation here is offered in three forms over the WCF channel that
 * ClientBase<Media> manages: a blocking call, a Begin/End pair in the IAsyncResult pattern, and an
 * event-based Async method with a matching Completed event. The event-based path runs through
 * ClientBase.InvokeAsync. The Async method hands it a one-element object array holding the
 * request, and InvokeAsync calls a private OnBegin adapter, which unpacks the request and calls
 * Begin. When the call finishes, InvokeAsync calls the OnEnd adapter, which calls End and wraps
 * the response in an array. It then posts the OnCompleted adapter to the synchronization context
 * captured at the Async call, and that adapter raises the Completed event. The three adapter
 * delegates per operation are cached in instance fields, built on the first Async call and reused
 * after.
 */
namespace onvif10_media {
    public partial class MediaClient : System.ServiceModel.ClientBase<Media>, Media {
        /// <summary>
        /// The first call builds the three adapter delegates and stores them in fields. Later calls
        /// find them non-null and reuse the same instances, so only the argument array and the
        /// async operation are new per call.
        /// </summary>
        public void SetAudioOutputConfigurationAsync(SetAudioOutputConfigurationRequest request, object userState) {
            // The begin adapter is what InvokeAsync calls to start the request. It must receive
            // the argument array in the layout built below, with the request at index 0.
            if ((this.onBeginSetAudioOutputConfigurationDelegate == null)) {
                this.onBeginSetAudioOutputConfigurationDelegate = new System.ServiceModel.ClientBase<Media>.BeginOperationDelegate(this.OnBeginSetAudioOutputConfiguration);
            }
            // The end adapter runs once the channel reports completion. It turns the typed
            // response into the object array that InvokeAsync keeps as the result.
            if ((this.onEndSetAudioOutputConfigurationDelegate == null)) {
                this.onEndSetAudioOutputConfigurationDelegate = new System.ServiceModel.ClientBase<Media>.EndOperationDelegate(this.OnEndSetAudioOutputConfiguration);
            }
            // This is a SendOrPostCallback because InvokeAsync posts it through the
            // synchronization context captured at this call rather than running it on the
            // completing thread. With a UI context, the Completed handlers therefore run on the UI
            // thread.
            if ((this.onSetAudioOutputConfigurationCompletedDelegate == null)) {
                this.onSetAudioOutputConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetAudioOutputConfigurationCompleted);
            }
            // InvokeAsync returns at once. Exceptions raised while beginning or ending the call
            // are caught by InvokeAsync and reach the caller only as Error in the Completed event,
            // not as a throw here. userState travels unchanged to the event arguments, so a caller
            // with several calls in flight can tell the replies apart.
            base.InvokeAsync(this.onBeginSetAudioOutputConfigurationDelegate, new object[] {
                        request}, this.onEndSetAudioOutputConfigurationDelegate, this.onSetAudioOutputConfigurationCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking form: the calling thread waits for the whole round trip. Faults and
        /// communication errors are thrown straight to the caller instead of being wrapped as in
        /// the Async form.
        /// </summary>
        public SetAudioDecoderConfigurationResponse SetAudioDecoderConfiguration(SetAudioDecoderConfigurationRequest request) {
            // base.Channel is the typed proxy that ClientBase provides for the Media contract. The
            // request is passed through as is, and the response comes back unchanged.
            return base.Channel.SetAudioDecoderConfiguration(request);
        }

        /// <summary>
        /// The attribute only hides this pair from editor completion lists by default; both methods
        /// stay public and callable. Begin returns at once, then calls callback when the reply is
        /// ready, and asyncState is exposed through IAsyncResult.AsyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetAudioDecoderConfiguration(SetAudioDecoderConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetAudioDecoderConfiguration(request, callback, asyncState);
        }

        /// <summary>
        /// Must be given the IAsyncResult returned by the matching Begin call. It blocks if the
        /// operation has not finished yet and rethrows any error the operation raised, so this is
        /// where failures of the Begin/End form surface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetAudioDecoderConfigurationResponse EndSetAudioDecoderConfiguration(System.IAsyncResult result) {
            return base.Channel.EndSetAudioDecoderConfiguration(result);
        }

        /// <summary>
        /// When reached through InvokeAsync, callback and asyncState belong to InvokeAsync, which
        /// uses them to go on to the end adapter. The caller's userState is not among them.
        /// </summary>
        private System.IAsyncResult OnBeginSetAudioDecoderConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the request because SetAudioDecoderConfigurationAsync builds a
            // one-element array. A different layout would make this cast throw
            // InvalidCastException, and InvokeAsync would report that exception as Error.
            SetAudioDecoderConfigurationRequest request = ((SetAudioDecoderConfigurationRequest)(inValues[0]));
            return this.BeginSetAudioDecoderConfiguration(request, callback, asyncState);
        }

        /// <summary>
        /// Returns a one-element array, so the completed event arguments later hold the response at
        /// Results[0]. For example, a response r becomes { r }.
        /// </summary>
        private object[] OnEndSetAudioDecoderConfiguration(System.IAsyncResult result) {
            // If End throws, InvokeAsync catches the exception. The completion is then posted with
            // Results set to null and the exception in Error.
            SetAudioDecoderConfigurationResponse retVal = this.EndSetAudioDecoderConfiguration(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs on the context captured when the Async method was called. If nothing is subscribed
        /// to SetAudioDecoderConfigurationCompleted at that moment, the result and any error are
        /// dropped without notice.
        /// </summary>
        private void OnSetAudioDecoderConfigurationCompleted(object state) {
            if ((this.SetAudioDecoderConfigurationCompleted != null)) {
                // InvokeAsync always posts an InvokeAsyncCompletedEventArgs as the state, which
                // this cast relies on.
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                // The four values are copied into the operation's own event arguments, with this
                // client as sender. Results is the array from OnEndSetAudioDecoderConfiguration,
                // or null on failure, and UserState is the caller's token.
                this.SetAudioDecoderConfigurationCompleted(this, new SetAudioDecoderConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState, so handlers receive null in UserState and cannot tell
        /// concurrent calls of this operation apart by token.
        /// </summary>
        public void SetAudioDecoderConfigurationAsync(SetAudioDecoderConfigurationRequest request) {
            this.SetAudioDecoderConfigurationAsync(request, null);
        }

        /// <summary>
        /// The delegates are kept per operation and not shared, because each one binds to that
        /// operation's own typed adapters.
        /// </summary>
        public void SetAudioDecoderConfigurationAsync(SetAudioDecoderConfigurationRequest request, object userState) {
            if ((this.onBeginSetAudioDecoderConfigurationDelegate == null)) {
                this.onBeginSetAudioDecoderConfigurationDelegate = new System.ServiceModel.ClientBase<Media>.BeginOperationDelegate(this.OnBeginSetAudioDecoderConfiguration);
            }
            if ((this.onEndSetAudioDecoderConfigurationDelegate == null)) {
                this.onEndSetAudioDecoderConfigurationDelegate = new System.ServiceModel.ClientBase<Media>.EndOperationDelegate(this.OnEndSetAudioDecoderConfiguration);
            }
            if ((this.onSetAudioDecoderConfigurationCompletedDelegate == null)) {
                this.onSetAudioDecoderConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetAudioDecoderConfigurationCompleted);
            }
            // Trace: a call with request q and userState 7 passes { q } to InvokeAsync.
            // OnBeginSetAudioDecoderConfiguration reads q, the service replies with p, and OnEnd
            // returns { p }. The handler then sees Results { p }, Error null and UserState 7.
            base.InvokeAsync(this.onBeginSetAudioDecoderConfigurationDelegate, new object[] {
                        request}, this.onEndSetAudioDecoderConfigurationDelegate, this.onSetAudioDecoderConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Only the event-based form uses the cached delegate fields. This blocking form and the
        /// Begin/End pair go straight to the channel and keep no state on the client.
        /// </summary>
        public GetVideoSourceConfigurationOptionsResponse GetVideoSourceConfigurationOptions(GetVideoSourceConfigurationOptionsRequest request) {
            return base.Channel.GetVideoSourceConfigurationOptions(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetVideoSourceConfigurationOptions(GetVideoSourceConfigurationOptionsRequest request, System.AsyncCallback callback, object asyncState) {
            // callback and asyncState are forwarded to the channel unchanged. The callback may run
            // on a thread-pool or I/O thread rather than the caller's thread.
            return base.Channel.BeginGetVideoSourceConfigurationOptions(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetVideoSourceConfigurationOptionsResponse EndGetVideoSourceConfigurationOptions(System.IAsyncResult result) {
            return base.Channel.EndGetVideoSourceConfigurationOptions(result);
        }

        /// <summary>
        /// Any change to the request type has to be made both in this cast and in the array built
        /// by GetVideoSourceConfigurationOptionsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetVideoSourceConfigurationOptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetVideoSourceConfigurationOptionsRequest request = ((GetVideoSourceConfigurationOptionsRequest)(inValues[0]));
            return this.BeginGetVideoSourceConfigurationOptions(request, callback, asyncState);
        }

        private object[] OnEndGetVideoSourceConfigurationOptions(System.IAsyncResult result) {
            GetVideoSourceConfigurationOptionsResponse retVal = this.EndGetVideoSourceConfigurationOptions(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// If no synchronization context existed when the Async method was called, this is posted
        /// to the thread pool, so handlers must not assume a particular thread.
        /// </summary>
        private void OnGetVideoSourceConfigurationOptionsCompleted(object state) {
            if ((this.GetVideoSourceConfigurationOptionsCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVideoSourceConfigurationOptionsCompleted(this, new GetVideoSourceConfigurationOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetVideoSourceConfigurationOptionsAsync(GetVideoSourceConfigurationOptionsRequest request) {
            this.GetVideoSourceConfigurationOptionsAsync(request, null);
        }

        /// <summary>
        /// Each null check only fills an empty field, and nothing here sets these fields back to
        /// null, so after the first call all three checks are skipped.
        /// </summary>
        public void GetVideoSourceConfigurationOptionsAsync(GetVideoSourceConfigurationOptionsRequest request, object userState) {
            if ((this.onBeginGetVideoSourceConfigurationOptionsDelegate == null)) {
                this.onBeginGetVideoSourceConfigurationOptionsDelegate = new System.ServiceModel.ClientBase<Media>.BeginOperationDelegate(this.OnBeginGetVideoSourceConfigurationOptions);
            }
            if ((this.onEndGetVideoSourceConfigurationOptionsDelegate == null)) {
                this.onEndGetVideoSourceConfigurationOptionsDelegate = new System.ServiceModel.ClientBase<Media>.EndOperationDelegate(this.OnEndGetVideoSourceConfigurationOptions);
            }
            if ((this.onGetVideoSourceConfigurationOptionsCompletedDelegate == null)) {
                this.onGetVideoSourceConfigurationOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVideoSourceConfigurationOptionsCompleted);
            }
            base.InvokeAsync(this.onBeginGetVideoSourceConfigurationOptionsDelegate, new object[] {
                        request}, this.onEndGetVideoSourceConfigurationOptionsDelegate, this.onGetVideoSourceConfigurationOptionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The calling thread is held for the full round trip, so calling this from a UI thread
        /// freezes that thread until a reply or an exception arrives.
        /// </summary>
        public GetVideoEncoderConfigurationOptionsResponse GetVideoEncoderConfigurationOptions(GetVideoEncoderConfigurationOptionsRequest request) {
            return base.Channel.GetVideoEncoderConfigurationOptions(request);
        }

        /// <summary>
        /// End is the only way to collect the response or the error for this Begin. Each Begin
        /// should be paired with one End that gets the IAsyncResult it returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetVideoEncoderConfigurationOptions(GetVideoEncoderConfigurationOptionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVideoEncoderConfigurationOptions(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetVideoEncoderConfigurationOptionsResponse EndGetVideoEncoderConfigurationOptions(System.IAsyncResult result) {
            return base.Channel.EndGetVideoEncoderConfigurationOptions(result);
        }

        /// <summary>
        /// Matches ClientBase.BeginOperationDelegate: an object array in and an IAsyncResult out,
        /// so InvokeAsync can start any operation without knowing its request type.
        /// </summary>
        private System.IAsyncResult OnBeginGetVideoEncoderConfigurationOptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetVideoEncoderConfigurationOptionsRequest request = ((GetVideoEncoderConfigurationOptionsRequest)(inValues[0]));
            return this.BeginGetVideoEncoderConfigurationOptions(request, callback, asyncState);
        }

        /// <summary>
        /// Matches EndOperationDelegate. The typed response is held as an object so that
        /// InvokeAsync can treat the results of every operation in the same way.
        /// </summary>
        private object[] OnEndGetVideoEncoderConfigurationOptions(System.IAsyncResult result) {
            GetVideoEncoderConfigurationOptionsResponse retVal = this.EndGetVideoEncoderConfigurationOptions(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// The sender passed to the handler is this client, so one handler shared by several
        /// clients can tell which client finished.
        /// </summary>
        private void OnGetVideoEncoderConfigurationOptionsCompleted(object state) {
            if ((this.GetVideoEncoderConfigurationOptionsCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVideoEncoderConfigurationOptionsCompleted(this, new GetVideoEncoderConfigurationOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetVideoEncoderConfigurationOptionsAsync(GetVideoEncoderConfigurationOptionsRequest request) {
            this.GetVideoEncoderConfigurationOptionsAsync(request, null);
        }

        public void GetVideoEncoderConfigurationOptionsAsync(GetVideoEncoderConfigurationOptionsRequest request, object userState) {
            if ((this.onBeginGetVideoEncoderConfigurationOptionsDelegate == null)) {
                this.onBeginGetVideoEncoderConfigurationOptionsDelegate = new System.ServiceModel.ClientBase<Media>.BeginOperationDelegate(this.OnBeginGetVideoEncoderConfigurationOptions);
            }
            if ((this.onEndGetVideoEncoderConfigurationOptionsDelegate == null)) {
                this.onEndGetVideoEncoderConfigurationOptionsDelegate = new System.ServiceModel.ClientBase<Media>.EndOperationDelegate(this.OnEndGetVideoEncoderConfigurationOptions);
            }
            if ((this.onGetVideoEncoderConfigurationOptionsCompletedDelegate == null)) {
                this.onGetVideoEncoderConfigurationOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVideoEncoderConfigurationOptionsCompleted);
            }
            // Two calls made in quick succession share the cached delegates but are separate
            // InvokeAsync operations. Each Completed raise carries its own UserState, and the two
            // raises can arrive in either order.
            base.InvokeAsync(this.onBeginGetVideoEncoderConfigurationOptionsDelegate, new object[] {
                        request}, this.onEndGetVideoEncoderConfigurationOptionsDelegate, this.onGetVideoEncoderConfigurationOptionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Exceptions here come from the channel itself: a SOAP fault or a communication error
        /// reaches the caller directly.
        /// </summary>
        public GetAudioSourceConfigurationOptionsResponse GetAudioSourceConfigurationOptions(GetAudioSourceConfigurationOptionsRequest request) {
            return base.Channel.GetAudioSourceConfigurationOptions(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAudioSourceConfigurationOptions(GetAudioSourceConfigurationOptionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAudioSourceConfigurationOptions(request, callback, asyncState);
        }

        /// <summary>
        /// If the operation failed, the exception is thrown from this call, not from Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetAudioSourceConfigurationOptionsResponse EndGetAudioSourceConfigurationOptions(System.IAsyncResult result) {
            return base.Channel.EndGetAudioSourceConfigurationOptions(result);
        }

        private System.IAsyncResult OnBeginGetAudioSourceConfigurationOptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetAudioSourceConfigurationOptionsRequest request = ((GetAudioSourceConfigurationOptionsRequest)(inValues[0]));
            return this.BeginGetAudioSourceConfigurationOptions(request, callback, asyncState);
        }

        private object[] OnEndGetAudioSourceConfigurationOptions(System.IAsyncResult result) {
            GetAudioSourceConfigurationOptionsResponse retVal = this.EndGetAudioSourceConfigurationOptions(result);
            return new object[] {
                    retVal};
        }

        private void OnGetAudioSourceConfigurationOptionsCompleted(object state) {
            // Subscribers are checked when the result is delivered, not when the call is made. A
            // handler added after the Async call but before completion still receives the result.
            if ((this.GetAudioSourceConfigurationOptionsCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAudioSourceConfigurationOptionsCompleted(this, new GetAudioSourceConfigurationOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetAudioSourceConfigurationOptionsAsync(GetAudioSourceConfigurationOptionsRequest request) {
            this.GetAudioSourceConfigurationOptionsAsync(request, null);
        }

        /// <summary>
        /// Only the field that is still null gets built here.
        /// </summary>
        public void GetAudioSourceConfigurationOptionsAsync(GetAudioSourceConfigurationOptionsRequest request, object userState) {
            if ((this.onBeginGetAudioSourceConfigurationOptionsDelegate == null)) {
                this.onBeginGetAudioSourceConfigurationOptionsDelegate = new System.ServiceModel.ClientBase<Media>.BeginOperationDelegate(this.OnBeginGetAudioSourceConfigurationOptions);
            }
            if ((this.onEndGetAudioSourceConfigurationOptionsDelegate == null)) {
                this.onEndGetAudioSourceConfigurationOptionsDelegate = new System.ServiceModel.ClientBase<Media>.EndOperationDelegate(this.OnEndGetAudioSourceConfigurationOptions);
            }
            if ((this.onGetAudioSourceConfigurationOptionsCompletedDelegate == null)) {
                this.onGetAudioSourceConfigurationOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAudioSourceConfigurationOptionsCompleted);
            }
            base.InvokeAsync(this.onBeginGetAudioSourceConfigurationOptionsDelegate, new object[] {
                        request}, this.onEndGetAudioSourceConfigurationOptionsDelegate, this.onGetAudioSourceConfigurationOptionsCompletedDelegate, userState);
        }
        
        public GetAudioEncoderConfigurationOptionsResponse GetAudioEncoderConfigurationOptions(GetAudioEncoderConfigurationOptionsRequest request) {
            return base.Channel.GetAudioEncoderConfigurationOptions(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAudioEncoderConfigurationOptions(GetAudioEncoderConfigurationOptionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAudioEncoderConfigurationOptions(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetAudioEncoderConfigurationOptionsResponse EndGetAudioEncoderConfigurationOptions(System.IAsyncResult result) {
            return base.Channel.EndGetAudioEncoderConfigurationOptions(result);
        }

        private System.IAsyncResult OnBeginGetAudioEncoderConfigurationOptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetAudioEncoderConfigurationOptionsRequest request = ((GetAudioEncoderConfigurationOptionsRequest)(inValues[0]));
            return this.BeginGetAudioEncoderConfigurationOptions(request, callback, asyncState);
        }

        /// <summary>
        /// This array is all that InvokeAsync keeps of the response, and it is handed to the
        /// completed event arguments without change.
        /// </summary>
        private object[] OnEndGetAudioEncoderConfigurationOptions(System.IAsyncResult result) {
            GetAudioEncoderConfigurationOptionsResponse retVal = this.EndGetAudioEncoderConfigurationOptions(result);
            return new object[] {
                    retVal};
        }

        private void OnGetAudioEncoderConfigurationOptionsCompleted(object state) {
            if ((this.GetAudioEncoderConfigurationOptionsCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                // On failure the event is still raised, with Results null and the exception in
                // Error, so handlers should check Error before using the result.
                this.GetAudioEncoderConfigurationOptionsCompleted(this, new GetAudioEncoderConfigurationOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetAudioEncoderConfigurationOptionsAsync(GetAudioEncoderConfigurationOptionsRequest request) {
            this.GetAudioEncoderConfigurationOptionsAsync(request, null);
        }

        /// <summary>
        /// Built on the first call, reused by every later call on this client.
        /// </summary>
        public void GetAudioEncoderConfigurationOptionsAsync(GetAudioEncoderConfigurationOptionsRequest request, object userState) {
            if ((this.onBeginGetAudioEncoderConfigurationOptionsDelegate == null)) {
                this.onBeginGetAudioEncoderConfigurationOptionsDelegate = new System.ServiceModel.ClientBase<Media>.BeginOperationDelegate(this.OnBeginGetAudioEncoderConfigurationOptions);
            }
            if ((this.onEndGetAudioEncoderConfigurationOptionsDelegate == null)) {
                this.onEndGetAudioEncoderConfigurationOptionsDelegate = new System.ServiceModel.ClientBase<Media>.EndOperationDelegate(this.OnEndGetAudioEncoderConfigurationOptions);
            }
            if ((this.onGetAudioEncoderConfigurationOptionsCompletedDelegate == null)) {
                this.onGetAudioEncoderConfigurationOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAudioEncoderConfigurationOptionsCompleted);
            }
            base.InvokeAsync(this.onBeginGetAudioEncoderConfigurationOptionsDelegate, new object[] {
                        request}, this.onEndGetAudioEncoderConfigurationOptionsDelegate, this.onGetAudioEncoderConfigurationOptionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Nothing on this client is read or changed by this call; it only returns what the channel
        /// returns.
        /// </summary>
        public GetMetadataConfigurationOptionsResponse GetMetadataConfigurationOptions(GetMetadataConfigurationOptionsRequest request) {
            return base.Channel.GetMetadataConfigurationOptions(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMetadataConfigurationOptions(GetMetadataConfigurationOptionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMetadataConfigurationOptions(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetMetadataConfigurationOptionsResponse EndGetMetadataConfigurationOptions(System.IAsyncResult result) {
            return base.Channel.EndGetMetadataConfigurationOptions(result);
        }

        private System.IAsyncResult OnBeginGetMetadataConfigurationOptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The same one-element layout is built in GetMetadataConfigurationOptionsAsync, with
            // the request at index 0.
            GetMetadataConfigurationOptionsRequest request = ((GetMetadataConfigurationOptionsRequest)(inValues[0]));
            return this.BeginGetMetadataConfigurationOptions(request, callback, asyncState);
        }

        private object[] OnEndGetMetadataConfigurationOptions(System.IAsyncResult result) {
            GetMetadataConfigurationOptionsResponse retVal = this.EndGetMetadataConfigurationOptions(result);
            // Example: if the service returns response m, InvokeAsync stores { m }, and the
            // Completed handler finds m at Results[0].
            return new object[] {
                    retVal};
        }

        private void OnGetMetadataConfigurationOptionsCompleted(object state) {
            if ((this.GetMetadataConfigurationOptionsCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                // The event is read twice, once in the check and once in the call.
                this.GetMetadataConfigurationOptionsCompleted(this, new GetMetadataConfigurationOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Equivalent to the two-argument overload called with userState null.
        /// </summary>
        public void GetMetadataConfigurationOptionsAsync(GetMetadataConfigurationOptionsRequest request) {
            this.GetMetadataConfigurationOptionsAsync(request, null);
        }

        public void GetMetadataConfigurationOptionsAsync(GetMetadataConfigurationOptionsRequest request, object userState) {
            if ((this.onBeginGetMetadataConfigurationOptionsDelegate == null)) {
                this.onBeginGetMetadataConfigurationOptionsDelegate = new System.ServiceModel.ClientBase<Media>.BeginOperationDelegate(this.OnBeginGetMetadataConfigurationOptions);
            }
            if ((this.onEndGetMetadataConfigurationOptionsDelegate == null)) {
                this.onEndGetMetadataConfigurationOptionsDelegate = new System.ServiceModel.ClientBase<Media>.EndOperationDelegate(this.OnEndGetMetadataConfigurationOptions);
            }
            if ((this.onGetMetadataConfigurationOptionsCompletedDelegate == null)) {
                this.onGetMetadataConfigurationOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMetadataConfigurationOptionsCompleted);
            }
            // The begin, end and completed delegates are passed in that order: start, collect,
            // then notify.
            base.InvokeAsync(this.onBeginGetMetadataConfigurationOptionsDelegate, new object[] {
                        request}, this.onEndGetMetadataConfigurationOptionsDelegate, this.onGetMetadataConfigurationOptionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Reply or exception comes back on the calling thread, unlike the Async form, where it
        /// comes back on the captured context.
        /// </summary>
        public GetAudioOutputConfigurationOptionsResponse GetAudioOutputConfigurationOptions(GetAudioOutputConfigurationOptionsRequest request) {
            return base.Channel.GetAudioOutputConfigurationOptions(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAudioOutputConfigurationOptions(GetAudioOutputConfigurationOptionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAudioOutputConfigurationOptions(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetAudioOutputConfigurationOptionsResponse EndGetAudioOutputConfigurationOptions(System.IAsyncResult result) {
            return base.Channel.EndGetAudioOutputConfigurationOptions(result);
        }

        private System.IAsyncResult OnBeginGetAudioOutputConfigurationOptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetAudioOutputConfigurationOptionsRequest request = ((GetAudioOutputConfigurationOptionsRequest)(inValues[0]));
            // Hands back the IAsyncResult from Begin, and InvokeAsync later gives that same object
            // to the end adapter.
            return this.BeginGetAudioOutputConfigurationOptions(request, callback, asyncState);
        }

        private object[] OnEndGetAudioOutputConfigurationOptions(System.IAsyncResult result) {
            GetAudioOutputConfigurationOptionsResponse retVal = this.EndGetAudioOutputConfigurationOptions(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs only after the end adapter has finished, so Results and Error are final when the
        /// handler sees them.
        /// </summary>
        private void OnGetAudioOutputConfigurationOptionsCompleted(object state) {
            if ((this.GetAudioOutputConfigurationOptionsCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAudioOutputConfigurationOptionsCompleted(this, new GetAudioOutputConfigurationOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetAudioOutputConfigurationOptionsAsync(GetAudioOutputConfigurationOptionsRequest request) {
            this.GetAudioOutputConfigurationOptionsAsync(request, null);
        }

        public void GetAudioOutputConfigurationOptionsAsync(GetAudioOutputConfigurationOptionsRequest request, object userState) {
            if ((this.onBeginGetAudioOutputConfigurationOptionsDelegate == null)) {
                this.onBeginGetAudioOutputConfigurationOptionsDelegate = new System.ServiceModel.ClientBase<Media>.BeginOperationDelegate(this.OnBeginGetAudioOutputConfigurationOptions);
            }
            if ((this.onEndGetAudioOutputConfigurationOptionsDelegate == null)) {
                this.onEndGetAudioOutputConfigurationOptionsDelegate = new System.ServiceModel.ClientBase<Media>.EndOperationDelegate(this.OnEndGetAudioOutputConfigurationOptions);
            }
            if ((this.onGetAudioOutputConfigurationOptionsCompletedDelegate == null)) {
                this.onGetAudioOutputConfigurationOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAudioOutputConfigurationOptionsCompleted);
            }
            // The caller learns of success only through
            // GetAudioOutputConfigurationOptionsCompleted, which is raised at most once for each
            // call.
            base.InvokeAsync(this.onBeginGetAudioOutputConfigurationOptionsDelegate, new object[] {
                        request}, this.onEndGetAudioOutputConfigurationOptionsDelegate, this.onGetAudioOutputConfigurationOptionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous form of this operation; it does not touch the delegate fields used by the
        /// Async methods.
        /// </summary>
        public GetAudioDecoderConfigurationOptionsResponse GetAudioDecoderConfigurationOptions(GetAudioDecoderConfigurationOptionsRequest request) {
            return base.Channel.GetAudioDecoderConfigurationOptions(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAudioDecoderConfigurationOptions(GetAudioDecoderConfigurationOptionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAudioDecoderConfigurationOptions(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetAudioDecoderConfigurationOptionsResponse EndGetAudioDecoderConfigurationOptions(System.IAsyncResult result) {
            // When called from the end adapter, the operation has already completed, so this
            // returns without waiting.
            return base.Channel.EndGetAudioDecoderConfigurationOptions(result);
        }

        private System.IAsyncResult OnBeginGetAudioDecoderConfigurationOptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetAudioDecoderConfigurationOptionsRequest request = ((GetAudioDecoderConfigurationOptionsRequest)(inValues[0]));
            return this.BeginGetAudioDecoderConfigurationOptions(request, callback, asyncState);
        }

        private object[] OnEndGetAudioDecoderConfigurationOptions(System.IAsyncResult result) {
            GetAudioDecoderConfigurationOptionsResponse retVal = this.EndGetAudioDecoderConfigurationOptions(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// The Completed event of this operation is raised only from this method.
        /// </summary>
        private void OnGetAudioDecoderConfigurationOptionsCompleted(object state) {
            if ((this.GetAudioDecoderConfigurationOptionsCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAudioDecoderConfigurationOptionsCompleted(this, new GetAudioDecoderConfigurationOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetAudioDecoderConfigurationOptionsAsync(GetAudioDecoderConfigurationOptionsRequest request) {
            this.GetAudioDecoderConfigurationOptionsAsync(request, null);
        }

        public void GetAudioDecoderConfigurationOptionsAsync(GetAudioDecoderConfigurationOptionsRequest request, object userState) {
            if ((this.onBeginGetAudioDecoderConfigurationOptionsDelegate == null)) {
                this.onBeginGetAudioDecoderConfigurationOptionsDelegate = new System.ServiceModel.ClientBase<Media>.BeginOperationDelegate(this.OnBeginGetAudioDecoderConfigurationOptions);
            }
            if ((this.onEndGetAudioDecoderConfigurationOptionsDelegate == null)) {
                this.onEndGetAudioDecoderConfigurationOptionsDelegate = new System.ServiceModel.ClientBase<Media>.EndOperationDelegate(this.OnEndGetAudioDecoderConfigurationOptions);
            }
            if ((this.onGetAudioDecoderConfigurationOptionsCompletedDelegate == null)) {
                this.onGetAudioDecoderConfigurationOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAudioDecoderConfigurationOptionsCompleted);
            }
            // Nothing is returned here. The request array lives only until the begin adapter has
            // read the request.
            base.InvokeAsync(this.onBeginGetAudioDecoderConfigurationOptionsDelegate, new object[] {
                        request}, this.onEndGetAudioDecoderConfigurationOptionsDelegate, this.onGetAudioDecoderConfigurationOptionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking form: the typed response is returned as the channel produced it, and errors are
        /// thrown to the caller.
        /// </summary>
        public GetGuaranteedNumberOfVideoEncoderInstancesResponse GetGuaranteedNumberOfVideoEncoderInstances(GetGuaranteedNumberOfVideoEncoderInstancesRequest request) {
            return base.Channel.GetGuaranteedNumberOfVideoEncoderInstances(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetGuaranteedNumberOfVideoEncoderInstances(GetGuaranteedNumberOfVideoEncoderInstancesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGuaranteedNumberOfVideoEncoderInstances(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetGuaranteedNumberOfVideoEncoderInstancesResponse EndGetGuaranteedNumberOfVideoEncoderInstances(System.IAsyncResult result) {
            // Called with an IAsyncResult from a different Begin call, this does not return this
            // operation's response.
            return base.Channel.EndGetGuaranteedNumberOfVideoEncoderInstances(result);
        }

        private System.IAsyncResult OnBeginGetGuaranteedNumberOfVideoEncoderInstances(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the request that GetGuaranteedNumberOfVideoEncoderInstancesAsync put at index
            // 0.
            GetGuaranteedNumberOfVideoEncoderInstancesRequest request = ((GetGuaranteedNumberOfVideoEncoderInstancesRequest)(inValues[0]));
            return this.BeginGetGuaranteedNumberOfVideoEncoderInstances(request, callback, asyncState);
        }

        private object[] OnEndGetGuaranteedNumberOfVideoEncoderInstances(System.IAsyncResult result) {
            // Any exception from End passes out of this adapter to InvokeAsync, which reports it
            // as Error.
            GetGuaranteedNumberOfVideoEncoderInstancesResponse retVal = this.EndGetGuaranteedNumberOfVideoEncoderInstances(result);
            return new object[] {
                    retVal};
        }

        private void OnGetGuaranteedNumberOfVideoEncoderInstancesCompleted(object state) {
            if ((this.GetGuaranteedNumberOfVideoEncoderInstancesCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                // The handler's event arguments carry Results, Error, Cancelled and UserState as
                // InvokeAsync gave them.
                this.GetGuaranteedNumberOfVideoEncoderInstancesCompleted(this, new GetGuaranteedNumberOfVideoEncoderInstancesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetGuaranteedNumberOfVideoEncoderInstancesAsync(GetGuaranteedNumberOfVideoEncoderInstancesRequest request) {
            // A null userState means UserState is null in the completed event arguments.
            this.GetGuaranteedNumberOfVideoEncoderInstancesAsync(request, null);
        }

        public void GetGuaranteedNumberOfVideoEncoderInstancesAsync(GetGuaranteedNumberOfVideoEncoderInstancesRequest request, object userState) {
            if ((this.onBeginGetGuaranteedNumberOfVideoEncoderInstancesDelegate == null)) {
                this.onBeginGetGuaranteedNumberOfVideoEncoderInstancesDelegate = new System.ServiceModel.ClientBase<Media>.BeginOperationDelegate(this.OnBeginGetGuaranteedNumberOfVideoEncoderInstances);
            }
            if ((this.onEndGetGuaranteedNumberOfVideoEncoderInstancesDelegate == null)) {
                this.onEndGetGuaranteedNumberOfVideoEncoderInstancesDelegate = new System.ServiceModel.ClientBase<Media>.EndOperationDelegate(this.OnEndGetGuaranteedNumberOfVideoEncoderInstances);
            }
            if ((this.onGetGuaranteedNumberOfVideoEncoderInstancesCompletedDelegate == null)) {
                this.onGetGuaranteedNumberOfVideoEncoderInstancesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGuaranteedNumberOfVideoEncoderInstancesCompleted);
            }
            // As with the other Async methods, InvokeAsync returns at once, and the outcome
            // arrives through GetGuaranteedNumberOfVideoEncoderInstancesCompleted on the captured
            // context.
            base.InvokeAsync(this.onBeginGetGuaranteedNumberOfVideoEncoderInstancesDelegate, new object[] {
                        request}, this.onEndGetGuaranteedNumberOfVideoEncoderInstancesDelegate, this.onGetGuaranteedNumberOfVideoEncoderInstancesCompletedDelegate, userState);
        }
    }
}
