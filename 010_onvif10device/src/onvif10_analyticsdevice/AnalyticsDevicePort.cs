namespace onvif10_analyticsdevice {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.onvif.org/ver10/analyticsdevice/wsdl", ConfigurationName="onvif10_analyticsdevice.AnalyticsDevicePort")]
    public interface AnalyticsDevicePort {
        
        // CODEGEN: Generating message contract since element name GetServiceCapabilities from namespace http://www.onvif.org/ver10/analyticsdevice/wsdl is not marked nillable
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetServiceCapabilities", ReplyAction="*", Name="AnalyticsDevice.GetServiceCapabilities")]
        GetServiceCapabilitiesResponse GetServiceCapabilities(GetServiceCapabilitiesRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetServiceCapabilities", ReplyAction="*", Name="AnalyticsDevice.GetServiceCapabilities")]
        System.IAsyncResult BeginGetServiceCapabilities(GetServiceCapabilitiesRequest request, System.AsyncCallback callback, object asyncState);
        
        GetServiceCapabilitiesResponse EndGetServiceCapabilities(System.IAsyncResult result);

        // CODEGEN: Generating message contract since element name DeleteAnalyticsEngineControl from namespace http://www.onvif.org/ver10/analyticsdevice/wsdl is not marked nillable
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/DeleteAnalyticsEngineControl", ReplyAction="*")]
        DeleteAnalyticsEngineControlResponse DeleteAnalyticsEngineControl(DeleteAnalyticsEngineControlRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/DeleteAnalyticsEngineControl", ReplyAction="*")]
        System.IAsyncResult BeginDeleteAnalyticsEngineControl(DeleteAnalyticsEngineControlRequest request, System.AsyncCallback callback, object asyncState);
        
        DeleteAnalyticsEngineControlResponse EndDeleteAnalyticsEngineControl(System.IAsyncResult result);

        // CODEGEN: Generating message contract since element name CreateAnalyticsEngineControl from namespace http://www.onvif.org/ver10/analyticsdevice/wsdl is not marked nillable
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/CreateAnalyticsEngineControl", ReplyAction="*")]
        CreateAnalyticsEngineControlResponse CreateAnalyticsEngineControl(CreateAnalyticsEngineControlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/CreateAnalyticsEngineControl", ReplyAction="*")]
        System.IAsyncResult BeginCreateAnalyticsEngineControl(CreateAnalyticsEngineControlRequest request, System.AsyncCallback callback, object asyncState);
        
        CreateAnalyticsEngineControlResponse EndCreateAnalyticsEngineControl(System.IAsyncResult result);

        // CODEGEN: Generating message contract since element name SetAnalyticsEngineControl from namespace http://www.onvif.org/ver10/analyticsdevice/wsdl is not marked nillable
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/SetAnalyticsEngineControl", ReplyAction="*")]
        SetAnalyticsEngineControlResponse SetAnalyticsEngineControl(SetAnalyticsEngineControlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/SetAnalyticsEngineControl", ReplyAction="*")]
        System.IAsyncResult BeginSetAnalyticsEngineControl(SetAnalyticsEngineControlRequest request, System.AsyncCallback callback, object asyncState);
        
        SetAnalyticsEngineControlResponse EndSetAnalyticsEngineControl(System.IAsyncResult result);

        // CODEGEN: Generating message contract since element name GetAnalyticsEngineControl from namespace http://www.onvif.org/ver10/analyticsdevice/wsdl is not marked nillable
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsEngineControl", ReplyAction="*")]
        GetAnalyticsEngineControlResponse GetAnalyticsEngineControl(GetAnalyticsEngineControlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsEngineControl", ReplyAction="*")]
        System.IAsyncResult BeginGetAnalyticsEngineControl(GetAnalyticsEngineControlRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAnalyticsEngineControlResponse EndGetAnalyticsEngineControl(System.IAsyncResult result);

        // CODEGEN: Generating message contract since element name GetAnalyticsEngineControls from namespace http://www.onvif.org/ver10/analyticsdevice/wsdl is not marked nillable
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsEngineControls", ReplyAction="*")]
        GetAnalyticsEngineControlsResponse GetAnalyticsEngineControls(GetAnalyticsEngineControlsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsEngineControls", ReplyAction="*")]
        System.IAsyncResult BeginGetAnalyticsEngineControls(GetAnalyticsEngineControlsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAnalyticsEngineControlsResponse EndGetAnalyticsEngineControls(System.IAsyncResult result);

        // CODEGEN: Generating message contract since element name GetAnalyticsEngine from namespace http://www.onvif.org/ver10/analyticsdevice/wsdl is not marked nillable
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsEngine", ReplyAction="*")]
        GetAnalyticsEngineResponse GetAnalyticsEngine(GetAnalyticsEngineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsEngine", ReplyAction="*")]
        System.IAsyncResult BeginGetAnalyticsEngine(GetAnalyticsEngineRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAnalyticsEngineResponse EndGetAnalyticsEngine(System.IAsyncResult result);

        // CODEGEN: Generating message contract since element name GetAnalyticsEngines from namespace http://www.onvif.org/ver10/analyticsdevice/wsdl is not marked nillable
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsEngines", ReplyAction="*")]
        GetAnalyticsEnginesResponse GetAnalyticsEngines(GetAnalyticsEnginesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsEngines", ReplyAction="*")]
        System.IAsyncResult BeginGetAnalyticsEngines(GetAnalyticsEnginesRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAnalyticsEnginesResponse EndGetAnalyticsEngines(System.IAsyncResult result);

        // CODEGEN: Generating message contract since element name SetVideoAnalyticsConfiguration from namespace http://www.onvif.org/ver10/analyticsdevice/wsdl is not marked nillable
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/SetVideoAnalyticsConfiguration", ReplyAction="*", Name="AnalyticsDevice.SetVideoAnalyticsConfiguration")]
        SetVideoAnalyticsConfigurationResponse SetVideoAnalyticsConfiguration(SetVideoAnalyticsConfigurationRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/SetVideoAnalyticsConfiguration", ReplyAction="*", Name="AnalyticsDevice.SetVideoAnalyticsConfiguration")]
        System.IAsyncResult BeginSetVideoAnalyticsConfiguration(SetVideoAnalyticsConfigurationRequest request, System.AsyncCallback callback, object asyncState);

        SetVideoAnalyticsConfigurationResponse EndSetVideoAnalyticsConfiguration(System.IAsyncResult result);

        // CODEGEN: Generating message contract since element name SetAnalyticsEngineInput from namespace http://www.onvif.org/ver10/analyticsdevice/wsdl is not marked nillable
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/SetAnalyticsEngineInput", ReplyAction="*")]
        SetAnalyticsEngineInputResponse SetAnalyticsEngineInput(SetAnalyticsEngineInputRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/SetAnalyticsEngineInput", ReplyAction="*")]
        System.IAsyncResult BeginSetAnalyticsEngineInput(SetAnalyticsEngineInputRequest request, System.AsyncCallback callback, object asyncState);
        
        SetAnalyticsEngineInputResponse EndSetAnalyticsEngineInput(System.IAsyncResult result);

        // CODEGEN: Generating message contract since element name GetAnalyticsEngineInput from namespace http://www.onvif.org/ver10/analyticsdevice/wsdl is not marked nillable
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsEngineInput", ReplyAction="*")]
        GetAnalyticsEngineInputResponse GetAnalyticsEngineInput(GetAnalyticsEngineInputRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsEngineInput", ReplyAction="*")]
        System.IAsyncResult BeginGetAnalyticsEngineInput(GetAnalyticsEngineInputRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAnalyticsEngineInputResponse EndGetAnalyticsEngineInput(System.IAsyncResult result);

        // CODEGEN: Generating message contract since element name GetAnalyticsEngineInputs from namespace http://www.onvif.org/ver10/analyticsdevice/wsdl is not marked nillable
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsEngineInputs", ReplyAction="*")]
        GetAnalyticsEngineInputsResponse GetAnalyticsEngineInputs(GetAnalyticsEngineInputsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsEngineInputs", ReplyAction="*")]
        System.IAsyncResult BeginGetAnalyticsEngineInputs(GetAnalyticsEngineInputsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAnalyticsEngineInputsResponse EndGetAnalyticsEngineInputs(System.IAsyncResult result);

        // CODEGEN: Generating message contract since element name GetAnalyticsDeviceStreamUri from namespace http://www.onvif.org/ver10/analyticsdevice/wsdl is not marked nillable
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsDeviceStreamUri", ReplyAction="*")]
        GetAnalyticsDeviceStreamUriResponse GetAnalyticsDeviceStreamUri(GetAnalyticsDeviceStreamUriRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsDeviceStreamUri", ReplyAction="*")]
        System.IAsyncResult BeginGetAnalyticsDeviceStreamUri(GetAnalyticsDeviceStreamUriRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAnalyticsDeviceStreamUriResponse EndGetAnalyticsDeviceStreamUri(System.IAsyncResult result);

        // CODEGEN: Generating message contract since element name GetVideoAnalyticsConfiguration from namespace http://www.onvif.org/ver10/analyticsdevice/wsdl is not marked nillable
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetVideoAnalyticsConfiguration", ReplyAction="*", Name="AnalyticsDevice.GetVideoAnalyticsConfiguration")]
        GetVideoAnalyticsConfigurationResponse GetVideoAnalyticsConfiguration(GetVideoAnalyticsConfigurationRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetVideoAnalyticsConfiguration", ReplyAction="*", Name="AnalyticsDevice.GetVideoAnalyticsConfiguration")]
        System.IAsyncResult BeginGetVideoAnalyticsConfiguration(GetVideoAnalyticsConfigurationRequest request, System.AsyncCallback callback, object asyncState);

        GetVideoAnalyticsConfigurationResponse EndGetVideoAnalyticsConfiguration(System.IAsyncResult result);

        // CODEGEN: Generating message contract since element name CreateAnalyticsEngineInputs from namespace http://www.onvif.org/ver10/analyticsdevice/wsdl is not marked nillable
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/CreateAnalyticsEngineInputs", ReplyAction="*")]
        CreateAnalyticsEngineInputsResponse CreateAnalyticsEngineInputs(CreateAnalyticsEngineInputsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/CreateAnalyticsEngineInputs", ReplyAction="*")]
        System.IAsyncResult BeginCreateAnalyticsEngineInputs(CreateAnalyticsEngineInputsRequest request, System.AsyncCallback callback, object asyncState);
        
        CreateAnalyticsEngineInputsResponse EndCreateAnalyticsEngineInputs(System.IAsyncResult result);

        // CODEGEN: Generating message contract since element name DeleteAnalyticsEngineInputs from namespace http://www.onvif.org/ver10/analyticsdevice/wsdl is not marked nillable
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/DeleteAnalyticsEngineInputs", ReplyAction="*")]
        DeleteAnalyticsEngineInputsResponse DeleteAnalyticsEngineInputs(DeleteAnalyticsEngineInputsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/DeleteAnalyticsEngineInputs", ReplyAction="*")]
        System.IAsyncResult BeginDeleteAnalyticsEngineInputs(DeleteAnalyticsEngineInputsRequest request, System.AsyncCallback callback, object asyncState);
        
        DeleteAnalyticsEngineInputsResponse EndDeleteAnalyticsEngineInputs(System.IAsyncResult result);

        // CODEGEN: Generating message contract since element name GetAnalyticsState from namespace http://www.onvif.org/ver10/analyticsdevice/wsdl is not marked nillable
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsState", ReplyAction="*")]
        GetAnalyticsStateResponse GetAnalyticsState(GetAnalyticsStateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsState", ReplyAction="*")]
        System.IAsyncResult BeginGetAnalyticsState(GetAnalyticsStateRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAnalyticsStateResponse EndGetAnalyticsState(System.IAsyncResult result);
    }
}
