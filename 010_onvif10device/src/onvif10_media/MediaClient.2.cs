namespace onvif10_media {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class MediaClient : System.ServiceModel.ClientBase<Media>, Media {
        
        public event System.EventHandler<GetServiceCapabilitiesCompletedEventArgs> GetServiceCapabilitiesCompleted;
        
        public event System.EventHandler<GetVideoSourcesCompletedEventArgs> GetVideoSourcesCompleted;
        
        public event System.EventHandler<GetAudioSourcesCompletedEventArgs> GetAudioSourcesCompleted;
        
        public event System.EventHandler<GetAudioOutputsCompletedEventArgs> GetAudioOutputsCompleted;
        
        public event System.EventHandler<CreateProfileCompletedEventArgs> CreateProfileCompleted;
        
        public event System.EventHandler<GetProfileCompletedEventArgs> GetProfileCompleted;
        
        public event System.EventHandler<GetProfilesCompletedEventArgs> GetProfilesCompleted;
        
        public event System.EventHandler<AddVideoEncoderConfigurationCompletedEventArgs> AddVideoEncoderConfigurationCompleted;
        
        public event System.EventHandler<RemoveVideoEncoderConfigurationCompletedEventArgs> RemoveVideoEncoderConfigurationCompleted;
        
        public event System.EventHandler<AddVideoSourceConfigurationCompletedEventArgs> AddVideoSourceConfigurationCompleted;
        
        public event System.EventHandler<RemoveVideoSourceConfigurationCompletedEventArgs> RemoveVideoSourceConfigurationCompleted;
        
        public event System.EventHandler<AddAudioEncoderConfigurationCompletedEventArgs> AddAudioEncoderConfigurationCompleted;
        
        public event System.EventHandler<RemoveAudioEncoderConfigurationCompletedEventArgs> RemoveAudioEncoderConfigurationCompleted;
        
        public event System.EventHandler<AddAudioSourceConfigurationCompletedEventArgs> AddAudioSourceConfigurationCompleted;
        
        public event System.EventHandler<RemoveAudioSourceConfigurationCompletedEventArgs> RemoveAudioSourceConfigurationCompleted;
        
        public event System.EventHandler<AddPTZConfigurationCompletedEventArgs> AddPTZConfigurationCompleted;
        
        public event System.EventHandler<RemovePTZConfigurationCompletedEventArgs> RemovePTZConfigurationCompleted;
        
        public event System.EventHandler<AddVideoAnalyticsConfigurationCompletedEventArgs> AddVideoAnalyticsConfigurationCompleted;
        
        public event System.EventHandler<RemoveVideoAnalyticsConfigurationCompletedEventArgs> RemoveVideoAnalyticsConfigurationCompleted;
        
        public event System.EventHandler<AddMetadataConfigurationCompletedEventArgs> AddMetadataConfigurationCompleted;
        
        public event System.EventHandler<RemoveMetadataConfigurationCompletedEventArgs> RemoveMetadataConfigurationCompleted;
        
        public MediaClient() {
        }
        
        public MediaClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MediaClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MediaClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MediaClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
    }
}
