namespace onvif10_recording {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.onvif.org/ver10/recording/wsdl", ConfigurationName="onvif10_recording.RecordingPort")]
    public interface RecordingPort {
        
        // CODEGEN: Generating message contract since the operation GetServiceCapabilities is neither RPC nor document wrapped.
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/GetServiceCapabilities", ReplyAction="*", Name="Recording.GetServiceCapabilities")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        GetServiceCapabilitiesResponse GetServiceCapabilities(GetServiceCapabilitiesRequest request);
        
        // CODEGEN: Generating message contract since the operation GetServiceCapabilities is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/GetServiceCapabilities", ReplyAction="*", Name="Recording.GetServiceCapabilities")]
        System.IAsyncResult BeginGetServiceCapabilities(GetServiceCapabilitiesRequest request, System.AsyncCallback callback, object asyncState);
        
        GetServiceCapabilitiesResponse EndGetServiceCapabilities(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation CreateRecording is neither RPC nor document wrapped.
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/CreateRecording", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        CreateRecordingResponse CreateRecording(CreateRecordingRequest request);
        
        // CODEGEN: Generating message contract since the operation CreateRecording is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/CreateRecording", ReplyAction="*")]
        System.IAsyncResult BeginCreateRecording(CreateRecordingRequest request, System.AsyncCallback callback, object asyncState);
        
        CreateRecordingResponse EndCreateRecording(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation DeleteRecording is neither RPC nor document wrapped.
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/DeleteRecording", ReplyAction="*")]
        DeleteRecordingResponse DeleteRecording(DeleteRecordingRequest request);
        
        // CODEGEN: Generating message contract since the operation DeleteRecording is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/DeleteRecording", ReplyAction="*")]
        System.IAsyncResult BeginDeleteRecording(DeleteRecordingRequest request, System.AsyncCallback callback, object asyncState);
        
        DeleteRecordingResponse EndDeleteRecording(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation GetRecordings is neither RPC nor document wrapped.
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/GetRecordings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRecordingsResponse GetRecordings(GetRecordingsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetRecordings is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/GetRecordings", ReplyAction="*")]
        System.IAsyncResult BeginGetRecordings(GetRecordingsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetRecordingsResponse EndGetRecordings(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation SetRecordingConfiguration is neither RPC nor document wrapped.
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/SetRecordingConfiguration", ReplyAction="*")]
        SetRecordingConfigurationResponse SetRecordingConfiguration(SetRecordingConfigurationRequest request);
        
        // CODEGEN: Generating message contract since the operation SetRecordingConfiguration is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/SetRecordingConfiguration", ReplyAction="*")]
        System.IAsyncResult BeginSetRecordingConfiguration(SetRecordingConfigurationRequest request, System.AsyncCallback callback, object asyncState);
        
        SetRecordingConfigurationResponse EndSetRecordingConfiguration(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation GetRecordingConfiguration is neither RPC nor document wrapped.
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/GetRecordingConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        GetRecordingConfigurationResponse GetRecordingConfiguration(GetRecordingConfigurationRequest request);
        
        // CODEGEN: Generating message contract since the operation GetRecordingConfiguration is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/GetRecordingConfiguration", ReplyAction="*")]
        System.IAsyncResult BeginGetRecordingConfiguration(GetRecordingConfigurationRequest request, System.AsyncCallback callback, object asyncState);
        
        GetRecordingConfigurationResponse EndGetRecordingConfiguration(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation CreateTrack is neither RPC nor document wrapped.
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/CreateTrack", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        CreateTrackResponse CreateTrack(CreateTrackRequest request);
        
        // CODEGEN: Generating message contract since the operation CreateTrack is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/CreateTrack", ReplyAction="*")]
        System.IAsyncResult BeginCreateTrack(CreateTrackRequest request, System.AsyncCallback callback, object asyncState);
        
        CreateTrackResponse EndCreateTrack(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation DeleteTrack is neither RPC nor document wrapped.
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/DeleteTrack", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        DeleteTrackResponse DeleteTrack(DeleteTrackRequest request);
        
        // CODEGEN: Generating message contract since the operation DeleteTrack is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/DeleteTrack", ReplyAction="*")]
        System.IAsyncResult BeginDeleteTrack(DeleteTrackRequest request, System.AsyncCallback callback, object asyncState);
        
        DeleteTrackResponse EndDeleteTrack(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation GetTrackConfiguration is neither RPC nor document wrapped.
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/GetTrackConfiguration", ReplyAction="*")]
        GetTrackConfigurationResponse GetTrackConfiguration(GetTrackConfigurationRequest request);
        
        // CODEGEN: Generating message contract since the operation GetTrackConfiguration is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/GetTrackConfiguration", ReplyAction="*")]
        System.IAsyncResult BeginGetTrackConfiguration(GetTrackConfigurationRequest request, System.AsyncCallback callback, object asyncState);
        
        GetTrackConfigurationResponse EndGetTrackConfiguration(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation SetTrackConfiguration is neither RPC nor document wrapped.
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/SetTrackConfiguration", ReplyAction="*")]
        SetTrackConfigurationResponse SetTrackConfiguration(SetTrackConfigurationRequest request);
        
        // CODEGEN: Generating message contract since the operation SetTrackConfiguration is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/SetTrackConfiguration", ReplyAction="*")]
        System.IAsyncResult BeginSetTrackConfiguration(SetTrackConfigurationRequest request, System.AsyncCallback callback, object asyncState);
        
        SetTrackConfigurationResponse EndSetTrackConfiguration(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation CreateRecordingJob is neither RPC nor document wrapped.
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/CreateRecordingJob", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateRecordingJobResponse CreateRecordingJob(CreateRecordingJobRequest request);
        
        // CODEGEN: Generating message contract since the operation CreateRecordingJob is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/CreateRecordingJob", ReplyAction="*")]
        System.IAsyncResult BeginCreateRecordingJob(CreateRecordingJobRequest request, System.AsyncCallback callback, object asyncState);
        
        CreateRecordingJobResponse EndCreateRecordingJob(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation DeleteRecordingJob is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/DeleteRecordingJob", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        DeleteRecordingJobResponse DeleteRecordingJob(DeleteRecordingJobRequest request);
        
        // CODEGEN: Generating message contract since the operation DeleteRecordingJob is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/DeleteRecordingJob", ReplyAction="*")]
        System.IAsyncResult BeginDeleteRecordingJob(DeleteRecordingJobRequest request, System.AsyncCallback callback, object asyncState);
        
        DeleteRecordingJobResponse EndDeleteRecordingJob(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation GetRecordingJobs is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/GetRecordingJobs", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        GetRecordingJobsResponse GetRecordingJobs(GetRecordingJobsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetRecordingJobs is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/GetRecordingJobs", ReplyAction="*")]
        System.IAsyncResult BeginGetRecordingJobs(GetRecordingJobsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetRecordingJobsResponse EndGetRecordingJobs(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation SetRecordingJobConfiguration is neither RPC nor document wrapped.
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/SetRecordingJobConfiguration", ReplyAction="*")]
        SetRecordingJobConfigurationResponse SetRecordingJobConfiguration(SetRecordingJobConfigurationRequest request);
        
        // CODEGEN: Generating message contract since the operation SetRecordingJobConfiguration is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/SetRecordingJobConfiguration", ReplyAction="*")]
        System.IAsyncResult BeginSetRecordingJobConfiguration(SetRecordingJobConfigurationRequest request, System.AsyncCallback callback, object asyncState);
        
        SetRecordingJobConfigurationResponse EndSetRecordingJobConfiguration(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation GetRecordingJobConfiguration is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/GetRecordingJobConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        GetRecordingJobConfigurationResponse GetRecordingJobConfiguration(GetRecordingJobConfigurationRequest request);
        
        // CODEGEN: Generating message contract since the operation GetRecordingJobConfiguration is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/GetRecordingJobConfiguration", ReplyAction="*")]
        System.IAsyncResult BeginGetRecordingJobConfiguration(GetRecordingJobConfigurationRequest request, System.AsyncCallback callback, object asyncState);
        
        GetRecordingJobConfigurationResponse EndGetRecordingJobConfiguration(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation SetRecordingJobMode is neither RPC nor document wrapped.
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/SetRecordingJobMode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        SetRecordingJobModeResponse SetRecordingJobMode(SetRecordingJobModeRequest request);
        
        // CODEGEN: Generating message contract since the operation SetRecordingJobMode is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/SetRecordingJobMode", ReplyAction="*")]
        System.IAsyncResult BeginSetRecordingJobMode(SetRecordingJobModeRequest request, System.AsyncCallback callback, object asyncState);
        
        SetRecordingJobModeResponse EndSetRecordingJobMode(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation GetRecordingJobState is neither RPC nor document wrapped.
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/GetRecordingJobState", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        GetRecordingJobStateResponse GetRecordingJobState(GetRecordingJobStateRequest request);
        
        // CODEGEN: Generating message contract since the operation GetRecordingJobState is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/GetRecordingJobState", ReplyAction="*")]
        System.IAsyncResult BeginGetRecordingJobState(GetRecordingJobStateRequest request, System.AsyncCallback callback, object asyncState);
        
        GetRecordingJobStateResponse EndGetRecordingJobState(System.IAsyncResult result);
    }
}
