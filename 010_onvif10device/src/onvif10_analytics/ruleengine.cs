namespace onvif10_analytics {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using onvif.services;
    using System.ServiceModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RuleEnginePortClient : System.ServiceModel.ClientBase<RuleEnginePort>, RuleEnginePort {
        
        private System.ServiceModel.ClientBase<RuleEnginePort>.BeginOperationDelegate onBeginGetSupportedRulesDelegate;
        
        private System.ServiceModel.ClientBase<RuleEnginePort>.EndOperationDelegate onEndGetSupportedRulesDelegate;
        
        private System.Threading.SendOrPostCallback onGetSupportedRulesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RuleEnginePort>.BeginOperationDelegate onBeginCreateRulesDelegate;
        
        private System.ServiceModel.ClientBase<RuleEnginePort>.EndOperationDelegate onEndCreateRulesDelegate;
        
        private System.Threading.SendOrPostCallback onCreateRulesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RuleEnginePort>.BeginOperationDelegate onBeginDeleteRulesDelegate;
        
        private System.ServiceModel.ClientBase<RuleEnginePort>.EndOperationDelegate onEndDeleteRulesDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteRulesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RuleEnginePort>.BeginOperationDelegate onBeginGetRulesDelegate;
        
        private System.ServiceModel.ClientBase<RuleEnginePort>.EndOperationDelegate onEndGetRulesDelegate;
        
        private System.Threading.SendOrPostCallback onGetRulesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RuleEnginePort>.BeginOperationDelegate onBeginModifyRulesDelegate;
        
        private System.ServiceModel.ClientBase<RuleEnginePort>.EndOperationDelegate onEndModifyRulesDelegate;
        
        private System.Threading.SendOrPostCallback onModifyRulesCompletedDelegate;
        
        private EventHandler<GetSupportedRulesCompletedEventArgs> GetSupportedRulesCompletedField;
        
        private EventHandler<CreateRulesCompletedEventArgs> CreateRulesCompletedField;
        
        private EventHandler<DeleteRulesCompletedEventArgs> DeleteRulesCompletedField;
        
        private EventHandler<GetRulesCompletedEventArgs> GetRulesCompletedField;
        
        private EventHandler<ModifyRulesCompletedEventArgs> ModifyRulesCompletedField;
        
        public RuleEnginePortClient() {
        }
        
        public RuleEnginePortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RuleEnginePortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RuleEnginePortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RuleEnginePortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetSupportedRulesCompletedEventArgs> GetSupportedRulesCompleted {
            add {
                this.GetSupportedRulesCompletedField += value;
            }
            remove {
                this.GetSupportedRulesCompletedField -= value;
            }
        }
        
        public event System.EventHandler<CreateRulesCompletedEventArgs> CreateRulesCompleted {
            add {
                this.CreateRulesCompletedField += value;
            }
            remove {
                this.CreateRulesCompletedField -= value;
            }
        }
        
        public event System.EventHandler<DeleteRulesCompletedEventArgs> DeleteRulesCompleted {
            add {
                this.DeleteRulesCompletedField += value;
            }
            remove {
                this.DeleteRulesCompletedField -= value;
            }
        }
        
        public event System.EventHandler<GetRulesCompletedEventArgs> GetRulesCompleted {
            add {
                this.GetRulesCompletedField += value;
            }
            remove {
                this.GetRulesCompletedField -= value;
            }
        }
        
        public event System.EventHandler<ModifyRulesCompletedEventArgs> ModifyRulesCompleted {
            add {
                this.ModifyRulesCompletedField += value;
            }
            remove {
                this.ModifyRulesCompletedField -= value;
            }
        }
        
        public GetSupportedRulesResponse GetSupportedRules(GetSupportedRulesRequest request) {
            return base.Channel.GetSupportedRules(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSupportedRules(GetSupportedRulesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSupportedRules(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetSupportedRulesResponse EndGetSupportedRules(System.IAsyncResult result) {
            return base.Channel.EndGetSupportedRules(result);
        }
        
        private System.IAsyncResult OnBeginGetSupportedRules(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetSupportedRulesRequest inValue0 = ((GetSupportedRulesRequest)(inValues[0]));
            return this.BeginGetSupportedRules(inValue0, callback, asyncState);
        }
        
        private object[] OnEndGetSupportedRules(System.IAsyncResult result) {
            GetSupportedRulesResponse retVal = this.EndGetSupportedRules(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSupportedRulesCompleted(object state) {
            if ((this.GetSupportedRulesCompletedField != null)) {
                System.ServiceModel.ClientBase<RuleEnginePort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RuleEnginePort>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSupportedRulesCompletedField(this, new GetSupportedRulesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSupportedRulesAsync(GetSupportedRulesRequest request) {
            this.GetSupportedRulesAsync(request, null);
        }
        
        public void GetSupportedRulesAsync(GetSupportedRulesRequest request, object userState) {
            if ((this.onBeginGetSupportedRulesDelegate == null)) {
                this.onBeginGetSupportedRulesDelegate = new BeginOperationDelegate(this.OnBeginGetSupportedRules);
            }
            if ((this.onEndGetSupportedRulesDelegate == null)) {
                this.onEndGetSupportedRulesDelegate = new EndOperationDelegate(this.OnEndGetSupportedRules);
            }
            if ((this.onGetSupportedRulesCompletedDelegate == null)) {
                this.onGetSupportedRulesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSupportedRulesCompleted);
            }
            base.InvokeAsync(this.onBeginGetSupportedRulesDelegate, new object[] {
                        request}, this.onEndGetSupportedRulesDelegate, this.onGetSupportedRulesCompletedDelegate, userState);
        }
        
        public CreateRulesResponse CreateRules(CreateRulesRequest request) {
            return base.Channel.CreateRules(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateRules(CreateRulesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateRules(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CreateRulesResponse EndCreateRules(System.IAsyncResult result) {
            return base.Channel.EndCreateRules(result);
        }
        
        private System.IAsyncResult OnBeginCreateRules(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CreateRulesRequest inValue0 = ((CreateRulesRequest)(inValues[0]));
            return this.BeginCreateRules(inValue0, callback, asyncState);
        }
        
        private object[] OnEndCreateRules(System.IAsyncResult result) {
            CreateRulesResponse retVal = this.EndCreateRules(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateRulesCompleted(object state) {
            if ((this.CreateRulesCompletedField != null)) {
                System.ServiceModel.ClientBase<RuleEnginePort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RuleEnginePort>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateRulesCompletedField(this, new CreateRulesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateRulesAsync(CreateRulesRequest request) {
            this.CreateRulesAsync(request, null);
        }
        
        public void CreateRulesAsync(CreateRulesRequest request, object userState) {
            if ((this.onBeginCreateRulesDelegate == null)) {
                this.onBeginCreateRulesDelegate = new BeginOperationDelegate(this.OnBeginCreateRules);
            }
            if ((this.onEndCreateRulesDelegate == null)) {
                this.onEndCreateRulesDelegate = new EndOperationDelegate(this.OnEndCreateRules);
            }
            if ((this.onCreateRulesCompletedDelegate == null)) {
                this.onCreateRulesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateRulesCompleted);
            }
            base.InvokeAsync(this.onBeginCreateRulesDelegate, new object[] {
                        request}, this.onEndCreateRulesDelegate, this.onCreateRulesCompletedDelegate, userState);
        }
        
        public DeleteRulesResponse DeleteRules(DeleteRulesRequest request) {
            return base.Channel.DeleteRules(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteRules(DeleteRulesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteRules(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DeleteRulesResponse EndDeleteRules(System.IAsyncResult result) {
            return base.Channel.EndDeleteRules(result);
        }
        
        private System.IAsyncResult OnBeginDeleteRules(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DeleteRulesRequest inValue0 = ((DeleteRulesRequest)(inValues[0]));
            return this.BeginDeleteRules(inValue0, callback, asyncState);
        }
        
        private object[] OnEndDeleteRules(System.IAsyncResult result) {
            DeleteRulesResponse retVal = this.EndDeleteRules(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteRulesCompleted(object state) {
            if ((this.DeleteRulesCompletedField != null)) {
                System.ServiceModel.ClientBase<RuleEnginePort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RuleEnginePort>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteRulesCompletedField(this, new DeleteRulesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteRulesAsync(DeleteRulesRequest request) {
            this.DeleteRulesAsync(request, null);
        }
        
        public void DeleteRulesAsync(DeleteRulesRequest request, object userState) {
            if ((this.onBeginDeleteRulesDelegate == null)) {
                this.onBeginDeleteRulesDelegate = new BeginOperationDelegate(this.OnBeginDeleteRules);
            }
            if ((this.onEndDeleteRulesDelegate == null)) {
                this.onEndDeleteRulesDelegate = new EndOperationDelegate(this.OnEndDeleteRules);
            }
            if ((this.onDeleteRulesCompletedDelegate == null)) {
                this.onDeleteRulesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteRulesCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteRulesDelegate, new object[] {
                        request}, this.onEndDeleteRulesDelegate, this.onDeleteRulesCompletedDelegate, userState);
        }
        
        public GetRulesResponse GetRules(GetRulesRequest request) {
            return base.Channel.GetRules(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetRules(GetRulesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRules(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetRulesResponse EndGetRules(System.IAsyncResult result) {
            return base.Channel.EndGetRules(result);
        }
        
        private System.IAsyncResult OnBeginGetRules(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetRulesRequest inValue0 = ((GetRulesRequest)(inValues[0]));
            return this.BeginGetRules(inValue0, callback, asyncState);
        }
        
        private object[] OnEndGetRules(System.IAsyncResult result) {
            GetRulesResponse retVal = this.EndGetRules(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRulesCompleted(object state) {
            if ((this.GetRulesCompletedField != null)) {
                System.ServiceModel.ClientBase<RuleEnginePort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RuleEnginePort>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRulesCompletedField(this, new GetRulesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRulesAsync(GetRulesRequest request) {
            this.GetRulesAsync(request, null);
        }
        
        public void GetRulesAsync(GetRulesRequest request, object userState) {
            if ((this.onBeginGetRulesDelegate == null)) {
                this.onBeginGetRulesDelegate = new BeginOperationDelegate(this.OnBeginGetRules);
            }
            if ((this.onEndGetRulesDelegate == null)) {
                this.onEndGetRulesDelegate = new EndOperationDelegate(this.OnEndGetRules);
            }
            if ((this.onGetRulesCompletedDelegate == null)) {
                this.onGetRulesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRulesCompleted);
            }
            base.InvokeAsync(this.onBeginGetRulesDelegate, new object[] {
                        request}, this.onEndGetRulesDelegate, this.onGetRulesCompletedDelegate, userState);
        }
        
        public ModifyRulesResponse ModifyRules(ModifyRulesRequest request) {
            return base.Channel.ModifyRules(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginModifyRules(ModifyRulesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyRules(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ModifyRulesResponse EndModifyRules(System.IAsyncResult result) {
            return base.Channel.EndModifyRules(result);
        }
        
        private System.IAsyncResult OnBeginModifyRules(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ModifyRulesRequest inValue0 = ((ModifyRulesRequest)(inValues[0]));
            return this.BeginModifyRules(inValue0, callback, asyncState);
        }
        
        private object[] OnEndModifyRules(System.IAsyncResult result) {
            ModifyRulesResponse retVal = this.EndModifyRules(result);
            return new object[] {
                    retVal};
        }
        
        private void OnModifyRulesCompleted(object state) {
            if ((this.ModifyRulesCompletedField != null)) {
                System.ServiceModel.ClientBase<RuleEnginePort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RuleEnginePort>.InvokeAsyncCompletedEventArgs)(state));
                this.ModifyRulesCompletedField(this, new ModifyRulesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ModifyRulesAsync(ModifyRulesRequest request) {
            this.ModifyRulesAsync(request, null);
        }
        
        public void ModifyRulesAsync(ModifyRulesRequest request, object userState) {
            if ((this.onBeginModifyRulesDelegate == null)) {
                this.onBeginModifyRulesDelegate = new BeginOperationDelegate(this.OnBeginModifyRules);
            }
            if ((this.onEndModifyRulesDelegate == null)) {
                this.onEndModifyRulesDelegate = new EndOperationDelegate(this.OnEndModifyRules);
            }
            if ((this.onModifyRulesCompletedDelegate == null)) {
                this.onModifyRulesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnModifyRulesCompleted);
            }
            base.InvokeAsync(this.onBeginModifyRulesDelegate, new object[] {
                        request}, this.onEndModifyRulesDelegate, this.onModifyRulesCompletedDelegate, userState);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServiceCapabilities", WrapperNamespace="http://www.onvif.org/ver20/analytics/wsdl", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetServiceCapabilitiesRequest {

        public GetServiceCapabilitiesRequest()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServiceCapabilitiesResponse", WrapperNamespace="http://www.onvif.org/ver20/analytics/wsdl", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetServiceCapabilitiesResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver20/analytics/wsdl", Order=0)]
        public onvif.services.Capabilities6 Capabilities;

        public GetServiceCapabilitiesResponse()
        {
        }

        public GetServiceCapabilitiesResponse(
                    onvif.services.Capabilities6 Capabilities)
        {
            this.Capabilities = Capabilities;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSupportedAnalyticsModules", WrapperNamespace="http://www.onvif.org/ver20/analytics/wsdl", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetSupportedAnalyticsModulesRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver20/analytics/wsdl", Order=0)]
        public string ConfigurationToken;

        public GetSupportedAnalyticsModulesRequest()
        {
        }

        public GetSupportedAnalyticsModulesRequest(string ConfigurationToken)
        {
            this.ConfigurationToken = ConfigurationToken;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSupportedAnalyticsModulesResponse", WrapperNamespace="http://www.onvif.org/ver20/analytics/wsdl", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetSupportedAnalyticsModulesResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver20/analytics/wsdl", Order=0)]
        public onvif.services.SupportedAnalyticsModules SupportedAnalyticsModules;

        public GetSupportedAnalyticsModulesResponse()
        {
        }

        public GetSupportedAnalyticsModulesResponse(
                    onvif.services.SupportedAnalyticsModules SupportedAnalyticsModules)
        {
            this.SupportedAnalyticsModules = SupportedAnalyticsModules;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateAnalyticsModules", WrapperNamespace="http://www.onvif.org/ver20/analytics/wsdl", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CreateAnalyticsModulesRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver20/analytics/wsdl", Order=0)]
        public string ConfigurationToken;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver20/analytics/wsdl", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("AnalyticsModule", Namespace="http://www.onvif.org/ver20/analytics/wsdl")]
        public onvif.services.Config[] AnalyticsModule;

        public CreateAnalyticsModulesRequest()
        {
        }

        public CreateAnalyticsModulesRequest(string ConfigurationToken, onvif.services.Config[] AnalyticsModule)
        {
            this.ConfigurationToken = ConfigurationToken;
            this.AnalyticsModule = AnalyticsModule;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateAnalyticsModulesResponse", WrapperNamespace="http://www.onvif.org/ver20/analytics/wsdl", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CreateAnalyticsModulesResponse {

        public CreateAnalyticsModulesResponse()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteAnalyticsModules", WrapperNamespace="http://www.onvif.org/ver20/analytics/wsdl", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DeleteAnalyticsModulesRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver20/analytics/wsdl", Order=0)]
        public string ConfigurationToken;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver20/analytics/wsdl", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("AnalyticsModuleName", Namespace="http://www.onvif.org/ver20/analytics/wsdl")]
        public string[] AnalyticsModuleName;

        public DeleteAnalyticsModulesRequest()
        {
        }

        public DeleteAnalyticsModulesRequest(string ConfigurationToken, string[] AnalyticsModuleName)
        {
            this.ConfigurationToken = ConfigurationToken;
            this.AnalyticsModuleName = AnalyticsModuleName;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteAnalyticsModulesResponse", WrapperNamespace="http://www.onvif.org/ver20/analytics/wsdl", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DeleteAnalyticsModulesResponse {

        public DeleteAnalyticsModulesResponse()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAnalyticsModules", WrapperNamespace="http://www.onvif.org/ver20/analytics/wsdl", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetAnalyticsModulesRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver20/analytics/wsdl", Order=0)]
        public string ConfigurationToken;

        public GetAnalyticsModulesRequest()
        {
        }

        public GetAnalyticsModulesRequest(string ConfigurationToken)
        {
            this.ConfigurationToken = ConfigurationToken;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAnalyticsModulesResponse", WrapperNamespace="http://www.onvif.org/ver20/analytics/wsdl", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetAnalyticsModulesResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver20/analytics/wsdl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AnalyticsModule", Namespace="http://www.onvif.org/ver20/analytics/wsdl")]
        public onvif.services.Config[] AnalyticsModule;

        public GetAnalyticsModulesResponse()
        {
        }

        public GetAnalyticsModulesResponse(onvif.services.Config[] AnalyticsModule)
        {
            this.AnalyticsModule = AnalyticsModule;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ModifyAnalyticsModules", WrapperNamespace="http://www.onvif.org/ver20/analytics/wsdl", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ModifyAnalyticsModulesRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver20/analytics/wsdl", Order=0)]
        public string ConfigurationToken;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver20/analytics/wsdl", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("AnalyticsModule", Namespace="http://www.onvif.org/ver20/analytics/wsdl")]
        public onvif.services.Config[] AnalyticsModule;

        public ModifyAnalyticsModulesRequest()
        {
        }

        public ModifyAnalyticsModulesRequest(string ConfigurationToken, onvif.services.Config[] AnalyticsModule)
        {
            this.ConfigurationToken = ConfigurationToken;
            this.AnalyticsModule = AnalyticsModule;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ModifyAnalyticsModulesResponse", WrapperNamespace="http://www.onvif.org/ver20/analytics/wsdl", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ModifyAnalyticsModulesResponse {

        public ModifyAnalyticsModulesResponse()
        {
        }
    }
}
