namespace onvif10_media {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class MediaClient : System.ServiceModel.ClientBase<Media>, Media {
        
        public event System.EventHandler<GetMetadataConfigurationOptionsCompletedEventArgs> GetMetadataConfigurationOptionsCompleted;

        public event System.EventHandler<GetAudioOutputConfigurationOptionsCompletedEventArgs> GetAudioOutputConfigurationOptionsCompleted;

        public event System.EventHandler<GetAudioDecoderConfigurationOptionsCompletedEventArgs> GetAudioDecoderConfigurationOptionsCompleted;

        public event System.EventHandler<GetGuaranteedNumberOfVideoEncoderInstancesCompletedEventArgs> GetGuaranteedNumberOfVideoEncoderInstancesCompleted;

        public event System.EventHandler<GetStreamUriCompletedEventArgs> GetStreamUriCompleted;

        public event System.EventHandler<StartMulticastStreamingCompletedEventArgs> StartMulticastStreamingCompleted;

        public event System.EventHandler<StopMulticastStreamingCompletedEventArgs> StopMulticastStreamingCompleted;

        public event System.EventHandler<SetSynchronizationPointCompletedEventArgs> SetSynchronizationPointCompleted;

        public event System.EventHandler<GetSnapshotUriCompletedEventArgs> GetSnapshotUriCompleted;

        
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
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.GetServiceCapabilitiesCompleted(this, new GetServiceCapabilitiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetServiceCapabilitiesAsync(GetServiceCapabilitiesRequest request) {
            this.GetServiceCapabilitiesAsync(request, null);
        }
        
        public void GetServiceCapabilitiesAsync(GetServiceCapabilitiesRequest request, object userState) {
            if ((this.onBeginGetServiceCapabilitiesDelegate == null)) {
                this.onBeginGetServiceCapabilitiesDelegate = new System.ServiceModel.ClientBase<Media>.BeginOperationDelegate(this.OnBeginGetServiceCapabilities);
            }
            if ((this.onEndGetServiceCapabilitiesDelegate == null)) {
                this.onEndGetServiceCapabilitiesDelegate = new System.ServiceModel.ClientBase<Media>.EndOperationDelegate(this.OnEndGetServiceCapabilities);
            }
            if ((this.onGetServiceCapabilitiesCompletedDelegate == null)) {
                this.onGetServiceCapabilitiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServiceCapabilitiesCompleted);
            }
            base.InvokeAsync(this.onBeginGetServiceCapabilitiesDelegate, new object[] {
                        request}, this.onEndGetServiceCapabilitiesDelegate, this.onGetServiceCapabilitiesCompletedDelegate, userState);
        }
        
