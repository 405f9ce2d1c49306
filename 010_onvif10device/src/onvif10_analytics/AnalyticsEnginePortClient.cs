namespace onvif10_analytics {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AnalyticsEnginePortClient : System.ServiceModel.ClientBase<AnalyticsEnginePort>, AnalyticsEnginePort {
        
        private System.ServiceModel.ClientBase<AnalyticsEnginePort>.BeginOperationDelegate onBeginGetServiceCapabilitiesDelegate;
        
        private System.ServiceModel.ClientBase<AnalyticsEnginePort>.EndOperationDelegate onEndGetServiceCapabilitiesDelegate;
        
        private System.Threading.SendOrPostCallback onGetServiceCapabilitiesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<AnalyticsEnginePort>.BeginOperationDelegate onBeginGetSupportedAnalyticsModulesDelegate;
        
        private System.ServiceModel.ClientBase<AnalyticsEnginePort>.EndOperationDelegate onEndGetSupportedAnalyticsModulesDelegate;
        
        private System.Threading.SendOrPostCallback onGetSupportedAnalyticsModulesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<AnalyticsEnginePort>.BeginOperationDelegate onBeginCreateAnalyticsModulesDelegate;
        
        private System.ServiceModel.ClientBase<AnalyticsEnginePort>.EndOperationDelegate onEndCreateAnalyticsModulesDelegate;
        
        private System.Threading.SendOrPostCallback onCreateAnalyticsModulesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<AnalyticsEnginePort>.BeginOperationDelegate onBeginDeleteAnalyticsModulesDelegate;
        
        private System.ServiceModel.ClientBase<AnalyticsEnginePort>.EndOperationDelegate onEndDeleteAnalyticsModulesDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteAnalyticsModulesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<AnalyticsEnginePort>.BeginOperationDelegate onBeginGetAnalyticsModulesDelegate;
        
        private System.ServiceModel.ClientBase<AnalyticsEnginePort>.EndOperationDelegate onEndGetAnalyticsModulesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAnalyticsModulesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<AnalyticsEnginePort>.BeginOperationDelegate onBeginModifyAnalyticsModulesDelegate;
        
        private System.ServiceModel.ClientBase<AnalyticsEnginePort>.EndOperationDelegate onEndModifyAnalyticsModulesDelegate;
        
        private System.Threading.SendOrPostCallback onModifyAnalyticsModulesCompletedDelegate;
        
        public event System.EventHandler<GetServiceCapabilitiesCompletedEventArgs> GetServiceCapabilitiesCompleted;

        public event System.EventHandler<GetSupportedAnalyticsModulesCompletedEventArgs> GetSupportedAnalyticsModulesCompleted;

        public event System.EventHandler<CreateAnalyticsModulesCompletedEventArgs> CreateAnalyticsModulesCompleted;

        public event System.EventHandler<DeleteAnalyticsModulesCompletedEventArgs> DeleteAnalyticsModulesCompleted;

        public event System.EventHandler<GetAnalyticsModulesCompletedEventArgs> GetAnalyticsModulesCompleted;

        public event System.EventHandler<ModifyAnalyticsModulesCompletedEventArgs> ModifyAnalyticsModulesCompleted;

        public AnalyticsEnginePortClient() {
        }
        
        public AnalyticsEnginePortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AnalyticsEnginePortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AnalyticsEnginePortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AnalyticsEnginePortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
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
                System.ServiceModel.ClientBase<AnalyticsEnginePort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AnalyticsEnginePort>.InvokeAsyncCompletedEventArgs)(state));
                this.GetServiceCapabilitiesCompleted(this, new GetServiceCapabilitiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetServiceCapabilitiesAsync(GetServiceCapabilitiesRequest request) {
            this.GetServiceCapabilitiesAsync(request, null);
        }
        
        public void GetServiceCapabilitiesAsync(GetServiceCapabilitiesRequest request, object userState) {
            if ((this.onBeginGetServiceCapabilitiesDelegate == null)) {
                this.onBeginGetServiceCapabilitiesDelegate = new System.ServiceModel.ClientBase<AnalyticsEnginePort>.BeginOperationDelegate(this.OnBeginGetServiceCapabilities);
            }
            if ((this.onEndGetServiceCapabilitiesDelegate == null)) {
                this.onEndGetServiceCapabilitiesDelegate = new System.ServiceModel.ClientBase<AnalyticsEnginePort>.EndOperationDelegate(this.OnEndGetServiceCapabilities);
            }
            if ((this.onGetServiceCapabilitiesCompletedDelegate == null)) {
                this.onGetServiceCapabilitiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServiceCapabilitiesCompleted);
            }
            base.InvokeAsync(this.onBeginGetServiceCapabilitiesDelegate, new object[] {
                        request}, this.onEndGetServiceCapabilitiesDelegate, this.onGetServiceCapabilitiesCompletedDelegate, userState);
        }
        
        public GetSupportedAnalyticsModulesResponse GetSupportedAnalyticsModules(GetSupportedAnalyticsModulesRequest request) {
            return base.Channel.GetSupportedAnalyticsModules(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSupportedAnalyticsModules(GetSupportedAnalyticsModulesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSupportedAnalyticsModules(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetSupportedAnalyticsModulesResponse EndGetSupportedAnalyticsModules(System.IAsyncResult result) {
            return base.Channel.EndGetSupportedAnalyticsModules(result);
        }
        
        private System.IAsyncResult OnBeginGetSupportedAnalyticsModules(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetSupportedAnalyticsModulesRequest request = ((GetSupportedAnalyticsModulesRequest)(inValues[0]));
            return this.BeginGetSupportedAnalyticsModules(request, callback, asyncState);
        }
        
        private object[] OnEndGetSupportedAnalyticsModules(System.IAsyncResult result) {
            GetSupportedAnalyticsModulesResponse retVal = this.EndGetSupportedAnalyticsModules(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSupportedAnalyticsModulesCompleted(object state) {
            if ((this.GetSupportedAnalyticsModulesCompleted != null)) {
                System.ServiceModel.ClientBase<AnalyticsEnginePort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AnalyticsEnginePort>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSupportedAnalyticsModulesCompleted(this, new GetSupportedAnalyticsModulesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSupportedAnalyticsModulesAsync(GetSupportedAnalyticsModulesRequest request) {
            this.GetSupportedAnalyticsModulesAsync(request, null);
        }
        
        public void GetSupportedAnalyticsModulesAsync(GetSupportedAnalyticsModulesRequest request, object userState) {
            if ((this.onBeginGetSupportedAnalyticsModulesDelegate == null)) {
                this.onBeginGetSupportedAnalyticsModulesDelegate = new System.ServiceModel.ClientBase<AnalyticsEnginePort>.BeginOperationDelegate(this.OnBeginGetSupportedAnalyticsModules);
            }
            if ((this.onEndGetSupportedAnalyticsModulesDelegate == null)) {
                this.onEndGetSupportedAnalyticsModulesDelegate = new System.ServiceModel.ClientBase<AnalyticsEnginePort>.EndOperationDelegate(this.OnEndGetSupportedAnalyticsModules);
            }
            if ((this.onGetSupportedAnalyticsModulesCompletedDelegate == null)) {
                this.onGetSupportedAnalyticsModulesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSupportedAnalyticsModulesCompleted);
            }
            base.InvokeAsync(this.onBeginGetSupportedAnalyticsModulesDelegate, new object[] {
                        request}, this.onEndGetSupportedAnalyticsModulesDelegate, this.onGetSupportedAnalyticsModulesCompletedDelegate, userState);
        }
        
        public CreateAnalyticsModulesResponse CreateAnalyticsModules(CreateAnalyticsModulesRequest request) {
            return base.Channel.CreateAnalyticsModules(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateAnalyticsModules(CreateAnalyticsModulesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateAnalyticsModules(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CreateAnalyticsModulesResponse EndCreateAnalyticsModules(System.IAsyncResult result) {
            return base.Channel.EndCreateAnalyticsModules(result);
        }
        
        private System.IAsyncResult OnBeginCreateAnalyticsModules(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CreateAnalyticsModulesRequest request = ((CreateAnalyticsModulesRequest)(inValues[0]));
            return this.BeginCreateAnalyticsModules(request, callback, asyncState);
        }
        
        private object[] OnEndCreateAnalyticsModules(System.IAsyncResult result) {
            CreateAnalyticsModulesResponse retVal = this.EndCreateAnalyticsModules(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateAnalyticsModulesCompleted(object state) {
            if ((this.CreateAnalyticsModulesCompleted != null)) {
                System.ServiceModel.ClientBase<AnalyticsEnginePort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AnalyticsEnginePort>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateAnalyticsModulesCompleted(this, new CreateAnalyticsModulesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateAnalyticsModulesAsync(CreateAnalyticsModulesRequest request) {
            this.CreateAnalyticsModulesAsync(request, null);
        }
        
        public void CreateAnalyticsModulesAsync(CreateAnalyticsModulesRequest request, object userState) {
            if ((this.onBeginCreateAnalyticsModulesDelegate == null)) {
                this.onBeginCreateAnalyticsModulesDelegate = new System.ServiceModel.ClientBase<AnalyticsEnginePort>.BeginOperationDelegate(this.OnBeginCreateAnalyticsModules);
            }
            if ((this.onEndCreateAnalyticsModulesDelegate == null)) {
                this.onEndCreateAnalyticsModulesDelegate = new System.ServiceModel.ClientBase<AnalyticsEnginePort>.EndOperationDelegate(this.OnEndCreateAnalyticsModules);
            }
            if ((this.onCreateAnalyticsModulesCompletedDelegate == null)) {
                this.onCreateAnalyticsModulesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateAnalyticsModulesCompleted);
            }
            base.InvokeAsync(this.onBeginCreateAnalyticsModulesDelegate, new object[] {
                        request}, this.onEndCreateAnalyticsModulesDelegate, this.onCreateAnalyticsModulesCompletedDelegate, userState);
        }
        
        public DeleteAnalyticsModulesResponse DeleteAnalyticsModules(DeleteAnalyticsModulesRequest request) {
            return base.Channel.DeleteAnalyticsModules(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteAnalyticsModules(DeleteAnalyticsModulesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteAnalyticsModules(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DeleteAnalyticsModulesResponse EndDeleteAnalyticsModules(System.IAsyncResult result) {
            return base.Channel.EndDeleteAnalyticsModules(result);
        }
        
        private System.IAsyncResult OnBeginDeleteAnalyticsModules(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DeleteAnalyticsModulesRequest request = ((DeleteAnalyticsModulesRequest)(inValues[0]));
            return this.BeginDeleteAnalyticsModules(request, callback, asyncState);
        }
        
        private object[] OnEndDeleteAnalyticsModules(System.IAsyncResult result) {
            DeleteAnalyticsModulesResponse retVal = this.EndDeleteAnalyticsModules(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteAnalyticsModulesCompleted(object state) {
            if ((this.DeleteAnalyticsModulesCompleted != null)) {
                System.ServiceModel.ClientBase<AnalyticsEnginePort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AnalyticsEnginePort>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteAnalyticsModulesCompleted(this, new DeleteAnalyticsModulesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAnalyticsModulesAsync(DeleteAnalyticsModulesRequest request) {
            this.DeleteAnalyticsModulesAsync(request, null);
        }
        
        public void DeleteAnalyticsModulesAsync(DeleteAnalyticsModulesRequest request, object userState) {
            if ((this.onBeginDeleteAnalyticsModulesDelegate == null)) {
                this.onBeginDeleteAnalyticsModulesDelegate = new System.ServiceModel.ClientBase<AnalyticsEnginePort>.BeginOperationDelegate(this.OnBeginDeleteAnalyticsModules);
            }
            if ((this.onEndDeleteAnalyticsModulesDelegate == null)) {
                this.onEndDeleteAnalyticsModulesDelegate = new System.ServiceModel.ClientBase<AnalyticsEnginePort>.EndOperationDelegate(this.OnEndDeleteAnalyticsModules);
            }
            if ((this.onDeleteAnalyticsModulesCompletedDelegate == null)) {
                this.onDeleteAnalyticsModulesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteAnalyticsModulesCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteAnalyticsModulesDelegate, new object[] {
                        request}, this.onEndDeleteAnalyticsModulesDelegate, this.onDeleteAnalyticsModulesCompletedDelegate, userState);
        }
        
        public GetAnalyticsModulesResponse GetAnalyticsModules(GetAnalyticsModulesRequest request) {
            return base.Channel.GetAnalyticsModules(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAnalyticsModules(GetAnalyticsModulesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAnalyticsModules(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetAnalyticsModulesResponse EndGetAnalyticsModules(System.IAsyncResult result) {
            return base.Channel.EndGetAnalyticsModules(result);
        }
        
        private System.IAsyncResult OnBeginGetAnalyticsModules(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetAnalyticsModulesRequest request = ((GetAnalyticsModulesRequest)(inValues[0]));
            return this.BeginGetAnalyticsModules(request, callback, asyncState);
        }
        
        private object[] OnEndGetAnalyticsModules(System.IAsyncResult result) {
            GetAnalyticsModulesResponse retVal = this.EndGetAnalyticsModules(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAnalyticsModulesCompleted(object state) {
            if ((this.GetAnalyticsModulesCompleted != null)) {
                System.ServiceModel.ClientBase<AnalyticsEnginePort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AnalyticsEnginePort>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAnalyticsModulesCompleted(this, new GetAnalyticsModulesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAnalyticsModulesAsync(GetAnalyticsModulesRequest request) {
            this.GetAnalyticsModulesAsync(request, null);
        }
        
        public void GetAnalyticsModulesAsync(GetAnalyticsModulesRequest request, object userState) {
            if ((this.onBeginGetAnalyticsModulesDelegate == null)) {
                this.onBeginGetAnalyticsModulesDelegate = new System.ServiceModel.ClientBase<AnalyticsEnginePort>.BeginOperationDelegate(this.OnBeginGetAnalyticsModules);
            }
            if ((this.onEndGetAnalyticsModulesDelegate == null)) {
                this.onEndGetAnalyticsModulesDelegate = new System.ServiceModel.ClientBase<AnalyticsEnginePort>.EndOperationDelegate(this.OnEndGetAnalyticsModules);
            }
            if ((this.onGetAnalyticsModulesCompletedDelegate == null)) {
                this.onGetAnalyticsModulesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAnalyticsModulesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAnalyticsModulesDelegate, new object[] {
                        request}, this.onEndGetAnalyticsModulesDelegate, this.onGetAnalyticsModulesCompletedDelegate, userState);
        }
        
        public ModifyAnalyticsModulesResponse ModifyAnalyticsModules(ModifyAnalyticsModulesRequest request) {
            return base.Channel.ModifyAnalyticsModules(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginModifyAnalyticsModules(ModifyAnalyticsModulesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyAnalyticsModules(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ModifyAnalyticsModulesResponse EndModifyAnalyticsModules(System.IAsyncResult result) {
            return base.Channel.EndModifyAnalyticsModules(result);
        }
        
        private System.IAsyncResult OnBeginModifyAnalyticsModules(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ModifyAnalyticsModulesRequest request = ((ModifyAnalyticsModulesRequest)(inValues[0]));
            return this.BeginModifyAnalyticsModules(request, callback, asyncState);
        }
        
        private object[] OnEndModifyAnalyticsModules(System.IAsyncResult result) {
            ModifyAnalyticsModulesResponse retVal = this.EndModifyAnalyticsModules(result);
            return new object[] {
                    retVal};
        }
        
        private void OnModifyAnalyticsModulesCompleted(object state) {
            if ((this.ModifyAnalyticsModulesCompleted != null)) {
                System.ServiceModel.ClientBase<AnalyticsEnginePort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AnalyticsEnginePort>.InvokeAsyncCompletedEventArgs)(state));
                this.ModifyAnalyticsModulesCompleted(this, new ModifyAnalyticsModulesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ModifyAnalyticsModulesAsync(ModifyAnalyticsModulesRequest request) {
            this.ModifyAnalyticsModulesAsync(request, null);
        }
        
        public void ModifyAnalyticsModulesAsync(ModifyAnalyticsModulesRequest request, object userState) {
            if ((this.onBeginModifyAnalyticsModulesDelegate == null)) {
                this.onBeginModifyAnalyticsModulesDelegate = new System.ServiceModel.ClientBase<AnalyticsEnginePort>.BeginOperationDelegate(this.OnBeginModifyAnalyticsModules);
            }
            if ((this.onEndModifyAnalyticsModulesDelegate == null)) {
                this.onEndModifyAnalyticsModulesDelegate = new System.ServiceModel.ClientBase<AnalyticsEnginePort>.EndOperationDelegate(this.OnEndModifyAnalyticsModules);
            }
            if ((this.onModifyAnalyticsModulesCompletedDelegate == null)) {
                this.onModifyAnalyticsModulesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnModifyAnalyticsModulesCompleted);
            }
            base.InvokeAsync(this.onBeginModifyAnalyticsModulesDelegate, new object[] {
                        request}, this.onEndModifyAnalyticsModulesDelegate, this.onModifyAnalyticsModulesCompletedDelegate, userState);
        }
    }
}
