namespace onvif10_network {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.onvif.org/ver10/network/wsdl", ConfigurationName="onvif10_network.RemoteDiscoveryPort")]
    public interface RemoteDiscoveryPort {
        
        // CODEGEN: Generating message contract since the operation Hello is neither RPC nor document wrapped.
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/network/wsdl/Hello", ReplyAction="*")]
        HelloResponse Hello(HelloRequest request);
        
        // CODEGEN: Generating message contract since the operation Hello is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/network/wsdl/Hello", ReplyAction="*")]
        System.IAsyncResult BeginHello(HelloRequest request, System.AsyncCallback callback, object asyncState);
        
        HelloResponse EndHello(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation Bye is neither RPC nor document wrapped.
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/network/wsdl/Bye", ReplyAction="*")]
        ByeResponse Bye(ByeRequest request);
        
        // CODEGEN: Generating message contract since the operation Bye is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/network/wsdl/Bye", ReplyAction="*")]
        System.IAsyncResult BeginBye(ByeRequest request, System.AsyncCallback callback, object asyncState);
        
        ByeResponse EndBye(System.IAsyncResult result);
    }
}
