/*
 * Exposes add and remove operations for media configurations (video encoder, video source, audio
 * encoder, audio source, PTZ, video analytics) in three calling styles, each one forwarding to the
 * channel proxy that ClientBase<Media> builds. The synchronous methods block on base.Channel. The
 * Begin/End pairs follow the IAsyncResult pattern, where each End call must receive the
 * IAsyncResult its Begin returned. The event-based XxxAsync methods pass the request in a
 * one-element object array to ClientBase.InvokeAsync, which calls the private OnBegin adapter,
 * then OnEnd (which wraps the response in a one-element array), and finally posts OnXxxCompleted,
 * which raises the typed Completed event. The three delegates per operation live in instance
 * fields, are created on the first async call and are reused afterwards.
 */
namespace onvif10_media {
    public partial class MediaClient : System.ServiceModel.ClientBase<Media>, Media {
        
        /// <summary>
        /// Starts the call and returns at once; the attribute only hides the method from editor
        /// member lists and does not change behaviour. When the reply arrives, callback receives an
        /// IAsyncResult whose AsyncState is asyncState, and that same IAsyncResult must then be
        /// handed to EndAddVideoEncoderConfiguration.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddVideoEncoderConfiguration(AddVideoEncoderConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddVideoEncoderConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BeginAddVideoEncoderConfiguration and needs that call's
        /// IAsyncResult. Under the IAsyncResult pattern it waits if the reply has not yet arrived.
        /// Any fault or communication exception raised during the call is thrown here rather than
        /// in Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AddVideoEncoderConfigurationResponse EndAddVideoEncoderConfiguration(System.IAsyncResult result) {
            return base.Channel.EndAddVideoEncoderConfiguration(result);
        }
        
