namespace onvif10_media {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class MediaClient : System.ServiceModel.ClientBase<Media>, Media {
        
        private System.IAsyncResult OnBeginAddVideoAnalyticsConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AddVideoAnalyticsConfigurationRequest inValue0 = ((AddVideoAnalyticsConfigurationRequest)(inValues[0]));
            return this.BeginAddVideoAnalyticsConfiguration(inValue0, callback, asyncState);
        }
        
        private object[] OnEndAddVideoAnalyticsConfiguration(System.IAsyncResult result) {
            AddVideoAnalyticsConfigurationResponse retVal = this.EndAddVideoAnalyticsConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddVideoAnalyticsConfigurationCompleted(object state) {
            if ((this.AddVideoAnalyticsConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.AddVideoAnalyticsConfigurationCompleted(this, new AddVideoAnalyticsConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddVideoAnalyticsConfigurationAsync(AddVideoAnalyticsConfigurationRequest request) {
            this.AddVideoAnalyticsConfigurationAsync(request, null);
        }
        
        public void AddVideoAnalyticsConfigurationAsync(AddVideoAnalyticsConfigurationRequest request, object userState) {
            if ((this.onBeginAddVideoAnalyticsConfigurationDelegate == null)) {
                this.onBeginAddVideoAnalyticsConfigurationDelegate = new System.ServiceModel.ClientBase<Media>.BeginOperationDelegate(this.OnBeginAddVideoAnalyticsConfiguration);
            }
            if ((this.onEndAddVideoAnalyticsConfigurationDelegate == null)) {
                this.onEndAddVideoAnalyticsConfigurationDelegate = new System.ServiceModel.ClientBase<Media>.EndOperationDelegate(this.OnEndAddVideoAnalyticsConfiguration);
            }
            if ((this.onAddVideoAnalyticsConfigurationCompletedDelegate == null)) {
                this.onAddVideoAnalyticsConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddVideoAnalyticsConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginAddVideoAnalyticsConfigurationDelegate, new object[] {
                        request}, this.onEndAddVideoAnalyticsConfigurationDelegate, this.onAddVideoAnalyticsConfigurationCompletedDelegate, userState);
        }
        
        public RemoveVideoAnalyticsConfigurationResponse RemoveVideoAnalyticsConfiguration(RemoveVideoAnalyticsConfigurationRequest request) {
            return base.Channel.RemoveVideoAnalyticsConfiguration(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveVideoAnalyticsConfiguration(RemoveVideoAnalyticsConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveVideoAnalyticsConfiguration(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RemoveVideoAnalyticsConfigurationResponse EndRemoveVideoAnalyticsConfiguration(System.IAsyncResult result) {
            return base.Channel.EndRemoveVideoAnalyticsConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginRemoveVideoAnalyticsConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RemoveVideoAnalyticsConfigurationRequest inValue0 = ((RemoveVideoAnalyticsConfigurationRequest)(inValues[0]));
            return this.BeginRemoveVideoAnalyticsConfiguration(inValue0, callback, asyncState);
        }
        
        private object[] OnEndRemoveVideoAnalyticsConfiguration(System.IAsyncResult result) {
            RemoveVideoAnalyticsConfigurationResponse retVal = this.EndRemoveVideoAnalyticsConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRemoveVideoAnalyticsConfigurationCompleted(object state) {
            if ((this.RemoveVideoAnalyticsConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.RemoveVideoAnalyticsConfigurationCompleted(this, new RemoveVideoAnalyticsConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RemoveVideoAnalyticsConfigurationAsync(RemoveVideoAnalyticsConfigurationRequest request) {
            this.RemoveVideoAnalyticsConfigurationAsync(request, null);
        }
        
        public void RemoveVideoAnalyticsConfigurationAsync(RemoveVideoAnalyticsConfigurationRequest request, object userState) {
            if ((this.onBeginRemoveVideoAnalyticsConfigurationDelegate == null)) {
                this.onBeginRemoveVideoAnalyticsConfigurationDelegate = new System.ServiceModel.ClientBase<Media>.BeginOperationDelegate(this.OnBeginRemoveVideoAnalyticsConfiguration);
            }
            if ((this.onEndRemoveVideoAnalyticsConfigurationDelegate == null)) {
                this.onEndRemoveVideoAnalyticsConfigurationDelegate = new System.ServiceModel.ClientBase<Media>.EndOperationDelegate(this.OnEndRemoveVideoAnalyticsConfiguration);
            }
            if ((this.onRemoveVideoAnalyticsConfigurationCompletedDelegate == null)) {
                this.onRemoveVideoAnalyticsConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveVideoAnalyticsConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginRemoveVideoAnalyticsConfigurationDelegate, new object[] {
                        request}, this.onEndRemoveVideoAnalyticsConfigurationDelegate, this.onRemoveVideoAnalyticsConfigurationCompletedDelegate, userState);
        }
        
        public AddMetadataConfigurationResponse AddMetadataConfiguration(AddMetadataConfigurationRequest request) {
            return base.Channel.AddMetadataConfiguration(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddMetadataConfiguration(AddMetadataConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddMetadataConfiguration(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AddMetadataConfigurationResponse EndAddMetadataConfiguration(System.IAsyncResult result) {
            return base.Channel.EndAddMetadataConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginAddMetadataConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AddMetadataConfigurationRequest inValue0 = ((AddMetadataConfigurationRequest)(inValues[0]));
            return this.BeginAddMetadataConfiguration(inValue0, callback, asyncState);
        }
        
        private object[] OnEndAddMetadataConfiguration(System.IAsyncResult result) {
            AddMetadataConfigurationResponse retVal = this.EndAddMetadataConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddMetadataConfigurationCompleted(object state) {
            if ((this.AddMetadataConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.AddMetadataConfigurationCompleted(this, new AddMetadataConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddMetadataConfigurationAsync(AddMetadataConfigurationRequest request) {
            this.AddMetadataConfigurationAsync(request, null);
        }
        
        public void AddMetadataConfigurationAsync(AddMetadataConfigurationRequest request, object userState) {
            if ((this.onBeginAddMetadataConfigurationDelegate == null)) {
                this.onBeginAddMetadataConfigurationDelegate = new System.ServiceModel.ClientBase<Media>.BeginOperationDelegate(this.OnBeginAddMetadataConfiguration);
            }
            if ((this.onEndAddMetadataConfigurationDelegate == null)) {
                this.onEndAddMetadataConfigurationDelegate = new System.ServiceModel.ClientBase<Media>.EndOperationDelegate(this.OnEndAddMetadataConfiguration);
            }
            if ((this.onAddMetadataConfigurationCompletedDelegate == null)) {
                this.onAddMetadataConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddMetadataConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginAddMetadataConfigurationDelegate, new object[] {
                        request}, this.onEndAddMetadataConfigurationDelegate, this.onAddMetadataConfigurationCompletedDelegate, userState);
        }
        
        public RemoveMetadataConfigurationResponse RemoveMetadataConfiguration(RemoveMetadataConfigurationRequest request) {
            return base.Channel.RemoveMetadataConfiguration(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveMetadataConfiguration(RemoveMetadataConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveMetadataConfiguration(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RemoveMetadataConfigurationResponse EndRemoveMetadataConfiguration(System.IAsyncResult result) {
            return base.Channel.EndRemoveMetadataConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginRemoveMetadataConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RemoveMetadataConfigurationRequest inValue0 = ((RemoveMetadataConfigurationRequest)(inValues[0]));
            return this.BeginRemoveMetadataConfiguration(inValue0, callback, asyncState);
        }
        
        private object[] OnEndRemoveMetadataConfiguration(System.IAsyncResult result) {
            RemoveMetadataConfigurationResponse retVal = this.EndRemoveMetadataConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRemoveMetadataConfigurationCompleted(object state) {
            if ((this.RemoveMetadataConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.RemoveMetadataConfigurationCompleted(this, new RemoveMetadataConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RemoveMetadataConfigurationAsync(RemoveMetadataConfigurationRequest request) {
            this.RemoveMetadataConfigurationAsync(request, null);
        }
        
        public void RemoveMetadataConfigurationAsync(RemoveMetadataConfigurationRequest request, object userState) {
            if ((this.onBeginRemoveMetadataConfigurationDelegate == null)) {
                this.onBeginRemoveMetadataConfigurationDelegate = new System.ServiceModel.ClientBase<Media>.BeginOperationDelegate(this.OnBeginRemoveMetadataConfiguration);
            }
            if ((this.onEndRemoveMetadataConfigurationDelegate == null)) {
                this.onEndRemoveMetadataConfigurationDelegate = new System.ServiceModel.ClientBase<Media>.EndOperationDelegate(this.OnEndRemoveMetadataConfiguration);
            }
            if ((this.onRemoveMetadataConfigurationCompletedDelegate == null)) {
                this.onRemoveMetadataConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveMetadataConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginRemoveMetadataConfigurationDelegate, new object[] {
                        request}, this.onEndRemoveMetadataConfigurationDelegate, this.onRemoveMetadataConfigurationCompletedDelegate, userState);
        }
        
        public AddAudioOutputConfigurationResponse AddAudioOutputConfiguration(AddAudioOutputConfigurationRequest request) {
            return base.Channel.AddAudioOutputConfiguration(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddAudioOutputConfiguration(AddAudioOutputConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddAudioOutputConfiguration(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AddAudioOutputConfigurationResponse EndAddAudioOutputConfiguration(System.IAsyncResult result) {
            return base.Channel.EndAddAudioOutputConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginAddAudioOutputConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AddAudioOutputConfigurationRequest inValue0 = ((AddAudioOutputConfigurationRequest)(inValues[0]));
            return this.BeginAddAudioOutputConfiguration(inValue0, callback, asyncState);
        }
        
        private object[] OnEndAddAudioOutputConfiguration(System.IAsyncResult result) {
            AddAudioOutputConfigurationResponse retVal = this.EndAddAudioOutputConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddAudioOutputConfigurationCompleted(object state) {
            if ((this.AddAudioOutputConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.AddAudioOutputConfigurationCompleted(this, new AddAudioOutputConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddAudioOutputConfigurationAsync(AddAudioOutputConfigurationRequest request) {
            this.AddAudioOutputConfigurationAsync(request, null);
        }
        
        public void AddAudioOutputConfigurationAsync(AddAudioOutputConfigurationRequest request, object userState) {
            if ((this.onBeginAddAudioOutputConfigurationDelegate == null)) {
                this.onBeginAddAudioOutputConfigurationDelegate = new System.ServiceModel.ClientBase<Media>.BeginOperationDelegate(this.OnBeginAddAudioOutputConfiguration);
            }
            if ((this.onEndAddAudioOutputConfigurationDelegate == null)) {
                this.onEndAddAudioOutputConfigurationDelegate = new System.ServiceModel.ClientBase<Media>.EndOperationDelegate(this.OnEndAddAudioOutputConfiguration);
            }
            if ((this.onAddAudioOutputConfigurationCompletedDelegate == null)) {
                this.onAddAudioOutputConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddAudioOutputConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginAddAudioOutputConfigurationDelegate, new object[] {
                        request}, this.onEndAddAudioOutputConfigurationDelegate, this.onAddAudioOutputConfigurationCompletedDelegate, userState);
        }
        
        public RemoveAudioOutputConfigurationResponse RemoveAudioOutputConfiguration(RemoveAudioOutputConfigurationRequest request) {
            return base.Channel.RemoveAudioOutputConfiguration(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveAudioOutputConfiguration(RemoveAudioOutputConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveAudioOutputConfiguration(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RemoveAudioOutputConfigurationResponse EndRemoveAudioOutputConfiguration(System.IAsyncResult result) {
            return base.Channel.EndRemoveAudioOutputConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginRemoveAudioOutputConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RemoveAudioOutputConfigurationRequest inValue0 = ((RemoveAudioOutputConfigurationRequest)(inValues[0]));
            return this.BeginRemoveAudioOutputConfiguration(inValue0, callback, asyncState);
        }
        
        private object[] OnEndRemoveAudioOutputConfiguration(System.IAsyncResult result) {
            RemoveAudioOutputConfigurationResponse retVal = this.EndRemoveAudioOutputConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRemoveAudioOutputConfigurationCompleted(object state) {
            if ((this.RemoveAudioOutputConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.RemoveAudioOutputConfigurationCompleted(this, new RemoveAudioOutputConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RemoveAudioOutputConfigurationAsync(RemoveAudioOutputConfigurationRequest request) {
            this.RemoveAudioOutputConfigurationAsync(request, null);
        }
        
        public void RemoveAudioOutputConfigurationAsync(RemoveAudioOutputConfigurationRequest request, object userState) {
            if ((this.onBeginRemoveAudioOutputConfigurationDelegate == null)) {
                this.onBeginRemoveAudioOutputConfigurationDelegate = new System.ServiceModel.ClientBase<Media>.BeginOperationDelegate(this.OnBeginRemoveAudioOutputConfiguration);
            }
            if ((this.onEndRemoveAudioOutputConfigurationDelegate == null)) {
                this.onEndRemoveAudioOutputConfigurationDelegate = new System.ServiceModel.ClientBase<Media>.EndOperationDelegate(this.OnEndRemoveAudioOutputConfiguration);
            }
            if ((this.onRemoveAudioOutputConfigurationCompletedDelegate == null)) {
                this.onRemoveAudioOutputConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveAudioOutputConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginRemoveAudioOutputConfigurationDelegate, new object[] {
                        request}, this.onEndRemoveAudioOutputConfigurationDelegate, this.onRemoveAudioOutputConfigurationCompletedDelegate, userState);
        }
        
        public AddAudioDecoderConfigurationResponse AddAudioDecoderConfiguration(AddAudioDecoderConfigurationRequest request) {
            return base.Channel.AddAudioDecoderConfiguration(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddAudioDecoderConfiguration(AddAudioDecoderConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddAudioDecoderConfiguration(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AddAudioDecoderConfigurationResponse EndAddAudioDecoderConfiguration(System.IAsyncResult result) {
            return base.Channel.EndAddAudioDecoderConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginAddAudioDecoderConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AddAudioDecoderConfigurationRequest inValue0 = ((AddAudioDecoderConfigurationRequest)(inValues[0]));
            return this.BeginAddAudioDecoderConfiguration(inValue0, callback, asyncState);
        }
        
        private object[] OnEndAddAudioDecoderConfiguration(System.IAsyncResult result) {
            AddAudioDecoderConfigurationResponse retVal = this.EndAddAudioDecoderConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddAudioDecoderConfigurationCompleted(object state) {
            if ((this.AddAudioDecoderConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.AddAudioDecoderConfigurationCompleted(this, new AddAudioDecoderConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddAudioDecoderConfigurationAsync(AddAudioDecoderConfigurationRequest request) {
            this.AddAudioDecoderConfigurationAsync(request, null);
        }
        
        public void AddAudioDecoderConfigurationAsync(AddAudioDecoderConfigurationRequest request, object userState) {
            if ((this.onBeginAddAudioDecoderConfigurationDelegate == null)) {
                this.onBeginAddAudioDecoderConfigurationDelegate = new System.ServiceModel.ClientBase<Media>.BeginOperationDelegate(this.OnBeginAddAudioDecoderConfiguration);
            }
            if ((this.onEndAddAudioDecoderConfigurationDelegate == null)) {
                this.onEndAddAudioDecoderConfigurationDelegate = new System.ServiceModel.ClientBase<Media>.EndOperationDelegate(this.OnEndAddAudioDecoderConfiguration);
            }
            if ((this.onAddAudioDecoderConfigurationCompletedDelegate == null)) {
                this.onAddAudioDecoderConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddAudioDecoderConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginAddAudioDecoderConfigurationDelegate, new object[] {
                        request}, this.onEndAddAudioDecoderConfigurationDelegate, this.onAddAudioDecoderConfigurationCompletedDelegate, userState);
        }
        
        public RemoveAudioDecoderConfigurationResponse RemoveAudioDecoderConfiguration(RemoveAudioDecoderConfigurationRequest request) {
            return base.Channel.RemoveAudioDecoderConfiguration(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveAudioDecoderConfiguration(RemoveAudioDecoderConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveAudioDecoderConfiguration(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RemoveAudioDecoderConfigurationResponse EndRemoveAudioDecoderConfiguration(System.IAsyncResult result) {
            return base.Channel.EndRemoveAudioDecoderConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginRemoveAudioDecoderConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RemoveAudioDecoderConfigurationRequest inValue0 = ((RemoveAudioDecoderConfigurationRequest)(inValues[0]));
            return this.BeginRemoveAudioDecoderConfiguration(inValue0, callback, asyncState);
        }
        
        private object[] OnEndRemoveAudioDecoderConfiguration(System.IAsyncResult result) {
            RemoveAudioDecoderConfigurationResponse retVal = this.EndRemoveAudioDecoderConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRemoveAudioDecoderConfigurationCompleted(object state) {
            if ((this.RemoveAudioDecoderConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.RemoveAudioDecoderConfigurationCompleted(this, new RemoveAudioDecoderConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RemoveAudioDecoderConfigurationAsync(RemoveAudioDecoderConfigurationRequest request) {
            this.RemoveAudioDecoderConfigurationAsync(request, null);
        }
        
        public void RemoveAudioDecoderConfigurationAsync(RemoveAudioDecoderConfigurationRequest request, object userState) {
            if ((this.onBeginRemoveAudioDecoderConfigurationDelegate == null)) {
                this.onBeginRemoveAudioDecoderConfigurationDelegate = new System.ServiceModel.ClientBase<Media>.BeginOperationDelegate(this.OnBeginRemoveAudioDecoderConfiguration);
            }
            if ((this.onEndRemoveAudioDecoderConfigurationDelegate == null)) {
                this.onEndRemoveAudioDecoderConfigurationDelegate = new System.ServiceModel.ClientBase<Media>.EndOperationDelegate(this.OnEndRemoveAudioDecoderConfiguration);
            }
            if ((this.onRemoveAudioDecoderConfigurationCompletedDelegate == null)) {
                this.onRemoveAudioDecoderConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveAudioDecoderConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginRemoveAudioDecoderConfigurationDelegate, new object[] {
                        request}, this.onEndRemoveAudioDecoderConfigurationDelegate, this.onRemoveAudioDecoderConfigurationCompletedDelegate, userState);
        }
        
        public DeleteProfileResponse DeleteProfile(DeleteProfileRequest request) {
            return base.Channel.DeleteProfile(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteProfile(DeleteProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteProfile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DeleteProfileResponse EndDeleteProfile(System.IAsyncResult result) {
            return base.Channel.EndDeleteProfile(result);
        }
        
        private System.IAsyncResult OnBeginDeleteProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DeleteProfileRequest inValue0 = ((DeleteProfileRequest)(inValues[0]));
            return this.BeginDeleteProfile(inValue0, callback, asyncState);
        }
        
        private object[] OnEndDeleteProfile(System.IAsyncResult result) {
            DeleteProfileResponse retVal = this.EndDeleteProfile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteProfileCompleted(object state) {
            if ((this.DeleteProfileCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteProfileCompleted(this, new DeleteProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteProfileAsync(DeleteProfileRequest request) {
            this.DeleteProfileAsync(request, null);
        }
        
        public void DeleteProfileAsync(DeleteProfileRequest request, object userState) {
            if ((this.onBeginDeleteProfileDelegate == null)) {
                this.onBeginDeleteProfileDelegate = new System.ServiceModel.ClientBase<Media>.BeginOperationDelegate(this.OnBeginDeleteProfile);
            }
            if ((this.onEndDeleteProfileDelegate == null)) {
                this.onEndDeleteProfileDelegate = new System.ServiceModel.ClientBase<Media>.EndOperationDelegate(this.OnEndDeleteProfile);
            }
            if ((this.onDeleteProfileCompletedDelegate == null)) {
                this.onDeleteProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteProfileCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteProfileDelegate, new object[] {
                        request}, this.onEndDeleteProfileDelegate, this.onDeleteProfileCompletedDelegate, userState);
        }
        
        public GetVideoSourceConfigurationsResponse GetVideoSourceConfigurations(GetVideoSourceConfigurationsRequest request) {
            return base.Channel.GetVideoSourceConfigurations(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetVideoSourceConfigurations(GetVideoSourceConfigurationsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVideoSourceConfigurations(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetVideoSourceConfigurationsResponse EndGetVideoSourceConfigurations(System.IAsyncResult result) {
            return base.Channel.EndGetVideoSourceConfigurations(result);
        }
        
        private System.IAsyncResult OnBeginGetVideoSourceConfigurations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetVideoSourceConfigurationsRequest inValue0 = ((GetVideoSourceConfigurationsRequest)(inValues[0]));
            return this.BeginGetVideoSourceConfigurations(inValue0, callback, asyncState);
        }
        
        private object[] OnEndGetVideoSourceConfigurations(System.IAsyncResult result) {
            GetVideoSourceConfigurationsResponse retVal = this.EndGetVideoSourceConfigurations(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVideoSourceConfigurationsCompleted(object state) {
            if ((this.GetVideoSourceConfigurationsCompleted != null)) {
                System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Media>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVideoSourceConfigurationsCompleted(this, new GetVideoSourceConfigurationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVideoSourceConfigurationsAsync(GetVideoSourceConfigurationsRequest request) {
            this.GetVideoSourceConfigurationsAsync(request, null);
        }
        
        public void GetVideoSourceConfigurationsAsync(GetVideoSourceConfigurationsRequest request, object userState) {
            if ((this.onBeginGetVideoSourceConfigurationsDelegate == null)) {
                this.onBeginGetVideoSourceConfigurationsDelegate = new System.ServiceModel.ClientBase<Media>.BeginOperationDelegate(this.OnBeginGetVideoSourceConfigurations);
            }
            if ((this.onEndGetVideoSourceConfigurationsDelegate == null)) {
                this.onEndGetVideoSourceConfigurationsDelegate = new System.ServiceModel.ClientBase<Media>.EndOperationDelegate(this.OnEndGetVideoSourceConfigurations);
            }
            if ((this.onGetVideoSourceConfigurationsCompletedDelegate == null)) {
                this.onGetVideoSourceConfigurationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVideoSourceConfigurationsCompleted);
            }
            base.InvokeAsync(this.onBeginGetVideoSourceConfigurationsDelegate, new object[] {
                        request}, this.onEndGetVideoSourceConfigurationsDelegate, this.onGetVideoSourceConfigurationsCompletedDelegate, userState);
        }
        
        public GetVideoEncoderConfigurationsResponse GetVideoEncoderConfigurations(GetVideoEncoderConfigurationsRequest request) {
            return base.Channel.GetVideoEncoderConfigurations(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetVideoEncoderConfigurations(GetVideoEncoderConfigurationsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVideoEncoderConfigurations(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetVideoEncoderConfigurationsResponse EndGetVideoEncoderConfigurations(System.IAsyncResult result) {
            return base.Channel.EndGetVideoEncoderConfigurations(result);
        }
        
        private System.IAsyncResult OnBeginGetVideoEncoderConfigurations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetVideoEncoderConfigurationsRequest inValue0 = ((GetVideoEncoderConfigurationsRequest)(inValues[0]));
            return this.BeginGetVideoEncoderConfigurations(inValue0, callback, asyncState);
        }
        
        private object[] OnEndGetVideoEncoderConfigurations(System.IAsyncResult result) {
            GetVideoEncoderConfigurationsResponse retVal = this.EndGetVideoEncoderConfigurations(result);
            return new object[] {
                    retVal};
        }
    }
}
#pragma warning restore 1591
