/*
 * Client-side proxy for the ONVIF media service: each operation is forwarded to the WCF channel
 * held by ClientBase in three styles, a blocking call, a Begin/End pair on the IAsyncResult
 * pattern, and an event-based Async method that raises a Completed event. The Async path runs
 * through InvokeAsync of the base class. It first calls the private OnBegin helper with the
 * request packed in an object array. It later calls the OnEnd helper, which fetches the response
 * and wraps it in a one-element array, and finally posts the OnCompleted helper to the
 * synchronization context captured at the start. Delegates for those three helpers are created on
 * the first Async call of an operation and kept in instance fields that later calls share. The
 * operations cover reading compatible metadata, audio output and audio decoder configurations, and
 * writing video source, video encoder, audio source, audio encoder, video analytics, metadata and
 * audio output configurations.
 */
namespace onvif10_media {
    public partial class MediaClient : System.ServiceModel.ClientBase<Media>, Media {
        
        /// <summary>
        /// Blocking form: the calling thread waits on the channel until the device replies. A SOAP
        /// fault or transport failure surfaces here as an exception rather than as a return value.
        /// </summary>
        public GetCompatibleMetadataConfigurationsResponse GetCompatibleMetadataConfigurations(GetCompatibleMetadataConfigurationsRequest request) {
            return this.Channel.GetCompatibleMetadataConfigurations(request);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/GetCompatibleMetadataConfigurations</c></para>
        ///<para>获取兼容指定媒体配置档的 Metadata 配置信息</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCompatibleMetadataConfigurations(GetCompatibleMetadataConfigurationsRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the request and returns at once. The callback, if one is given, runs when the
            // reply arrives, and asyncState is handed back through the AsyncState of the returned
            // IAsyncResult.
            return this.Channel.BeginGetCompatibleMetadataConfigurations(request, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call begun by BeginGetCompatibleMetadataConfigurations and must receive the
        /// IAsyncResult that Begin returned. It blocks if the reply is still pending, and any fault
        /// from the device is rethrown at this point.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetCompatibleMetadataConfigurationsResponse EndGetCompatibleMetadataConfigurations(System.IAsyncResult result) {
            return this.Channel.EndGetCompatibleMetadataConfigurations(result);
        }
        
        /// <summary>
        /// Adapter shaped to BeginOperationDelegate so that InvokeAsync can start the call.
        /// InvokeAsync hands back the array built in the Async method, whose only element, at index
        /// 0, is the request.
        /// </summary>
        private System.IAsyncResult OnBeginGetCompatibleMetadataConfigurations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetCompatibleMetadataConfigurationsRequest p = ((GetCompatibleMetadataConfigurationsRequest)(inValues[0]));
            return this.BeginGetCompatibleMetadataConfigurations(p, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter shaped to EndOperationDelegate. InvokeAsync expects results as an object array,
        /// so the single response becomes element 0, and that array later arrives as e.Results in
        /// the completion handler.
        /// </summary>
        private object[] OnEndGetCompatibleMetadataConfigurations(System.IAsyncResult result) {
            GetCompatibleMetadataConfigurationsResponse p = this.EndGetCompatibleMetadataConfigurations(result);
            return new object[] {p};
        }
        
        /// <summary>
        /// Posted through the synchronization context captured when the Async call began, so on a
        /// UI thread the handler runs on that thread. The state is the
        /// InvokeAsyncCompletedEventArgs built by the base class. With no subscriber attached, the
        /// result and any error are dropped.
        /// </summary>
        private void OnGetCompatibleMetadataConfigurationsCompleted(object state) {
            if ((this.GetCompatibleMetadataConfigurationsCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied across, so a failed call reaches
                // subscribers as e.Error instead of as a thrown exception. The results array is
                // passed whole to the typed event args.
                this.GetCompatibleMetadataConfigurationsCompleted(this, new GetCompatibleMetadataConfigurationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/GetCompatibleMetadataConfigurations</c></para>
        ///<para>获取兼容指定媒体配置档的 Metadata 配置信息</para>
        /// </summary>
        public void GetCompatibleMetadataConfigurationsAsync(GetCompatibleMetadataConfigurationsRequest request) {
            // Supplies a null user state. A caller running several of these requests at once who
            // needs to tell their completions apart should use the overload that takes userState.
            this.GetCompatibleMetadataConfigurationsAsync(request, null);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/GetCompatibleMetadataConfigurations</c></para>
        ///<para>获取兼容指定媒体配置档的 Metadata 配置信息</para>
        /// </summary>
        public void GetCompatibleMetadataConfigurationsAsync(GetCompatibleMetadataConfigurationsRequest request, object userState) {
            // The three delegates are built on the first call and stored in instance fields, so
            // later calls on the same client reuse them instead of allocating new ones.
            if ((this.onBeginGetCompatibleMetadataConfigurationsDelegate == null)) {
                this.onBeginGetCompatibleMetadataConfigurationsDelegate = new BeginOperationDelegate(this.OnBeginGetCompatibleMetadataConfigurations);
            }
            if ((this.onEndGetCompatibleMetadataConfigurationsDelegate == null)) {
                this.onEndGetCompatibleMetadataConfigurationsDelegate = new EndOperationDelegate(this.OnEndGetCompatibleMetadataConfigurations);
            }
            if ((this.onGetCompatibleMetadataConfigurationsCompletedDelegate == null)) {
                this.onGetCompatibleMetadataConfigurationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCompatibleMetadataConfigurationsCompleted);
            }
            // InvokeAsync calls the begin delegate with the request in a one-element array, then
            // the end delegate once the reply is in, then posts the completed delegate with
            // userState. Failures of the remote call are reported through e.Error of the completed
            // event.
            base.InvokeAsync(this.onBeginGetCompatibleMetadataConfigurationsDelegate, new object[] {
                        request}, this.onEndGetCompatibleMetadataConfigurationsDelegate, this.onGetCompatibleMetadataConfigurationsCompletedDelegate, userState);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/GetCompatibleAudioOutputConfigurations</c></para>
        ///<para>获取兼容指定媒体配置档的音频输出配置（AudioOutputConfiguration）列表</para>
        /// </summary>
        public GetCompatibleAudioOutputConfigurationsResponse GetCompatibleAudioOutputConfigurations(GetCompatibleAudioOutputConfigurationsRequest request) {
            // Waits for the device's reply on the current thread. If the channel has faulted,
            // ClientBase does not recover it; further calls on this client fail until it is
            // aborted and replaced.
            return this.Channel.GetCompatibleAudioOutputConfigurations(request);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/GetCompatibleAudioOutputConfigurations</c></para>
        ///<para>获取兼容指定媒体配置档的音频输出配置（AudioOutputConfiguration）列表</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCompatibleAudioOutputConfigurations(GetCompatibleAudioOutputConfigurationsRequest request, System.AsyncCallback callback, object asyncState) {
            // Returns without waiting. The matching EndGetCompatibleAudioOutputConfigurations call
            // must later be given the IAsyncResult returned here to obtain the list or the error.
            return this.Channel.BeginGetCompatibleAudioOutputConfigurations(request, callback, asyncState);
        }
        
        /// <summary>
        /// Hidden from basic IntelliSense listings by the EditorBrowsable attribute. It blocks
        /// until the operation started by the Begin call completes, then returns its response or
        /// throws its fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetCompatibleAudioOutputConfigurationsResponse EndGetCompatibleAudioOutputConfigurations(System.IAsyncResult result) {
            return this.Channel.EndGetCompatibleAudioOutputConfigurations(result);
        }
        
        /// <summary>
        /// Called only by InvokeAsync. The cast relies on the Async method having put the request
        /// at index 0 of inValues.
        /// </summary>
        private System.IAsyncResult OnBeginGetCompatibleAudioOutputConfigurations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetCompatibleAudioOutputConfigurationsRequest p = ((GetCompatibleAudioOutputConfigurationsRequest)(inValues[0]));
            return this.BeginGetCompatibleAudioOutputConfigurations(p, callback, asyncState);
        }
        
        /// <summary>
        /// The one-element wrapper matches what InvokeAsync expects from an end delegate; the
        /// response object itself is not copied or changed.
        /// </summary>
        private object[] OnEndGetCompatibleAudioOutputConfigurations(System.IAsyncResult result) {
            GetCompatibleAudioOutputConfigurationsResponse p = this.EndGetCompatibleAudioOutputConfigurations(result);
            return new object[] {p};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts after the call ends. A missing
        /// subscriber means the outcome is silently discarded.
        /// </summary>
        private void OnGetCompatibleAudioOutputConfigurationsCompleted(object state) {
            if ((this.GetCompatibleAudioOutputConfigurationsCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                // The base-class args are cast back from the untyped state and repackaged as
                // GetCompatibleAudioOutputConfigurationsCompletedEventArgs. Cancellation, error
                // and the caller's user state travel with the results.
                this.GetCompatibleAudioOutputConfigurationsCompleted(this, new GetCompatibleAudioOutputConfigurationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/GetCompatibleAudioOutputConfigurations</c></para>
        ///<para>获取兼容指定媒体配置档的音频输出配置（AudioOutputConfiguration）列表</para>
        /// </summary>
        public void GetCompatibleAudioOutputConfigurationsAsync(GetCompatibleAudioOutputConfigurationsRequest request) {
            // Convenience overload that forwards with a null user state.
            this.GetCompatibleAudioOutputConfigurationsAsync(request, null);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/GetCompatibleAudioOutputConfigurations</c></para>
        ///<para>获取兼容指定媒体配置档的音频输出配置（AudioOutputConfiguration）列表</para>
        /// </summary>
        public void GetCompatibleAudioOutputConfigurationsAsync(GetCompatibleAudioOutputConfigurationsRequest request, object userState) {
            // Lazy creation: the delegate fields stay null until the first Async call for this
            // operation and then keep their value for the life of the client.
            if ((this.onBeginGetCompatibleAudioOutputConfigurationsDelegate == null)) {
                this.onBeginGetCompatibleAudioOutputConfigurationsDelegate = new BeginOperationDelegate(this.OnBeginGetCompatibleAudioOutputConfigurations);
            }
            if ((this.onEndGetCompatibleAudioOutputConfigurationsDelegate == null)) {
                this.onEndGetCompatibleAudioOutputConfigurationsDelegate = new EndOperationDelegate(this.OnEndGetCompatibleAudioOutputConfigurations);
            }
            if ((this.onGetCompatibleAudioOutputConfigurationsCompletedDelegate == null)) {
                this.onGetCompatibleAudioOutputConfigurationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCompatibleAudioOutputConfigurationsCompleted);
            }
            // The request is boxed into the inValues array that
            // OnBeginGetCompatibleAudioOutputConfigurations reads back at index 0. userState is
            // returned unchanged in the completed event.
            base.InvokeAsync(this.onBeginGetCompatibleAudioOutputConfigurationsDelegate, new object[] {
                        request}, this.onEndGetCompatibleAudioOutputConfigurationsDelegate, this.onGetCompatibleAudioOutputConfigurationsCompletedDelegate, userState);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/GetCompatibleAudioDecoderConfigurations</c></para>
        ///<para>获取兼容指定媒体配置档的音频解码配置（AudioDecoderConfiguration）列表</para>
        /// </summary>
        public GetCompatibleAudioDecoderConfigurationsResponse GetCompatibleAudioDecoderConfigurations(GetCompatibleAudioDecoderConfigurationsRequest request) {
            // Synchronous call through the channel that ClientBase creates from its endpoint.
            // Exceptions from the service or transport propagate directly to the caller.
            return this.Channel.GetCompatibleAudioDecoderConfigurations(request);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/GetCompatibleAudioDecoderConfigurations</c></para>
        ///<para>获取兼容指定媒体配置档的音频解码配置（AudioDecoderConfiguration）列表</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCompatibleAudioDecoderConfigurations(GetCompatibleAudioDecoderConfigurationsRequest request, System.AsyncCallback callback, object asyncState) {
            // Only starts the operation. Completion is signalled through the callback or the
            // returned IAsyncResult, and the result is fetched with
            // EndGetCompatibleAudioDecoderConfigurations.
            return this.Channel.BeginGetCompatibleAudioDecoderConfigurations(request, callback, asyncState);
        }
        
        /// <summary>
        /// Must be paired with exactly the IAsyncResult from
        /// BeginGetCompatibleAudioDecoderConfigurations. It waits if the call is still in flight
        /// and throws if the call failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetCompatibleAudioDecoderConfigurationsResponse EndGetCompatibleAudioDecoderConfigurations(System.IAsyncResult result) {
            return this.Channel.EndGetCompatibleAudioDecoderConfigurations(result);
        }
        
        /// <summary>
        /// Bridges the untyped inValues array from InvokeAsync to the typed Begin method; index 0
        /// always holds the request that the Async method packed.
        /// </summary>
        private System.IAsyncResult OnBeginGetCompatibleAudioDecoderConfigurations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetCompatibleAudioDecoderConfigurationsRequest p = ((GetCompatibleAudioDecoderConfigurationsRequest)(inValues[0]));
            return this.BeginGetCompatibleAudioDecoderConfigurations(p, callback, asyncState);
        }
        
        /// <summary>
        /// Fetches the typed response via the End method and returns it as element 0 of a fresh
        /// array for InvokeAsync.
        /// </summary>
        private object[] OnEndGetCompatibleAudioDecoderConfigurations(System.IAsyncResult result) {
            GetCompatibleAudioDecoderConfigurationsResponse p = this.EndGetCompatibleAudioDecoderConfigurations(result);
            return new object[] {p};
        }
        
        /// <summary>
        /// Executes on the synchronization context captured by InvokeAsync. The event is raised
        /// only when someone has subscribed; otherwise nothing happens.
        /// </summary>
        private void OnGetCompatibleAudioDecoderConfigurationsCompleted(object state) {
            if ((this.GetCompatibleAudioDecoderConfigurationsCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                // The generic InvokeAsyncCompletedEventArgs is translated into the
                // operation-specific args, so subscribers see the outcome as Results, Error,
                // Cancelled and UserState.
                this.GetCompatibleAudioDecoderConfigurationsCompleted(this, new GetCompatibleAudioDecoderConfigurationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/GetCompatibleAudioDecoderConfigurations</c></para>
        ///<para>获取兼容指定媒体配置档的音频解码配置（AudioDecoderConfiguration）列表</para>
        /// </summary>
        public void GetCompatibleAudioDecoderConfigurationsAsync(GetCompatibleAudioDecoderConfigurationsRequest request) {
            // Starts the event-based call with no user state; the result arrives through
            // GetCompatibleAudioDecoderConfigurationsCompleted.
            this.GetCompatibleAudioDecoderConfigurationsAsync(request, null);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/GetCompatibleAudioDecoderConfigurations</c></para>
        ///<para>获取兼容指定媒体配置档的音频解码配置（AudioDecoderConfiguration）列表</para>
        /// </summary>
        public void GetCompatibleAudioDecoderConfigurationsAsync(GetCompatibleAudioDecoderConfigurationsRequest request, object userState) {
            // Each delegate field is filled once per client instance and shared by every later
            // Async call of this operation.
            if ((this.onBeginGetCompatibleAudioDecoderConfigurationsDelegate == null)) {
                this.onBeginGetCompatibleAudioDecoderConfigurationsDelegate = new BeginOperationDelegate(this.OnBeginGetCompatibleAudioDecoderConfigurations);
            }
            if ((this.onEndGetCompatibleAudioDecoderConfigurationsDelegate == null)) {
                this.onEndGetCompatibleAudioDecoderConfigurationsDelegate = new EndOperationDelegate(this.OnEndGetCompatibleAudioDecoderConfigurations);
            }
            if ((this.onGetCompatibleAudioDecoderConfigurationsCompletedDelegate == null)) {
                this.onGetCompatibleAudioDecoderConfigurationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCompatibleAudioDecoderConfigurationsCompleted);
            }
            // Hands the begin, end and completion delegates to InvokeAsync, which drives the whole
            // call and reports success or failure through the completed event.
            base.InvokeAsync(this.onBeginGetCompatibleAudioDecoderConfigurationsDelegate, new object[] {
                        request}, this.onEndGetCompatibleAudioDecoderConfigurationsDelegate, this.onGetCompatibleAudioDecoderConfigurationsCompletedDelegate, userState);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/SetVideoSourceConfiguration</c></para>
        ///<para>设置视频源配置（VideoSourceConfiguration）</para>
        /// </summary>
        public SetVideoSourceConfigurationResponse SetVideoSourceConfiguration(SetVideoSourceConfigurationRequest request) {
            // Sends the new video source settings and blocks until the device acknowledges. A
            // refusal from the device arrives as a fault exception from this call.
            return this.Channel.SetVideoSourceConfiguration(request);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/SetVideoSourceConfiguration</c></para>
        ///<para>设置视频源配置（VideoSourceConfiguration）</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetVideoSourceConfiguration(SetVideoSourceConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the update. The device's answer is collected by passing the
            // returned IAsyncResult to EndSetVideoSourceConfiguration.
            return this.Channel.BeginSetVideoSourceConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the update started by the Begin method; it blocks until the reply arrives and
        /// rethrows any error that occurred.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetVideoSourceConfigurationResponse EndSetVideoSourceConfiguration(System.IAsyncResult result) {
            return this.Channel.EndSetVideoSourceConfiguration(result);
        }
        
        /// <summary>
        /// InvokeAsync supplies the object array built in SetVideoSourceConfigurationAsync, and the
        /// request sits at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginSetVideoSourceConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetVideoSourceConfigurationRequest p = ((SetVideoSourceConfigurationRequest)(inValues[0]));
            return this.BeginSetVideoSourceConfiguration(p, callback, asyncState);
        }
        
        /// <summary>
        /// Converts the typed response into the one-element array form that InvokeAsync stores as
        /// the call's results.
        /// </summary>
        private object[] OnEndSetVideoSourceConfiguration(System.IAsyncResult result) {
            SetVideoSourceConfigurationResponse p = this.EndSetVideoSourceConfiguration(result);
            return new object[] {p};
        }
        
        /// <summary>
        /// Raised through the captured synchronization context after the update finishes. Without a
        /// handler, a failed update goes unnoticed.
        /// </summary>
        private void OnSetVideoSourceConfigurationCompleted(object state) {
            if ((this.SetVideoSourceConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                // Subscribers learn about errors only through e.Error, because nothing is thrown
                // on the event-based path.
                this.SetVideoSourceConfigurationCompleted(this, new SetVideoSourceConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/SetVideoSourceConfiguration</c></para>
        ///<para>设置视频源配置（VideoSourceConfiguration）</para>
        /// </summary>
        public void SetVideoSourceConfigurationAsync(SetVideoSourceConfigurationRequest request) {
            // Starts the update with a null user state; the outcome is delivered by
            // SetVideoSourceConfigurationCompleted.
            this.SetVideoSourceConfigurationAsync(request, null);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/SetVideoSourceConfiguration</c></para>
        ///<para>设置视频源配置（VideoSourceConfiguration）</para>
        /// </summary>
        public void SetVideoSourceConfigurationAsync(SetVideoSourceConfigurationRequest request, object userState) {
            // The delegates are created on first use and cached, so repeated updates do not build
            // new delegate objects.
            if ((this.onBeginSetVideoSourceConfigurationDelegate == null)) {
                this.onBeginSetVideoSourceConfigurationDelegate = new BeginOperationDelegate(this.OnBeginSetVideoSourceConfiguration);
            }
            if ((this.onEndSetVideoSourceConfigurationDelegate == null)) {
                this.onEndSetVideoSourceConfigurationDelegate = new EndOperationDelegate(this.OnEndSetVideoSourceConfiguration);
            }
            if ((this.onSetVideoSourceConfigurationCompletedDelegate == null)) {
                this.onSetVideoSourceConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetVideoSourceConfigurationCompleted);
            }
            // The update request travels through InvokeAsync as the sole element of inValues, and
            // userState is echoed back in the completed event.
            base.InvokeAsync(this.onBeginSetVideoSourceConfigurationDelegate, new object[] {
                        request}, this.onEndSetVideoSourceConfigurationDelegate, this.onSetVideoSourceConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/SetVideoEncoderConfiguration</c></para>
        ///<para>设置视频编码器配置（VideoEncoderConfiguration）</para>
        /// </summary>
        public SetVideoEncoderConfigurationResponse SetVideoEncoderConfiguration(SetVideoEncoderConfigurationRequest request) {
            // Blocking update of an encoder configuration; the thread waits until the device
            // accepts the settings or reports a fault.
            return this.Channel.SetVideoEncoderConfiguration(request);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/SetVideoEncoderConfiguration</c></para>
        ///<para>设置视频编码器配置（VideoEncoderConfiguration）</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetVideoEncoderConfiguration(SetVideoEncoderConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            // Begins the encoder update without waiting. The IAsyncResult returned here is the
            // only handle for reading the outcome through EndSetVideoEncoderConfiguration.
            return this.Channel.BeginSetVideoEncoderConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the reply to the update started by
        /// BeginSetVideoEncoderConfiguration, or throws the error from that call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetVideoEncoderConfigurationResponse EndSetVideoEncoderConfiguration(System.IAsyncResult result) {
            return this.Channel.EndSetVideoEncoderConfiguration(result);
        }
        
        /// <summary>
        /// Invoked by InvokeAsync with the array from SetVideoEncoderConfigurationAsync; the single
        /// entry is cast back to the request type.
        /// </summary>
        private System.IAsyncResult OnBeginSetVideoEncoderConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetVideoEncoderConfigurationRequest p = ((SetVideoEncoderConfigurationRequest)(inValues[0]));
            return this.BeginSetVideoEncoderConfiguration(p, callback, asyncState);
        }
        
        /// <summary>
        /// The single response is placed at index 0 so the completed handler can pass it on inside
        /// e.Results.
        /// </summary>
        private object[] OnEndSetVideoEncoderConfiguration(System.IAsyncResult result) {
            SetVideoEncoderConfigurationResponse p = this.EndSetVideoEncoderConfiguration(result);
            return new object[] {p};
        }
        
        /// <summary>
        /// Invoked through the synchronization context once the update ends. It checks for
        /// subscribers first, so the event is not raised when none are attached.
        /// </summary>
        private void OnSetVideoEncoderConfigurationCompleted(object state) {
            if ((this.SetVideoEncoderConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                // Rebuilds the generic completion args as
                // SetVideoEncoderConfigurationCompletedEventArgs, preserving the error, the
                // cancellation flag and the caller's state.
                this.SetVideoEncoderConfigurationCompleted(this, new SetVideoEncoderConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/SetVideoEncoderConfiguration</c></para>
        ///<para>设置视频编码器配置（VideoEncoderConfiguration）</para>
        /// </summary>
        public void SetVideoEncoderConfigurationAsync(SetVideoEncoderConfigurationRequest request) {
            // Forwards with a null user state to the two-argument overload.
            this.SetVideoEncoderConfigurationAsync(request, null);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/SetVideoEncoderConfiguration</c></para>
        ///<para>设置视频编码器配置（VideoEncoderConfiguration）</para>
        /// </summary>
        public void SetVideoEncoderConfigurationAsync(SetVideoEncoderConfigurationRequest request, object userState) {
            // Cached on the first call; later calls on this client skip the allocation and reuse
            // the stored delegates.
            if ((this.onBeginSetVideoEncoderConfigurationDelegate == null)) {
                this.onBeginSetVideoEncoderConfigurationDelegate = new BeginOperationDelegate(this.OnBeginSetVideoEncoderConfiguration);
            }
            if ((this.onEndSetVideoEncoderConfigurationDelegate == null)) {
                this.onEndSetVideoEncoderConfigurationDelegate = new EndOperationDelegate(this.OnEndSetVideoEncoderConfiguration);
            }
            if ((this.onSetVideoEncoderConfigurationCompletedDelegate == null)) {
                this.onSetVideoEncoderConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetVideoEncoderConfigurationCompleted);
            }
            // InvokeAsync runs begin, then end, then posts completion. Errors raised in those
            // steps are reported in the completed event rather than thrown from this method.
            base.InvokeAsync(this.onBeginSetVideoEncoderConfigurationDelegate, new object[] {
                        request}, this.onEndSetVideoEncoderConfigurationDelegate, this.onSetVideoEncoderConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/SetAudioSourceConfiguration</c></para>
        ///<para>设置音频源配置（AudioSourceConfiguration）</para>
        /// </summary>
        public SetAudioSourceConfigurationResponse SetAudioSourceConfiguration(SetAudioSourceConfigurationRequest request) {
            // Applies an audio source configuration and waits for the device's reply. Faults and
            // communication errors surface as exceptions.
            return this.Channel.SetAudioSourceConfiguration(request);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/SetAudioSourceConfiguration</c></para>
        ///<para>设置音频源配置（AudioSourceConfiguration）</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetAudioSourceConfiguration(SetAudioSourceConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the audio source update. The callback receives the
            // IAsyncResult, which must be passed to EndSetAudioSourceConfiguration.
            return this.Channel.BeginSetAudioSourceConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the reply for the matching Begin call, blocking if needed; an error in the
        /// exchange is thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetAudioSourceConfigurationResponse EndSetAudioSourceConfiguration(System.IAsyncResult result) {
            return this.Channel.EndSetAudioSourceConfiguration(result);
        }
        
        /// <summary>
        /// Unpacks the request from index 0 of the array that SetAudioSourceConfigurationAsync
        /// supplied through InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSetAudioSourceConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetAudioSourceConfigurationRequest p = ((SetAudioSourceConfigurationRequest)(inValues[0]));
            return this.BeginSetAudioSourceConfiguration(p, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the response for InvokeAsync, which carries it unchanged to the completion
        /// callback.
        /// </summary>
        private object[] OnEndSetAudioSourceConfiguration(System.IAsyncResult result) {
            SetAudioSourceConfigurationResponse p = this.EndSetAudioSourceConfiguration(result);
            return new object[] {p};
        }
        
        /// <summary>
        /// Completion callback posted by InvokeAsync. With no subscriber, the result is discarded.
        /// </summary>
        private void OnSetAudioSourceConfigurationCompleted(object state) {
            if ((this.SetAudioSourceConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                // Converts the generic completion data into the typed
                // SetAudioSourceConfigurationCompletedEventArgs seen by subscribers.
                this.SetAudioSourceConfigurationCompleted(this, new SetAudioSourceConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/SetAudioSourceConfiguration</c></para>
        ///<para>设置音频源配置（AudioSourceConfiguration）</para>
        /// </summary>
        public void SetAudioSourceConfigurationAsync(SetAudioSourceConfigurationRequest request) {
            // Null user state; use the other overload to correlate overlapping calls.
            this.SetAudioSourceConfigurationAsync(request, null);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/SetAudioSourceConfiguration</c></para>
        ///<para>设置音频源配置（AudioSourceConfiguration）</para>
        /// </summary>
        public void SetAudioSourceConfigurationAsync(SetAudioSourceConfigurationRequest request, object userState) {
            // Lazily created delegates, reused by every later SetAudioSourceConfigurationAsync
            // call on the same instance.
            if ((this.onBeginSetAudioSourceConfigurationDelegate == null)) {
                this.onBeginSetAudioSourceConfigurationDelegate = new BeginOperationDelegate(this.OnBeginSetAudioSourceConfiguration);
            }
            if ((this.onEndSetAudioSourceConfigurationDelegate == null)) {
                this.onEndSetAudioSourceConfigurationDelegate = new EndOperationDelegate(this.OnEndSetAudioSourceConfiguration);
            }
            if ((this.onSetAudioSourceConfigurationCompletedDelegate == null)) {
                this.onSetAudioSourceConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetAudioSourceConfigurationCompleted);
            }
            // The request goes into a one-element inValues array, matching what
            // OnBeginSetAudioSourceConfiguration reads back.
            base.InvokeAsync(this.onBeginSetAudioSourceConfigurationDelegate, new object[] {
                        request}, this.onEndSetAudioSourceConfigurationDelegate, this.onSetAudioSourceConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/SetAudioEncoderConfiguration</c></para>
        ///<para>设置音频编码器配置（AudioEncoderConfiguration）</para>
        /// </summary>
        public SetAudioEncoderConfigurationResponse SetAudioEncoderConfiguration(SetAudioEncoderConfigurationRequest request) {
            // Blocking update of an audio encoder configuration; it returns only after the device
            // responds or throws on failure.
            return this.Channel.SetAudioEncoderConfiguration(request);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/SetAudioEncoderConfiguration</c></para>
        ///<para>设置音频编码器配置（AudioEncoderConfiguration）</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetAudioEncoderConfiguration(SetAudioEncoderConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the audio encoder update and returns immediately. Pair it with
            // EndSetAudioEncoderConfiguration using the returned IAsyncResult.
            return this.Channel.BeginSetAudioEncoderConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the update begun by BeginSetAudioEncoderConfiguration; it waits for completion and
        /// rethrows any failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetAudioEncoderConfigurationResponse EndSetAudioEncoderConfiguration(System.IAsyncResult result) {
            return this.Channel.EndSetAudioEncoderConfiguration(result);
        }
        
        /// <summary>
        /// Recovers the typed request from slot 0 of the inValues array that the Async method
        /// created.
        /// </summary>
        private System.IAsyncResult OnBeginSetAudioEncoderConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetAudioEncoderConfigurationRequest p = ((SetAudioEncoderConfigurationRequest)(inValues[0]));
            return this.BeginSetAudioEncoderConfiguration(p, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the response as a one-element array so that InvokeAsync can hand it to the
        /// completion handler.
        /// </summary>
        private object[] OnEndSetAudioEncoderConfiguration(System.IAsyncResult result) {
            SetAudioEncoderConfigurationResponse p = this.EndSetAudioEncoderConfiguration(result);
            return new object[] {p};
        }
        
        /// <summary>
        /// Runs on the captured synchronization context. The event fires only when at least one
        /// handler is attached.
        /// </summary>
        private void OnSetAudioEncoderConfigurationCompleted(object state) {
            if ((this.SetAudioEncoderConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                // Errors and cancellation arrive as properties of the event args, so handlers
                // should inspect e.Error before using the results.
                this.SetAudioEncoderConfigurationCompleted(this, new SetAudioEncoderConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/SetAudioEncoderConfiguration</c></para>
        ///<para>设置音频编码器配置（AudioEncoderConfiguration）</para>
        /// </summary>
        public void SetAudioEncoderConfigurationAsync(SetAudioEncoderConfigurationRequest request) {
            // Starts the event-based update with no user state attached.
            this.SetAudioEncoderConfigurationAsync(request, null);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/SetAudioEncoderConfiguration</c></para>
        ///<para>设置音频编码器配置（AudioEncoderConfiguration）</para>
        /// </summary>
        public void SetAudioEncoderConfigurationAsync(SetAudioEncoderConfigurationRequest request, object userState) {
            // The three delegate fields are initialised once and then reused; the first call on a
            // client pays the creation cost.
            if ((this.onBeginSetAudioEncoderConfigurationDelegate == null)) {
                this.onBeginSetAudioEncoderConfigurationDelegate = new BeginOperationDelegate(this.OnBeginSetAudioEncoderConfiguration);
            }
            if ((this.onEndSetAudioEncoderConfigurationDelegate == null)) {
                this.onEndSetAudioEncoderConfigurationDelegate = new EndOperationDelegate(this.OnEndSetAudioEncoderConfiguration);
            }
            if ((this.onSetAudioEncoderConfigurationCompletedDelegate == null)) {
                this.onSetAudioEncoderConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetAudioEncoderConfigurationCompleted);
            }
            // InvokeAsync is the single entry point for the event-based path, and the completed
            // delegate is posted with the supplied userState.
            base.InvokeAsync(this.onBeginSetAudioEncoderConfigurationDelegate, new object[] {
                        request}, this.onEndSetAudioEncoderConfigurationDelegate, this.onSetAudioEncoderConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/SetVideoAnalyticsConfiguration</c></para>
        ///<para>设置视频分析配置（VideoAnalyticsConfiguration）</para>
        /// </summary>
        public SetVideoAnalyticsConfigurationResponse SetVideoAnalyticsConfiguration(SetVideoAnalyticsConfigurationRequest request) {
            // Sends an analytics configuration and blocks for the reply. Service faults become
            // exceptions on the calling thread.
            return this.Channel.SetVideoAnalyticsConfiguration(request);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/SetVideoAnalyticsConfiguration</c></para>
        ///<para>设置视频分析配置（VideoAnalyticsConfiguration）</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetVideoAnalyticsConfiguration(SetVideoAnalyticsConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start. The returned IAsyncResult must later be given to
            // EndSetVideoAnalyticsConfiguration to get the outcome.
            return this.Channel.BeginSetVideoAnalyticsConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the analytics update finishes and then returns the response or throws the
        /// recorded error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetVideoAnalyticsConfigurationResponse EndSetVideoAnalyticsConfiguration(System.IAsyncResult result) {
            return this.Channel.EndSetVideoAnalyticsConfiguration(result);
        }
        
        /// <summary>
        /// Adapter for InvokeAsync: slot 0 of inValues holds the request packed by
        /// SetVideoAnalyticsConfigurationAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSetVideoAnalyticsConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetVideoAnalyticsConfigurationRequest p = ((SetVideoAnalyticsConfigurationRequest)(inValues[0]));
            return this.BeginSetVideoAnalyticsConfiguration(p, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the typed response into the object array form required by EndOperationDelegate.
        /// </summary>
        private object[] OnEndSetVideoAnalyticsConfiguration(System.IAsyncResult result) {
            SetVideoAnalyticsConfigurationResponse p = this.EndSetVideoAnalyticsConfiguration(result);
            return new object[] {p};
        }
        
        /// <summary>
        /// Completion step posted to the captured context. Nothing is raised, and the outcome is
        /// lost, when no one has subscribed.
        /// </summary>
        private void OnSetVideoAnalyticsConfigurationCompleted(object state) {
            if ((this.SetVideoAnalyticsConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                // Builds the typed args from the generic ones, forwarding the result array, error,
                // cancellation flag and user state.
                this.SetVideoAnalyticsConfigurationCompleted(this, new SetVideoAnalyticsConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/SetVideoAnalyticsConfiguration</c></para>
        ///<para>设置视频分析配置（VideoAnalyticsConfiguration）</para>
        /// </summary>
        public void SetVideoAnalyticsConfigurationAsync(SetVideoAnalyticsConfigurationRequest request) {
            // Uses a null user state when forwarding.
            this.SetVideoAnalyticsConfigurationAsync(request, null);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/SetVideoAnalyticsConfiguration</c></para>
        ///<para>设置视频分析配置（VideoAnalyticsConfiguration）</para>
        /// </summary>
        public void SetVideoAnalyticsConfigurationAsync(SetVideoAnalyticsConfigurationRequest request, object userState) {
            // Delegates are allocated on the first Async call and kept in fields for reuse.
            if ((this.onBeginSetVideoAnalyticsConfigurationDelegate == null)) {
                this.onBeginSetVideoAnalyticsConfigurationDelegate = new BeginOperationDelegate(this.OnBeginSetVideoAnalyticsConfiguration);
            }
            if ((this.onEndSetVideoAnalyticsConfigurationDelegate == null)) {
                this.onEndSetVideoAnalyticsConfigurationDelegate = new EndOperationDelegate(this.OnEndSetVideoAnalyticsConfiguration);
            }
            if ((this.onSetVideoAnalyticsConfigurationCompletedDelegate == null)) {
                this.onSetVideoAnalyticsConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetVideoAnalyticsConfigurationCompleted);
            }
            // The begin, end and completion delegates are handed to InvokeAsync together with the
            // single-element request array.
            base.InvokeAsync(this.onBeginSetVideoAnalyticsConfigurationDelegate, new object[] {
                        request}, this.onEndSetVideoAnalyticsConfigurationDelegate, this.onSetVideoAnalyticsConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/SetMetadataConfiguration</c></para>
        /// </summary>
        public SetMetadataConfigurationResponse SetMetadataConfiguration(SetMetadataConfigurationRequest request) {
            // Writes a metadata configuration and waits for the device. Errors from the exchange
            // are thrown directly.
            return this.Channel.SetMetadataConfiguration(request);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/SetMetadataConfiguration</c></para>
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetMetadataConfiguration(SetMetadataConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the metadata update without blocking; the outcome is retrieved through
            // EndSetMetadataConfiguration.
            return this.Channel.BeginSetMetadataConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from BeginSetMetadataConfiguration, waits if necessary, and
        /// returns the reply or throws.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetMetadataConfigurationResponse EndSetMetadataConfiguration(System.IAsyncResult result) {
            return this.Channel.EndSetMetadataConfiguration(result);
        }
        
        /// <summary>
        /// Casts index 0 of the InvokeAsync argument array back to the metadata request.
        /// </summary>
        private System.IAsyncResult OnBeginSetMetadataConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetMetadataConfigurationRequest p = ((SetMetadataConfigurationRequest)(inValues[0]));
            return this.BeginSetMetadataConfiguration(p, callback, asyncState);
        }
        
        /// <summary>
        /// The response is wrapped as the only element, forming the results that subscribers later
        /// receive.
        /// </summary>
        private object[] OnEndSetMetadataConfiguration(System.IAsyncResult result) {
            SetMetadataConfigurationResponse p = this.EndSetMetadataConfiguration(result);
            return new object[] {p};
        }
        
        /// <summary>
        /// Posted by InvokeAsync once the call ends. Without a subscriber, errors as well as
        /// results vanish.
        /// </summary>
        private void OnSetMetadataConfigurationCompleted(object state) {
            if ((this.SetMetadataConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                // Typed completion args carry the error and cancellation state instead of
                // throwing, since this path never rethrows.
                this.SetMetadataConfigurationCompleted(this, new SetMetadataConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/SetMetadataConfiguration</c></para>
        /// </summary>
        public void SetMetadataConfigurationAsync(SetMetadataConfigurationRequest request) {
            // Forwards with a null user state.
            this.SetMetadataConfigurationAsync(request, null);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/SetMetadataConfiguration</c></para>
        /// </summary>
        public void SetMetadataConfigurationAsync(SetMetadataConfigurationRequest request, object userState) {
            // One-time delegate creation per client instance; later calls reuse the cached values.
            if ((this.onBeginSetMetadataConfigurationDelegate == null)) {
                this.onBeginSetMetadataConfigurationDelegate = new BeginOperationDelegate(this.OnBeginSetMetadataConfiguration);
            }
            if ((this.onEndSetMetadataConfigurationDelegate == null)) {
                this.onEndSetMetadataConfigurationDelegate = new EndOperationDelegate(this.OnEndSetMetadataConfiguration);
            }
            if ((this.onSetMetadataConfigurationCompletedDelegate == null)) {
                this.onSetMetadataConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetMetadataConfigurationCompleted);
            }
            // InvokeAsync drives begin, end and completion, and posts the completion with the
            // caller's userState.
            base.InvokeAsync(this.onBeginSetMetadataConfigurationDelegate, new object[] {
                        request}, this.onEndSetMetadataConfigurationDelegate, this.onSetMetadataConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/SetAudioOutputConfiguration</c></para>
        ///<para>设置音频输出配置（AudioOutputConfiguration）</para>
        /// </summary>
        public SetAudioOutputConfigurationResponse SetAudioOutputConfiguration(SetAudioOutputConfigurationRequest request) {
            // Applies an audio output configuration, blocking until the device replies. A fault or
            // broken channel surfaces as an exception here.
            return this.Channel.SetAudioOutputConfiguration(request);
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/SetAudioOutputConfiguration</c></para>
        ///<para>设置音频输出配置（AudioOutputConfiguration）</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetAudioOutputConfiguration(SetAudioOutputConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the audio output update and returns immediately; the callback and asyncState
            // follow the standard IAsyncResult pattern.
            return this.Channel.BeginSetAudioOutputConfiguration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the update started by BeginSetAudioOutputConfiguration. It must receive that call's
        /// IAsyncResult, and it rethrows any error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetAudioOutputConfigurationResponse EndSetAudioOutputConfiguration(System.IAsyncResult result) {
            return this.Channel.EndSetAudioOutputConfiguration(result);
        }
        
        /// <summary>
        /// Reads the request from index 0 of the array that InvokeAsync passes through from the
        /// Async method.
        /// </summary>
        private System.IAsyncResult OnBeginSetAudioOutputConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetAudioOutputConfigurationRequest p = ((SetAudioOutputConfigurationRequest)(inValues[0]));
            return this.BeginSetAudioOutputConfiguration(p, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the response in a one-element array, matching the form InvokeAsync stores as
        /// results.
        /// </summary>
        private object[] OnEndSetAudioOutputConfiguration(System.IAsyncResult result) {
            SetAudioOutputConfigurationResponse p = this.EndSetAudioOutputConfiguration(result);
            return new object[] {p};
        }
        
        /// <summary>
        /// Runs on the captured synchronization context after the update; it raises the event only
        /// when a handler is attached.
        /// </summary>
        private void OnSetAudioOutputConfigurationCompleted(object state) {
            if ((this.SetAudioOutputConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.SetAudioOutputConfigurationCompleted(this, new SetAudioOutputConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///<para version="2.2.0.0">对应的 ONVIF 规范为 <c>ver10/media/wsdl/SetAudioOutputConfiguration</c></para>
        ///<para>设置音频输出配置（AudioOutputConfiguration）</para>
        /// </summary>
        public void SetAudioOutputConfigurationAsync(SetAudioOutputConfigurationRequest request) {
            // Event-based start with a null user state; the outcome arrives through
            // SetAudioOutputConfigurationCompleted.
            this.SetAudioOutputConfigurationAsync(request, null);
        }
    }
}
