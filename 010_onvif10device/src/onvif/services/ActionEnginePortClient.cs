using onvif.services;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading;
namespace onvif.services {
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ActionEnginePortClient : System.ServiceModel.ClientBase<ActionEnginePort>, ActionEnginePort {
        private BeginOperationDelegate onBeginGetSupportedActionsDelegate;
        private EndOperationDelegate onEndGetSupportedActionsDelegate;
        private System.Threading.SendOrPostCallback onGetSupportedActionsCompletedDelegate;
        private BeginOperationDelegate onBeginGetActionsDelegate;
        private EndOperationDelegate onEndGetActionsDelegate;
        private System.Threading.SendOrPostCallback onGetActionsCompletedDelegate;
        private BeginOperationDelegate onBeginCreateActionsDelegate;
        private EndOperationDelegate onEndCreateActionsDelegate;
        private System.Threading.SendOrPostCallback onCreateActionsCompletedDelegate;
        private BeginOperationDelegate onBeginDeleteActionsDelegate;
        private EndOperationDelegate onEndDeleteActionsDelegate;
        private System.Threading.SendOrPostCallback onDeleteActionsCompletedDelegate;
        private BeginOperationDelegate onBeginModifyActionsDelegate;
        private EndOperationDelegate onEndModifyActionsDelegate;
        private System.Threading.SendOrPostCallback onModifyActionsCompletedDelegate;
        private BeginOperationDelegate onBeginGetServiceCapabilitiesDelegate;
        private EndOperationDelegate onEndGetServiceCapabilitiesDelegate;
        private System.Threading.SendOrPostCallback onGetServiceCapabilitiesCompletedDelegate;
        private BeginOperationDelegate onBeginGetActionTriggersDelegate;
        private EndOperationDelegate onEndGetActionTriggersDelegate;
        private System.Threading.SendOrPostCallback onGetActionTriggersCompletedDelegate;
        private BeginOperationDelegate onBeginCreateActionTriggersDelegate;
        private EndOperationDelegate onEndCreateActionTriggersDelegate;
        private System.Threading.SendOrPostCallback onCreateActionTriggersCompletedDelegate;
        private BeginOperationDelegate onBeginDeleteActionTriggersDelegate;
        private EndOperationDelegate onEndDeleteActionTriggersDelegate;
        private System.Threading.SendOrPostCallback onDeleteActionTriggersCompletedDelegate;
        private BeginOperationDelegate onBeginModifyActionTriggersDelegate;
        private EndOperationDelegate onEndModifyActionTriggersDelegate;
        private System.Threading.SendOrPostCallback onModifyActionTriggersCompletedDelegate;

        /// <summary>
        /// Initializes a new instance of the ActionEnginePortClient class.
        /// </summary>
        public ActionEnginePortClient() {
        }

        /// <summary>
        /// Initializes a new instance of the ActionEnginePortClient class.
        /// </summary>
        /// <param name="endpointConfigurationName">configurationName</param>
        public ActionEnginePortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        /// <summary>
        /// Initializes a new instance of the ActionEnginePortClient class.
        /// </summary>
        /// <param name="endpointConfigurationName">configurationName</param>
        /// <param name="remoteAddress">remoteAddress</param>
        public ActionEnginePortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        /// Initializes a new instance of the ActionEnginePortClient class.
        /// </summary>
        /// <param name="endpointConfigurationName">configurationName</param>
        /// <param name="remoteAddress">remoteAddress</param>
        public ActionEnginePortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        /// Initializes a new instance of the ActionEnginePortClient class.
        /// </summary>
        /// <param name="binding">binding</param>
        /// <param name="remoteAddress">remoteAddress</param>
        public ActionEnginePortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        public event System.EventHandler<GetSupportedActionsCompletedEventArgs> GetSupportedActionsCompleted;

        public event System.EventHandler<GetActionsCompletedEventArgs> GetActionsCompleted;

        public event System.EventHandler<CreateActionsCompletedEventArgs> CreateActionsCompleted;

        public event System.EventHandler<DeleteActionsCompletedEventArgs> DeleteActionsCompleted;

        public event System.EventHandler<ModifyActionsCompletedEventArgs> ModifyActionsCompleted;

        public event System.EventHandler<GetServiceCapabilitiesCompletedEventArgs> GetServiceCapabilitiesCompleted;

        public event System.EventHandler<GetActionTriggersCompletedEventArgs> GetActionTriggersCompleted;

        public event System.EventHandler<CreateActionTriggersCompletedEventArgs> CreateActionTriggersCompleted;

        public event System.EventHandler<DeleteActionTriggersCompletedEventArgs> DeleteActionTriggersCompleted;

        public event System.EventHandler<ModifyActionTriggersCompletedEventArgs> ModifyActionTriggersCompleted;

        public GetSupportedActionsResponse GetSupportedActions(GetSupportedActionsRequest request) {
            return base.Channel.GetSupportedActions(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSupportedActions(GetSupportedActionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSupportedActions(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public GetSupportedActionsResponse EndGetSupportedActions(System.IAsyncResult result) {
            return base.Channel.EndGetSupportedActions(result);
        }
        
        private System.IAsyncResult OnBeginGetSupportedActions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetSupportedActionsRequest request = ((GetSupportedActionsRequest)(inValues[0]));
            return ((ActionEnginePort)(this)).BeginGetSupportedActions(request, callback, asyncState);
        }
        
        private object[] OnEndGetSupportedActions(System.IAsyncResult result) {
            GetSupportedActionsResponse retVal = ((ActionEnginePort)(this)).EndGetSupportedActions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSupportedActionsCompleted(object state) {
            if ((this.GetSupportedActionsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSupportedActionsCompleted(this, new GetSupportedActionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSupportedActionsAsync(GetSupportedActionsRequest request) {
            this.GetSupportedActionsAsync(request, null);
        }
        
        public void GetSupportedActionsAsync(GetSupportedActionsRequest request, object userState) {
            if ((this.onBeginGetSupportedActionsDelegate == null)) {
                this.onBeginGetSupportedActionsDelegate = new BeginOperationDelegate(this.OnBeginGetSupportedActions);
            }
            if ((this.onEndGetSupportedActionsDelegate == null)) {
                this.onEndGetSupportedActionsDelegate = new EndOperationDelegate(this.OnEndGetSupportedActions);
            }
            if ((this.onGetSupportedActionsCompletedDelegate == null)) {
                this.onGetSupportedActionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSupportedActionsCompleted);
            }
            base.InvokeAsync(this.onBeginGetSupportedActionsDelegate, new object[] {
                        request}, this.onEndGetSupportedActionsDelegate, this.onGetSupportedActionsCompletedDelegate, userState);
        }
        
        public GetActionsResponse GetActions(GetActionsRequest request) {
            return base.Channel.GetActions(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetActions(GetActionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActions(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public GetActionsResponse EndGetActions(System.IAsyncResult result) {
            return base.Channel.EndGetActions(result);
        }
        
        private System.IAsyncResult OnBeginGetActions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetActionsRequest request = ((GetActionsRequest)(inValues[0]));
            return ((ActionEnginePort)(this)).BeginGetActions(request, callback, asyncState);
        }
        
        private object[] OnEndGetActions(System.IAsyncResult result) {
            GetActionsResponse retVal = ((ActionEnginePort)(this)).EndGetActions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetActionsCompleted(object state) {
            if ((this.GetActionsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetActionsCompleted(this, new GetActionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetActionsAsync(GetActionsRequest request) {
            this.GetActionsAsync(request, null);
        }
        
        public void GetActionsAsync(GetActionsRequest request, object userState) {
            if ((this.onBeginGetActionsDelegate == null)) {
                this.onBeginGetActionsDelegate = new BeginOperationDelegate(this.OnBeginGetActions);
            }
            if ((this.onEndGetActionsDelegate == null)) {
                this.onEndGetActionsDelegate = new EndOperationDelegate(this.OnEndGetActions);
            }
            if ((this.onGetActionsCompletedDelegate == null)) {
                this.onGetActionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetActionsCompleted);
            }
            base.InvokeAsync(this.onBeginGetActionsDelegate, new object[] {
                        request}, this.onEndGetActionsDelegate, this.onGetActionsCompletedDelegate, userState);
        }
        
        public CreateActionsResponse CreateActions(CreateActionsRequest request) {
            return base.Channel.CreateActions(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateActions(CreateActionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateActions(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public CreateActionsResponse EndCreateActions(System.IAsyncResult result) {
            return base.Channel.EndCreateActions(result);
        }
        
        private System.IAsyncResult OnBeginCreateActions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CreateActionsRequest request = ((CreateActionsRequest)(inValues[0]));
            return ((ActionEnginePort)(this)).BeginCreateActions(request, callback, asyncState);
        }
        
        private object[] OnEndCreateActions(System.IAsyncResult result) {
            CreateActionsResponse retVal = ((ActionEnginePort)(this)).EndCreateActions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateActionsCompleted(object state) {
            if ((this.CreateActionsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CreateActionsCompleted(this, new CreateActionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateActionsAsync(CreateActionsRequest request) {
            this.CreateActionsAsync(request, null);
        }
        
        public void CreateActionsAsync(CreateActionsRequest request, object userState) {
            if ((this.onBeginCreateActionsDelegate == null)) {
                this.onBeginCreateActionsDelegate = new BeginOperationDelegate(this.OnBeginCreateActions);
            }
            if ((this.onEndCreateActionsDelegate == null)) {
                this.onEndCreateActionsDelegate = new EndOperationDelegate(this.OnEndCreateActions);
            }
            if ((this.onCreateActionsCompletedDelegate == null)) {
                this.onCreateActionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateActionsCompleted);
            }
            base.InvokeAsync(this.onBeginCreateActionsDelegate, new object[] {
                        request}, this.onEndCreateActionsDelegate, this.onCreateActionsCompletedDelegate, userState);
        }
        
        public DeleteActionsResponse DeleteActions(DeleteActionsRequest request) {
            return base.Channel.DeleteActions(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteActions(DeleteActionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteActions(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public DeleteActionsResponse EndDeleteActions(System.IAsyncResult result) {
            return base.Channel.EndDeleteActions(result);
        }
        
        private System.IAsyncResult OnBeginDeleteActions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DeleteActionsRequest request = ((DeleteActionsRequest)(inValues[0]));
            return ((ActionEnginePort)(this)).BeginDeleteActions(request, callback, asyncState);
        }
        
        private object[] OnEndDeleteActions(System.IAsyncResult result) {
            DeleteActionsResponse retVal = ((ActionEnginePort)(this)).EndDeleteActions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteActionsCompleted(object state) {
            if ((this.DeleteActionsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteActionsCompleted(this, new DeleteActionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteActionsAsync(DeleteActionsRequest request) {
            this.DeleteActionsAsync(request, null);
        }
        
        public void DeleteActionsAsync(DeleteActionsRequest request, object userState) {
            if ((this.onBeginDeleteActionsDelegate == null)) {
                this.onBeginDeleteActionsDelegate = new BeginOperationDelegate(this.OnBeginDeleteActions);
            }
            if ((this.onEndDeleteActionsDelegate == null)) {
                this.onEndDeleteActionsDelegate = new EndOperationDelegate(this.OnEndDeleteActions);
            }
            if ((this.onDeleteActionsCompletedDelegate == null)) {
                this.onDeleteActionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteActionsCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteActionsDelegate, new object[] {
                        request}, this.onEndDeleteActionsDelegate, this.onDeleteActionsCompletedDelegate, userState);
        }
        
        public ModifyActionsResponse ModifyActions(ModifyActionsRequest request) {
            return base.Channel.ModifyActions(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginModifyActions(ModifyActionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyActions(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public ModifyActionsResponse EndModifyActions(System.IAsyncResult result) {
            return base.Channel.EndModifyActions(result);
        }
        
        private System.IAsyncResult OnBeginModifyActions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ModifyActionsRequest request = ((ModifyActionsRequest)(inValues[0]));
            return ((ActionEnginePort)(this)).BeginModifyActions(request, callback, asyncState);
        }
        
        private object[] OnEndModifyActions(System.IAsyncResult result) {
            ModifyActionsResponse retVal = ((ActionEnginePort)(this)).EndModifyActions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnModifyActionsCompleted(object state) {
            if ((this.ModifyActionsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ModifyActionsCompleted(this, new ModifyActionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ModifyActionsAsync(ModifyActionsRequest request) {
            this.ModifyActionsAsync(request, null);
        }
        
        public void ModifyActionsAsync(ModifyActionsRequest request, object userState) {
            if ((this.onBeginModifyActionsDelegate == null)) {
                this.onBeginModifyActionsDelegate = new BeginOperationDelegate(this.OnBeginModifyActions);
            }
            if ((this.onEndModifyActionsDelegate == null)) {
                this.onEndModifyActionsDelegate = new EndOperationDelegate(this.OnEndModifyActions);
            }
            if ((this.onModifyActionsCompletedDelegate == null)) {
                this.onModifyActionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnModifyActionsCompleted);
            }
            base.InvokeAsync(this.onBeginModifyActionsDelegate, new object[] {
                        request}, this.onEndModifyActionsDelegate, this.onModifyActionsCompletedDelegate, userState);
        }
        
        public GetServiceCapabilitiesResponse1 GetServiceCapabilities(GetServiceCapabilitiesRequest request) {
            return base.Channel.GetServiceCapabilities(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetServiceCapabilities(GetServiceCapabilitiesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetServiceCapabilities(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public GetServiceCapabilitiesResponse1 EndGetServiceCapabilities(System.IAsyncResult result) {
            return base.Channel.EndGetServiceCapabilities(result);
        }
        
        private System.IAsyncResult OnBeginGetServiceCapabilities(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetServiceCapabilitiesRequest request = ((GetServiceCapabilitiesRequest)(inValues[0]));
            return ((ActionEnginePort)(this)).BeginGetServiceCapabilities(request, callback, asyncState);
        }
        
        private object[] OnEndGetServiceCapabilities(System.IAsyncResult result) {
            GetServiceCapabilitiesResponse1 retVal = ((ActionEnginePort)(this)).EndGetServiceCapabilities(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetServiceCapabilitiesCompleted(object state) {
            if ((this.GetServiceCapabilitiesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetServiceCapabilitiesCompleted(this, new GetServiceCapabilitiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetServiceCapabilitiesAsync(GetServiceCapabilitiesRequest request) {
            this.GetServiceCapabilitiesAsync(request, null);
        }
        
        public void GetServiceCapabilitiesAsync(GetServiceCapabilitiesRequest request, object userState) {
            if ((this.onBeginGetServiceCapabilitiesDelegate == null)) {
                this.onBeginGetServiceCapabilitiesDelegate = new BeginOperationDelegate(this.OnBeginGetServiceCapabilities);
            }
            if ((this.onEndGetServiceCapabilitiesDelegate == null)) {
                this.onEndGetServiceCapabilitiesDelegate = new EndOperationDelegate(this.OnEndGetServiceCapabilities);
            }
            if ((this.onGetServiceCapabilitiesCompletedDelegate == null)) {
                this.onGetServiceCapabilitiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServiceCapabilitiesCompleted);
            }
            base.InvokeAsync(this.onBeginGetServiceCapabilitiesDelegate, new object[] {
                        request}, this.onEndGetServiceCapabilitiesDelegate, this.onGetServiceCapabilitiesCompletedDelegate, userState);
        }
        
        public GetActionTriggersResponse GetActionTriggers(GetActionTriggersRequest request) {
            return base.Channel.GetActionTriggers(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetActionTriggers(GetActionTriggersRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActionTriggers(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public GetActionTriggersResponse EndGetActionTriggers(System.IAsyncResult result) {
            return base.Channel.EndGetActionTriggers(result);
        }
        
        private System.IAsyncResult OnBeginGetActionTriggers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetActionTriggersRequest request = ((GetActionTriggersRequest)(inValues[0]));
            return ((ActionEnginePort)(this)).BeginGetActionTriggers(request, callback, asyncState);
        }
        
        private object[] OnEndGetActionTriggers(System.IAsyncResult result) {
            GetActionTriggersResponse retVal = ((ActionEnginePort)(this)).EndGetActionTriggers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetActionTriggersCompleted(object state) {
            if ((this.GetActionTriggersCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetActionTriggersCompleted(this, new GetActionTriggersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetActionTriggersAsync(GetActionTriggersRequest request) {
            this.GetActionTriggersAsync(request, null);
        }
        
        public void GetActionTriggersAsync(GetActionTriggersRequest request, object userState) {
            if ((this.onBeginGetActionTriggersDelegate == null)) {
                this.onBeginGetActionTriggersDelegate = new BeginOperationDelegate(this.OnBeginGetActionTriggers);
            }
            if ((this.onEndGetActionTriggersDelegate == null)) {
                this.onEndGetActionTriggersDelegate = new EndOperationDelegate(this.OnEndGetActionTriggers);
            }
            if ((this.onGetActionTriggersCompletedDelegate == null)) {
                this.onGetActionTriggersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetActionTriggersCompleted);
            }
            base.InvokeAsync(this.onBeginGetActionTriggersDelegate, new object[] {
                        request}, this.onEndGetActionTriggersDelegate, this.onGetActionTriggersCompletedDelegate, userState);
        }
        
        public CreateActionTriggersResponse CreateActionTriggers(CreateActionTriggersRequest request) {
            return base.Channel.CreateActionTriggers(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateActionTriggers(CreateActionTriggersRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateActionTriggers(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public CreateActionTriggersResponse EndCreateActionTriggers(System.IAsyncResult result) {
            return base.Channel.EndCreateActionTriggers(result);
        }
        
        private System.IAsyncResult OnBeginCreateActionTriggers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CreateActionTriggersRequest request = ((CreateActionTriggersRequest)(inValues[0]));
            return ((ActionEnginePort)(this)).BeginCreateActionTriggers(request, callback, asyncState);
        }
        
        private object[] OnEndCreateActionTriggers(System.IAsyncResult result) {
            CreateActionTriggersResponse retVal = ((ActionEnginePort)(this)).EndCreateActionTriggers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateActionTriggersCompleted(object state) {
            if ((this.CreateActionTriggersCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CreateActionTriggersCompleted(this, new CreateActionTriggersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateActionTriggersAsync(CreateActionTriggersRequest request) {
            this.CreateActionTriggersAsync(request, null);
        }
        
        public void CreateActionTriggersAsync(CreateActionTriggersRequest request, object userState) {
            if ((this.onBeginCreateActionTriggersDelegate == null)) {
                this.onBeginCreateActionTriggersDelegate = new BeginOperationDelegate(this.OnBeginCreateActionTriggers);
            }
            if ((this.onEndCreateActionTriggersDelegate == null)) {
                this.onEndCreateActionTriggersDelegate = new EndOperationDelegate(this.OnEndCreateActionTriggers);
            }
            if ((this.onCreateActionTriggersCompletedDelegate == null)) {
                this.onCreateActionTriggersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateActionTriggersCompleted);
            }
            base.InvokeAsync(this.onBeginCreateActionTriggersDelegate, new object[] {
                        request}, this.onEndCreateActionTriggersDelegate, this.onCreateActionTriggersCompletedDelegate, userState);
        }
        
        public DeleteActionTriggersResponse DeleteActionTriggers(DeleteActionTriggersRequest request) {
            return base.Channel.DeleteActionTriggers(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteActionTriggers(DeleteActionTriggersRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteActionTriggers(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public DeleteActionTriggersResponse EndDeleteActionTriggers(System.IAsyncResult result) {
            return base.Channel.EndDeleteActionTriggers(result);
        }
        
        private System.IAsyncResult OnBeginDeleteActionTriggers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DeleteActionTriggersRequest request = ((DeleteActionTriggersRequest)(inValues[0]));
            return ((ActionEnginePort)(this)).BeginDeleteActionTriggers(request, callback, asyncState);
        }
        
        private object[] OnEndDeleteActionTriggers(System.IAsyncResult result) {
            DeleteActionTriggersResponse retVal = ((ActionEnginePort)(this)).EndDeleteActionTriggers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteActionTriggersCompleted(object state) {
            if ((this.DeleteActionTriggersCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteActionTriggersCompleted(this, new DeleteActionTriggersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteActionTriggersAsync(DeleteActionTriggersRequest request) {
            this.DeleteActionTriggersAsync(request, null);
        }
        
        public void DeleteActionTriggersAsync(DeleteActionTriggersRequest request, object userState) {
            if ((this.onBeginDeleteActionTriggersDelegate == null)) {
                this.onBeginDeleteActionTriggersDelegate = new BeginOperationDelegate(this.OnBeginDeleteActionTriggers);
            }
            if ((this.onEndDeleteActionTriggersDelegate == null)) {
                this.onEndDeleteActionTriggersDelegate = new EndOperationDelegate(this.OnEndDeleteActionTriggers);
            }
            if ((this.onDeleteActionTriggersCompletedDelegate == null)) {
                this.onDeleteActionTriggersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteActionTriggersCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteActionTriggersDelegate, new object[] {
                        request}, this.onEndDeleteActionTriggersDelegate, this.onDeleteActionTriggersCompletedDelegate, userState);
        }
        
        public ModifyActionTriggersResponse ModifyActionTriggers(ModifyActionTriggersRequest request) {
            return base.Channel.ModifyActionTriggers(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginModifyActionTriggers(ModifyActionTriggersRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyActionTriggers(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public ModifyActionTriggersResponse EndModifyActionTriggers(System.IAsyncResult result) {
            return base.Channel.EndModifyActionTriggers(result);
        }
        
        private System.IAsyncResult OnBeginModifyActionTriggers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ModifyActionTriggersRequest request = ((ModifyActionTriggersRequest)(inValues[0]));
            return ((ActionEnginePort)(this)).BeginModifyActionTriggers(request, callback, asyncState);
        }
        
        private object[] OnEndModifyActionTriggers(System.IAsyncResult result) {
            ModifyActionTriggersResponse retVal = ((ActionEnginePort)(this)).EndModifyActionTriggers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnModifyActionTriggersCompleted(object state) {
            if ((this.ModifyActionTriggersCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ModifyActionTriggersCompleted(this, new ModifyActionTriggersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ModifyActionTriggersAsync(ModifyActionTriggersRequest request) {
            this.ModifyActionTriggersAsync(request, null);
        }
        
        public void ModifyActionTriggersAsync(ModifyActionTriggersRequest request, object userState) {
            if ((this.onBeginModifyActionTriggersDelegate == null)) {
                this.onBeginModifyActionTriggersDelegate = new BeginOperationDelegate(this.OnBeginModifyActionTriggers);
            }
            if ((this.onEndModifyActionTriggersDelegate == null)) {
                this.onEndModifyActionTriggersDelegate = new EndOperationDelegate(this.OnEndModifyActionTriggers);
            }
            if ((this.onModifyActionTriggersCompletedDelegate == null)) {
                this.onModifyActionTriggersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnModifyActionTriggersCompleted);
            }
            base.InvokeAsync(this.onBeginModifyActionTriggersDelegate, new object[] {
                        request}, this.onEndModifyActionTriggersDelegate, this.onModifyActionTriggersCompletedDelegate, userState);
        }
    }
}