        public GetVideoSourcesResponse GetVideoSources(GetVideoSourcesRequest request) {
            return base.Channel.GetVideoSources(request);
        }


        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetVideoSources(GetVideoSourcesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVideoSources(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetVideoSourcesResponse EndGetVideoSources(System.IAsyncResult result) {
            return base.Channel.EndGetVideoSources(result);
        }

        private System.IAsyncResult OnBeginGetVideoSources(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetVideoSourcesRequest request = ((GetVideoSourcesRequest)(inValues[0]));
            return this.BeginGetVideoSources(request, callback, asyncState);
        }
        
        private object[] OnEndGetVideoSources(System.IAsyncResult result) {
            GetVideoSourcesResponse retVal = this.EndGetVideoSources(result);
            return new object[] {
                    retVal};
        }

        private void OnGetVideoSourcesCompleted(object state) {
            if ((this.GetVideoSourcesCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVideoSourcesCompleted(this, new GetVideoSourcesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVideoSourcesAsync(GetVideoSourcesRequest request) {
            this.GetVideoSourcesAsync(request, null);
        }
        
        public void GetVideoSourcesAsync(GetVideoSourcesRequest request, object userState) {
            if ((this.onBeginGetVideoSourcesDelegate == null)) {
                this.onBeginGetVideoSourcesDelegate = new System.ServiceModel.ClientBase<Media>.BeginOperationDelegate(this.OnBeginGetVideoSources);
            }
            if ((this.onEndGetVideoSourcesDelegate == null)) {
                this.onEndGetVideoSourcesDelegate = new System.ServiceModel.ClientBase<Media>.EndOperationDelegate(this.OnEndGetVideoSources);
            }
            if ((this.onGetVideoSourcesCompletedDelegate == null)) {
                this.onGetVideoSourcesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVideoSourcesCompleted);
            }
            base.InvokeAsync(this.onBeginGetVideoSourcesDelegate, new object[] {
                        request}, this.onEndGetVideoSourcesDelegate, this.onGetVideoSourcesCompletedDelegate, userState);
        }
        
        public GetAudioSourcesResponse GetAudioSources(GetAudioSourcesRequest request) {
            return base.Channel.GetAudioSources(request);
        }


        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAudioSources(GetAudioSourcesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAudioSources(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetAudioSourcesResponse EndGetAudioSources(System.IAsyncResult result) {
            return base.Channel.EndGetAudioSources(result);
        }

        private System.IAsyncResult OnBeginGetAudioSources(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetAudioSourcesRequest request = ((GetAudioSourcesRequest)(inValues[0]));
            return this.BeginGetAudioSources(request, callback, asyncState);
        }
        
        private object[] OnEndGetAudioSources(System.IAsyncResult result) {
            GetAudioSourcesResponse retVal = this.EndGetAudioSources(result);
            return new object[] {
                    retVal};
        }

        private void OnGetAudioSourcesCompleted(object state) {
            if ((this.GetAudioSourcesCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAudioSourcesCompleted(this, new GetAudioSourcesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAudioSourcesAsync(GetAudioSourcesRequest request) {
            this.GetAudioSourcesAsync(request, null);
        }
        
        public void GetAudioSourcesAsync(GetAudioSourcesRequest request, object userState) {
            if ((this.onBeginGetAudioSourcesDelegate == null)) {
                this.onBeginGetAudioSourcesDelegate = new System.ServiceModel.ClientBase<Media>.BeginOperationDelegate(this.OnBeginGetAudioSources);
            }
            if ((this.onEndGetAudioSourcesDelegate == null)) {
                this.onEndGetAudioSourcesDelegate = new System.ServiceModel.ClientBase<Media>.EndOperationDelegate(this.OnEndGetAudioSources);
            }
            if ((this.onGetAudioSourcesCompletedDelegate == null)) {
                this.onGetAudioSourcesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAudioSourcesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAudioSourcesDelegate, new object[] {
                        request}, this.onEndGetAudioSourcesDelegate, this.onGetAudioSourcesCompletedDelegate, userState);
        }
        
        public GetAudioOutputsResponse GetAudioOutputs(GetAudioOutputsRequest request) {
            return base.Channel.GetAudioOutputs(request);
        }


        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAudioOutputs(GetAudioOutputsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAudioOutputs(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetAudioOutputsResponse EndGetAudioOutputs(System.IAsyncResult result) {
            return base.Channel.EndGetAudioOutputs(result);
        }

        private System.IAsyncResult OnBeginGetAudioOutputs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetAudioOutputsRequest request = ((GetAudioOutputsRequest)(inValues[0]));
            return this.BeginGetAudioOutputs(request, callback, asyncState);
        }
        
        private object[] OnEndGetAudioOutputs(System.IAsyncResult result) {
            GetAudioOutputsResponse retVal = this.EndGetAudioOutputs(result);
            return new object[] {
                    retVal};
        }

        private void OnGetAudioOutputsCompleted(object state) {
            if ((this.GetAudioOutputsCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAudioOutputsCompleted(this, new GetAudioOutputsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAudioOutputsAsync(GetAudioOutputsRequest request) {
            this.GetAudioOutputsAsync(request, null);
        }
        
        public void GetAudioOutputsAsync(GetAudioOutputsRequest request, object userState) {
            if ((this.onBeginGetAudioOutputsDelegate == null)) {
                this.onBeginGetAudioOutputsDelegate = new System.ServiceModel.ClientBase<Media>.BeginOperationDelegate(this.OnBeginGetAudioOutputs);
            }
            if ((this.onEndGetAudioOutputsDelegate == null)) {
                this.onEndGetAudioOutputsDelegate = new System.ServiceModel.ClientBase<Media>.EndOperationDelegate(this.OnEndGetAudioOutputs);
            }
            if ((this.onGetAudioOutputsCompletedDelegate == null)) {
                this.onGetAudioOutputsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAudioOutputsCompleted);
            }
            base.InvokeAsync(this.onBeginGetAudioOutputsDelegate, new object[] {
                        request}, this.onEndGetAudioOutputsDelegate, this.onGetAudioOutputsCompletedDelegate, userState);
        }
        
        public CreateProfileResponse CreateProfile(CreateProfileRequest request) {
            return base.Channel.CreateProfile(request);
        }


        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateProfile(CreateProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateProfile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CreateProfileResponse EndCreateProfile(System.IAsyncResult result) {
            return base.Channel.EndCreateProfile(result);
        }

        private System.IAsyncResult OnBeginCreateProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CreateProfileRequest request = ((CreateProfileRequest)(inValues[0]));
            return this.BeginCreateProfile(request, callback, asyncState);
        }
        
        private object[] OnEndCreateProfile(System.IAsyncResult result) {
            CreateProfileResponse retVal = this.EndCreateProfile(result);
            return new object[] {
                    retVal};
        }

        private void OnCreateProfileCompleted(object state) {
            if ((this.CreateProfileCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateProfileCompleted(this, new CreateProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateProfileAsync(CreateProfileRequest request) {
            this.CreateProfileAsync(request, null);
        }
        
        public void CreateProfileAsync(CreateProfileRequest request, object userState) {
            if ((this.onBeginCreateProfileDelegate == null)) {
                this.onBeginCreateProfileDelegate = new System.ServiceModel.ClientBase<Media>.BeginOperationDelegate(this.OnBeginCreateProfile);
            }
            if ((this.onEndCreateProfileDelegate == null)) {
                this.onEndCreateProfileDelegate = new System.ServiceModel.ClientBase<Media>.EndOperationDelegate(this.OnEndCreateProfile);
            }
            if ((this.onCreateProfileCompletedDelegate == null)) {
                this.onCreateProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateProfileCompleted);
            }
            base.InvokeAsync(this.onBeginCreateProfileDelegate, new object[] {
                        request}, this.onEndCreateProfileDelegate, this.onCreateProfileCompletedDelegate, userState);
        }
        
        public GetProfileResponse GetProfile(GetProfileRequest request) {
            return base.Channel.GetProfile(request);
        }


        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProfile(GetProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProfile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetProfileResponse EndGetProfile(System.IAsyncResult result) {
            return base.Channel.EndGetProfile(result);
        }

        private System.IAsyncResult OnBeginGetProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetProfileRequest request = ((GetProfileRequest)(inValues[0]));
            return this.BeginGetProfile(request, callback, asyncState);
        }
        
        private object[] OnEndGetProfile(System.IAsyncResult result) {
            GetProfileResponse retVal = this.EndGetProfile(result);
            return new object[] {
                    retVal};
        }

        private void OnGetProfileCompleted(object state) {
            if ((this.GetProfileCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProfileCompleted(this, new GetProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProfileAsync(GetProfileRequest request) {
            this.GetProfileAsync(request, null);
        }
        
        public void GetProfileAsync(GetProfileRequest request, object userState) {
            if ((this.onBeginGetProfileDelegate == null)) {
                this.onBeginGetProfileDelegate = new System.ServiceModel.ClientBase<Media>.BeginOperationDelegate(this.OnBeginGetProfile);
            }
            if ((this.onEndGetProfileDelegate == null)) {
                this.onEndGetProfileDelegate = new System.ServiceModel.ClientBase<Media>.EndOperationDelegate(this.OnEndGetProfile);
            }
            if ((this.onGetProfileCompletedDelegate == null)) {
                this.onGetProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProfileCompleted);
            }
            base.InvokeAsync(this.onBeginGetProfileDelegate, new object[] {
                        request}, this.onEndGetProfileDelegate, this.onGetProfileCompletedDelegate, userState);
        }
        
        public GetProfilesResponse GetProfiles(GetProfilesRequest request) {
            return base.Channel.GetProfiles(request);
        }


        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProfiles(GetProfilesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProfiles(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetProfilesResponse EndGetProfiles(System.IAsyncResult result) {
            return base.Channel.EndGetProfiles(result);
        }

        private System.IAsyncResult OnBeginGetProfiles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetProfilesRequest request = ((GetProfilesRequest)(inValues[0]));
            return this.BeginGetProfiles(request, callback, asyncState);
        }
        
        private object[] OnEndGetProfiles(System.IAsyncResult result) {
            GetProfilesResponse retVal = this.EndGetProfiles(result);
            return new object[] {
                    retVal};
        }

        private void OnGetProfilesCompleted(object state) {
            if ((this.GetProfilesCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProfilesCompleted(this, new GetProfilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProfilesAsync(GetProfilesRequest request) {
            this.GetProfilesAsync(request, null);
        }
        
        public void GetProfilesAsync(GetProfilesRequest request, object userState) {
            if ((this.onBeginGetProfilesDelegate == null)) {
                this.onBeginGetProfilesDelegate = new System.ServiceModel.ClientBase<Media>.BeginOperationDelegate(this.OnBeginGetProfiles);
            }
            if ((this.onEndGetProfilesDelegate == null)) {
                this.onEndGetProfilesDelegate = new System.ServiceModel.ClientBase<Media>.EndOperationDelegate(this.OnEndGetProfiles);
            }
            if ((this.onGetProfilesCompletedDelegate == null)) {
                this.onGetProfilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProfilesCompleted);
            }
            base.InvokeAsync(this.onBeginGetProfilesDelegate, new object[] {
                        request}, this.onEndGetProfilesDelegate, this.onGetProfilesCompletedDelegate, userState);
        }
        
        public AddVideoEncoderConfigurationResponse AddVideoEncoderConfiguration(AddVideoEncoderConfigurationRequest request) {
            return base.Channel.AddVideoEncoderConfiguration(request);
        }
    }
}
