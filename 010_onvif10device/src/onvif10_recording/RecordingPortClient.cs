namespace onvif10_recording {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RecordingPortClient : System.ServiceModel.ClientBase<RecordingPort>, RecordingPort {
        
        private System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate onBeginGetServiceCapabilitiesDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate onEndGetServiceCapabilitiesDelegate;
        
        private System.Threading.SendOrPostCallback onGetServiceCapabilitiesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate onBeginCreateRecordingDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate onEndCreateRecordingDelegate;
        
        private System.Threading.SendOrPostCallback onCreateRecordingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate onBeginDeleteRecordingDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate onEndDeleteRecordingDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteRecordingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate onBeginGetRecordingsDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate onEndGetRecordingsDelegate;
        
        private System.Threading.SendOrPostCallback onGetRecordingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate onBeginSetRecordingConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate onEndSetRecordingConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onSetRecordingConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate onBeginGetRecordingConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate onEndGetRecordingConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onGetRecordingConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate onBeginCreateTrackDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate onEndCreateTrackDelegate;
        
        private System.Threading.SendOrPostCallback onCreateTrackCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate onBeginDeleteTrackDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate onEndDeleteTrackDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTrackCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate onBeginGetTrackConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate onEndGetTrackConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onGetTrackConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate onBeginSetTrackConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate onEndSetTrackConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onSetTrackConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate onBeginCreateRecordingJobDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate onEndCreateRecordingJobDelegate;
        
        private System.Threading.SendOrPostCallback onCreateRecordingJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate onBeginDeleteRecordingJobDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate onEndDeleteRecordingJobDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteRecordingJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate onBeginGetRecordingJobsDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate onEndGetRecordingJobsDelegate;
        
        private System.Threading.SendOrPostCallback onGetRecordingJobsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate onBeginSetRecordingJobConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate onEndSetRecordingJobConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onSetRecordingJobConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate onBeginGetRecordingJobConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate onEndGetRecordingJobConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onGetRecordingJobConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate onBeginSetRecordingJobModeDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate onEndSetRecordingJobModeDelegate;
        
        private System.Threading.SendOrPostCallback onSetRecordingJobModeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate onBeginGetRecordingJobStateDelegate;
        
        private System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate onEndGetRecordingJobStateDelegate;
        
        private System.Threading.SendOrPostCallback onGetRecordingJobStateCompletedDelegate;
        
        public RecordingPortClient() {
        }
        
        public RecordingPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RecordingPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RecordingPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RecordingPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetServiceCapabilitiesCompletedEventArgs> GetServiceCapabilitiesCompleted;
        
        public event System.EventHandler<CreateRecordingCompletedEventArgs> CreateRecordingCompleted;
        
        public event System.EventHandler<DeleteRecordingCompletedEventArgs> DeleteRecordingCompleted;
        
        public event System.EventHandler<GetRecordingsCompletedEventArgs> GetRecordingsCompleted;
        
        public event System.EventHandler<SetRecordingConfigurationCompletedEventArgs> SetRecordingConfigurationCompleted;
        
        public event System.EventHandler<GetRecordingConfigurationCompletedEventArgs> GetRecordingConfigurationCompleted;
        
        public event System.EventHandler<CreateTrackCompletedEventArgs> CreateTrackCompleted;
        
        public event System.EventHandler<DeleteTrackCompletedEventArgs> DeleteTrackCompleted;
        
        public event System.EventHandler<GetTrackConfigurationCompletedEventArgs> GetTrackConfigurationCompleted;
        
        public event System.EventHandler<SetTrackConfigurationCompletedEventArgs> SetTrackConfigurationCompleted;
        
        public event System.EventHandler<CreateRecordingJobCompletedEventArgs> CreateRecordingJobCompleted;
        
        public event System.EventHandler<DeleteRecordingJobCompletedEventArgs> DeleteRecordingJobCompleted;
        
        public event System.EventHandler<GetRecordingJobsCompletedEventArgs> GetRecordingJobsCompleted;
        
        public event System.EventHandler<SetRecordingJobConfigurationCompletedEventArgs> SetRecordingJobConfigurationCompleted;
        
        public event System.EventHandler<GetRecordingJobConfigurationCompletedEventArgs> GetRecordingJobConfigurationCompleted;
        
        public event System.EventHandler<SetRecordingJobModeCompletedEventArgs> SetRecordingJobModeCompleted;
        
        public event System.EventHandler<GetRecordingJobStateCompletedEventArgs> GetRecordingJobStateCompleted;
        
        public GetServiceCapabilitiesResponse GetServiceCapabilities(GetServiceCapabilitiesRequest request) {
            return base.Channel.GetServiceCapabilities(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetServiceCapabilities(GetServiceCapabilitiesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetServiceCapabilities(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetServiceCapabilitiesResponse EndGetServiceCapabilities(System.IAsyncResult result) {
            return base.Channel.EndGetServiceCapabilities(result);
        }
        
        private System.IAsyncResult OnBeginGetServiceCapabilities(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetServiceCapabilitiesRequest request = ((GetServiceCapabilitiesRequest)(inValues[0]));
            return this.BeginGetServiceCapabilities(request, callback, asyncState);
        }
        
        private object[] OnEndGetServiceCapabilities(System.IAsyncResult result) {
            GetServiceCapabilitiesResponse retVal = this.EndGetServiceCapabilities(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetServiceCapabilitiesCompleted(object state) {
            if ((this.GetServiceCapabilitiesCompleted != null)) {
                System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs)(state));
                this.GetServiceCapabilitiesCompleted(this, new GetServiceCapabilitiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetServiceCapabilitiesAsync(GetServiceCapabilitiesRequest request) {
            this.GetServiceCapabilitiesAsync(request, null);
        }
        
        public void GetServiceCapabilitiesAsync(GetServiceCapabilitiesRequest request, object userState) {
            if ((this.onBeginGetServiceCapabilitiesDelegate == null)) {
                this.onBeginGetServiceCapabilitiesDelegate = new System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate(this.OnBeginGetServiceCapabilities);
            }
            if ((this.onEndGetServiceCapabilitiesDelegate == null)) {
                this.onEndGetServiceCapabilitiesDelegate = new System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate(this.OnEndGetServiceCapabilities);
            }
            if ((this.onGetServiceCapabilitiesCompletedDelegate == null)) {
                this.onGetServiceCapabilitiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServiceCapabilitiesCompleted);
            }
            base.InvokeAsync(this.onBeginGetServiceCapabilitiesDelegate, new object[] {
                        request}, this.onEndGetServiceCapabilitiesDelegate, this.onGetServiceCapabilitiesCompletedDelegate, userState);
        }
        
        public CreateRecordingResponse CreateRecording(CreateRecordingRequest request) {
            return base.Channel.CreateRecording(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateRecording(CreateRecordingRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateRecording(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CreateRecordingResponse EndCreateRecording(System.IAsyncResult result) {
            return base.Channel.EndCreateRecording(result);
        }
        
        private System.IAsyncResult OnBeginCreateRecording(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CreateRecordingRequest request = ((CreateRecordingRequest)(inValues[0]));
            return this.BeginCreateRecording(request, callback, asyncState);
        }
        
        private object[] OnEndCreateRecording(System.IAsyncResult result) {
            CreateRecordingResponse retVal = this.EndCreateRecording(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateRecordingCompleted(object state) {
            if ((this.CreateRecordingCompleted != null)) {
                System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateRecordingCompleted(this, new CreateRecordingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateRecordingAsync(CreateRecordingRequest request) {
            this.CreateRecordingAsync(request, null);
        }
        
        public void CreateRecordingAsync(CreateRecordingRequest request, object userState) {
            if ((this.onBeginCreateRecordingDelegate == null)) {
                this.onBeginCreateRecordingDelegate = new System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate(this.OnBeginCreateRecording);
            }
            if ((this.onEndCreateRecordingDelegate == null)) {
                this.onEndCreateRecordingDelegate = new System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate(this.OnEndCreateRecording);
            }
            if ((this.onCreateRecordingCompletedDelegate == null)) {
                this.onCreateRecordingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateRecordingCompleted);
            }
            base.InvokeAsync(this.onBeginCreateRecordingDelegate, new object[] {
                        request}, this.onEndCreateRecordingDelegate, this.onCreateRecordingCompletedDelegate, userState);
        }
        
        public DeleteRecordingResponse DeleteRecording(DeleteRecordingRequest request) {
            return base.Channel.DeleteRecording(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteRecording(DeleteRecordingRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteRecording(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DeleteRecordingResponse EndDeleteRecording(System.IAsyncResult result) {
            return base.Channel.EndDeleteRecording(result);
        }
        
        private System.IAsyncResult OnBeginDeleteRecording(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DeleteRecordingRequest request = ((DeleteRecordingRequest)(inValues[0]));
            return this.BeginDeleteRecording(request, callback, asyncState);
        }
        
        private object[] OnEndDeleteRecording(System.IAsyncResult result) {
            DeleteRecordingResponse retVal = this.EndDeleteRecording(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteRecordingCompleted(object state) {
            if ((this.DeleteRecordingCompleted != null)) {
                System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteRecordingCompleted(this, new DeleteRecordingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteRecordingAsync(DeleteRecordingRequest request) {
            this.DeleteRecordingAsync(request, null);
        }
        
        public void DeleteRecordingAsync(DeleteRecordingRequest request, object userState) {
            if ((this.onBeginDeleteRecordingDelegate == null)) {
                this.onBeginDeleteRecordingDelegate = new System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate(this.OnBeginDeleteRecording);
            }
            if ((this.onEndDeleteRecordingDelegate == null)) {
                this.onEndDeleteRecordingDelegate = new System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate(this.OnEndDeleteRecording);
            }
            if ((this.onDeleteRecordingCompletedDelegate == null)) {
                this.onDeleteRecordingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteRecordingCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteRecordingDelegate, new object[] {
                        request}, this.onEndDeleteRecordingDelegate, this.onDeleteRecordingCompletedDelegate, userState);
        }
        
        public GetRecordingsResponse GetRecordings(GetRecordingsRequest request) {
            return base.Channel.GetRecordings(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetRecordings(GetRecordingsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRecordings(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetRecordingsResponse EndGetRecordings(System.IAsyncResult result) {
            return base.Channel.EndGetRecordings(result);
        }
        
        private System.IAsyncResult OnBeginGetRecordings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetRecordingsRequest request = ((GetRecordingsRequest)(inValues[0]));
            return this.BeginGetRecordings(request, callback, asyncState);
        }
        
        private object[] OnEndGetRecordings(System.IAsyncResult result) {
            GetRecordingsResponse retVal = this.EndGetRecordings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRecordingsCompleted(object state) {
            if ((this.GetRecordingsCompleted != null)) {
                System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRecordingsCompleted(this, new GetRecordingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRecordingsAsync(GetRecordingsRequest request) {
            this.GetRecordingsAsync(request, null);
        }
        
        public void GetRecordingsAsync(GetRecordingsRequest request, object userState) {
            if ((this.onBeginGetRecordingsDelegate == null)) {
                this.onBeginGetRecordingsDelegate = new System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate(this.OnBeginGetRecordings);
            }
            if ((this.onEndGetRecordingsDelegate == null)) {
                this.onEndGetRecordingsDelegate = new System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate(this.OnEndGetRecordings);
            }
            if ((this.onGetRecordingsCompletedDelegate == null)) {
                this.onGetRecordingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRecordingsCompleted);
            }
            base.InvokeAsync(this.onBeginGetRecordingsDelegate, new object[] {
                        request}, this.onEndGetRecordingsDelegate, this.onGetRecordingsCompletedDelegate, userState);
        }
        
        public SetRecordingConfigurationResponse SetRecordingConfiguration(SetRecordingConfigurationRequest request) {
            return base.Channel.SetRecordingConfiguration(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetRecordingConfiguration(SetRecordingConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetRecordingConfiguration(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetRecordingConfigurationResponse EndSetRecordingConfiguration(System.IAsyncResult result) {
            return base.Channel.EndSetRecordingConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginSetRecordingConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetRecordingConfigurationRequest request = ((SetRecordingConfigurationRequest)(inValues[0]));
            return this.BeginSetRecordingConfiguration(request, callback, asyncState);
        }
        
        private object[] OnEndSetRecordingConfiguration(System.IAsyncResult result) {
            SetRecordingConfigurationResponse retVal = this.EndSetRecordingConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetRecordingConfigurationCompleted(object state) {
            if ((this.SetRecordingConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs)(state));
                this.SetRecordingConfigurationCompleted(this, new SetRecordingConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetRecordingConfigurationAsync(SetRecordingConfigurationRequest request) {
            this.SetRecordingConfigurationAsync(request, null);
        }
        
        public void SetRecordingConfigurationAsync(SetRecordingConfigurationRequest request, object userState) {
            if ((this.onBeginSetRecordingConfigurationDelegate == null)) {
                this.onBeginSetRecordingConfigurationDelegate = new System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate(this.OnBeginSetRecordingConfiguration);
            }
            if ((this.onEndSetRecordingConfigurationDelegate == null)) {
                this.onEndSetRecordingConfigurationDelegate = new System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate(this.OnEndSetRecordingConfiguration);
            }
            if ((this.onSetRecordingConfigurationCompletedDelegate == null)) {
                this.onSetRecordingConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetRecordingConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginSetRecordingConfigurationDelegate, new object[] {
                        request}, this.onEndSetRecordingConfigurationDelegate, this.onSetRecordingConfigurationCompletedDelegate, userState);
        }
        
        public GetRecordingConfigurationResponse GetRecordingConfiguration(GetRecordingConfigurationRequest request) {
            return base.Channel.GetRecordingConfiguration(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetRecordingConfiguration(GetRecordingConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRecordingConfiguration(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetRecordingConfigurationResponse EndGetRecordingConfiguration(System.IAsyncResult result) {
            return base.Channel.EndGetRecordingConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginGetRecordingConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetRecordingConfigurationRequest request = ((GetRecordingConfigurationRequest)(inValues[0]));
            return this.BeginGetRecordingConfiguration(request, callback, asyncState);
        }
        
        private object[] OnEndGetRecordingConfiguration(System.IAsyncResult result) {
            GetRecordingConfigurationResponse retVal = this.EndGetRecordingConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRecordingConfigurationCompleted(object state) {
            if ((this.GetRecordingConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRecordingConfigurationCompleted(this, new GetRecordingConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRecordingConfigurationAsync(GetRecordingConfigurationRequest request) {
            this.GetRecordingConfigurationAsync(request, null);
        }
        
        public void GetRecordingConfigurationAsync(GetRecordingConfigurationRequest request, object userState) {
            if ((this.onBeginGetRecordingConfigurationDelegate == null)) {
                this.onBeginGetRecordingConfigurationDelegate = new System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate(this.OnBeginGetRecordingConfiguration);
            }
            if ((this.onEndGetRecordingConfigurationDelegate == null)) {
                this.onEndGetRecordingConfigurationDelegate = new System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate(this.OnEndGetRecordingConfiguration);
            }
            if ((this.onGetRecordingConfigurationCompletedDelegate == null)) {
                this.onGetRecordingConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRecordingConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginGetRecordingConfigurationDelegate, new object[] {
                        request}, this.onEndGetRecordingConfigurationDelegate, this.onGetRecordingConfigurationCompletedDelegate, userState);
        }
        
        public CreateTrackResponse CreateTrack(CreateTrackRequest request) {
            return base.Channel.CreateTrack(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateTrack(CreateTrackRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateTrack(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CreateTrackResponse EndCreateTrack(System.IAsyncResult result) {
            return base.Channel.EndCreateTrack(result);
        }
        
        private System.IAsyncResult OnBeginCreateTrack(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CreateTrackRequest request = ((CreateTrackRequest)(inValues[0]));
            return this.BeginCreateTrack(request, callback, asyncState);
        }
        
        private object[] OnEndCreateTrack(System.IAsyncResult result) {
            CreateTrackResponse retVal = this.EndCreateTrack(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateTrackCompleted(object state) {
            if ((this.CreateTrackCompleted != null)) {
                System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateTrackCompleted(this, new CreateTrackCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateTrackAsync(CreateTrackRequest request) {
            this.CreateTrackAsync(request, null);
        }
        
        public void CreateTrackAsync(CreateTrackRequest request, object userState) {
            if ((this.onBeginCreateTrackDelegate == null)) {
                this.onBeginCreateTrackDelegate = new System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate(this.OnBeginCreateTrack);
            }
            if ((this.onEndCreateTrackDelegate == null)) {
                this.onEndCreateTrackDelegate = new System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate(this.OnEndCreateTrack);
            }
            if ((this.onCreateTrackCompletedDelegate == null)) {
                this.onCreateTrackCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateTrackCompleted);
            }
            base.InvokeAsync(this.onBeginCreateTrackDelegate, new object[] {
                        request}, this.onEndCreateTrackDelegate, this.onCreateTrackCompletedDelegate, userState);
        }
        
        public DeleteTrackResponse DeleteTrack(DeleteTrackRequest request) {
            return base.Channel.DeleteTrack(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteTrack(DeleteTrackRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTrack(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DeleteTrackResponse EndDeleteTrack(System.IAsyncResult result) {
            return base.Channel.EndDeleteTrack(result);
        }
        
        private System.IAsyncResult OnBeginDeleteTrack(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DeleteTrackRequest request = ((DeleteTrackRequest)(inValues[0]));
            return this.BeginDeleteTrack(request, callback, asyncState);
        }
        
        private object[] OnEndDeleteTrack(System.IAsyncResult result) {
            DeleteTrackResponse retVal = this.EndDeleteTrack(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteTrackCompleted(object state) {
            if ((this.DeleteTrackCompleted != null)) {
                System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteTrackCompleted(this, new DeleteTrackCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteTrackAsync(DeleteTrackRequest request) {
            this.DeleteTrackAsync(request, null);
        }
        
        public void DeleteTrackAsync(DeleteTrackRequest request, object userState) {
            if ((this.onBeginDeleteTrackDelegate == null)) {
                this.onBeginDeleteTrackDelegate = new System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate(this.OnBeginDeleteTrack);
            }
            if ((this.onEndDeleteTrackDelegate == null)) {
                this.onEndDeleteTrackDelegate = new System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate(this.OnEndDeleteTrack);
            }
            if ((this.onDeleteTrackCompletedDelegate == null)) {
                this.onDeleteTrackCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTrackCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteTrackDelegate, new object[] {
                        request}, this.onEndDeleteTrackDelegate, this.onDeleteTrackCompletedDelegate, userState);
        }
        
        public GetTrackConfigurationResponse GetTrackConfiguration(GetTrackConfigurationRequest request) {
            return base.Channel.GetTrackConfiguration(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTrackConfiguration(GetTrackConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrackConfiguration(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetTrackConfigurationResponse EndGetTrackConfiguration(System.IAsyncResult result) {
            return base.Channel.EndGetTrackConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginGetTrackConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetTrackConfigurationRequest request = ((GetTrackConfigurationRequest)(inValues[0]));
            return this.BeginGetTrackConfiguration(request, callback, asyncState);
        }
        
        private object[] OnEndGetTrackConfiguration(System.IAsyncResult result) {
            GetTrackConfigurationResponse retVal = this.EndGetTrackConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTrackConfigurationCompleted(object state) {
            if ((this.GetTrackConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTrackConfigurationCompleted(this, new GetTrackConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTrackConfigurationAsync(GetTrackConfigurationRequest request) {
            this.GetTrackConfigurationAsync(request, null);
        }
        
        public void GetTrackConfigurationAsync(GetTrackConfigurationRequest request, object userState) {
            if ((this.onBeginGetTrackConfigurationDelegate == null)) {
                this.onBeginGetTrackConfigurationDelegate = new System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate(this.OnBeginGetTrackConfiguration);
            }
            if ((this.onEndGetTrackConfigurationDelegate == null)) {
                this.onEndGetTrackConfigurationDelegate = new System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate(this.OnEndGetTrackConfiguration);
            }
            if ((this.onGetTrackConfigurationCompletedDelegate == null)) {
                this.onGetTrackConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTrackConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginGetTrackConfigurationDelegate, new object[] {
                        request}, this.onEndGetTrackConfigurationDelegate, this.onGetTrackConfigurationCompletedDelegate, userState);
        }
        
        public SetTrackConfigurationResponse SetTrackConfiguration(SetTrackConfigurationRequest request) {
            return base.Channel.SetTrackConfiguration(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetTrackConfiguration(SetTrackConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetTrackConfiguration(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetTrackConfigurationResponse EndSetTrackConfiguration(System.IAsyncResult result) {
            return base.Channel.EndSetTrackConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginSetTrackConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetTrackConfigurationRequest request = ((SetTrackConfigurationRequest)(inValues[0]));
            return this.BeginSetTrackConfiguration(request, callback, asyncState);
        }
        
        private object[] OnEndSetTrackConfiguration(System.IAsyncResult result) {
            SetTrackConfigurationResponse retVal = this.EndSetTrackConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetTrackConfigurationCompleted(object state) {
            if ((this.SetTrackConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs)(state));
                this.SetTrackConfigurationCompleted(this, new SetTrackConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetTrackConfigurationAsync(SetTrackConfigurationRequest request) {
            this.SetTrackConfigurationAsync(request, null);
        }
        
        public void SetTrackConfigurationAsync(SetTrackConfigurationRequest request, object userState) {
            if ((this.onBeginSetTrackConfigurationDelegate == null)) {
                this.onBeginSetTrackConfigurationDelegate = new System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate(this.OnBeginSetTrackConfiguration);
            }
            if ((this.onEndSetTrackConfigurationDelegate == null)) {
                this.onEndSetTrackConfigurationDelegate = new System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate(this.OnEndSetTrackConfiguration);
            }
            if ((this.onSetTrackConfigurationCompletedDelegate == null)) {
                this.onSetTrackConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetTrackConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginSetTrackConfigurationDelegate, new object[] {
                        request}, this.onEndSetTrackConfigurationDelegate, this.onSetTrackConfigurationCompletedDelegate, userState);
        }
        
        public CreateRecordingJobResponse CreateRecordingJob(CreateRecordingJobRequest request) {
            return base.Channel.CreateRecordingJob(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateRecordingJob(CreateRecordingJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateRecordingJob(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CreateRecordingJobResponse EndCreateRecordingJob(System.IAsyncResult result) {
            return base.Channel.EndCreateRecordingJob(result);
        }
        
        private System.IAsyncResult OnBeginCreateRecordingJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CreateRecordingJobRequest request = ((CreateRecordingJobRequest)(inValues[0]));
            return this.BeginCreateRecordingJob(request, callback, asyncState);
        }
        
        private object[] OnEndCreateRecordingJob(System.IAsyncResult result) {
            CreateRecordingJobResponse retVal = this.EndCreateRecordingJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateRecordingJobCompleted(object state) {
            if ((this.CreateRecordingJobCompleted != null)) {
                System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateRecordingJobCompleted(this, new CreateRecordingJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateRecordingJobAsync(CreateRecordingJobRequest request) {
            this.CreateRecordingJobAsync(request, null);
        }
        
        public void CreateRecordingJobAsync(CreateRecordingJobRequest request, object userState) {
            if ((this.onBeginCreateRecordingJobDelegate == null)) {
                this.onBeginCreateRecordingJobDelegate = new System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate(this.OnBeginCreateRecordingJob);
            }
            if ((this.onEndCreateRecordingJobDelegate == null)) {
                this.onEndCreateRecordingJobDelegate = new System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate(this.OnEndCreateRecordingJob);
            }
            if ((this.onCreateRecordingJobCompletedDelegate == null)) {
                this.onCreateRecordingJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateRecordingJobCompleted);
            }
            base.InvokeAsync(this.onBeginCreateRecordingJobDelegate, new object[] {
                        request}, this.onEndCreateRecordingJobDelegate, this.onCreateRecordingJobCompletedDelegate, userState);
        }
        
        public DeleteRecordingJobResponse DeleteRecordingJob(DeleteRecordingJobRequest request) {
            return base.Channel.DeleteRecordingJob(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteRecordingJob(DeleteRecordingJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteRecordingJob(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DeleteRecordingJobResponse EndDeleteRecordingJob(System.IAsyncResult result) {
            return base.Channel.EndDeleteRecordingJob(result);
        }
        
        private System.IAsyncResult OnBeginDeleteRecordingJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DeleteRecordingJobRequest request = ((DeleteRecordingJobRequest)(inValues[0]));
            return this.BeginDeleteRecordingJob(request, callback, asyncState);
        }
        
        private object[] OnEndDeleteRecordingJob(System.IAsyncResult result) {
            DeleteRecordingJobResponse retVal = this.EndDeleteRecordingJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteRecordingJobCompleted(object state) {
            if ((this.DeleteRecordingJobCompleted != null)) {
                System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteRecordingJobCompleted(this, new DeleteRecordingJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteRecordingJobAsync(DeleteRecordingJobRequest request) {
            this.DeleteRecordingJobAsync(request, null);
        }
        
        public void DeleteRecordingJobAsync(DeleteRecordingJobRequest request, object userState) {
            if ((this.onBeginDeleteRecordingJobDelegate == null)) {
                this.onBeginDeleteRecordingJobDelegate = new System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate(this.OnBeginDeleteRecordingJob);
            }
            if ((this.onEndDeleteRecordingJobDelegate == null)) {
                this.onEndDeleteRecordingJobDelegate = new System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate(this.OnEndDeleteRecordingJob);
            }
            if ((this.onDeleteRecordingJobCompletedDelegate == null)) {
                this.onDeleteRecordingJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteRecordingJobCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteRecordingJobDelegate, new object[] {
                        request}, this.onEndDeleteRecordingJobDelegate, this.onDeleteRecordingJobCompletedDelegate, userState);
        }
        
        public GetRecordingJobsResponse GetRecordingJobs(GetRecordingJobsRequest request) {
            return base.Channel.GetRecordingJobs(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetRecordingJobs(GetRecordingJobsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRecordingJobs(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetRecordingJobsResponse EndGetRecordingJobs(System.IAsyncResult result) {
            return base.Channel.EndGetRecordingJobs(result);
        }
        
        private System.IAsyncResult OnBeginGetRecordingJobs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetRecordingJobsRequest request = ((GetRecordingJobsRequest)(inValues[0]));
            return this.BeginGetRecordingJobs(request, callback, asyncState);
        }
        
        private object[] OnEndGetRecordingJobs(System.IAsyncResult result) {
            GetRecordingJobsResponse retVal = this.EndGetRecordingJobs(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRecordingJobsCompleted(object state) {
            if ((this.GetRecordingJobsCompleted != null)) {
                System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRecordingJobsCompleted(this, new GetRecordingJobsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRecordingJobsAsync(GetRecordingJobsRequest request) {
            this.GetRecordingJobsAsync(request, null);
        }
        
        public void GetRecordingJobsAsync(GetRecordingJobsRequest request, object userState) {
            if ((this.onBeginGetRecordingJobsDelegate == null)) {
                this.onBeginGetRecordingJobsDelegate = new System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate(this.OnBeginGetRecordingJobs);
            }
            if ((this.onEndGetRecordingJobsDelegate == null)) {
                this.onEndGetRecordingJobsDelegate = new System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate(this.OnEndGetRecordingJobs);
            }
            if ((this.onGetRecordingJobsCompletedDelegate == null)) {
                this.onGetRecordingJobsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRecordingJobsCompleted);
            }
            base.InvokeAsync(this.onBeginGetRecordingJobsDelegate, new object[] {
                        request}, this.onEndGetRecordingJobsDelegate, this.onGetRecordingJobsCompletedDelegate, userState);
        }
        
        public SetRecordingJobConfigurationResponse SetRecordingJobConfiguration(SetRecordingJobConfigurationRequest request) {
            return base.Channel.SetRecordingJobConfiguration(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetRecordingJobConfiguration(SetRecordingJobConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetRecordingJobConfiguration(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetRecordingJobConfigurationResponse EndSetRecordingJobConfiguration(System.IAsyncResult result) {
            return base.Channel.EndSetRecordingJobConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginSetRecordingJobConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetRecordingJobConfigurationRequest request = ((SetRecordingJobConfigurationRequest)(inValues[0]));
            return this.BeginSetRecordingJobConfiguration(request, callback, asyncState);
        }
        
        private object[] OnEndSetRecordingJobConfiguration(System.IAsyncResult result) {
            SetRecordingJobConfigurationResponse retVal = this.EndSetRecordingJobConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetRecordingJobConfigurationCompleted(object state) {
            if ((this.SetRecordingJobConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs)(state));
                this.SetRecordingJobConfigurationCompleted(this, new SetRecordingJobConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetRecordingJobConfigurationAsync(SetRecordingJobConfigurationRequest request) {
            this.SetRecordingJobConfigurationAsync(request, null);
        }
        
        public void SetRecordingJobConfigurationAsync(SetRecordingJobConfigurationRequest request, object userState) {
            if ((this.onBeginSetRecordingJobConfigurationDelegate == null)) {
                this.onBeginSetRecordingJobConfigurationDelegate = new System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate(this.OnBeginSetRecordingJobConfiguration);
            }
            if ((this.onEndSetRecordingJobConfigurationDelegate == null)) {
                this.onEndSetRecordingJobConfigurationDelegate = new System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate(this.OnEndSetRecordingJobConfiguration);
            }
            if ((this.onSetRecordingJobConfigurationCompletedDelegate == null)) {
                this.onSetRecordingJobConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetRecordingJobConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginSetRecordingJobConfigurationDelegate, new object[] {
                        request}, this.onEndSetRecordingJobConfigurationDelegate, this.onSetRecordingJobConfigurationCompletedDelegate, userState);
        }
        
        public GetRecordingJobConfigurationResponse GetRecordingJobConfiguration(GetRecordingJobConfigurationRequest request) {
            return base.Channel.GetRecordingJobConfiguration(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetRecordingJobConfiguration(GetRecordingJobConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRecordingJobConfiguration(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetRecordingJobConfigurationResponse EndGetRecordingJobConfiguration(System.IAsyncResult result) {
            return base.Channel.EndGetRecordingJobConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginGetRecordingJobConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetRecordingJobConfigurationRequest request = ((GetRecordingJobConfigurationRequest)(inValues[0]));
            return this.BeginGetRecordingJobConfiguration(request, callback, asyncState);
        }
        
        private object[] OnEndGetRecordingJobConfiguration(System.IAsyncResult result) {
            GetRecordingJobConfigurationResponse retVal = this.EndGetRecordingJobConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRecordingJobConfigurationCompleted(object state) {
            if ((this.GetRecordingJobConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRecordingJobConfigurationCompleted(this, new GetRecordingJobConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRecordingJobConfigurationAsync(GetRecordingJobConfigurationRequest request) {
            this.GetRecordingJobConfigurationAsync(request, null);
        }
        
        public void GetRecordingJobConfigurationAsync(GetRecordingJobConfigurationRequest request, object userState) {
            if ((this.onBeginGetRecordingJobConfigurationDelegate == null)) {
                this.onBeginGetRecordingJobConfigurationDelegate = new System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate(this.OnBeginGetRecordingJobConfiguration);
            }
            if ((this.onEndGetRecordingJobConfigurationDelegate == null)) {
                this.onEndGetRecordingJobConfigurationDelegate = new System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate(this.OnEndGetRecordingJobConfiguration);
            }
            if ((this.onGetRecordingJobConfigurationCompletedDelegate == null)) {
                this.onGetRecordingJobConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRecordingJobConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginGetRecordingJobConfigurationDelegate, new object[] {
                        request}, this.onEndGetRecordingJobConfigurationDelegate, this.onGetRecordingJobConfigurationCompletedDelegate, userState);
        }
        
        public SetRecordingJobModeResponse SetRecordingJobMode(SetRecordingJobModeRequest request) {
            return base.Channel.SetRecordingJobMode(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetRecordingJobMode(SetRecordingJobModeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetRecordingJobMode(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetRecordingJobModeResponse EndSetRecordingJobMode(System.IAsyncResult result) {
            return base.Channel.EndSetRecordingJobMode(result);
        }
        
        private System.IAsyncResult OnBeginSetRecordingJobMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetRecordingJobModeRequest request = ((SetRecordingJobModeRequest)(inValues[0]));
            return this.BeginSetRecordingJobMode(request, callback, asyncState);
        }
        
        private object[] OnEndSetRecordingJobMode(System.IAsyncResult result) {
            SetRecordingJobModeResponse retVal = this.EndSetRecordingJobMode(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetRecordingJobModeCompleted(object state) {
            if ((this.SetRecordingJobModeCompleted != null)) {
                System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs)(state));
                this.SetRecordingJobModeCompleted(this, new SetRecordingJobModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetRecordingJobModeAsync(SetRecordingJobModeRequest request) {
            this.SetRecordingJobModeAsync(request, null);
        }
        
        public void SetRecordingJobModeAsync(SetRecordingJobModeRequest request, object userState) {
            if ((this.onBeginSetRecordingJobModeDelegate == null)) {
                this.onBeginSetRecordingJobModeDelegate = new System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate(this.OnBeginSetRecordingJobMode);
            }
            if ((this.onEndSetRecordingJobModeDelegate == null)) {
                this.onEndSetRecordingJobModeDelegate = new System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate(this.OnEndSetRecordingJobMode);
            }
            if ((this.onSetRecordingJobModeCompletedDelegate == null)) {
                this.onSetRecordingJobModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetRecordingJobModeCompleted);
            }
            base.InvokeAsync(this.onBeginSetRecordingJobModeDelegate, new object[] {
                        request}, this.onEndSetRecordingJobModeDelegate, this.onSetRecordingJobModeCompletedDelegate, userState);
        }
        
        public GetRecordingJobStateResponse GetRecordingJobState(GetRecordingJobStateRequest request) {
            return base.Channel.GetRecordingJobState(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetRecordingJobState(GetRecordingJobStateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRecordingJobState(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetRecordingJobStateResponse EndGetRecordingJobState(System.IAsyncResult result) {
            return base.Channel.EndGetRecordingJobState(result);
        }
        
        private System.IAsyncResult OnBeginGetRecordingJobState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetRecordingJobStateRequest request = ((GetRecordingJobStateRequest)(inValues[0]));
            return this.BeginGetRecordingJobState(request, callback, asyncState);
        }
        
        private object[] OnEndGetRecordingJobState(System.IAsyncResult result) {
            GetRecordingJobStateResponse retVal = this.EndGetRecordingJobState(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRecordingJobStateCompleted(object state) {
            if ((this.GetRecordingJobStateCompleted != null)) {
                System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RecordingPort>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRecordingJobStateCompleted(this, new GetRecordingJobStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRecordingJobStateAsync(GetRecordingJobStateRequest request) {
            this.GetRecordingJobStateAsync(request, null);
        }
        
        public void GetRecordingJobStateAsync(GetRecordingJobStateRequest request, object userState) {
            if ((this.onBeginGetRecordingJobStateDelegate == null)) {
                this.onBeginGetRecordingJobStateDelegate = new System.ServiceModel.ClientBase<RecordingPort>.BeginOperationDelegate(this.OnBeginGetRecordingJobState);
            }
            if ((this.onEndGetRecordingJobStateDelegate == null)) {
                this.onEndGetRecordingJobStateDelegate = new System.ServiceModel.ClientBase<RecordingPort>.EndOperationDelegate(this.OnEndGetRecordingJobState);
            }
            if ((this.onGetRecordingJobStateCompletedDelegate == null)) {
                this.onGetRecordingJobStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRecordingJobStateCompleted);
            }
            base.InvokeAsync(this.onBeginGetRecordingJobStateDelegate, new object[] {
                        request}, this.onEndGetRecordingJobStateDelegate, this.onGetRecordingJobStateCompletedDelegate, userState);
        }
    }
}
