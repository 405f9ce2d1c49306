#pragma warning disable 1591

namespace onvif10_display {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DisplayPortClient : System.ServiceModel.ClientBase<DisplayPort>, DisplayPort {
        
        private System.ServiceModel.ClientBase<DisplayPort>.BeginOperationDelegate onBeginGetServiceCapabilitiesDelegate;
        
        private System.ServiceModel.ClientBase<DisplayPort>.EndOperationDelegate onEndGetServiceCapabilitiesDelegate;
        
        private System.Threading.SendOrPostCallback onGetServiceCapabilitiesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DisplayPort>.BeginOperationDelegate onBeginGetLayoutDelegate;
        
        private System.ServiceModel.ClientBase<DisplayPort>.EndOperationDelegate onEndGetLayoutDelegate;
        
        private System.Threading.SendOrPostCallback onGetLayoutCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DisplayPort>.BeginOperationDelegate onBeginSetLayoutDelegate;
        
        private System.ServiceModel.ClientBase<DisplayPort>.EndOperationDelegate onEndSetLayoutDelegate;
        
        private System.Threading.SendOrPostCallback onSetLayoutCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DisplayPort>.BeginOperationDelegate onBeginGetDisplayOptionsDelegate;
        
        private System.ServiceModel.ClientBase<DisplayPort>.EndOperationDelegate onEndGetDisplayOptionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetDisplayOptionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DisplayPort>.BeginOperationDelegate onBeginGetPaneConfigurationsDelegate;
        
        private System.ServiceModel.ClientBase<DisplayPort>.EndOperationDelegate onEndGetPaneConfigurationsDelegate;
        
        private System.Threading.SendOrPostCallback onGetPaneConfigurationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DisplayPort>.BeginOperationDelegate onBeginGetPaneConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<DisplayPort>.EndOperationDelegate onEndGetPaneConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onGetPaneConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DisplayPort>.BeginOperationDelegate onBeginSetPaneConfigurationsDelegate;
        
        private System.ServiceModel.ClientBase<DisplayPort>.EndOperationDelegate onEndSetPaneConfigurationsDelegate;
        
        private System.Threading.SendOrPostCallback onSetPaneConfigurationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DisplayPort>.BeginOperationDelegate onBeginSetPaneConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<DisplayPort>.EndOperationDelegate onEndSetPaneConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onSetPaneConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DisplayPort>.BeginOperationDelegate onBeginCreatePaneConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<DisplayPort>.EndOperationDelegate onEndCreatePaneConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onCreatePaneConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DisplayPort>.BeginOperationDelegate onBeginDeletePaneConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<DisplayPort>.EndOperationDelegate onEndDeletePaneConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePaneConfigurationCompletedDelegate;
        
        public event System.EventHandler<GetServiceCapabilitiesCompletedEventArgs> GetServiceCapabilitiesCompleted;
        
        public event System.EventHandler<GetLayoutCompletedEventArgs> GetLayoutCompleted;
        
        public event System.EventHandler<SetLayoutCompletedEventArgs> SetLayoutCompleted;
        
        public event System.EventHandler<GetDisplayOptionsCompletedEventArgs> GetDisplayOptionsCompleted;
        
        public event System.EventHandler<GetPaneConfigurationsCompletedEventArgs> GetPaneConfigurationsCompleted;
        
        public event System.EventHandler<GetPaneConfigurationCompletedEventArgs> GetPaneConfigurationCompleted;
        
        public event System.EventHandler<SetPaneConfigurationsCompletedEventArgs> SetPaneConfigurationsCompleted;
        
        public event System.EventHandler<SetPaneConfigurationCompletedEventArgs> SetPaneConfigurationCompleted;
        
        public event System.EventHandler<CreatePaneConfigurationCompletedEventArgs> CreatePaneConfigurationCompleted;
        
        public event System.EventHandler<DeletePaneConfigurationCompletedEventArgs> DeletePaneConfigurationCompleted;
        
        public DisplayPortClient() {
        }
        
