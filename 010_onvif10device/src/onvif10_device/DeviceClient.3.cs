namespace onvif10_device {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DeviceClient : System.ServiceModel.ClientBase<Device>, Device {
        
        public event System.EventHandler<GetRemoteUserCompletedEventArgs> GetRemoteUserCompleted;
        
        public event System.EventHandler<SetRemoteUserCompletedEventArgs> SetRemoteUserCompleted;
        
        public event System.EventHandler<GetUsersCompletedEventArgs> GetUsersCompleted;
        
        public event System.EventHandler<CreateUsersCompletedEventArgs> CreateUsersCompleted;
        
        public event System.EventHandler<DeleteUsersCompletedEventArgs> DeleteUsersCompleted;
        
        public event System.EventHandler<SetUserCompletedEventArgs> SetUserCompleted;
        
        public event System.EventHandler<GetWsdlUrlCompletedEventArgs> GetWsdlUrlCompleted;
        
        public event System.EventHandler<GetCapabilitiesCompletedEventArgs> GetCapabilitiesCompleted;
        
        public event System.EventHandler<GetHostnameCompletedEventArgs> GetHostnameCompleted;
        
        public event System.EventHandler<SetHostnameCompletedEventArgs> SetHostnameCompleted;
        
        public event System.EventHandler<SetHostnameFromDHCPCompletedEventArgs> SetHostnameFromDHCPCompleted;
        
        public event System.EventHandler<GetDNSCompletedEventArgs> GetDNSCompleted;
        
        public event System.EventHandler<SetDNSCompletedEventArgs> SetDNSCompleted;
        
        public event System.EventHandler<GetNTPCompletedEventArgs> GetNTPCompleted;
        
        public event System.EventHandler<SetNTPCompletedEventArgs> SetNTPCompleted;
        
        public event System.EventHandler<GetDynamicDNSCompletedEventArgs> GetDynamicDNSCompleted;
        
        public event System.EventHandler<SetDynamicDNSCompletedEventArgs> SetDynamicDNSCompleted;
        
        public event System.EventHandler<GetNetworkInterfacesCompletedEventArgs> GetNetworkInterfacesCompleted;
        
        public event System.EventHandler<SetNetworkInterfacesCompletedEventArgs> SetNetworkInterfacesCompleted;
        
        public event System.EventHandler<GetNetworkProtocolsCompletedEventArgs> GetNetworkProtocolsCompleted;
        
        public event System.EventHandler<SetNetworkProtocolsCompletedEventArgs> SetNetworkProtocolsCompleted;
        
        public event System.EventHandler<GetNetworkDefaultGatewayCompletedEventArgs> GetNetworkDefaultGatewayCompleted;
        
        public event System.EventHandler<SetNetworkDefaultGatewayCompletedEventArgs> SetNetworkDefaultGatewayCompleted;
        
        public event System.EventHandler<GetZeroConfigurationCompletedEventArgs> GetZeroConfigurationCompleted;
    }
}
