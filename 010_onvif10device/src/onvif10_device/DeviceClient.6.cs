/*
 * Exposes a group of service operations in three calling styles, each of which forwards a typed
 * request to the channel supplied by ClientBase and returns or reports the typed response.
 * Blocking methods return the channel's reply directly, and the Begin/End pairs pass the
 * asynchronous pattern straight through to the channel. The event-based Async methods hand three
 * cached delegates to ClientBase.InvokeAsync. On that path the request travels in a one-element
 * object array to the OnBegin helper, the OnEnd helper packs the response into another one-element
 * array, and ClientBase passes that array, any error, the cancel flag and the user state to the
 * OnCompleted helper, which raises the matching Completed event. Beyond ClientBase itself, the
 * only state kept here is a trio of delegate fields per operation, each filled on first use and
 * reused afterwards.
 */
namespace onvif10_device {
    public partial class DeviceClient : System.ServiceModel.ClientBase<Device>, Device {
        
        /// <summary>
        /// Serves as the end delegate that InvokeAsync calls once the channel signals completion.
        /// It must receive the IAsyncResult produced by the matching Begin call, and it returns the
        /// typed response inside an object array so ClientBase can carry it without knowing its
        /// type.
        /// </summary>
        private object[] OnEndSetSystemFactoryDefault(System.IAsyncResult result) {
            // If the service returned a fault or the channel failed, the End call throws here.
            // ClientBase catches the exception and reports it through the Error of the completion
            // arguments instead of through Results.
            SetSystemFactoryDefaultResponse retVal = this.EndSetSystemFactoryDefault(result);
            // The array always has one element. For a response R, e.Results later becomes { R },
            // and the completed-event arguments are built from that same array.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that ClientBase posts through the synchronization context
        /// captured when the Async method was called. In an application with such a context,
        /// handlers therefore run on the caller's context rather than on an I/O thread.
        /// </summary>
        private void OnSetSystemFactoryDefaultCompleted(object state) {
            // When no handler is attached the callback does nothing, so the response and any error
            // from the call go unobserved.
            if ((this.SetSystemFactoryDefaultCompleted != null)) {
                // ClientBase passes its InvokeAsyncCompletedEventArgs as the state object, so this
                // cast holds for every callback scheduled through the cached completion delegate.
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                // Copies the four values unchanged into the typed argument class and passes this
                // client as sender, so a handler can tell which client finished and match the call
                // by UserState.
                this.SetSystemFactoryDefaultCompleted(this, new SetSystemFactoryDefaultCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that starts the call with a null user state, so handlers receive
        /// null in UserState and cannot tell overlapping calls apart by it.
        /// </summary>
        public void SetSystemFactoryDefaultAsync(SetSystemFactoryDefaultRequest request) {
            this.SetSystemFactoryDefaultAsync(request, null);
        }
        
        /// <summary>
        /// Starts the call without blocking and returns at once. The result arrives only through
        /// the SetSystemFactoryDefaultCompleted event, never as a return value.
        /// </summary>
        public void SetSystemFactoryDefaultAsync(SetSystemFactoryDefaultRequest request, object userState) {
            // The three delegate fields are created on the first call and reused afterwards, so
            // later calls build no new delegate objects. All three are set before InvokeAsync
            // runs, since it invokes them.
            if ((this.onBeginSetSystemFactoryDefaultDelegate == null)) {
                this.onBeginSetSystemFactoryDefaultDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginSetSystemFactoryDefault);
            }
            if ((this.onEndSetSystemFactoryDefaultDelegate == null)) {
                this.onEndSetSystemFactoryDefaultDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndSetSystemFactoryDefault);
            }
            if ((this.onSetSystemFactoryDefaultCompletedDelegate == null)) {
                this.onSetSystemFactoryDefaultCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetSystemFactoryDefaultCompleted);
            }
            // The request is wrapped as inValues, a one-element array that the begin adapter reads
            // back at index 0. userState travels with the operation and comes back in the
            // completion arguments.
            base.InvokeAsync(this.onBeginSetSystemFactoryDefaultDelegate, new object[] {
                        request}, this.onEndSetSystemFactoryDefaultDelegate, this.onSetSystemFactoryDefaultCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks the calling thread until the channel returns the reply. Faults and communication
        /// errors surface as exceptions thrown from this call rather than as event arguments.
        /// </summary>
        public UpgradeSystemFirmwareResponse UpgradeSystemFirmware(UpgradeSystemFirmwareRequest request) {
            return base.Channel.UpgradeSystemFirmware(request);
        }
        
        /// <summary>
        /// The Advanced browsable state hides this method from ordinary editor listings. It starts
        /// the operation on the channel and returns the IAsyncResult that must later be handed to
        /// EndUpgradeSystemFirmware; callback is invoked when the reply is ready.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpgradeSystemFirmware(UpgradeSystemFirmwareRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpgradeSystemFirmware(request, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call begun by BeginUpgradeSystemFirmware, waiting if the operation has not
        /// yet finished. Errors from the service are rethrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UpgradeSystemFirmwareResponse EndUpgradeSystemFirmware(System.IAsyncResult result) {
            return base.Channel.EndUpgradeSystemFirmware(result);
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate signature. ClientBase supplies its own callback
        /// and asyncState, not the caller's user state, so both must pass through untouched for
        /// ClientBase to track the completion.
        /// </summary>
        private System.IAsyncResult OnBeginUpgradeSystemFirmware(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is the array built in UpgradeSystemFirmwareAsync, so index 0 always exists.
            // A null request stays null through the cast and is handed on as null.
            UpgradeSystemFirmwareRequest request = ((UpgradeSystemFirmwareRequest)(inValues[0]));
            return this.BeginUpgradeSystemFirmware(request, callback, asyncState);
        }
        
        /// <summary>
        /// Mirror of the begin adapter. result is whatever the channel's Begin call returned, and
        /// the typed response is boxed into a one-element array for ClientBase.
        /// </summary>
        private object[] OnEndUpgradeSystemFirmware(System.IAsyncResult result) {
            UpgradeSystemFirmwareResponse retVal = this.EndUpgradeSystemFirmware(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted back after completion. Cancelled and Error are passed along exactly as ClientBase
        /// reports them.
        /// </summary>
        private void OnUpgradeSystemFirmwareCompleted(object state) {
            // Checking for subscribers first means the typed argument object is only allocated
            // when someone listens.
            if ((this.UpgradeSystemFirmwareCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                this.UpgradeSystemFirmwareCompleted(this, new UpgradeSystemFirmwareCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Equivalent to the two-argument overload with userState set to null.
        /// </summary>
        public void UpgradeSystemFirmwareAsync(UpgradeSystemFirmwareRequest request) {
            this.UpgradeSystemFirmwareAsync(request, null);
        }
        
        /// <summary>
        /// Each call yields one UpgradeSystemFirmwareCompleted notification when a handler is
        /// attached. Calls may overlap, and a distinct userState is the only value here that tells
        /// their completions apart.
        /// </summary>
        public void UpgradeSystemFirmwareAsync(UpgradeSystemFirmwareRequest request, object userState) {
            // On the first call only, binds OnBeginUpgradeSystemFirmware to the field; the null
            // test keeps that same instance for every later call.
            if ((this.onBeginUpgradeSystemFirmwareDelegate == null)) {
                this.onBeginUpgradeSystemFirmwareDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginUpgradeSystemFirmware);
            }
            if ((this.onEndUpgradeSystemFirmwareDelegate == null)) {
                this.onEndUpgradeSystemFirmwareDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndUpgradeSystemFirmware);
            }
            if ((this.onUpgradeSystemFirmwareCompletedDelegate == null)) {
                this.onUpgradeSystemFirmwareCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpgradeSystemFirmwareCompleted);
            }
            // Hands ClientBase the begin, end and completion delegates in that order. It calls the
            // begin delegate with the packed request, calls the end delegate when the channel
            // completes, then posts the completion delegate.
            base.InvokeAsync(this.onBeginUpgradeSystemFirmwareDelegate, new object[] {
                        request}, this.onEndUpgradeSystemFirmwareDelegate, this.onUpgradeSystemFirmwareCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Thin forward to the channel proxy; this class adds no validation or retry, so the
        /// request goes out exactly as given.
        /// </summary>
        public SystemRebootResponse SystemReboot(SystemRebootRequest request) {
            return base.Channel.SystemReboot(request);
        }
        
        /// <summary>
        /// Begin half of the asynchronous pattern for this operation, passed straight to the
        /// channel. asyncState comes back as the AsyncState of the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSystemReboot(SystemRebootRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSystemReboot(request, callback, asyncState);
        }
        
        /// <summary>
        /// Call once per IAsyncResult from BeginSystemReboot to collect either the response or the
        /// exception the operation ended with.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SystemRebootResponse EndSystemReboot(System.IAsyncResult result) {
            return base.Channel.EndSystemReboot(result);
        }
        
        /// <summary>
        /// Unpacks the single request from the object array. ClientBase never inspects the array's
        /// contents, so position 0 is the only contract between this method and SystemRebootAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSystemReboot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SystemRebootRequest request = ((SystemRebootRequest)(inValues[0]));
            return this.BeginSystemReboot(request, callback, asyncState);
        }
        
        /// <summary>
        /// Calls the public End method, so the event path and direct Begin/End callers share the
        /// same completion logic.
        /// </summary>
        private object[] OnEndSystemReboot(System.IAsyncResult result) {
            SystemRebootResponse retVal = this.EndSystemReboot(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts ClientBase's untyped completion arguments into SystemRebootCompletedEventArgs
        /// for subscribers.
        /// </summary>
        private void OnSystemRebootCompleted(object state) {
            if ((this.SystemRebootCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                this.SystemRebootCompleted(this, new SystemRebootCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts a reboot request with no user state attached.
        /// </summary>
        public void SystemRebootAsync(SystemRebootRequest request) {
            this.SystemRebootAsync(request, null);
        }
        
        /// <summary>
        /// Returns before the channel replies; subscribers to SystemRebootCompleted receive the
        /// outcome later.
        /// </summary>
        public void SystemRebootAsync(SystemRebootRequest request, object userState) {
            if ((this.onBeginSystemRebootDelegate == null)) {
                this.onBeginSystemRebootDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginSystemReboot);
            }
            if ((this.onEndSystemRebootDelegate == null)) {
                this.onEndSystemRebootDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndSystemReboot);
            }
            // This is the callback ClientBase posts after both the begin and end delegates have
            // run or failed.
            if ((this.onSystemRebootCompletedDelegate == null)) {
                this.onSystemRebootCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSystemRebootCompleted);
            }
            // The new object[] holds only the request, so OnBeginSystemReboot's index 0 read
            // matches it exactly.
            base.InvokeAsync(this.onBeginSystemRebootDelegate, new object[] {
                        request}, this.onEndSystemRebootDelegate, this.onSystemRebootCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous form: the caller's thread waits for the RestoreSystemResponse.
        /// RestoreSystemAsync or the Begin/End pair leaves that thread free.
        /// </summary>
        public RestoreSystemResponse RestoreSystem(RestoreSystemRequest request) {
            return base.Channel.RestoreSystem(request);
        }
        
        /// <summary>
        /// Returns as soon as the channel has started the operation. The callback fires when the
        /// reply or an error is ready, and EndRestoreSystem then retrieves it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRestoreSystem(RestoreSystemRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRestoreSystem(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RestoreSystemResponse EndRestoreSystem(System.IAsyncResult result) {
            return base.Channel.EndRestoreSystem(result);
        }
        
        /// <summary>
        /// Called by InvokeAsync, not by user code. Its signature is fixed by
        /// ClientBase.BeginOperationDelegate, which is why the request arrives untyped in an array.
        /// </summary>
        private System.IAsyncResult OnBeginRestoreSystem(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RestoreSystemRequest request = ((RestoreSystemRequest)(inValues[0]));
            return this.BeginRestoreSystem(request, callback, asyncState);
        }
        
        /// <summary>
        /// Any exception from EndRestoreSystem escapes this method and is captured by ClientBase as
        /// the call's Error.
        /// </summary>
        private object[] OnEndRestoreSystem(System.IAsyncResult result) {
            RestoreSystemResponse retVal = this.EndRestoreSystem(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs only after the begin and end delegates above have completed or failed, so e already
        /// holds either the packed response or the error.
        /// </summary>
        private void OnRestoreSystemCompleted(object state) {
            if ((this.RestoreSystemCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is passed on as the whole array. For a successful call it is the
                // one-element array from OnEndRestoreSystem, for example { response }.
                this.RestoreSystemCompleted(this, new RestoreSystemCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand overload; with no state supplied, the completion handler sees UserState as
        /// null.
        /// </summary>
        public void RestoreSystemAsync(RestoreSystemRequest request) {
            this.RestoreSystemAsync(request, null);
        }
        
        /// <summary>
        /// Nothing is returned to the caller; results and failures are reported only through
        /// RestoreSystemCompleted.
        /// </summary>
        public void RestoreSystemAsync(RestoreSystemRequest request, object userState) {
            if ((this.onBeginRestoreSystemDelegate == null)) {
                this.onBeginRestoreSystemDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginRestoreSystem);
            }
            if ((this.onEndRestoreSystemDelegate == null)) {
                this.onEndRestoreSystemDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndRestoreSystem);
            }
            if ((this.onRestoreSystemCompletedDelegate == null)) {
                this.onRestoreSystemCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRestoreSystemCompleted);
            }
            // InvokeAsync returns right after starting the operation, and RestoreSystemCompleted
            // fires later on the captured context.
            base.InvokeAsync(this.onBeginRestoreSystemDelegate, new object[] {
                        request}, this.onEndRestoreSystemDelegate, this.onRestoreSystemCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the GetSystemBackupResponse directly; any exception from the channel propagates
        /// to the caller unchanged.
        /// </summary>
        public GetSystemBackupResponse GetSystemBackup(GetSystemBackupRequest request) {
            return base.Channel.GetSystemBackup(request);
        }
        
        /// <summary>
        /// Pairs with EndGetSystemBackup. Callers driving the pattern themselves must keep the
        /// returned IAsyncResult to pass to End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSystemBackup(GetSystemBackupRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSystemBackup(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetSystemBackupResponse EndGetSystemBackup(System.IAsyncResult result) {
            return base.Channel.EndGetSystemBackup(result);
        }
        
        /// <summary>
        /// inValues[0] is the request packed by GetSystemBackupAsync. That array is the only source
        /// of inValues here, so the cast to GetSystemBackupRequest matches its element type.
        /// </summary>
        private System.IAsyncResult OnBeginGetSystemBackup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetSystemBackupRequest request = ((GetSystemBackupRequest)(inValues[0]));
            return this.BeginGetSystemBackup(request, callback, asyncState);
        }
        
        /// <summary>
        /// Converts the typed response back to object[] because EndOperationDelegate must return an
        /// array; the length stays one.
        /// </summary>
        private object[] OnEndGetSystemBackup(System.IAsyncResult result) {
            GetSystemBackupResponse retVal = this.EndGetSystemBackup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// When handlers are attached, builds GetSystemBackupCompletedEventArgs from the four
        /// values ClientBase collected and raises the event once per finished call.
        /// </summary>
        private void OnGetSystemBackupCompleted(object state) {
            if ((this.GetSystemBackupCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSystemBackupCompleted(this, new GetSystemBackupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSystemBackupAsync(GetSystemBackupRequest request) {
            this.GetSystemBackupAsync(request, null);
        }
        
        /// <summary>
        /// Every call goes through the same three cached delegates, so overlapping calls share
        /// them. Per-call data lives only in the request array and userState.
        /// </summary>
        public void GetSystemBackupAsync(GetSystemBackupRequest request, object userState) {
            if ((this.onBeginGetSystemBackupDelegate == null)) {
                this.onBeginGetSystemBackupDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginGetSystemBackup);
            }
            if ((this.onEndGetSystemBackupDelegate == null)) {
                this.onEndGetSystemBackupDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndGetSystemBackup);
            }
            if ((this.onGetSystemBackupCompletedDelegate == null)) {
                this.onGetSystemBackupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSystemBackupCompleted);
            }
            // The begin delegate starts the channel call, the end delegate turns its result into
            // Results, and the completion delegate reports them.
            base.InvokeAsync(this.onBeginGetSystemBackupDelegate, new object[] {
                        request}, this.onEndGetSystemBackupDelegate, this.onGetSystemBackupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Direct forward of the typed request; the channel proxy in base.Channel carries out the
        /// exchange with the service.
        /// </summary>
        public GetSystemLogResponse GetSystemLog(GetSystemLogRequest request) {
            return base.Channel.GetSystemLog(request);
        }
        
        /// <summary>
        /// Marked Advanced so editors list the simpler overloads first. It is a straight
        /// pass-through to BeginGetSystemLog on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSystemLog(GetSystemLogRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSystemLog(request, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the GetSystemLogResponse; the argument must come from BeginGetSystemLog on this
        /// client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetSystemLogResponse EndGetSystemLog(System.IAsyncResult result) {
            return base.Channel.EndGetSystemLog(result);
        }
        
        /// <summary>
        /// Begin adapter used only by GetSystemLogAsync; it forwards ClientBase's callback and
        /// state unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginGetSystemLog(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetSystemLogRequest request = ((GetSystemLogRequest)(inValues[0]));
            return this.BeginGetSystemLog(request, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter that returns { response }, so the completed event's Results[0] holds the log
        /// response.
        /// </summary>
        private object[] OnEndGetSystemLog(System.IAsyncResult result) {
            GetSystemLogResponse retVal = this.EndGetSystemLog(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Receives the merged completion data for one GetSystemLogAsync call and relays it as
        /// GetSystemLogCompleted.
        /// </summary>
        private void OnGetSystemLogCompleted(object state) {
            if ((this.GetSystemLogCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSystemLogCompleted(this, new GetSystemLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSystemLogAsync(GetSystemLogRequest request) {
            this.GetSystemLogAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking variant. userState is opaque to this class and is only handed back in
        /// GetSystemLogCompletedEventArgs.
        /// </summary>
        public void GetSystemLogAsync(GetSystemLogRequest request, object userState) {
            if ((this.onBeginGetSystemLogDelegate == null)) {
                this.onBeginGetSystemLogDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginGetSystemLog);
            }
            if ((this.onEndGetSystemLogDelegate == null)) {
                this.onEndGetSystemLogDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndGetSystemLog);
            }
            if ((this.onGetSystemLogCompletedDelegate == null)) {
                this.onGetSystemLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSystemLogCompleted);
            }
            // Starts the operation through ClientBase, which tracks it until the completion
            // callback has been posted.
            base.InvokeAsync(this.onBeginGetSystemLogDelegate, new object[] {
                        request}, this.onEndGetSystemLogDelegate, this.onGetSystemLogCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns the support information response, or throws whatever the
        /// channel throws.
        /// </summary>
        public GetSystemSupportInformationResponse GetSystemSupportInformation(GetSystemSupportInformationRequest request) {
            return base.Channel.GetSystemSupportInformation(request);
        }
        
        /// <summary>
        /// Starts the operation on the channel; pass the returned IAsyncResult to
        /// EndGetSystemSupportInformation to finish it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSystemSupportInformation(GetSystemSupportInformationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSystemSupportInformation(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetSystemSupportInformationResponse EndGetSystemSupportInformation(System.IAsyncResult result) {
            return base.Channel.EndGetSystemSupportInformation(result);
        }
        
        /// <summary>
        /// Cast of the first and only array element back to the request type that
        /// GetSystemSupportInformationAsync packed.
        /// </summary>
        private System.IAsyncResult OnBeginGetSystemSupportInformation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetSystemSupportInformationRequest request = ((GetSystemSupportInformationRequest)(inValues[0]));
            return this.BeginGetSystemSupportInformation(request, callback, asyncState);
        }
        
        /// <summary>
        /// Invoked by ClientBase once the channel completes; the single response is wrapped for
        /// transport back through InvokeAsync.
        /// </summary>
        private object[] OnEndGetSystemSupportInformation(System.IAsyncResult result) {
            GetSystemSupportInformationResponse retVal = this.EndGetSystemSupportInformation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Relays Results, Error, Cancelled and UserState into the typed event; handlers should
        /// check Error before reading the response.
        /// </summary>
        private void OnGetSystemSupportInformationCompleted(object state) {
            if ((this.GetSystemSupportInformationCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSystemSupportInformationCompleted(this, new GetSystemSupportInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSystemSupportInformationAsync(GetSystemSupportInformationRequest request) {
            this.GetSystemSupportInformationAsync(request, null);
        }
        
        /// <summary>
        /// The three fields act as a per-client cache for this operation's delegates and are filled
        /// in the order begin, end, completion.
        /// </summary>
        public void GetSystemSupportInformationAsync(GetSystemSupportInformationRequest request, object userState) {
            if ((this.onBeginGetSystemSupportInformationDelegate == null)) {
                this.onBeginGetSystemSupportInformationDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginGetSystemSupportInformation);
            }
            if ((this.onEndGetSystemSupportInformationDelegate == null)) {
                this.onEndGetSystemSupportInformationDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndGetSystemSupportInformation);
            }
            if ((this.onGetSystemSupportInformationCompletedDelegate == null)) {
                this.onGetSystemSupportInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSystemSupportInformationCompleted);
            }
            base.InvokeAsync(this.onBeginGetSystemSupportInformationDelegate, new object[] {
                        request}, this.onEndGetSystemSupportInformationDelegate, this.onGetSystemSupportInformationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends GetScopesRequest and waits for the matching response from the channel.
        /// </summary>
        public GetScopesResponse GetScopes(GetScopesRequest request) {
            return base.Channel.GetScopes(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetScopes(GetScopesRequest request, System.AsyncCallback callback, object asyncState) {
            // Pass-through Begin call; the channel owns the returned IAsyncResult and its
            // completion.
            return base.Channel.BeginGetScopes(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetScopesResponse EndGetScopes(System.IAsyncResult result) {
            return base.Channel.EndGetScopes(result);
        }
        
        /// <summary>
        /// Adapter from the array-based delegate form to the typed BeginGetScopes call.
        /// </summary>
        private System.IAsyncResult OnBeginGetScopes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetScopesRequest request = ((GetScopesRequest)(inValues[0]));
            return this.BeginGetScopes(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the GetScopesResponse so that Results holds exactly one object.
        /// </summary>
        private object[] OnEndGetScopes(System.IAsyncResult result) {
            GetScopesResponse retVal = this.EndGetScopes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetScopesCompleted with this client as sender when at least one handler is
        /// attached.
        /// </summary>
        private void OnGetScopesCompleted(object state) {
            if ((this.GetScopesCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                this.GetScopesCompleted(this, new GetScopesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetScopesAsync(GetScopesRequest request) {
            this.GetScopesAsync(request, null);
        }
        
        /// <summary>
        /// Event-based entry point; the operation completes later and is reported only through
        /// GetScopesCompleted.
        /// </summary>
        public void GetScopesAsync(GetScopesRequest request, object userState) {
            if ((this.onBeginGetScopesDelegate == null)) {
                this.onBeginGetScopesDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginGetScopes);
            }
            if ((this.onEndGetScopesDelegate == null)) {
                this.onEndGetScopesDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndGetScopes);
            }
            if ((this.onGetScopesCompletedDelegate == null)) {
                this.onGetScopesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetScopesCompleted);
            }
            base.InvokeAsync(this.onBeginGetScopesDelegate, new object[] {
                        request}, this.onEndGetScopesDelegate, this.onGetScopesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the typed SetScopes request and returns the typed response, blocking until it
        /// arrives.
        /// </summary>
        public SetScopesResponse SetScopes(SetScopesRequest request) {
            return base.Channel.SetScopes(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetScopes(SetScopesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetScopes(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetScopesResponse EndSetScopes(System.IAsyncResult result) {
            return base.Channel.EndSetScopes(result);
        }
        
        /// <summary>
        /// Reads back the SetScopesRequest placed at index 0 by SetScopesAsync and starts the
        /// channel call with ClientBase's callback.
        /// </summary>
        private System.IAsyncResult OnBeginSetScopes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetScopesRequest request = ((SetScopesRequest)(inValues[0]));
            return this.BeginSetScopes(request, callback, asyncState);
        }
        
        /// <summary>
        /// Errors raised by EndSetScopes are not caught here, so ClientBase records them in Error
        /// and Results is not produced from this array.
        /// </summary>
        private object[] OnEndSetScopes(System.IAsyncResult result) {
            SetScopesResponse retVal = this.EndSetScopes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Typed event raised after the asynchronous SetScopes call finishes, whether it succeeded,
        /// failed or was cancelled.
        /// </summary>
        private void OnSetScopesCompleted(object state) {
            if ((this.SetScopesCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                this.SetScopesCompleted(this, new SetScopesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetScopesAsync(SetScopesRequest request) {
            this.SetScopesAsync(request, null);
        }
        
        /// <summary>
        /// Each invocation packs a fresh one-element array around the request; only the delegates
        /// are shared between calls.
        /// </summary>
        public void SetScopesAsync(SetScopesRequest request, object userState) {
            if ((this.onBeginSetScopesDelegate == null)) {
                this.onBeginSetScopesDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginSetScopes);
            }
            if ((this.onEndSetScopesDelegate == null)) {
                this.onEndSetScopesDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndSetScopes);
            }
            if ((this.onSetScopesCompletedDelegate == null)) {
                this.onSetScopesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetScopesCompleted);
            }
            base.InvokeAsync(this.onBeginSetScopesDelegate, new object[] {
                        request}, this.onEndSetScopesDelegate, this.onSetScopesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous forward of the AddScopes request through the channel.
        /// </summary>
        public AddScopesResponse AddScopes(AddScopesRequest request) {
            return base.Channel.AddScopes(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddScopes(AddScopesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddScopes(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AddScopesResponse EndAddScopes(System.IAsyncResult result) {
            return base.Channel.EndAddScopes(result);
        }
        
        /// <summary>
        /// The request array always has one element here, so inValues[0] is safe to read without a
        /// length check.
        /// </summary>
        private System.IAsyncResult OnBeginAddScopes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AddScopesRequest request = ((AddScopesRequest)(inValues[0]));
            return this.BeginAddScopes(request, callback, asyncState);
        }
        
        /// <summary>
        /// The response becomes element 0 of the Results array reported to AddScopesCompleted.
        /// </summary>
        private object[] OnEndAddScopes(System.IAsyncResult result) {
            AddScopesResponse retVal = this.EndAddScopes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddScopesCompleted(object state) {
            if ((this.AddScopesCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                this.AddScopesCompleted(this, new AddScopesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddScopesAsync(AddScopesRequest request) {
            this.AddScopesAsync(request, null);
        }
        
        /// <summary>
        /// Asynchronous entry point; the caller regains control immediately, and the outcome comes
        /// via AddScopesCompleted.
        /// </summary>
        public void AddScopesAsync(AddScopesRequest request, object userState) {
            if ((this.onBeginAddScopesDelegate == null)) {
                this.onBeginAddScopesDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginAddScopes);
            }
            if ((this.onEndAddScopesDelegate == null)) {
                this.onEndAddScopesDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndAddScopes);
            }
            if ((this.onAddScopesCompletedDelegate == null)) {
                this.onAddScopesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddScopesCompleted);
            }
            base.InvokeAsync(this.onBeginAddScopesDelegate, new object[] {
                        request}, this.onEndAddScopesDelegate, this.onAddScopesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking forward of RemoveScopesRequest; exceptions from the channel reach the caller
        /// directly.
        /// </summary>
        public RemoveScopesResponse RemoveScopes(RemoveScopesRequest request) {
            return base.Channel.RemoveScopes(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveScopes(RemoveScopesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveScopes(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RemoveScopesResponse EndRemoveScopes(System.IAsyncResult result) {
            return base.Channel.EndRemoveScopes(result);
        }
        
        private System.IAsyncResult OnBeginRemoveScopes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RemoveScopesRequest request = ((RemoveScopesRequest)(inValues[0]));
            return this.BeginRemoveScopes(request, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for RemoveScopes; ClientBase calls it only after the channel reports
        /// completion of the matching begin call.
        /// </summary>
        private object[] OnEndRemoveScopes(System.IAsyncResult result) {
            RemoveScopesResponse retVal = this.EndRemoveScopes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRemoveScopesCompleted(object state) {
            if ((this.RemoveScopesCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                this.RemoveScopesCompleted(this, new RemoveScopesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RemoveScopesAsync(RemoveScopesRequest request) {
            this.RemoveScopesAsync(request, null);
        }
        
        /// <summary>
        /// userState is returned unchanged in RemoveScopesCompletedEventArgs.UserState, making it
        /// the tag for matching overlapping calls.
        /// </summary>
        public void RemoveScopesAsync(RemoveScopesRequest request, object userState) {
            if ((this.onBeginRemoveScopesDelegate == null)) {
                this.onBeginRemoveScopesDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginRemoveScopes);
            }
            if ((this.onEndRemoveScopesDelegate == null)) {
                this.onEndRemoveScopesDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndRemoveScopes);
            }
            if ((this.onRemoveScopesCompletedDelegate == null)) {
                this.onRemoveScopesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveScopesCompleted);
            }
            base.InvokeAsync(this.onBeginRemoveScopesDelegate, new object[] {
                        request}, this.onEndRemoveScopesDelegate, this.onRemoveScopesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the GetDiscoveryModeResponse from the channel after the call completes.
        /// </summary>
        public GetDiscoveryModeResponse GetDiscoveryMode(GetDiscoveryModeRequest request) {
            return base.Channel.GetDiscoveryMode(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDiscoveryMode(GetDiscoveryModeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDiscoveryMode(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetDiscoveryModeResponse EndGetDiscoveryMode(System.IAsyncResult result) {
            return base.Channel.EndGetDiscoveryMode(result);
        }
        
        /// <summary>
        /// Begin adapter that GetDiscoveryModeAsync stores in onBeginGetDiscoveryModeDelegate for
        /// reuse.
        /// </summary>
        private System.IAsyncResult OnBeginGetDiscoveryMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetDiscoveryModeRequest request = ((GetDiscoveryModeRequest)(inValues[0]));
            return this.BeginGetDiscoveryMode(request, callback, asyncState);
        }
        
        private object[] OnEndGetDiscoveryMode(System.IAsyncResult result) {
            GetDiscoveryModeResponse retVal = this.EndGetDiscoveryMode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns ClientBase's completion data into GetDiscoveryModeCompletedEventArgs; nothing
        /// happens without subscribers.
        /// </summary>
        private void OnGetDiscoveryModeCompleted(object state) {
            if ((this.GetDiscoveryModeCompleted != null)) {
                System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Device>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDiscoveryModeCompleted(this, new GetDiscoveryModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDiscoveryModeAsync(GetDiscoveryModeRequest request) {
            this.GetDiscoveryModeAsync(request, null);
        }
        
        /// <summary>
        /// Lazily builds this operation's three delegates, then starts the call; the result is
        /// delivered only through the event.
        /// </summary>
        public void GetDiscoveryModeAsync(GetDiscoveryModeRequest request, object userState) {
            if ((this.onBeginGetDiscoveryModeDelegate == null)) {
                this.onBeginGetDiscoveryModeDelegate = new System.ServiceModel.ClientBase<Device>.BeginOperationDelegate(this.OnBeginGetDiscoveryMode);
            }
            if ((this.onEndGetDiscoveryModeDelegate == null)) {
                this.onEndGetDiscoveryModeDelegate = new System.ServiceModel.ClientBase<Device>.EndOperationDelegate(this.OnEndGetDiscoveryMode);
            }
            if ((this.onGetDiscoveryModeCompletedDelegate == null)) {
                this.onGetDiscoveryModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDiscoveryModeCompleted);
            }
            base.InvokeAsync(this.onBeginGetDiscoveryModeDelegate, new object[] {
                        request}, this.onEndGetDiscoveryModeDelegate, this.onGetDiscoveryModeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends SetDiscoveryModeRequest and blocks until the channel returns the response or
        /// throws.
        /// </summary>
        public SetDiscoveryModeResponse SetDiscoveryMode(SetDiscoveryModeRequest request) {
            return base.Channel.SetDiscoveryMode(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetDiscoveryMode(SetDiscoveryModeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetDiscoveryMode(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetDiscoveryModeResponse EndSetDiscoveryMode(System.IAsyncResult result) {
            return base.Channel.EndSetDiscoveryMode(result);
        }
        
        /// <summary>
        /// Unpacks the single request from inValues and starts BeginSetDiscoveryMode with the
        /// callback and state supplied by ClientBase.
        /// </summary>
        private System.IAsyncResult OnBeginSetDiscoveryMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetDiscoveryModeRequest request = ((SetDiscoveryModeRequest)(inValues[0]));
            return this.BeginSetDiscoveryMode(request, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call through EndSetDiscoveryMode and returns the response as a one-element
        /// array, for example { response }; any exception from End passes to ClientBase.
        /// </summary>
        private object[] OnEndSetDiscoveryMode(System.IAsyncResult result) {
            SetDiscoveryModeResponse retVal = this.EndSetDiscoveryMode(result);
            return new object[] {
                    retVal};
        }
    }
}
