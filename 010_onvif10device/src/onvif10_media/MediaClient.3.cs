using System;
using System.Security.Cryptography;
using System.ServiceModel;
using utils.linq;
using System.ServiceModel.Channels;
using utils.xml;
using utils;
using System.ServiceModel.Dispatcher;

namespace onvif10_media{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class MediaClient : System.ServiceModel.ClientBase<Media>, Media {
        
        /// <remarks/>
        public event System.EventHandler<AddAudioOutputConfigurationCompletedEventArgs> AddAudioOutputConfigurationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RemoveAudioOutputConfigurationCompletedEventArgs> RemoveAudioOutputConfigurationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<AddAudioDecoderConfigurationCompletedEventArgs> AddAudioDecoderConfigurationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RemoveAudioDecoderConfigurationCompletedEventArgs> RemoveAudioDecoderConfigurationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DeleteProfileCompletedEventArgs> DeleteProfileCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetVideoSourceConfigurationsCompletedEventArgs> GetVideoSourceConfigurationsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetVideoEncoderConfigurationsCompletedEventArgs> GetVideoEncoderConfigurationsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAudioSourceConfigurationsCompletedEventArgs> GetAudioSourceConfigurationsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAudioEncoderConfigurationsCompletedEventArgs> GetAudioEncoderConfigurationsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetVideoAnalyticsConfigurationsCompletedEventArgs> GetVideoAnalyticsConfigurationsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetMetadataConfigurationsCompletedEventArgs> GetMetadataConfigurationsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAudioOutputConfigurationsCompletedEventArgs> GetAudioOutputConfigurationsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAudioDecoderConfigurationsCompletedEventArgs> GetAudioDecoderConfigurationsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetVideoSourceConfigurationCompletedEventArgs> GetVideoSourceConfigurationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetVideoEncoderConfigurationCompletedEventArgs> GetVideoEncoderConfigurationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAudioSourceConfigurationCompletedEventArgs> GetAudioSourceConfigurationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAudioEncoderConfigurationCompletedEventArgs> GetAudioEncoderConfigurationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetVideoAnalyticsConfigurationCompletedEventArgs> GetVideoAnalyticsConfigurationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetMetadataConfigurationCompletedEventArgs> GetMetadataConfigurationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAudioOutputConfigurationCompletedEventArgs> GetAudioOutputConfigurationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAudioDecoderConfigurationCompletedEventArgs> GetAudioDecoderConfigurationCompleted;
    }
}
