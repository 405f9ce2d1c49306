namespace onvif10_network {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.onvif.org/ver10/network/wsdl", ConfigurationName="onvif10_network.DiscoveryLookupPort")]
    public interface DiscoveryLookupPort {
        
        // CODEGEN: Generating message contract since the operation Probe is neither RPC nor document wrapped.
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/network/wsdl/Probe", ReplyAction="*")]
        ProbeResponse Probe(ProbeRequest request);
        
        // CODEGEN: Generating message contract since the operation Probe is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/network/wsdl/Probe", ReplyAction="*")]
        System.IAsyncResult BeginProbe(ProbeRequest request, System.AsyncCallback callback, object asyncState);
        
        ProbeResponse EndProbe(System.IAsyncResult result);
    }
}
