namespace onvif10_receiver {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.onvif.org/ver10/receiver/wsdl", ConfigurationName="onvif10_receiver.ReceiverPort")]
    public interface ReceiverPort {
        
        // CODEGEN: Generating message contract since the operation GetServiceCapabilities is neither RPC nor document wrapped.
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/receiver/wsdl/GetServiceCapabilities", ReplyAction="*", Name="Receiver.GetServiceCapabilities")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        GetServiceCapabilitiesResponse GetServiceCapabilities(GetServiceCapabilitiesRequest request);
        
        // CODEGEN: Generating message contract since the operation GetServiceCapabilities is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/receiver/wsdl/GetServiceCapabilities", ReplyAction="*", Name="Receiver.GetServiceCapabilities")]
        System.IAsyncResult BeginGetServiceCapabilities(GetServiceCapabilitiesRequest request, System.AsyncCallback callback, object asyncState);
        
        GetServiceCapabilitiesResponse EndGetServiceCapabilities(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation GetReceivers is neither RPC nor document wrapped.
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/receiver/wsdl/GetReceivers", ReplyAction="*")]
        GetReceiversResponse GetReceivers(GetReceiversRequest request);
        
        // CODEGEN: Generating message contract since the operation GetReceivers is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/receiver/wsdl/GetReceivers", ReplyAction="*")]
        System.IAsyncResult BeginGetReceivers(GetReceiversRequest request, System.AsyncCallback callback, object asyncState);
        
        GetReceiversResponse EndGetReceivers(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation GetReceiver is neither RPC nor document wrapped.
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/receiver/wsdl/GetReceiver", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        GetReceiverResponse GetReceiver(GetReceiverRequest request);
        
        // CODEGEN: Generating message contract since the operation GetReceiver is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/receiver/wsdl/GetReceiver", ReplyAction="*")]
        System.IAsyncResult BeginGetReceiver(GetReceiverRequest request, System.AsyncCallback callback, object asyncState);
        
        GetReceiverResponse EndGetReceiver(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation CreateReceiver is neither RPC nor document wrapped.
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/receiver/wsdl/CreateReceiver", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        CreateReceiverResponse CreateReceiver(CreateReceiverRequest request);
        
        // CODEGEN: Generating message contract since the operation CreateReceiver is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/receiver/wsdl/CreateReceiver", ReplyAction="*")]
        System.IAsyncResult BeginCreateReceiver(CreateReceiverRequest request, System.AsyncCallback callback, object asyncState);
        
        CreateReceiverResponse EndCreateReceiver(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation DeleteReceiver is neither RPC nor document wrapped.
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/receiver/wsdl/DeleteReceiver", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        DeleteReceiverResponse DeleteReceiver(DeleteReceiverRequest request);
        
        // CODEGEN: Generating message contract since the operation DeleteReceiver is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/receiver/wsdl/DeleteReceiver", ReplyAction="*")]
        System.IAsyncResult BeginDeleteReceiver(DeleteReceiverRequest request, System.AsyncCallback callback, object asyncState);
        
        DeleteReceiverResponse EndDeleteReceiver(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation ConfigureReceiver is neither RPC nor document wrapped.
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/receiver/wsdl/ConfigureReceiver", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        ConfigureReceiverResponse ConfigureReceiver(ConfigureReceiverRequest request);
        
        // CODEGEN: Generating message contract since the operation ConfigureReceiver is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/receiver/wsdl/ConfigureReceiver", ReplyAction="*")]
        System.IAsyncResult BeginConfigureReceiver(ConfigureReceiverRequest request, System.AsyncCallback callback, object asyncState);
        
        ConfigureReceiverResponse EndConfigureReceiver(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation SetReceiverMode is neither RPC nor document wrapped.
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/receiver/wsdl/SetReceiverMode", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        SetReceiverModeResponse SetReceiverMode(SetReceiverModeRequest request);
        
        // CODEGEN: Generating message contract since the operation SetReceiverMode is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/receiver/wsdl/SetReceiverMode", ReplyAction="*")]
        System.IAsyncResult BeginSetReceiverMode(SetReceiverModeRequest request, System.AsyncCallback callback, object asyncState);
        
        SetReceiverModeResponse EndSetReceiverMode(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation GetReceiverState is neither RPC nor document wrapped.
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/receiver/wsdl/GetReceiverState", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetReceiverStateResponse GetReceiverState(GetReceiverStateRequest request);
        
        // CODEGEN: Generating message contract since the operation GetReceiverState is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/receiver/wsdl/GetReceiverState", ReplyAction="*")]
        System.IAsyncResult BeginGetReceiverState(GetReceiverStateRequest request, System.AsyncCallback callback, object asyncState);
        
        GetReceiverStateResponse EndGetReceiverState(System.IAsyncResult result);
    }
}
