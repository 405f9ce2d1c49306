namespace onvif10_media {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class MediaClient : System.ServiceModel.ClientBase<Media>, Media {
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetServiceCapabilitiesDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetServiceCapabilitiesDelegate;
        
        private System.Threading.SendOrPostCallback onGetServiceCapabilitiesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetVideoSourcesDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetVideoSourcesDelegate;
        
        private System.Threading.SendOrPostCallback onGetVideoSourcesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetAudioSourcesDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetAudioSourcesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAudioSourcesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetAudioOutputsDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetAudioOutputsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAudioOutputsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginCreateProfileDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndCreateProfileDelegate;
        
        private System.Threading.SendOrPostCallback onCreateProfileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetProfileDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetProfileDelegate;
        
        private System.Threading.SendOrPostCallback onGetProfileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetProfilesDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetProfilesDelegate;
        
        private System.Threading.SendOrPostCallback onGetProfilesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginAddVideoEncoderConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndAddVideoEncoderConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onAddVideoEncoderConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginRemoveVideoEncoderConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndRemoveVideoEncoderConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveVideoEncoderConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginAddVideoSourceConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndAddVideoSourceConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onAddVideoSourceConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginRemoveVideoSourceConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndRemoveVideoSourceConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveVideoSourceConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginAddAudioEncoderConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndAddAudioEncoderConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onAddAudioEncoderConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginRemoveAudioEncoderConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndRemoveAudioEncoderConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveAudioEncoderConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginAddAudioSourceConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndAddAudioSourceConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onAddAudioSourceConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginRemoveAudioSourceConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndRemoveAudioSourceConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveAudioSourceConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginAddPTZConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndAddPTZConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onAddPTZConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginRemovePTZConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndRemovePTZConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onRemovePTZConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginAddVideoAnalyticsConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndAddVideoAnalyticsConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onAddVideoAnalyticsConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginRemoveVideoAnalyticsConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndRemoveVideoAnalyticsConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveVideoAnalyticsConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginAddMetadataConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndAddMetadataConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onAddMetadataConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginRemoveMetadataConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndRemoveMetadataConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveMetadataConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginAddAudioOutputConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndAddAudioOutputConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onAddAudioOutputConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginRemoveAudioOutputConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndRemoveAudioOutputConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveAudioOutputConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginAddAudioDecoderConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndAddAudioDecoderConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onAddAudioDecoderConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginRemoveAudioDecoderConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndRemoveAudioDecoderConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveAudioDecoderConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginDeleteProfileDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndDeleteProfileDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteProfileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetVideoSourceConfigurationsDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetVideoSourceConfigurationsDelegate;
        
        private System.Threading.SendOrPostCallback onGetVideoSourceConfigurationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetVideoEncoderConfigurationsDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetVideoEncoderConfigurationsDelegate;
        
        private System.Threading.SendOrPostCallback onGetVideoEncoderConfigurationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetAudioSourceConfigurationsDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetAudioSourceConfigurationsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAudioSourceConfigurationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetAudioEncoderConfigurationsDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetAudioEncoderConfigurationsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAudioEncoderConfigurationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetVideoAnalyticsConfigurationsDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetVideoAnalyticsConfigurationsDelegate;
        
        private System.Threading.SendOrPostCallback onGetVideoAnalyticsConfigurationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetMetadataConfigurationsDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetMetadataConfigurationsDelegate;
        
        private System.Threading.SendOrPostCallback onGetMetadataConfigurationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetAudioOutputConfigurationsDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetAudioOutputConfigurationsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAudioOutputConfigurationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetAudioDecoderConfigurationsDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetAudioDecoderConfigurationsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAudioDecoderConfigurationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetVideoSourceConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetVideoSourceConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onGetVideoSourceConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetVideoEncoderConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetVideoEncoderConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onGetVideoEncoderConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetAudioSourceConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetAudioSourceConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onGetAudioSourceConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetAudioEncoderConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetAudioEncoderConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onGetAudioEncoderConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetVideoAnalyticsConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetVideoAnalyticsConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onGetVideoAnalyticsConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetMetadataConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetMetadataConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onGetMetadataConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetAudioOutputConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetAudioOutputConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onGetAudioOutputConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetAudioDecoderConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetAudioDecoderConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onGetAudioDecoderConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetCompatibleVideoEncoderConfigurationsDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetCompatibleVideoEncoderConfigurationsDelegate;
        
        private System.Threading.SendOrPostCallback onGetCompatibleVideoEncoderConfigurationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetCompatibleVideoSourceConfigurationsDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetCompatibleVideoSourceConfigurationsDelegate;
        
        private System.Threading.SendOrPostCallback onGetCompatibleVideoSourceConfigurationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetCompatibleAudioEncoderConfigurationsDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetCompatibleAudioEncoderConfigurationsDelegate;
        
        private System.Threading.SendOrPostCallback onGetCompatibleAudioEncoderConfigurationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetCompatibleAudioSourceConfigurationsDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetCompatibleAudioSourceConfigurationsDelegate;
        
        private System.Threading.SendOrPostCallback onGetCompatibleAudioSourceConfigurationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetCompatibleVideoAnalyticsConfigurationsDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetCompatibleVideoAnalyticsConfigurationsDelegate;
        
        private System.Threading.SendOrPostCallback onGetCompatibleVideoAnalyticsConfigurationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetCompatibleMetadataConfigurationsDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetCompatibleMetadataConfigurationsDelegate;
        
        private System.Threading.SendOrPostCallback onGetCompatibleMetadataConfigurationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetCompatibleAudioOutputConfigurationsDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetCompatibleAudioOutputConfigurationsDelegate;
        
        private System.Threading.SendOrPostCallback onGetCompatibleAudioOutputConfigurationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetCompatibleAudioDecoderConfigurationsDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetCompatibleAudioDecoderConfigurationsDelegate;
        
        private System.Threading.SendOrPostCallback onGetCompatibleAudioDecoderConfigurationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginSetVideoSourceConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndSetVideoSourceConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onSetVideoSourceConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginSetVideoEncoderConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndSetVideoEncoderConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onSetVideoEncoderConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginSetAudioSourceConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndSetAudioSourceConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onSetAudioSourceConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginSetAudioEncoderConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndSetAudioEncoderConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onSetAudioEncoderConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginSetVideoAnalyticsConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndSetVideoAnalyticsConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onSetVideoAnalyticsConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginSetMetadataConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndSetMetadataConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onSetMetadataConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginSetAudioOutputConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndSetAudioOutputConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onSetAudioOutputConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginSetAudioDecoderConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndSetAudioDecoderConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onSetAudioDecoderConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetVideoSourceConfigurationOptionsDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetVideoSourceConfigurationOptionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetVideoSourceConfigurationOptionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetVideoEncoderConfigurationOptionsDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetVideoEncoderConfigurationOptionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetVideoEncoderConfigurationOptionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetAudioSourceConfigurationOptionsDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetAudioSourceConfigurationOptionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAudioSourceConfigurationOptionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetAudioEncoderConfigurationOptionsDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetAudioEncoderConfigurationOptionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAudioEncoderConfigurationOptionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetMetadataConfigurationOptionsDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetMetadataConfigurationOptionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetMetadataConfigurationOptionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetAudioOutputConfigurationOptionsDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetAudioOutputConfigurationOptionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAudioOutputConfigurationOptionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetAudioDecoderConfigurationOptionsDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetAudioDecoderConfigurationOptionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAudioDecoderConfigurationOptionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetGuaranteedNumberOfVideoEncoderInstancesDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetGuaranteedNumberOfVideoEncoderInstancesDelegate;
        
        private System.Threading.SendOrPostCallback onGetGuaranteedNumberOfVideoEncoderInstancesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetStreamUriDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetStreamUriDelegate;
        
        private System.Threading.SendOrPostCallback onGetStreamUriCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginStartMulticastStreamingDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndStartMulticastStreamingDelegate;
        
        private System.Threading.SendOrPostCallback onStartMulticastStreamingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginStopMulticastStreamingDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndStopMulticastStreamingDelegate;
        
        private System.Threading.SendOrPostCallback onStopMulticastStreamingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginSetSynchronizationPointDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndSetSynchronizationPointDelegate;
        
        private System.Threading.SendOrPostCallback onSetSynchronizationPointCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Media>.BeginOperationDelegate onBeginGetSnapshotUriDelegate;
        
        private System.ServiceModel.ClientBase<Media>.EndOperationDelegate onEndGetSnapshotUriDelegate;
        
        private System.Threading.SendOrPostCallback onGetSnapshotUriCompletedDelegate;
        private System.EventHandler<GetServiceCapabilitiesCompletedEventArgs> getServiceCapabilitiesCompleted;
        private System.EventHandler<GetVideoSourcesCompletedEventArgs> getVideoSourcesCompleted;
        private System.EventHandler<GetAudioSourcesCompletedEventArgs> getAudioSourcesCompleted;
        private System.EventHandler<GetAudioOutputsCompletedEventArgs> getAudioOutputsCompleted;
        private System.EventHandler<CreateProfileCompletedEventArgs> createProfileCompleted;
        private System.EventHandler<GetProfileCompletedEventArgs> getProfileCompleted;
        private System.EventHandler<GetProfilesCompletedEventArgs> getProfilesCompleted;
        private System.EventHandler<AddVideoEncoderConfigurationCompletedEventArgs> addVideoEncoderConfigurationCompleted;
        private System.EventHandler<RemoveVideoEncoderConfigurationCompletedEventArgs> removeVideoEncoderConfigurationCompleted;
        private System.EventHandler<AddVideoSourceConfigurationCompletedEventArgs> addVideoSourceConfigurationCompleted;
        private System.EventHandler<RemoveVideoSourceConfigurationCompletedEventArgs> removeVideoSourceConfigurationCompleted;
        private System.EventHandler<AddAudioEncoderConfigurationCompletedEventArgs> addAudioEncoderConfigurationCompleted;
        private System.EventHandler<RemoveAudioEncoderConfigurationCompletedEventArgs> removeAudioEncoderConfigurationCompleted;
        private System.EventHandler<AddAudioSourceConfigurationCompletedEventArgs> addAudioSourceConfigurationCompleted;
        private System.EventHandler<RemoveAudioSourceConfigurationCompletedEventArgs> removeAudioSourceConfigurationCompleted;
        private System.EventHandler<AddPTZConfigurationCompletedEventArgs> addPTZConfigurationCompleted;
        private System.EventHandler<RemovePTZConfigurationCompletedEventArgs> removePTZConfigurationCompleted;
        private System.EventHandler<AddVideoAnalyticsConfigurationCompletedEventArgs> addVideoAnalyticsConfigurationCompleted;
        private System.EventHandler<RemoveVideoAnalyticsConfigurationCompletedEventArgs> removeVideoAnalyticsConfigurationCompleted;
        private System.EventHandler<AddMetadataConfigurationCompletedEventArgs> addMetadataConfigurationCompleted;
        private System.EventHandler<RemoveMetadataConfigurationCompletedEventArgs> removeMetadataConfigurationCompleted;
        private System.EventHandler<AddAudioOutputConfigurationCompletedEventArgs> addAudioOutputConfigurationCompleted;
        private System.EventHandler<RemoveAudioOutputConfigurationCompletedEventArgs> removeAudioOutputConfigurationCompleted;
        private System.EventHandler<AddAudioDecoderConfigurationCompletedEventArgs> addAudioDecoderConfigurationCompleted;
        private System.EventHandler<RemoveAudioDecoderConfigurationCompletedEventArgs> removeAudioDecoderConfigurationCompleted;
        private System.EventHandler<DeleteProfileCompletedEventArgs> deleteProfileCompleted;
        private System.EventHandler<GetVideoSourceConfigurationsCompletedEventArgs> getVideoSourceConfigurationsCompleted;
        private System.EventHandler<GetVideoEncoderConfigurationsCompletedEventArgs> getVideoEncoderConfigurationsCompleted;
        private System.EventHandler<GetAudioSourceConfigurationsCompletedEventArgs> getAudioSourceConfigurationsCompleted;
        private System.EventHandler<GetAudioEncoderConfigurationsCompletedEventArgs> getAudioEncoderConfigurationsCompleted;
        private System.EventHandler<GetVideoAnalyticsConfigurationsCompletedEventArgs> getVideoAnalyticsConfigurationsCompleted;
        private System.EventHandler<GetMetadataConfigurationsCompletedEventArgs> getMetadataConfigurationsCompleted;
        private System.EventHandler<GetAudioOutputConfigurationsCompletedEventArgs> getAudioOutputConfigurationsCompleted;
        private System.EventHandler<GetAudioDecoderConfigurationsCompletedEventArgs> getAudioDecoderConfigurationsCompleted;
        private System.EventHandler<GetVideoSourceConfigurationCompletedEventArgs> getVideoSourceConfigurationCompleted;
        private System.EventHandler<GetVideoEncoderConfigurationCompletedEventArgs> getVideoEncoderConfigurationCompleted;
        private System.EventHandler<GetAudioSourceConfigurationCompletedEventArgs> getAudioSourceConfigurationCompleted;
        private System.EventHandler<GetAudioEncoderConfigurationCompletedEventArgs> getAudioEncoderConfigurationCompleted;
        private System.EventHandler<GetVideoAnalyticsConfigurationCompletedEventArgs> getVideoAnalyticsConfigurationCompleted;
        private System.EventHandler<GetMetadataConfigurationCompletedEventArgs> getMetadataConfigurationCompleted;
        private System.EventHandler<GetAudioOutputConfigurationCompletedEventArgs> getAudioOutputConfigurationCompleted;
        private System.EventHandler<GetAudioDecoderConfigurationCompletedEventArgs> getAudioDecoderConfigurationCompleted;
        private System.EventHandler<GetCompatibleVideoEncoderConfigurationsCompletedEventArgs> getCompatibleVideoEncoderConfigurationsCompleted;
        private System.EventHandler<GetCompatibleVideoSourceConfigurationsCompletedEventArgs> getCompatibleVideoSourceConfigurationsCompleted;
        private System.EventHandler<GetCompatibleAudioEncoderConfigurationsCompletedEventArgs> getCompatibleAudioEncoderConfigurationsCompleted;
        private System.EventHandler<GetCompatibleAudioSourceConfigurationsCompletedEventArgs> getCompatibleAudioSourceConfigurationsCompleted;
        private System.EventHandler<GetCompatibleVideoAnalyticsConfigurationsCompletedEventArgs> getCompatibleVideoAnalyticsConfigurationsCompleted;
        private System.EventHandler<GetCompatibleMetadataConfigurationsCompletedEventArgs> getCompatibleMetadataConfigurationsCompleted;
        private System.EventHandler<GetCompatibleAudioOutputConfigurationsCompletedEventArgs> getCompatibleAudioOutputConfigurationsCompleted;
        private System.EventHandler<GetCompatibleAudioDecoderConfigurationsCompletedEventArgs> getCompatibleAudioDecoderConfigurationsCompleted;
        private System.EventHandler<SetVideoSourceConfigurationCompletedEventArgs> setVideoSourceConfigurationCompleted;
        private System.EventHandler<SetVideoEncoderConfigurationCompletedEventArgs> setVideoEncoderConfigurationCompleted;
        private System.EventHandler<SetAudioSourceConfigurationCompletedEventArgs> setAudioSourceConfigurationCompleted;
        private System.EventHandler<SetAudioEncoderConfigurationCompletedEventArgs> setAudioEncoderConfigurationCompleted;
        private System.EventHandler<SetVideoAnalyticsConfigurationCompletedEventArgs> setVideoAnalyticsConfigurationCompleted;
        private System.EventHandler<SetMetadataConfigurationCompletedEventArgs> setMetadataConfigurationCompleted;
        private System.EventHandler<SetAudioOutputConfigurationCompletedEventArgs> setAudioOutputConfigurationCompleted;
        private System.EventHandler<SetAudioDecoderConfigurationCompletedEventArgs> setAudioDecoderConfigurationCompleted;
        private System.EventHandler<GetVideoSourceConfigurationOptionsCompletedEventArgs> getVideoSourceConfigurationOptionsCompleted;
        private System.EventHandler<GetVideoEncoderConfigurationOptionsCompletedEventArgs> getVideoEncoderConfigurationOptionsCompleted;
        private System.EventHandler<GetAudioSourceConfigurationOptionsCompletedEventArgs> getAudioSourceConfigurationOptionsCompleted;
        private System.EventHandler<GetAudioEncoderConfigurationOptionsCompletedEventArgs> getAudioEncoderConfigurationOptionsCompleted;
        private System.EventHandler<GetMetadataConfigurationOptionsCompletedEventArgs> getMetadataConfigurationOptionsCompleted;
        private System.EventHandler<GetAudioOutputConfigurationOptionsCompletedEventArgs> getAudioOutputConfigurationOptionsCompleted;
        private System.EventHandler<GetAudioDecoderConfigurationOptionsCompletedEventArgs> getAudioDecoderConfigurationOptionsCompleted;
        private System.EventHandler<GetGuaranteedNumberOfVideoEncoderInstancesCompletedEventArgs> getGuaranteedNumberOfVideoEncoderInstancesCompleted;
        private System.EventHandler<GetStreamUriCompletedEventArgs> getStreamUriCompleted;
        private System.EventHandler<StartMulticastStreamingCompletedEventArgs> startMulticastStreamingCompleted;
        private System.EventHandler<StopMulticastStreamingCompletedEventArgs> stopMulticastStreamingCompleted;
        private System.EventHandler<SetSynchronizationPointCompletedEventArgs> setSynchronizationPointCompleted;
        private System.EventHandler<GetSnapshotUriCompletedEventArgs> getSnapshotUriCompleted;
    }
}