        /// <summary>
        /// Matches BeginOperationDelegate and is called only by ClientBase.InvokeAsync, with the
        /// array built in AddVideoEncoderConfigurationAsync. callback and asyncState belong to
        /// InvokeAsync's own completion tracking, not to the caller.
        /// </summary>
        private System.IAsyncResult OnBeginAddVideoEncoderConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is always the request, because the only array passed in is the one-element
            // array created by the Async overload below.
            AddVideoEncoderConfigurationRequest request = ((AddVideoEncoderConfigurationRequest)(inValues[0]));
            return this.BeginAddVideoEncoderConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Matches EndOperationDelegate, and InvokeAsync calls it after the Begin call completes.
        /// The returned array becomes the Results of the completion args, so element 0 holds the
        /// response. If End throws, InvokeAsync reports the exception as Error instead of as
        /// Results.
        /// </summary>
        private object[] OnEndAddVideoEncoderConfiguration(System.IAsyncResult result) {
            AddVideoEncoderConfigurationResponse retVal = this.EndAddVideoEncoderConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs when InvokeAsync posts completion through the SynchronizationContext captured at
        /// the start of the call, so under a UI context the handlers run on that UI thread. state
        /// is the InvokeAsyncCompletedEventArgs built by ClientBase.
        /// </summary>
        private void OnAddVideoEncoderConfigurationCompleted(object state) {
            // With no subscriber the outcome, including any error or cancellation, is discarded
            // without notice.
            if ((this.AddVideoEncoderConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and the caller's UserState into the typed
                // argument type, so handlers should check Error before reading the result.
                this.AddVideoEncoderConfigurationCompleted(this, new AddVideoEncoderConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot tell overlapping calls of this operation
        /// apart through UserState.
        /// </summary>
        public void AddVideoEncoderConfigurationAsync(AddVideoEncoderConfigurationRequest request) {
            this.AddVideoEncoderConfigurationAsync(request, null);
        }
        
        /// <summary>
        /// Returns without waiting, and the response or error reaches the caller only through the
        /// AddVideoEncoderConfigurationCompleted event. userState is carried unchanged to the
        /// event's UserState, for example to match a reply to one of several pending requests.
        /// </summary>
        public void AddVideoEncoderConfigurationAsync(AddVideoEncoderConfigurationRequest request, object userState) {
            // The adapter delegates are built on first use and stored in fields, so each later
            // call on the same client reuses the same three delegate objects.
            if ((this.onBeginAddVideoEncoderConfigurationDelegate == null)) {
                this.onBeginAddVideoEncoderConfigurationDelegate = new BeginOperationDelegate(this.OnBeginAddVideoEncoderConfiguration);
            }
            if ((this.onEndAddVideoEncoderConfigurationDelegate == null)) {
                this.onEndAddVideoEncoderConfigurationDelegate = new EndOperationDelegate(this.OnEndAddVideoEncoderConfiguration);
            }
            // SendOrPostCallback is the delegate shape that ClientBase uses when it posts
            // completion back to the captured context.
            if ((this.onAddVideoEncoderConfigurationCompletedDelegate == null)) {
                this.onAddVideoEncoderConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddVideoEncoderConfigurationCompleted);
            }
            // Argument order is begin adapter, input array (request at index 0, read back by
            // OnBeginAddVideoEncoderConfiguration), end adapter, completion callback, then
            // userState.
            base.InvokeAsync(this.onBeginAddVideoEncoderConfigurationDelegate, new object[] {
                        request}, this.onEndAddVideoEncoderConfigurationDelegate, this.onAddVideoEncoderConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks the calling thread until the service replies. Channel exceptions reach the caller
        /// directly here, whereas the Async form reports them through the event's Error.
        /// </summary>
        public RemoveVideoEncoderConfigurationResponse RemoveVideoEncoderConfiguration(RemoveVideoEncoderConfigurationRequest request) {
            return base.Channel.RemoveVideoEncoderConfiguration(request);
        }
        
        /// <summary>
        /// Begin half of the remove operation for video encoder configurations. Its IAsyncResult
        /// must go to EndRemoveVideoEncoderConfiguration, and asyncState comes back as that
        /// result's AsyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveVideoEncoderConfiguration(RemoveVideoEncoderConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveVideoEncoderConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Accepts only the IAsyncResult returned by BeginRemoveVideoEncoderConfiguration, returns
        /// the typed response, and rethrows any exception raised during the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RemoveVideoEncoderConfigurationResponse EndRemoveVideoEncoderConfiguration(System.IAsyncResult result) {
            return base.Channel.EndRemoveVideoEncoderConfiguration(result);
        }
        
        /// <summary>
        /// InvokeAsync adapter that unpacks the single request packed by
        /// RemoveVideoEncoderConfigurationAsync and starts the call.
        /// </summary>
        private System.IAsyncResult OnBeginRemoveVideoEncoderConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RemoveVideoEncoderConfigurationRequest request = ((RemoveVideoEncoderConfigurationRequest)(inValues[0]));
            return this.BeginRemoveVideoEncoderConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the response so that InvokeAsync can pass it on as Results[0] of the completion
        /// args.
        /// </summary>
        private object[] OnEndRemoveVideoEncoderConfiguration(System.IAsyncResult result) {
            RemoveVideoEncoderConfigurationResponse retVal = this.EndRemoveVideoEncoderConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted on the captured context after completion, and does nothing when
        /// RemoveVideoEncoderConfigurationCompleted has no subscribers.
        /// </summary>
        private void OnRemoveVideoEncoderConfigurationCompleted(object state) {
            if ((this.RemoveVideoEncoderConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args copy the base completion state unchanged, including Error when
                // the call failed.
                this.RemoveVideoEncoderConfigurationCompleted(this, new RemoveVideoEncoderConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument overload with a null userState.
        /// </summary>
        public void RemoveVideoEncoderConfigurationAsync(RemoveVideoEncoderConfigurationRequest request) {
            this.RemoveVideoEncoderConfigurationAsync(request, null);
        }
        
        /// <summary>
        /// Event-based remove, returning immediately. The first call creates and caches the three
        /// delegates, and later calls reuse them.
        /// </summary>
        public void RemoveVideoEncoderConfigurationAsync(RemoveVideoEncoderConfigurationRequest request, object userState) {
            if ((this.onBeginRemoveVideoEncoderConfigurationDelegate == null)) {
                this.onBeginRemoveVideoEncoderConfigurationDelegate = new BeginOperationDelegate(this.OnBeginRemoveVideoEncoderConfiguration);
            }
            if ((this.onEndRemoveVideoEncoderConfigurationDelegate == null)) {
                this.onEndRemoveVideoEncoderConfigurationDelegate = new EndOperationDelegate(this.OnEndRemoveVideoEncoderConfiguration);
            }
            if ((this.onRemoveVideoEncoderConfigurationCompletedDelegate == null)) {
                this.onRemoveVideoEncoderConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveVideoEncoderConfigurationCompleted);
            }
            // The one-element array is the input that OnBeginRemoveVideoEncoderConfiguration reads
            // at index 0, and userState ends up as UserState on the completed event.
            base.InvokeAsync(this.onBeginRemoveVideoEncoderConfigurationDelegate, new object[] {
                        request}, this.onEndRemoveVideoEncoderConfigurationDelegate, this.onRemoveVideoEncoderConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous add of a video source configuration. It waits for the reply on the calling
        /// thread and lets exceptions propagate.
        /// </summary>
        public AddVideoSourceConfigurationResponse AddVideoSourceConfiguration(AddVideoSourceConfigurationRequest request) {
            return base.Channel.AddVideoSourceConfiguration(request);
        }
        
        /// <summary>
        /// Starts the add without blocking, and its IAsyncResult must be passed to
        /// EndAddVideoSourceConfiguration.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddVideoSourceConfiguration(AddVideoSourceConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddVideoSourceConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the response of the matching Begin call, waiting if it has not finished, and
        /// throws any error from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AddVideoSourceConfigurationResponse EndAddVideoSourceConfiguration(System.IAsyncResult result) {
            return base.Channel.EndAddVideoSourceConfiguration(result);
        }
        
        /// <summary>
        /// Called by InvokeAsync with the array from AddVideoSourceConfigurationAsync, whose single
        /// element is the request.
        /// </summary>
        private System.IAsyncResult OnBeginAddVideoSourceConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AddVideoSourceConfigurationRequest request = ((AddVideoSourceConfigurationRequest)(inValues[0]));
            return this.BeginAddVideoSourceConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// The response becomes element 0 of the Results array seen in the completed event args.
        /// </summary>
        private object[] OnEndAddVideoSourceConfiguration(System.IAsyncResult result) {
            AddVideoSourceConfigurationResponse retVal = this.EndAddVideoSourceConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises AddVideoSourceConfigurationCompleted on the context captured at call time, or
        /// drops the outcome when nobody is subscribed.
        /// </summary>
        private void OnAddVideoSourceConfigurationCompleted(object state) {
            if ((this.AddVideoSourceConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState pass through unchanged alongside the Results
                // array.
                this.AddVideoSourceConfigurationCompleted(this, new AddVideoSourceConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state, which leaves UserState null in the completion event.
        /// </summary>
        public void AddVideoSourceConfigurationAsync(AddVideoSourceConfigurationRequest request) {
            this.AddVideoSourceConfigurationAsync(request, null);
        }
        
        /// <summary>
        /// Event-based add. The delegate fields stay null until the first call here and are then
        /// reused for every later call.
        /// </summary>
        public void AddVideoSourceConfigurationAsync(AddVideoSourceConfigurationRequest request, object userState) {
            if ((this.onBeginAddVideoSourceConfigurationDelegate == null)) {
                this.onBeginAddVideoSourceConfigurationDelegate = new BeginOperationDelegate(this.OnBeginAddVideoSourceConfiguration);
            }
            if ((this.onEndAddVideoSourceConfigurationDelegate == null)) {
                this.onEndAddVideoSourceConfigurationDelegate = new EndOperationDelegate(this.OnEndAddVideoSourceConfiguration);
            }
            if ((this.onAddVideoSourceConfigurationCompletedDelegate == null)) {
                this.onAddVideoSourceConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddVideoSourceConfigurationCompleted);
            }
            // Hands the begin adapter, the request array, the end adapter, the completion callback
            // and userState to ClientBase.InvokeAsync, in that order.
            base.InvokeAsync(this.onBeginAddVideoSourceConfigurationDelegate, new object[] {
                        request}, this.onEndAddVideoSourceConfigurationDelegate, this.onAddVideoSourceConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking remove of a video source configuration, where a failure surfaces as an
        /// exception from this call.
        /// </summary>
        public RemoveVideoSourceConfigurationResponse RemoveVideoSourceConfiguration(RemoveVideoSourceConfigurationRequest request) {
            return base.Channel.RemoveVideoSourceConfiguration(request);
        }
        
        /// <summary>
        /// Begin half for removing a video source configuration, and its IAsyncResult must later
        /// reach EndRemoveVideoSourceConfiguration.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveVideoSourceConfiguration(RemoveVideoSourceConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveVideoSourceConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult from BeginRemoveVideoSourceConfiguration, and any error
        /// from the call is thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RemoveVideoSourceConfigurationResponse EndRemoveVideoSourceConfiguration(System.IAsyncResult result) {
            return base.Channel.EndRemoveVideoSourceConfiguration(result);
        }
        
        /// <summary>
        /// Unpacks the request from index 0 of the array built by
        /// RemoveVideoSourceConfigurationAsync.
        /// </summary>
        private System.IAsyncResult OnBeginRemoveVideoSourceConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RemoveVideoSourceConfigurationRequest request = ((RemoveVideoSourceConfigurationRequest)(inValues[0]));
            return this.BeginRemoveVideoSourceConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array, read back as Results by the completed event args.
        /// </summary>
        private object[] OnEndRemoveVideoSourceConfiguration(System.IAsyncResult result) {
            RemoveVideoSourceConfigurationResponse retVal = this.EndRemoveVideoSourceConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted completion that raises RemoveVideoSourceConfigurationCompleted when it has
        /// subscribers.
        /// </summary>
        private void OnRemoveVideoSourceConfigurationCompleted(object state) {
            if ((this.RemoveVideoSourceConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.RemoveVideoSourceConfigurationCompleted(this, new RemoveVideoSourceConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RemoveVideoSourceConfigurationAsync(RemoveVideoSourceConfigurationRequest request) {
            this.RemoveVideoSourceConfigurationAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking remove, with its result delivered only by the
        /// RemoveVideoSourceConfigurationCompleted event.
        /// </summary>
        public void RemoveVideoSourceConfigurationAsync(RemoveVideoSourceConfigurationRequest request, object userState) {
            if ((this.onBeginRemoveVideoSourceConfigurationDelegate == null)) {
                this.onBeginRemoveVideoSourceConfigurationDelegate = new BeginOperationDelegate(this.OnBeginRemoveVideoSourceConfiguration);
            }
            if ((this.onEndRemoveVideoSourceConfigurationDelegate == null)) {
                this.onEndRemoveVideoSourceConfigurationDelegate = new EndOperationDelegate(this.OnEndRemoveVideoSourceConfiguration);
            }
            if ((this.onRemoveVideoSourceConfigurationCompletedDelegate == null)) {
                this.onRemoveVideoSourceConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveVideoSourceConfigurationCompleted);
            }
            // userState travels through InvokeAsync and comes back as UserState in the event args.
            base.InvokeAsync(this.onBeginRemoveVideoSourceConfigurationDelegate, new object[] {
                        request}, this.onEndRemoveVideoSourceConfigurationDelegate, this.onRemoveVideoSourceConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous add of an audio encoder configuration, which blocks until the reply and
        /// throws on failure.
        /// </summary>
        public AddAudioEncoderConfigurationResponse AddAudioEncoderConfiguration(AddAudioEncoderConfigurationRequest request) {
            return base.Channel.AddAudioEncoderConfiguration(request);
        }
        
        /// <summary>
        /// Starts the add asynchronously, and its returned IAsyncResult is the value
        /// EndAddAudioEncoderConfiguration expects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddAudioEncoderConfiguration(AddAudioEncoderConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddAudioEncoderConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the matching Begin call, returning its response or throwing its error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AddAudioEncoderConfigurationResponse EndAddAudioEncoderConfiguration(System.IAsyncResult result) {
            return base.Channel.EndAddAudioEncoderConfiguration(result);
        }
        
        /// <summary>
        /// InvokeAsync adapter whose array always holds just the request, at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginAddAudioEncoderConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AddAudioEncoderConfigurationRequest request = ((AddAudioEncoderConfigurationRequest)(inValues[0]));
            return this.BeginAddAudioEncoderConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// The response is placed at index 0 so that it travels to the event as Results[0].
        /// </summary>
        private object[] OnEndAddAudioEncoderConfiguration(System.IAsyncResult result) {
            AddAudioEncoderConfigurationResponse retVal = this.EndAddAudioEncoderConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises AddAudioEncoderConfigurationCompleted through the captured context, or does
        /// nothing when there is no handler.
        /// </summary>
        private void OnAddAudioEncoderConfigurationCompleted(object state) {
            if ((this.AddAudioEncoderConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.AddAudioEncoderConfigurationCompleted(this, new AddAudioEncoderConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void AddAudioEncoderConfigurationAsync(AddAudioEncoderConfigurationRequest request) {
            this.AddAudioEncoderConfigurationAsync(request, null);
        }
        
        /// <summary>
        /// Event-based add. The delegates are cached on the first call, and the outcome, including
        /// errors, arrives via AddAudioEncoderConfigurationCompleted.
        /// </summary>
        public void AddAudioEncoderConfigurationAsync(AddAudioEncoderConfigurationRequest request, object userState) {
            if ((this.onBeginAddAudioEncoderConfigurationDelegate == null)) {
                this.onBeginAddAudioEncoderConfigurationDelegate = new BeginOperationDelegate(this.OnBeginAddAudioEncoderConfiguration);
            }
            if ((this.onEndAddAudioEncoderConfigurationDelegate == null)) {
                this.onEndAddAudioEncoderConfigurationDelegate = new EndOperationDelegate(this.OnEndAddAudioEncoderConfiguration);
            }
            if ((this.onAddAudioEncoderConfigurationCompletedDelegate == null)) {
                this.onAddAudioEncoderConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddAudioEncoderConfigurationCompleted);
            }
            // Same argument order as the other operations, with the request array read by
            // OnBeginAddAudioEncoderConfiguration.
            base.InvokeAsync(this.onBeginAddAudioEncoderConfigurationDelegate, new object[] {
                        request}, this.onEndAddAudioEncoderConfigurationDelegate, this.onAddAudioEncoderConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking remove of an audio encoder configuration, where exceptions reach the caller
        /// directly.
        /// </summary>
        public RemoveAudioEncoderConfigurationResponse RemoveAudioEncoderConfiguration(RemoveAudioEncoderConfigurationRequest request) {
            return base.Channel.RemoveAudioEncoderConfiguration(request);
        }
        
        /// <summary>
        /// Begin half for the remove, and its IAsyncResult must go to
        /// EndRemoveAudioEncoderConfiguration.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveAudioEncoderConfiguration(RemoveAudioEncoderConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveAudioEncoderConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from the matching Begin call and returns the response or throws
        /// the call's error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RemoveAudioEncoderConfigurationResponse EndRemoveAudioEncoderConfiguration(System.IAsyncResult result) {
            return base.Channel.EndRemoveAudioEncoderConfiguration(result);
        }
        
        /// <summary>
        /// Reads the single request packed by RemoveAudioEncoderConfigurationAsync.
        /// </summary>
        private System.IAsyncResult OnBeginRemoveAudioEncoderConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RemoveAudioEncoderConfigurationRequest request = ((RemoveAudioEncoderConfigurationRequest)(inValues[0]));
            return this.BeginRemoveAudioEncoderConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// The wrapped response becomes Results in the completion args.
        /// </summary>
        private object[] OnEndRemoveAudioEncoderConfiguration(System.IAsyncResult result) {
            RemoveAudioEncoderConfigurationResponse retVal = this.EndRemoveAudioEncoderConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises RemoveAudioEncoderConfigurationCompleted only when subscribed, and otherwise the
        /// outcome is lost.
        /// </summary>
        private void OnRemoveAudioEncoderConfigurationCompleted(object state) {
            if ((this.RemoveAudioEncoderConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.RemoveAudioEncoderConfigurationCompleted(this, new RemoveAudioEncoderConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with userState set to null.
        /// </summary>
        public void RemoveAudioEncoderConfigurationAsync(RemoveAudioEncoderConfigurationRequest request) {
            this.RemoveAudioEncoderConfigurationAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking remove, with the three delegates created once and then reused.
        /// </summary>
        public void RemoveAudioEncoderConfigurationAsync(RemoveAudioEncoderConfigurationRequest request, object userState) {
            if ((this.onBeginRemoveAudioEncoderConfigurationDelegate == null)) {
                this.onBeginRemoveAudioEncoderConfigurationDelegate = new BeginOperationDelegate(this.OnBeginRemoveAudioEncoderConfiguration);
            }
            if ((this.onEndRemoveAudioEncoderConfigurationDelegate == null)) {
                this.onEndRemoveAudioEncoderConfigurationDelegate = new EndOperationDelegate(this.OnEndRemoveAudioEncoderConfiguration);
            }
            if ((this.onRemoveAudioEncoderConfigurationCompletedDelegate == null)) {
                this.onRemoveAudioEncoderConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveAudioEncoderConfigurationCompleted);
            }
            // The request array and userState pass through InvokeAsync to the adapters and to the
            // event args respectively.
            base.InvokeAsync(this.onBeginRemoveAudioEncoderConfigurationDelegate, new object[] {
                        request}, this.onEndRemoveAudioEncoderConfigurationDelegate, this.onRemoveAudioEncoderConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous add of an audio source configuration, which blocks and propagates
        /// exceptions.
        /// </summary>
        public AddAudioSourceConfigurationResponse AddAudioSourceConfiguration(AddAudioSourceConfigurationRequest request) {
            return base.Channel.AddAudioSourceConfiguration(request);
        }
        
        /// <summary>
        /// Starts the add, and its IAsyncResult is the one EndAddAudioSourceConfiguration requires.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddAudioSourceConfiguration(AddAudioSourceConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddAudioSourceConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the matching Begin call and throws any error that occurred during it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AddAudioSourceConfigurationResponse EndAddAudioSourceConfiguration(System.IAsyncResult result) {
            return base.Channel.EndAddAudioSourceConfiguration(result);
        }
        
        /// <summary>
        /// Unpacks the one-element array from AddAudioSourceConfigurationAsync.
        /// </summary>
        private System.IAsyncResult OnBeginAddAudioSourceConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AddAudioSourceConfigurationRequest request = ((AddAudioSourceConfigurationRequest)(inValues[0]));
            return this.BeginAddAudioSourceConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the response into Results[0] for the completion event.
        /// </summary>
        private object[] OnEndAddAudioSourceConfiguration(System.IAsyncResult result) {
            AddAudioSourceConfigurationResponse retVal = this.EndAddAudioSourceConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises AddAudioSourceConfigurationCompleted on the captured context when there is a
        /// subscriber.
        /// </summary>
        private void OnAddAudioSourceConfigurationCompleted(object state) {
            if ((this.AddAudioSourceConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.AddAudioSourceConfigurationCompleted(this, new AddAudioSourceConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without a user state.
        /// </summary>
        public void AddAudioSourceConfigurationAsync(AddAudioSourceConfigurationRequest request) {
            this.AddAudioSourceConfigurationAsync(request, null);
        }
        
        /// <summary>
        /// Event-based add, where delegates created on the first call are reused afterwards.
        /// </summary>
        public void AddAudioSourceConfigurationAsync(AddAudioSourceConfigurationRequest request, object userState) {
            if ((this.onBeginAddAudioSourceConfigurationDelegate == null)) {
                this.onBeginAddAudioSourceConfigurationDelegate = new BeginOperationDelegate(this.OnBeginAddAudioSourceConfiguration);
            }
            if ((this.onEndAddAudioSourceConfigurationDelegate == null)) {
                this.onEndAddAudioSourceConfigurationDelegate = new EndOperationDelegate(this.OnEndAddAudioSourceConfiguration);
            }
            if ((this.onAddAudioSourceConfigurationCompletedDelegate == null)) {
                this.onAddAudioSourceConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddAudioSourceConfigurationCompleted);
            }
            // userState is returned unchanged as UserState, which lets callers match overlapping
            // requests.
            base.InvokeAsync(this.onBeginAddAudioSourceConfigurationDelegate, new object[] {
                        request}, this.onEndAddAudioSourceConfigurationDelegate, this.onAddAudioSourceConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking remove of an audio source configuration, which throws on failure.
        /// </summary>
        public RemoveAudioSourceConfigurationResponse RemoveAudioSourceConfiguration(RemoveAudioSourceConfigurationRequest request) {
            return base.Channel.RemoveAudioSourceConfiguration(request);
        }
        
        /// <summary>
        /// Begin half for the remove, paired with EndRemoveAudioSourceConfiguration through the
        /// returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveAudioSourceConfiguration(RemoveAudioSourceConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveAudioSourceConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Requires the IAsyncResult from BeginRemoveAudioSourceConfiguration and returns the
        /// response or rethrows the error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RemoveAudioSourceConfigurationResponse EndRemoveAudioSourceConfiguration(System.IAsyncResult result) {
            return base.Channel.EndRemoveAudioSourceConfiguration(result);
        }
        
        /// <summary>
        /// Request taken from index 0 of the array built in RemoveAudioSourceConfigurationAsync.
        /// </summary>
        private System.IAsyncResult OnBeginRemoveAudioSourceConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RemoveAudioSourceConfigurationRequest request = ((RemoveAudioSourceConfigurationRequest)(inValues[0]));
            return this.BeginRemoveAudioSourceConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// The response is wrapped for InvokeAsync, which exposes it as Results.
        /// </summary>
        private object[] OnEndRemoveAudioSourceConfiguration(System.IAsyncResult result) {
            RemoveAudioSourceConfigurationResponse retVal = this.EndRemoveAudioSourceConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises RemoveAudioSourceConfigurationCompleted only if handlers are attached.
        /// </summary>
        private void OnRemoveAudioSourceConfigurationCompleted(object state) {
            if ((this.RemoveAudioSourceConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.RemoveAudioSourceConfigurationCompleted(this, new RemoveAudioSourceConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void RemoveAudioSourceConfigurationAsync(RemoveAudioSourceConfigurationRequest request) {
            this.RemoveAudioSourceConfigurationAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking remove, and the delegates are lazily created and cached as with the other
        /// operations.
        /// </summary>
        public void RemoveAudioSourceConfigurationAsync(RemoveAudioSourceConfigurationRequest request, object userState) {
            if ((this.onBeginRemoveAudioSourceConfigurationDelegate == null)) {
                this.onBeginRemoveAudioSourceConfigurationDelegate = new BeginOperationDelegate(this.OnBeginRemoveAudioSourceConfiguration);
            }
            if ((this.onEndRemoveAudioSourceConfigurationDelegate == null)) {
                this.onEndRemoveAudioSourceConfigurationDelegate = new EndOperationDelegate(this.OnEndRemoveAudioSourceConfiguration);
            }
            if ((this.onRemoveAudioSourceConfigurationCompletedDelegate == null)) {
                this.onRemoveAudioSourceConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveAudioSourceConfigurationCompleted);
            }
            // The completion callback runs OnRemoveAudioSourceConfigurationCompleted after
            // OnEndRemoveAudioSourceConfiguration has produced the Results array.
            base.InvokeAsync(this.onBeginRemoveAudioSourceConfigurationDelegate, new object[] {
                        request}, this.onEndRemoveAudioSourceConfigurationDelegate, this.onRemoveAudioSourceConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous add of a PTZ configuration, blocking until the reply with exceptions
        /// propagating to the caller.
        /// </summary>
        public AddPTZConfigurationResponse AddPTZConfiguration(AddPTZConfigurationRequest request) {
            return base.Channel.AddPTZConfiguration(request);
        }
        
        /// <summary>
        /// Starts the add, and its IAsyncResult must be passed to EndAddPTZConfiguration.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddPTZConfiguration(AddPTZConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddPTZConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the matching Begin call and throws any error raised while it ran.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AddPTZConfigurationResponse EndAddPTZConfiguration(System.IAsyncResult result) {
            return base.Channel.EndAddPTZConfiguration(result);
        }
        
        /// <summary>
        /// Unpacks the request placed at index 0 by AddPTZConfigurationAsync.
        /// </summary>
        private System.IAsyncResult OnBeginAddPTZConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AddPTZConfigurationRequest request = ((AddPTZConfigurationRequest)(inValues[0]));
            return this.BeginAddPTZConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// The response becomes Results[0] in the completion args.
        /// </summary>
        private object[] OnEndAddPTZConfiguration(System.IAsyncResult result) {
            AddPTZConfigurationResponse retVal = this.EndAddPTZConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises AddPTZConfigurationCompleted through the captured context, or drops the outcome
        /// without a subscriber.
        /// </summary>
        private void OnAddPTZConfigurationCompleted(object state) {
            if ((this.AddPTZConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.AddPTZConfigurationCompleted(this, new AddPTZConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AddPTZConfigurationAsync(AddPTZConfigurationRequest request) {
            this.AddPTZConfigurationAsync(request, null);
        }
        
        /// <summary>
        /// Event-based add, with its delegates created once per client instance.
        /// </summary>
        public void AddPTZConfigurationAsync(AddPTZConfigurationRequest request, object userState) {
            if ((this.onBeginAddPTZConfigurationDelegate == null)) {
                this.onBeginAddPTZConfigurationDelegate = new BeginOperationDelegate(this.OnBeginAddPTZConfiguration);
            }
            if ((this.onEndAddPTZConfigurationDelegate == null)) {
                this.onEndAddPTZConfigurationDelegate = new EndOperationDelegate(this.OnEndAddPTZConfiguration);
            }
            if ((this.onAddPTZConfigurationCompletedDelegate == null)) {
                this.onAddPTZConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddPTZConfigurationCompleted);
            }
            // InvokeAsync receives the adapters and callback for this operation plus the caller's
            // userState.
            base.InvokeAsync(this.onBeginAddPTZConfigurationDelegate, new object[] {
                        request}, this.onEndAddPTZConfigurationDelegate, this.onAddPTZConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking remove of a PTZ configuration, where failures surface as exceptions.
        /// </summary>
        public RemovePTZConfigurationResponse RemovePTZConfiguration(RemovePTZConfigurationRequest request) {
            return base.Channel.RemovePTZConfiguration(request);
        }
        
        /// <summary>
        /// Begin half for the remove, and its IAsyncResult must go to EndRemovePTZConfiguration.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemovePTZConfiguration(RemovePTZConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemovePTZConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Accepts the IAsyncResult from BeginRemovePTZConfiguration and returns the response or
        /// throws the error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RemovePTZConfigurationResponse EndRemovePTZConfiguration(System.IAsyncResult result) {
            return base.Channel.EndRemovePTZConfiguration(result);
        }
        
        /// <summary>
        /// Reads the single request from the array built by RemovePTZConfigurationAsync.
        /// </summary>
        private System.IAsyncResult OnBeginRemovePTZConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RemovePTZConfigurationRequest request = ((RemovePTZConfigurationRequest)(inValues[0]));
            return this.BeginRemovePTZConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the response as the one-element Results array.
        /// </summary>
        private object[] OnEndRemovePTZConfiguration(System.IAsyncResult result) {
            RemovePTZConfigurationResponse retVal = this.EndRemovePTZConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises RemovePTZConfigurationCompleted only when someone has subscribed.
        /// </summary>
        private void OnRemovePTZConfigurationCompleted(object state) {
            if ((this.RemovePTZConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.RemovePTZConfigurationCompleted(this, new RemovePTZConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void RemovePTZConfigurationAsync(RemovePTZConfigurationRequest request) {
            this.RemovePTZConfigurationAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking remove, reusing the cached delegates after the first call.
        /// </summary>
        public void RemovePTZConfigurationAsync(RemovePTZConfigurationRequest request, object userState) {
            if ((this.onBeginRemovePTZConfigurationDelegate == null)) {
                this.onBeginRemovePTZConfigurationDelegate = new BeginOperationDelegate(this.OnBeginRemovePTZConfiguration);
            }
            if ((this.onEndRemovePTZConfigurationDelegate == null)) {
                this.onEndRemovePTZConfigurationDelegate = new EndOperationDelegate(this.OnEndRemovePTZConfiguration);
            }
            if ((this.onRemovePTZConfigurationCompletedDelegate == null)) {
                this.onRemovePTZConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemovePTZConfigurationCompleted);
            }
            // userState is carried through to UserState of
            // RemovePTZConfigurationCompletedEventArgs.
            base.InvokeAsync(this.onBeginRemovePTZConfigurationDelegate, new object[] {
                        request}, this.onEndRemovePTZConfigurationDelegate, this.onRemovePTZConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous add of a video analytics configuration, which blocks the caller and
        /// propagates channel exceptions.
        /// </summary>
        public AddVideoAnalyticsConfigurationResponse AddVideoAnalyticsConfiguration(AddVideoAnalyticsConfigurationRequest request) {
            return base.Channel.AddVideoAnalyticsConfiguration(request);
        }
        
        /// <summary>
        /// Starts the add without blocking, and the returned IAsyncResult is what
        /// EndAddVideoAnalyticsConfiguration needs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddVideoAnalyticsConfiguration(AddVideoAnalyticsConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddVideoAnalyticsConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call begun by BeginAddVideoAnalyticsConfiguration, waiting if needed and
        /// rethrowing any error from it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AddVideoAnalyticsConfigurationResponse EndAddVideoAnalyticsConfiguration(System.IAsyncResult result) {
            return base.Channel.EndAddVideoAnalyticsConfiguration(result);
        }
    }
}
