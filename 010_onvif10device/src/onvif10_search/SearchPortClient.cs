namespace onvif10_search {
    using System.Diagnostics;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SearchPortClient : System.ServiceModel.ClientBase<SearchPort>, SearchPort {

        private BeginOperationDelegate onBeginGetServiceCapabilitiesDelegate;
        
        private EndOperationDelegate onEndGetServiceCapabilitiesDelegate;
        
        private System.Threading.SendOrPostCallback onGetServiceCapabilitiesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetRecordingSummaryDelegate;
        
        private EndOperationDelegate onEndGetRecordingSummaryDelegate;
        
        private System.Threading.SendOrPostCallback onGetRecordingSummaryCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetRecordingInformationDelegate;
        
        private EndOperationDelegate onEndGetRecordingInformationDelegate;
        
        private System.Threading.SendOrPostCallback onGetRecordingInformationCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMediaAttributesDelegate;
        
        private EndOperationDelegate onEndGetMediaAttributesDelegate;
        
        private System.Threading.SendOrPostCallback onGetMediaAttributesCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindRecordingsDelegate;
        
        private EndOperationDelegate onEndFindRecordingsDelegate;
        
        private System.Threading.SendOrPostCallback onFindRecordingsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetRecordingSearchResultsDelegate;
        
        private EndOperationDelegate onEndGetRecordingSearchResultsDelegate;
        
        private System.Threading.SendOrPostCallback onGetRecordingSearchResultsCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindEventsDelegate;
        
        private EndOperationDelegate onEndFindEventsDelegate;
        
        private System.Threading.SendOrPostCallback onFindEventsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetEventSearchResultsDelegate;
        
        private EndOperationDelegate onEndGetEventSearchResultsDelegate;
        
        private System.Threading.SendOrPostCallback onGetEventSearchResultsCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindPTZPositionDelegate;
        
        private EndOperationDelegate onEndFindPTZPositionDelegate;
        
        private System.Threading.SendOrPostCallback onFindPTZPositionCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetPTZPositionSearchResultsDelegate;
        
        private EndOperationDelegate onEndGetPTZPositionSearchResultsDelegate;
        
        private System.Threading.SendOrPostCallback onGetPTZPositionSearchResultsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetSearchStateDelegate;
        
        private EndOperationDelegate onEndGetSearchStateDelegate;
        
        private System.Threading.SendOrPostCallback onGetSearchStateCompletedDelegate;
        
        private BeginOperationDelegate onBeginEndSearchDelegate;
        
        private EndOperationDelegate onEndEndSearchDelegate;
        
        private System.Threading.SendOrPostCallback onEndSearchCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindMetadataDelegate;
        
        private EndOperationDelegate onEndFindMetadataDelegate;
        
        private System.Threading.SendOrPostCallback onFindMetadataCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMetadataSearchResultsDelegate;
        
        private EndOperationDelegate onEndGetMetadataSearchResultsDelegate;
        
        private System.Threading.SendOrPostCallback onGetMetadataSearchResultsCompletedDelegate;
        
        /// <remarks/>
        public event System.EventHandler<GetServiceCapabilitiesCompletedEventArgs> GetServiceCapabilitiesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetRecordingSummaryCompletedEventArgs> GetRecordingSummaryCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetRecordingInformationCompletedEventArgs> GetRecordingInformationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetMediaAttributesCompletedEventArgs> GetMediaAttributesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<FindRecordingsCompletedEventArgs> FindRecordingsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetRecordingSearchResultsCompletedEventArgs> GetRecordingSearchResultsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<FindEventsCompletedEventArgs> FindEventsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetEventSearchResultsCompletedEventArgs> GetEventSearchResultsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<FindPTZPositionCompletedEventArgs> FindPTZPositionCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetPTZPositionSearchResultsCompletedEventArgs> GetPTZPositionSearchResultsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetSearchStateCompletedEventArgs> GetSearchStateCompleted;
        
        /// <remarks/>
        public event System.EventHandler<EndSearchCompletedEventArgs> EndSearchCompleted;
        
        /// <remarks/>
        public event System.EventHandler<FindMetadataCompletedEventArgs> FindMetadataCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetMetadataSearchResultsCompletedEventArgs> GetMetadataSearchResultsCompleted;
        
        /// <remarks/>
        public SearchPortClient() {
        }
        
        /// <remarks/>
        public SearchPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public SearchPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public SearchPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public SearchPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public GetServiceCapabilitiesResponse GetServiceCapabilities(GetServiceCapabilitiesRequest request) {
            return base.Channel.GetServiceCapabilities(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetServiceCapabilities(GetServiceCapabilitiesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetServiceCapabilities(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetServiceCapabilitiesResponse EndGetServiceCapabilities(System.IAsyncResult result) {
            return base.Channel.EndGetServiceCapabilities(result);
        }
        
        private System.IAsyncResult OnBeginGetServiceCapabilities(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetServiceCapabilitiesRequest request = ((GetServiceCapabilitiesRequest)(inValues[0]));
            return this.BeginGetServiceCapabilities(request, callback, asyncState);
        }
        
        private object[] OnEndGetServiceCapabilities(System.IAsyncResult result) {
            GetServiceCapabilitiesResponse result1 = this.EndGetServiceCapabilities(result);
            return new object[] {
                    result1};
        }
        
        private void OnGetServiceCapabilitiesCompleted(object state) {
            if ((this.GetServiceCapabilitiesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetServiceCapabilitiesCompleted(this, new GetServiceCapabilitiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetServiceCapabilitiesAsync(GetServiceCapabilitiesRequest request) {
            this.GetServiceCapabilitiesAsync(request, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public GetRecordingSummaryResponse GetRecordingSummary(GetRecordingSummaryRequest request) {
            return base.Channel.GetRecordingSummary(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetRecordingSummary(GetRecordingSummaryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRecordingSummary(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetRecordingSummaryResponse EndGetRecordingSummary(System.IAsyncResult result) {
            return base.Channel.EndGetRecordingSummary(result);
        }
        
        private System.IAsyncResult OnBeginGetRecordingSummary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetRecordingSummaryRequest request = ((GetRecordingSummaryRequest)(inValues[0]));
            return this.BeginGetRecordingSummary(request, callback, asyncState);
        }
        
        private object[] OnEndGetRecordingSummary(System.IAsyncResult result) {
            GetRecordingSummaryResponse result1 = this.EndGetRecordingSummary(result);
            return new object[] {
                    result1};
        }
        
        private void OnGetRecordingSummaryCompleted(object state) {
            if ((this.GetRecordingSummaryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRecordingSummaryCompleted(this, new GetRecordingSummaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetRecordingSummaryAsync(GetRecordingSummaryRequest request) {
            this.GetRecordingSummaryAsync(request, null);
        }
        
        /// <remarks/>
        public void GetRecordingSummaryAsync(GetRecordingSummaryRequest request, object userState) {
            if ((this.onBeginGetRecordingSummaryDelegate == null)) {
                this.onBeginGetRecordingSummaryDelegate = new BeginOperationDelegate(this.OnBeginGetRecordingSummary);
            }
            if ((this.onEndGetRecordingSummaryDelegate == null)) {
                this.onEndGetRecordingSummaryDelegate = new EndOperationDelegate(this.OnEndGetRecordingSummary);
            }
            if ((this.onGetRecordingSummaryCompletedDelegate == null)) {
                this.onGetRecordingSummaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRecordingSummaryCompleted);
            }
            base.InvokeAsync(this.onBeginGetRecordingSummaryDelegate, new object[] {
                        request}, this.onEndGetRecordingSummaryDelegate, this.onGetRecordingSummaryCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public GetRecordingInformationResponse GetRecordingInformation(GetRecordingInformationRequest request) {
            return base.Channel.GetRecordingInformation(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetRecordingInformation(GetRecordingInformationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRecordingInformation(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetRecordingInformationResponse EndGetRecordingInformation(System.IAsyncResult result) {
            return base.Channel.EndGetRecordingInformation(result);
        }
        
        private System.IAsyncResult OnBeginGetRecordingInformation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetRecordingInformationRequest request = ((GetRecordingInformationRequest)(inValues[0]));
            return this.BeginGetRecordingInformation(request, callback, asyncState);
        }
        
        private object[] OnEndGetRecordingInformation(System.IAsyncResult result) {
            GetRecordingInformationResponse result1 = this.EndGetRecordingInformation(result);
            return new object[] {
                    result1};
        }
        
        private void OnGetRecordingInformationCompleted(object state) {
            if ((this.GetRecordingInformationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRecordingInformationCompleted(this, new GetRecordingInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetRecordingInformationAsync(GetRecordingInformationRequest request) {
            this.GetRecordingInformationAsync(request, null);
        }
        
        /// <remarks/>
        public void GetRecordingInformationAsync(GetRecordingInformationRequest request, object userState) {
            if ((this.onBeginGetRecordingInformationDelegate == null)) {
                this.onBeginGetRecordingInformationDelegate = new BeginOperationDelegate(this.OnBeginGetRecordingInformation);
            }
            if ((this.onEndGetRecordingInformationDelegate == null)) {
                this.onEndGetRecordingInformationDelegate = new EndOperationDelegate(this.OnEndGetRecordingInformation);
            }
            if ((this.onGetRecordingInformationCompletedDelegate == null)) {
                this.onGetRecordingInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRecordingInformationCompleted);
            }
            base.InvokeAsync(this.onBeginGetRecordingInformationDelegate, new object[] {
                        request}, this.onEndGetRecordingInformationDelegate, this.onGetRecordingInformationCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public GetMediaAttributesResponse GetMediaAttributes(GetMediaAttributesRequest request) {
            return base.Channel.GetMediaAttributes(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMediaAttributes(GetMediaAttributesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMediaAttributes(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetMediaAttributesResponse EndGetMediaAttributes(System.IAsyncResult result) {
            return base.Channel.EndGetMediaAttributes(result);
        }
        
        private System.IAsyncResult OnBeginGetMediaAttributes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetMediaAttributesRequest request = ((GetMediaAttributesRequest)(inValues[0]));
            return this.BeginGetMediaAttributes(request, callback, asyncState);
        }
        
        private object[] OnEndGetMediaAttributes(System.IAsyncResult result) {
            GetMediaAttributesResponse result1 = this.EndGetMediaAttributes(result);
            return new object[] {
                    result1};
        }
        
        private void OnGetMediaAttributesCompleted(object state) {
            if ((this.GetMediaAttributesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMediaAttributesCompleted(this, new GetMediaAttributesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMediaAttributesAsync(GetMediaAttributesRequest request) {
            this.GetMediaAttributesAsync(request, null);
        }
        
        /// <remarks/>
        public void GetMediaAttributesAsync(GetMediaAttributesRequest request, object userState) {
            if ((this.onBeginGetMediaAttributesDelegate == null)) {
                this.onBeginGetMediaAttributesDelegate = new BeginOperationDelegate(this.OnBeginGetMediaAttributes);
            }
            if ((this.onEndGetMediaAttributesDelegate == null)) {
                this.onEndGetMediaAttributesDelegate = new EndOperationDelegate(this.OnEndGetMediaAttributes);
            }
            if ((this.onGetMediaAttributesCompletedDelegate == null)) {
                this.onGetMediaAttributesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMediaAttributesCompleted);
            }
            base.InvokeAsync(this.onBeginGetMediaAttributesDelegate, new object[] {
                        request}, this.onEndGetMediaAttributesDelegate, this.onGetMediaAttributesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public FindRecordingsResponse FindRecordings(FindRecordingsRequest request) {
            return base.Channel.FindRecordings(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFindRecordings(FindRecordingsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindRecordings(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public FindRecordingsResponse EndFindRecordings(System.IAsyncResult result) {
            return base.Channel.EndFindRecordings(result);
        }
        
        private System.IAsyncResult OnBeginFindRecordings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            FindRecordingsRequest request = ((FindRecordingsRequest)(inValues[0]));
            return this.BeginFindRecordings(request, callback, asyncState);
        }
        
        private object[] OnEndFindRecordings(System.IAsyncResult result) {
            FindRecordingsResponse result1 = this.EndFindRecordings(result);
            return new object[] {
                    result1};
        }
        
        private void OnFindRecordingsCompleted(object state) {
            if ((this.FindRecordingsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FindRecordingsCompleted(this, new FindRecordingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FindRecordingsAsync(FindRecordingsRequest request) {
            this.FindRecordingsAsync(request, null);
        }
        
        /// <remarks/>
        public void FindRecordingsAsync(FindRecordingsRequest request, object userState) {
            if ((this.onBeginFindRecordingsDelegate == null)) {
                this.onBeginFindRecordingsDelegate = new BeginOperationDelegate(this.OnBeginFindRecordings);
            }
            if ((this.onEndFindRecordingsDelegate == null)) {
                this.onEndFindRecordingsDelegate = new EndOperationDelegate(this.OnEndFindRecordings);
            }
            if ((this.onFindRecordingsCompletedDelegate == null)) {
                this.onFindRecordingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindRecordingsCompleted);
            }
            base.InvokeAsync(this.onBeginFindRecordingsDelegate, new object[] {
                        request}, this.onEndFindRecordingsDelegate, this.onFindRecordingsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public GetRecordingSearchResultsResponse GetRecordingSearchResults(GetRecordingSearchResultsRequest request) {
            return base.Channel.GetRecordingSearchResults(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetRecordingSearchResults(GetRecordingSearchResultsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRecordingSearchResults(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetRecordingSearchResultsResponse EndGetRecordingSearchResults(System.IAsyncResult result) {
            return base.Channel.EndGetRecordingSearchResults(result);
        }
        
        private System.IAsyncResult OnBeginGetRecordingSearchResults(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetRecordingSearchResultsRequest request = ((GetRecordingSearchResultsRequest)(inValues[0]));
            return this.BeginGetRecordingSearchResults(request, callback, asyncState);
        }
        
        private object[] OnEndGetRecordingSearchResults(System.IAsyncResult result) {
            GetRecordingSearchResultsResponse result1 = this.EndGetRecordingSearchResults(result);
            return new object[] {
                    result1};
        }
        
        private void OnGetRecordingSearchResultsCompleted(object state) {
            if ((this.GetRecordingSearchResultsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRecordingSearchResultsCompleted(this, new GetRecordingSearchResultsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetRecordingSearchResultsAsync(GetRecordingSearchResultsRequest request) {
            this.GetRecordingSearchResultsAsync(request, null);
        }
        
        /// <remarks/>
        public void GetRecordingSearchResultsAsync(GetRecordingSearchResultsRequest request, object userState) {
            if ((this.onBeginGetRecordingSearchResultsDelegate == null)) {
                this.onBeginGetRecordingSearchResultsDelegate = new BeginOperationDelegate(this.OnBeginGetRecordingSearchResults);
            }
            if ((this.onEndGetRecordingSearchResultsDelegate == null)) {
                this.onEndGetRecordingSearchResultsDelegate = new EndOperationDelegate(this.OnEndGetRecordingSearchResults);
            }
            if ((this.onGetRecordingSearchResultsCompletedDelegate == null)) {
                this.onGetRecordingSearchResultsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRecordingSearchResultsCompleted);
            }
            base.InvokeAsync(this.onBeginGetRecordingSearchResultsDelegate, new object[] {
                        request}, this.onEndGetRecordingSearchResultsDelegate, this.onGetRecordingSearchResultsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public FindEventsResponse FindEvents(FindEventsRequest request) {
            return base.Channel.FindEvents(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFindEvents(FindEventsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindEvents(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public FindEventsResponse EndFindEvents(System.IAsyncResult result) {
            return base.Channel.EndFindEvents(result);
        }
        
        private System.IAsyncResult OnBeginFindEvents(object[] inValues, System.AsyncCallback callback, object asyncState) {
            FindEventsRequest request = ((FindEventsRequest)(inValues[0]));
            return this.BeginFindEvents(request, callback, asyncState);
        }
        
        private object[] OnEndFindEvents(System.IAsyncResult result) {
            FindEventsResponse result1 = this.EndFindEvents(result);
            return new object[] {
                    result1};
        }
        
        private void OnFindEventsCompleted(object state) {
            if ((this.FindEventsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FindEventsCompleted(this, new FindEventsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FindEventsAsync(FindEventsRequest request) {
            this.FindEventsAsync(request, null);
        }
        
        /// <remarks/>
        public void FindEventsAsync(FindEventsRequest request, object userState) {
            if ((this.onBeginFindEventsDelegate == null)) {
                this.onBeginFindEventsDelegate = new BeginOperationDelegate(this.OnBeginFindEvents);
            }
            if ((this.onEndFindEventsDelegate == null)) {
                this.onEndFindEventsDelegate = new EndOperationDelegate(this.OnEndFindEvents);
            }
            if ((this.onFindEventsCompletedDelegate == null)) {
                this.onFindEventsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindEventsCompleted);
            }
            base.InvokeAsync(this.onBeginFindEventsDelegate, new object[] {
                        request}, this.onEndFindEventsDelegate, this.onFindEventsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public GetEventSearchResultsResponse GetEventSearchResults(GetEventSearchResultsRequest request) {
            return base.Channel.GetEventSearchResults(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetEventSearchResults(GetEventSearchResultsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEventSearchResults(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetEventSearchResultsResponse EndGetEventSearchResults(System.IAsyncResult result) {
            return base.Channel.EndGetEventSearchResults(result);
        }
        
        private System.IAsyncResult OnBeginGetEventSearchResults(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetEventSearchResultsRequest request = ((GetEventSearchResultsRequest)(inValues[0]));
            return this.BeginGetEventSearchResults(request, callback, asyncState);
        }
        
        private object[] OnEndGetEventSearchResults(System.IAsyncResult result) {
            GetEventSearchResultsResponse result1 = this.EndGetEventSearchResults(result);
            return new object[] {
                    result1};
        }
        
        private void OnGetEventSearchResultsCompleted(object state) {
            if ((this.GetEventSearchResultsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetEventSearchResultsCompleted(this, new GetEventSearchResultsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetEventSearchResultsAsync(GetEventSearchResultsRequest request) {
            this.GetEventSearchResultsAsync(request, null);
        }
        
        /// <remarks/>
        public void GetEventSearchResultsAsync(GetEventSearchResultsRequest request, object userState) {
            if ((this.onBeginGetEventSearchResultsDelegate == null)) {
                this.onBeginGetEventSearchResultsDelegate = new BeginOperationDelegate(this.OnBeginGetEventSearchResults);
            }
            if ((this.onEndGetEventSearchResultsDelegate == null)) {
                this.onEndGetEventSearchResultsDelegate = new EndOperationDelegate(this.OnEndGetEventSearchResults);
            }
            if ((this.onGetEventSearchResultsCompletedDelegate == null)) {
                this.onGetEventSearchResultsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEventSearchResultsCompleted);
            }
            base.InvokeAsync(this.onBeginGetEventSearchResultsDelegate, new object[] {
                        request}, this.onEndGetEventSearchResultsDelegate, this.onGetEventSearchResultsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public FindPTZPositionResponse FindPTZPosition(FindPTZPositionRequest request) {
            return base.Channel.FindPTZPosition(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFindPTZPosition(FindPTZPositionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindPTZPosition(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public FindPTZPositionResponse EndFindPTZPosition(System.IAsyncResult result) {
            return base.Channel.EndFindPTZPosition(result);
        }
        
        private System.IAsyncResult OnBeginFindPTZPosition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            FindPTZPositionRequest request = ((FindPTZPositionRequest)(inValues[0]));
            return this.BeginFindPTZPosition(request, callback, asyncState);
        }
        
        private object[] OnEndFindPTZPosition(System.IAsyncResult result) {
            FindPTZPositionResponse result1 = this.EndFindPTZPosition(result);
            return new object[] {
                    result1};
        }
        
        private void OnFindPTZPositionCompleted(object state) {
            if ((this.FindPTZPositionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FindPTZPositionCompleted(this, new FindPTZPositionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FindPTZPositionAsync(FindPTZPositionRequest request) {
            this.FindPTZPositionAsync(request, null);
        }
        
        /// <remarks/>
        public void FindPTZPositionAsync(FindPTZPositionRequest request, object userState) {
            if ((this.onBeginFindPTZPositionDelegate == null)) {
                this.onBeginFindPTZPositionDelegate = new BeginOperationDelegate(this.OnBeginFindPTZPosition);
            }
            if ((this.onEndFindPTZPositionDelegate == null)) {
                this.onEndFindPTZPositionDelegate = new EndOperationDelegate(this.OnEndFindPTZPosition);
            }
            if ((this.onFindPTZPositionCompletedDelegate == null)) {
                this.onFindPTZPositionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindPTZPositionCompleted);
            }
            base.InvokeAsync(this.onBeginFindPTZPositionDelegate, new object[] {
                        request}, this.onEndFindPTZPositionDelegate, this.onFindPTZPositionCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public GetPTZPositionSearchResultsResponse GetPTZPositionSearchResults(GetPTZPositionSearchResultsRequest request) {
            return base.Channel.GetPTZPositionSearchResults(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPTZPositionSearchResults(GetPTZPositionSearchResultsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPTZPositionSearchResults(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetPTZPositionSearchResultsResponse EndGetPTZPositionSearchResults(System.IAsyncResult result) {
            return base.Channel.EndGetPTZPositionSearchResults(result);
        }
        
        private System.IAsyncResult OnBeginGetPTZPositionSearchResults(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetPTZPositionSearchResultsRequest request = ((GetPTZPositionSearchResultsRequest)(inValues[0]));
            return this.BeginGetPTZPositionSearchResults(request, callback, asyncState);
        }
        
        private object[] OnEndGetPTZPositionSearchResults(System.IAsyncResult result) {
            GetPTZPositionSearchResultsResponse result1 = this.EndGetPTZPositionSearchResults(result);
            return new object[] {
                    result1};
        }
        
        private void OnGetPTZPositionSearchResultsCompleted(object state) {
            if ((this.GetPTZPositionSearchResultsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPTZPositionSearchResultsCompleted(this, new GetPTZPositionSearchResultsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetPTZPositionSearchResultsAsync(GetPTZPositionSearchResultsRequest request) {
            this.GetPTZPositionSearchResultsAsync(request, null);
        }
        
        /// <remarks/>
        public void GetPTZPositionSearchResultsAsync(GetPTZPositionSearchResultsRequest request, object userState) {
            if ((this.onBeginGetPTZPositionSearchResultsDelegate == null)) {
                this.onBeginGetPTZPositionSearchResultsDelegate = new BeginOperationDelegate(this.OnBeginGetPTZPositionSearchResults);
            }
            if ((this.onEndGetPTZPositionSearchResultsDelegate == null)) {
                this.onEndGetPTZPositionSearchResultsDelegate = new EndOperationDelegate(this.OnEndGetPTZPositionSearchResults);
            }
            if ((this.onGetPTZPositionSearchResultsCompletedDelegate == null)) {
                this.onGetPTZPositionSearchResultsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPTZPositionSearchResultsCompleted);
            }
            base.InvokeAsync(this.onBeginGetPTZPositionSearchResultsDelegate, new object[] {
                        request}, this.onEndGetPTZPositionSearchResultsDelegate, this.onGetPTZPositionSearchResultsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public GetSearchStateResponse GetSearchState(GetSearchStateRequest request) {
            return base.Channel.GetSearchState(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSearchState(GetSearchStateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSearchState(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetSearchStateResponse EndGetSearchState(System.IAsyncResult result) {
            return base.Channel.EndGetSearchState(result);
        }
        
        private System.IAsyncResult OnBeginGetSearchState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetSearchStateRequest request = ((GetSearchStateRequest)(inValues[0]));
            return this.BeginGetSearchState(request, callback, asyncState);
        }
        
        private object[] OnEndGetSearchState(System.IAsyncResult result) {
            GetSearchStateResponse result1 = this.EndGetSearchState(result);
            return new object[] {
                    result1};
        }
        
        private void OnGetSearchStateCompleted(object state) {
            if ((this.GetSearchStateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSearchStateCompleted(this, new GetSearchStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetSearchStateAsync(GetSearchStateRequest request) {
            this.GetSearchStateAsync(request, null);
        }
        
        /// <remarks/>
        public void GetSearchStateAsync(GetSearchStateRequest request, object userState) {
            if ((this.onBeginGetSearchStateDelegate == null)) {
                this.onBeginGetSearchStateDelegate = new BeginOperationDelegate(this.OnBeginGetSearchState);
            }
            if ((this.onEndGetSearchStateDelegate == null)) {
                this.onEndGetSearchStateDelegate = new EndOperationDelegate(this.OnEndGetSearchState);
            }
            if ((this.onGetSearchStateCompletedDelegate == null)) {
                this.onGetSearchStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSearchStateCompleted);
            }
            base.InvokeAsync(this.onBeginGetSearchStateDelegate, new object[] {
                        request}, this.onEndGetSearchStateDelegate, this.onGetSearchStateCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public EndSearchResponse EndSearch(EndSearchRequest request) {
            return base.Channel.EndSearch(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEndSearch(EndSearchRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEndSearch(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public EndSearchResponse EndEndSearch(System.IAsyncResult result) {
            return base.Channel.EndEndSearch(result);
        }
        
        private System.IAsyncResult OnBeginEndSearch(object[] inValues, System.AsyncCallback callback, object asyncState) {
            EndSearchRequest request = ((EndSearchRequest)(inValues[0]));
            return this.BeginEndSearch(request, callback, asyncState);
        }
        
        private object[] OnEndEndSearch(System.IAsyncResult result) {
            EndSearchResponse result1 = this.EndEndSearch(result);
            return new object[] {
                    result1};
        }
        
        private void OnEndSearchCompleted(object state) {
            if ((this.EndSearchCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.EndSearchCompleted(this, new EndSearchCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void EndSearchAsync(EndSearchRequest request) {
            this.EndSearchAsync(request, null);
        }
        
        /// <remarks/>
        public void EndSearchAsync(EndSearchRequest request, object userState) {
            if ((this.onBeginEndSearchDelegate == null)) {
                this.onBeginEndSearchDelegate = new BeginOperationDelegate(this.OnBeginEndSearch);
            }
            if ((this.onEndEndSearchDelegate == null)) {
                this.onEndEndSearchDelegate = new EndOperationDelegate(this.OnEndEndSearch);
            }
            if ((this.onEndSearchCompletedDelegate == null)) {
                this.onEndSearchCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEndSearchCompleted);
            }
            base.InvokeAsync(this.onBeginEndSearchDelegate, new object[] {
                        request}, this.onEndEndSearchDelegate, this.onEndSearchCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public FindMetadataResponse FindMetadata(FindMetadataRequest request) {
            return base.Channel.FindMetadata(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFindMetadata(FindMetadataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindMetadata(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public FindMetadataResponse EndFindMetadata(System.IAsyncResult result) {
            return base.Channel.EndFindMetadata(result);
        }
        
        private System.IAsyncResult OnBeginFindMetadata(object[] inValues, System.AsyncCallback callback, object asyncState) {
            FindMetadataRequest request = ((FindMetadataRequest)(inValues[0]));
            return this.BeginFindMetadata(request, callback, asyncState);
        }
        
        private object[] OnEndFindMetadata(System.IAsyncResult result) {
            FindMetadataResponse result1 = this.EndFindMetadata(result);
            return new object[] {
                    result1};
        }
        
        private void OnFindMetadataCompleted(object state) {
            if ((this.FindMetadataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FindMetadataCompleted(this, new FindMetadataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FindMetadataAsync(FindMetadataRequest request) {
            this.FindMetadataAsync(request, null);
        }
        
        /// <remarks/>
        public void FindMetadataAsync(FindMetadataRequest request, object userState) {
            if ((this.onBeginFindMetadataDelegate == null)) {
                this.onBeginFindMetadataDelegate = new BeginOperationDelegate(this.OnBeginFindMetadata);
            }
            if ((this.onEndFindMetadataDelegate == null)) {
                this.onEndFindMetadataDelegate = new EndOperationDelegate(this.OnEndFindMetadata);
            }
            if ((this.onFindMetadataCompletedDelegate == null)) {
                this.onFindMetadataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindMetadataCompleted);
            }
            base.InvokeAsync(this.onBeginFindMetadataDelegate, new object[] {
                        request}, this.onEndFindMetadataDelegate, this.onFindMetadataCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public GetMetadataSearchResultsResponse GetMetadataSearchResults(GetMetadataSearchResultsRequest request) {
            return base.Channel.GetMetadataSearchResults(request);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMetadataSearchResults(GetMetadataSearchResultsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMetadataSearchResults(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetMetadataSearchResultsResponse EndGetMetadataSearchResults(System.IAsyncResult result) {
            return base.Channel.EndGetMetadataSearchResults(result);
        }
        
        private System.IAsyncResult OnBeginGetMetadataSearchResults(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetMetadataSearchResultsRequest request = ((GetMetadataSearchResultsRequest)(inValues[0]));
            return this.BeginGetMetadataSearchResults(request, callback, asyncState);
        }
        
        private object[] OnEndGetMetadataSearchResults(System.IAsyncResult result) {
            GetMetadataSearchResultsResponse result1 = this.EndGetMetadataSearchResults(result);
            return new object[] {
                    result1};
        }
        
        private void OnGetMetadataSearchResultsCompleted(object state) {
            if ((this.GetMetadataSearchResultsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMetadataSearchResultsCompleted(this, new GetMetadataSearchResultsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMetadataSearchResultsAsync(GetMetadataSearchResultsRequest request) {
            this.GetMetadataSearchResultsAsync(request, null);
        }
        
        /// <remarks/>
        public void GetMetadataSearchResultsAsync(GetMetadataSearchResultsRequest request, object userState) {
            if ((this.onBeginGetMetadataSearchResultsDelegate == null)) {
                this.onBeginGetMetadataSearchResultsDelegate = new BeginOperationDelegate(this.OnBeginGetMetadataSearchResults);
            }
            if ((this.onEndGetMetadataSearchResultsDelegate == null)) {
                this.onEndGetMetadataSearchResultsDelegate = new EndOperationDelegate(this.OnEndGetMetadataSearchResults);
            }
            if ((this.onGetMetadataSearchResultsCompletedDelegate == null)) {
                this.onGetMetadataSearchResultsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMetadataSearchResultsCompleted);
            }
            base.InvokeAsync(this.onBeginGetMetadataSearchResultsDelegate, new object[] {
                        request}, this.onEndGetMetadataSearchResultsDelegate, this.onGetMetadataSearchResultsCompletedDelegate, userState);
        }
    }
}