        public DisplayPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DisplayPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public DisplayPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DisplayPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                System.ServiceModel.ClientBase<DisplayPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DisplayPort>.InvokeAsyncCompletedEventArgs)(state));
                this.GetServiceCapabilitiesCompleted(this, new GetServiceCapabilitiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetServiceCapabilitiesAsync(GetServiceCapabilitiesRequest request) {
            this.GetServiceCapabilitiesAsync(request, null);
        }
        
        public void GetServiceCapabilitiesAsync(GetServiceCapabilitiesRequest request, object userState) {
            if ((this.onBeginGetServiceCapabilitiesDelegate == null)) {
                this.onBeginGetServiceCapabilitiesDelegate = new System.ServiceModel.ClientBase<DisplayPort>.BeginOperationDelegate(this.OnBeginGetServiceCapabilities);
            }
            if ((this.onEndGetServiceCapabilitiesDelegate == null)) {
                this.onEndGetServiceCapabilitiesDelegate = new System.ServiceModel.ClientBase<DisplayPort>.EndOperationDelegate(this.OnEndGetServiceCapabilities);
            }
            if ((this.onGetServiceCapabilitiesCompletedDelegate == null)) {
                this.onGetServiceCapabilitiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServiceCapabilitiesCompleted);
            }
            base.InvokeAsync(this.onBeginGetServiceCapabilitiesDelegate, new object[] {
                        request}, this.onEndGetServiceCapabilitiesDelegate, this.onGetServiceCapabilitiesCompletedDelegate, userState);
        }
        
        public GetLayoutResponse GetLayout(GetLayoutRequest request) {
            return base.Channel.GetLayout(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLayout(GetLayoutRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLayout(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetLayoutResponse EndGetLayout(System.IAsyncResult result) {
            return base.Channel.EndGetLayout(result);
        }
        
        private System.IAsyncResult OnBeginGetLayout(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetLayoutRequest request = ((GetLayoutRequest)(inValues[0]));
            return this.BeginGetLayout(request, callback, asyncState);
        }
        
        private object[] OnEndGetLayout(System.IAsyncResult result) {
            GetLayoutResponse retVal = this.EndGetLayout(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLayoutCompleted(object state) {
            if ((this.GetLayoutCompleted != null)) {
                System.ServiceModel.ClientBase<DisplayPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DisplayPort>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLayoutCompleted(this, new GetLayoutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLayoutAsync(GetLayoutRequest request) {
            this.GetLayoutAsync(request, null);
        }
        
        public void GetLayoutAsync(GetLayoutRequest request, object userState) {
            if ((this.onBeginGetLayoutDelegate == null)) {
                this.onBeginGetLayoutDelegate = new System.ServiceModel.ClientBase<DisplayPort>.BeginOperationDelegate(this.OnBeginGetLayout);
            }
            if ((this.onEndGetLayoutDelegate == null)) {
                this.onEndGetLayoutDelegate = new System.ServiceModel.ClientBase<DisplayPort>.EndOperationDelegate(this.OnEndGetLayout);
            }
            if ((this.onGetLayoutCompletedDelegate == null)) {
                this.onGetLayoutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLayoutCompleted);
            }
            base.InvokeAsync(this.onBeginGetLayoutDelegate, new object[] {
                        request}, this.onEndGetLayoutDelegate, this.onGetLayoutCompletedDelegate, userState);
        }
        
        public SetLayoutResponse SetLayout(SetLayoutRequest request) {
            return base.Channel.SetLayout(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetLayout(SetLayoutRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetLayout(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetLayoutResponse EndSetLayout(System.IAsyncResult result) {
            return base.Channel.EndSetLayout(result);
        }
        
        private System.IAsyncResult OnBeginSetLayout(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetLayoutRequest request = ((SetLayoutRequest)(inValues[0]));
            return this.BeginSetLayout(request, callback, asyncState);
        }
        
        private object[] OnEndSetLayout(System.IAsyncResult result) {
            SetLayoutResponse retVal = this.EndSetLayout(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetLayoutCompleted(object state) {
            if ((this.SetLayoutCompleted != null)) {
                System.ServiceModel.ClientBase<DisplayPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DisplayPort>.InvokeAsyncCompletedEventArgs)(state));
                this.SetLayoutCompleted(this, new SetLayoutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetLayoutAsync(SetLayoutRequest request) {
            this.SetLayoutAsync(request, null);
        }
        
        public void SetLayoutAsync(SetLayoutRequest request, object userState) {
            if ((this.onBeginSetLayoutDelegate == null)) {
                this.onBeginSetLayoutDelegate = new System.ServiceModel.ClientBase<DisplayPort>.BeginOperationDelegate(this.OnBeginSetLayout);
            }
            if ((this.onEndSetLayoutDelegate == null)) {
                this.onEndSetLayoutDelegate = new System.ServiceModel.ClientBase<DisplayPort>.EndOperationDelegate(this.OnEndSetLayout);
            }
            if ((this.onSetLayoutCompletedDelegate == null)) {
                this.onSetLayoutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetLayoutCompleted);
            }
            base.InvokeAsync(this.onBeginSetLayoutDelegate, new object[] {
                        request}, this.onEndSetLayoutDelegate, this.onSetLayoutCompletedDelegate, userState);
        }
        
        public GetDisplayOptionsResponse GetDisplayOptions(GetDisplayOptionsRequest request) {
            return base.Channel.GetDisplayOptions(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDisplayOptions(GetDisplayOptionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDisplayOptions(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetDisplayOptionsResponse EndGetDisplayOptions(System.IAsyncResult result) {
            return base.Channel.EndGetDisplayOptions(result);
        }
        
        private System.IAsyncResult OnBeginGetDisplayOptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetDisplayOptionsRequest request = ((GetDisplayOptionsRequest)(inValues[0]));
            return this.BeginGetDisplayOptions(request, callback, asyncState);
        }
        
        private object[] OnEndGetDisplayOptions(System.IAsyncResult result) {
            GetDisplayOptionsResponse retVal = this.EndGetDisplayOptions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDisplayOptionsCompleted(object state) {
            if ((this.GetDisplayOptionsCompleted != null)) {
                System.ServiceModel.ClientBase<DisplayPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DisplayPort>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDisplayOptionsCompleted(this, new GetDisplayOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDisplayOptionsAsync(GetDisplayOptionsRequest request) {
            this.GetDisplayOptionsAsync(request, null);
        }
        
        public void GetDisplayOptionsAsync(GetDisplayOptionsRequest request, object userState) {
            if ((this.onBeginGetDisplayOptionsDelegate == null)) {
                this.onBeginGetDisplayOptionsDelegate = new System.ServiceModel.ClientBase<DisplayPort>.BeginOperationDelegate(this.OnBeginGetDisplayOptions);
            }
            if ((this.onEndGetDisplayOptionsDelegate == null)) {
                this.onEndGetDisplayOptionsDelegate = new System.ServiceModel.ClientBase<DisplayPort>.EndOperationDelegate(this.OnEndGetDisplayOptions);
            }
            if ((this.onGetDisplayOptionsCompletedDelegate == null)) {
                this.onGetDisplayOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDisplayOptionsCompleted);
            }
            base.InvokeAsync(this.onBeginGetDisplayOptionsDelegate, new object[] {
                        request}, this.onEndGetDisplayOptionsDelegate, this.onGetDisplayOptionsCompletedDelegate, userState);
        }
        
        public GetPaneConfigurationsResponse GetPaneConfigurations(GetPaneConfigurationsRequest request) {
            return base.Channel.GetPaneConfigurations(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPaneConfigurations(GetPaneConfigurationsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPaneConfigurations(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetPaneConfigurationsResponse EndGetPaneConfigurations(System.IAsyncResult result) {
            return base.Channel.EndGetPaneConfigurations(result);
        }
        
        private System.IAsyncResult OnBeginGetPaneConfigurations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetPaneConfigurationsRequest request = ((GetPaneConfigurationsRequest)(inValues[0]));
            return this.BeginGetPaneConfigurations(request, callback, asyncState);
        }
        
        private object[] OnEndGetPaneConfigurations(System.IAsyncResult result) {
            GetPaneConfigurationsResponse retVal = this.EndGetPaneConfigurations(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPaneConfigurationsCompleted(object state) {
            if ((this.GetPaneConfigurationsCompleted != null)) {
                System.ServiceModel.ClientBase<DisplayPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DisplayPort>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPaneConfigurationsCompleted(this, new GetPaneConfigurationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPaneConfigurationsAsync(GetPaneConfigurationsRequest request) {
            this.GetPaneConfigurationsAsync(request, null);
        }
        
        public void GetPaneConfigurationsAsync(GetPaneConfigurationsRequest request, object userState) {
            if ((this.onBeginGetPaneConfigurationsDelegate == null)) {
                this.onBeginGetPaneConfigurationsDelegate = new System.ServiceModel.ClientBase<DisplayPort>.BeginOperationDelegate(this.OnBeginGetPaneConfigurations);
            }
            if ((this.onEndGetPaneConfigurationsDelegate == null)) {
                this.onEndGetPaneConfigurationsDelegate = new System.ServiceModel.ClientBase<DisplayPort>.EndOperationDelegate(this.OnEndGetPaneConfigurations);
            }
            if ((this.onGetPaneConfigurationsCompletedDelegate == null)) {
                this.onGetPaneConfigurationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPaneConfigurationsCompleted);
            }
            base.InvokeAsync(this.onBeginGetPaneConfigurationsDelegate, new object[] {
                        request}, this.onEndGetPaneConfigurationsDelegate, this.onGetPaneConfigurationsCompletedDelegate, userState);
        }
        
        public GetPaneConfigurationResponse GetPaneConfiguration(GetPaneConfigurationRequest request) {
            return base.Channel.GetPaneConfiguration(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPaneConfiguration(GetPaneConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPaneConfiguration(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetPaneConfigurationResponse EndGetPaneConfiguration(System.IAsyncResult result) {
            return base.Channel.EndGetPaneConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginGetPaneConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetPaneConfigurationRequest request = ((GetPaneConfigurationRequest)(inValues[0]));
            return this.BeginGetPaneConfiguration(request, callback, asyncState);
        }
        
        private object[] OnEndGetPaneConfiguration(System.IAsyncResult result) {
            GetPaneConfigurationResponse retVal = this.EndGetPaneConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPaneConfigurationCompleted(object state) {
            if ((this.GetPaneConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<DisplayPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DisplayPort>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPaneConfigurationCompleted(this, new GetPaneConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPaneConfigurationAsync(GetPaneConfigurationRequest request) {
            this.GetPaneConfigurationAsync(request, null);
        }
        
        public void GetPaneConfigurationAsync(GetPaneConfigurationRequest request, object userState) {
            if ((this.onBeginGetPaneConfigurationDelegate == null)) {
                this.onBeginGetPaneConfigurationDelegate = new System.ServiceModel.ClientBase<DisplayPort>.BeginOperationDelegate(this.OnBeginGetPaneConfiguration);
            }
            if ((this.onEndGetPaneConfigurationDelegate == null)) {
                this.onEndGetPaneConfigurationDelegate = new System.ServiceModel.ClientBase<DisplayPort>.EndOperationDelegate(this.OnEndGetPaneConfiguration);
            }
            if ((this.onGetPaneConfigurationCompletedDelegate == null)) {
                this.onGetPaneConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPaneConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginGetPaneConfigurationDelegate, new object[] {
                        request}, this.onEndGetPaneConfigurationDelegate, this.onGetPaneConfigurationCompletedDelegate, userState);
        }
        
        public SetPaneConfigurationsResponse SetPaneConfigurations(SetPaneConfigurationsRequest request) {
            return base.Channel.SetPaneConfigurations(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetPaneConfigurations(SetPaneConfigurationsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetPaneConfigurations(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetPaneConfigurationsResponse EndSetPaneConfigurations(System.IAsyncResult result) {
            return base.Channel.EndSetPaneConfigurations(result);
        }
        
        private System.IAsyncResult OnBeginSetPaneConfigurations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetPaneConfigurationsRequest request = ((SetPaneConfigurationsRequest)(inValues[0]));
            return this.BeginSetPaneConfigurations(request, callback, asyncState);
        }
        
        private object[] OnEndSetPaneConfigurations(System.IAsyncResult result) {
            SetPaneConfigurationsResponse retVal = this.EndSetPaneConfigurations(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetPaneConfigurationsCompleted(object state) {
            if ((this.SetPaneConfigurationsCompleted != null)) {
                System.ServiceModel.ClientBase<DisplayPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DisplayPort>.InvokeAsyncCompletedEventArgs)(state));
                this.SetPaneConfigurationsCompleted(this, new SetPaneConfigurationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetPaneConfigurationsAsync(SetPaneConfigurationsRequest request) {
            this.SetPaneConfigurationsAsync(request, null);
        }
        
        public void SetPaneConfigurationsAsync(SetPaneConfigurationsRequest request, object userState) {
            if ((this.onBeginSetPaneConfigurationsDelegate == null)) {
                this.onBeginSetPaneConfigurationsDelegate = new System.ServiceModel.ClientBase<DisplayPort>.BeginOperationDelegate(this.OnBeginSetPaneConfigurations);
            }
            if ((this.onEndSetPaneConfigurationsDelegate == null)) {
                this.onEndSetPaneConfigurationsDelegate = new System.ServiceModel.ClientBase<DisplayPort>.EndOperationDelegate(this.OnEndSetPaneConfigurations);
            }
            if ((this.onSetPaneConfigurationsCompletedDelegate == null)) {
                this.onSetPaneConfigurationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetPaneConfigurationsCompleted);
            }
            base.InvokeAsync(this.onBeginSetPaneConfigurationsDelegate, new object[] {
                        request}, this.onEndSetPaneConfigurationsDelegate, this.onSetPaneConfigurationsCompletedDelegate, userState);
        }
        
        public SetPaneConfigurationResponse SetPaneConfiguration(SetPaneConfigurationRequest request) {
            return base.Channel.SetPaneConfiguration(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetPaneConfiguration(SetPaneConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetPaneConfiguration(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetPaneConfigurationResponse EndSetPaneConfiguration(System.IAsyncResult result) {
            return base.Channel.EndSetPaneConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginSetPaneConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetPaneConfigurationRequest request = ((SetPaneConfigurationRequest)(inValues[0]));
            return this.BeginSetPaneConfiguration(request, callback, asyncState);
        }
        
        private object[] OnEndSetPaneConfiguration(System.IAsyncResult result) {
            SetPaneConfigurationResponse retVal = this.EndSetPaneConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetPaneConfigurationCompleted(object state) {
            if ((this.SetPaneConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<DisplayPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DisplayPort>.InvokeAsyncCompletedEventArgs)(state));
                this.SetPaneConfigurationCompleted(this, new SetPaneConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetPaneConfigurationAsync(SetPaneConfigurationRequest request) {
            this.SetPaneConfigurationAsync(request, null);
        }
        
        public void SetPaneConfigurationAsync(SetPaneConfigurationRequest request, object userState) {
            if ((this.onBeginSetPaneConfigurationDelegate == null)) {
                this.onBeginSetPaneConfigurationDelegate = new System.ServiceModel.ClientBase<DisplayPort>.BeginOperationDelegate(this.OnBeginSetPaneConfiguration);
            }
            if ((this.onEndSetPaneConfigurationDelegate == null)) {
                this.onEndSetPaneConfigurationDelegate = new System.ServiceModel.ClientBase<DisplayPort>.EndOperationDelegate(this.OnEndSetPaneConfiguration);
            }
            if ((this.onSetPaneConfigurationCompletedDelegate == null)) {
                this.onSetPaneConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetPaneConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginSetPaneConfigurationDelegate, new object[] {
                        request}, this.onEndSetPaneConfigurationDelegate, this.onSetPaneConfigurationCompletedDelegate, userState);
        }
        
        public CreatePaneConfigurationResponse CreatePaneConfiguration(CreatePaneConfigurationRequest request) {
            return base.Channel.CreatePaneConfiguration(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreatePaneConfiguration(CreatePaneConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreatePaneConfiguration(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CreatePaneConfigurationResponse EndCreatePaneConfiguration(System.IAsyncResult result) {
            return base.Channel.EndCreatePaneConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginCreatePaneConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CreatePaneConfigurationRequest request = ((CreatePaneConfigurationRequest)(inValues[0]));
            return this.BeginCreatePaneConfiguration(request, callback, asyncState);
        }
        
        private object[] OnEndCreatePaneConfiguration(System.IAsyncResult result) {
            CreatePaneConfigurationResponse retVal = this.EndCreatePaneConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreatePaneConfigurationCompleted(object state) {
            if ((this.CreatePaneConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<DisplayPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DisplayPort>.InvokeAsyncCompletedEventArgs)(state));
                this.CreatePaneConfigurationCompleted(this, new CreatePaneConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreatePaneConfigurationAsync(CreatePaneConfigurationRequest request) {
            this.CreatePaneConfigurationAsync(request, null);
        }
        
        public void CreatePaneConfigurationAsync(CreatePaneConfigurationRequest request, object userState) {
            if ((this.onBeginCreatePaneConfigurationDelegate == null)) {
                this.onBeginCreatePaneConfigurationDelegate = new System.ServiceModel.ClientBase<DisplayPort>.BeginOperationDelegate(this.OnBeginCreatePaneConfiguration);
            }
            if ((this.onEndCreatePaneConfigurationDelegate == null)) {
                this.onEndCreatePaneConfigurationDelegate = new System.ServiceModel.ClientBase<DisplayPort>.EndOperationDelegate(this.OnEndCreatePaneConfiguration);
            }
            if ((this.onCreatePaneConfigurationCompletedDelegate == null)) {
                this.onCreatePaneConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreatePaneConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginCreatePaneConfigurationDelegate, new object[] {
                        request}, this.onEndCreatePaneConfigurationDelegate, this.onCreatePaneConfigurationCompletedDelegate, userState);
        }
        
        public DeletePaneConfigurationResponse DeletePaneConfiguration(DeletePaneConfigurationRequest request) {
            return base.Channel.DeletePaneConfiguration(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeletePaneConfiguration(DeletePaneConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePaneConfiguration(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DeletePaneConfigurationResponse EndDeletePaneConfiguration(System.IAsyncResult result) {
            return base.Channel.EndDeletePaneConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginDeletePaneConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DeletePaneConfigurationRequest request = ((DeletePaneConfigurationRequest)(inValues[0]));
            return this.BeginDeletePaneConfiguration(request, callback, asyncState);
        }
        
        private object[] OnEndDeletePaneConfiguration(System.IAsyncResult result) {
            DeletePaneConfigurationResponse retVal = this.EndDeletePaneConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeletePaneConfigurationCompleted(object state) {
            if ((this.DeletePaneConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<DisplayPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DisplayPort>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePaneConfigurationCompleted(this, new DeletePaneConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePaneConfigurationAsync(DeletePaneConfigurationRequest request) {
            this.DeletePaneConfigurationAsync(request, null);
        }
        
        public void DeletePaneConfigurationAsync(DeletePaneConfigurationRequest request, object userState) {
            if ((this.onBeginDeletePaneConfigurationDelegate == null)) {
                this.onBeginDeletePaneConfigurationDelegate = new System.ServiceModel.ClientBase<DisplayPort>.BeginOperationDelegate(this.OnBeginDeletePaneConfiguration);
            }
            if ((this.onEndDeletePaneConfigurationDelegate == null)) {
                this.onEndDeletePaneConfigurationDelegate = new System.ServiceModel.ClientBase<DisplayPort>.EndOperationDelegate(this.OnEndDeletePaneConfiguration);
            }
            if ((this.onDeletePaneConfigurationCompletedDelegate == null)) {
                this.onDeletePaneConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePaneConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePaneConfigurationDelegate, new object[] {
                        request}, this.onEndDeletePaneConfigurationDelegate, this.onDeletePaneConfigurationCompletedDelegate, userState);
        }
    }
}
#pragma warning restore 1591
