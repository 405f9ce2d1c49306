namespace onvif10_device {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class DeviceClient : System.ServiceModel.ClientBase<Device>, Device {
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetServicesDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetServicesDelegate;
        
        private System.Threading.SendOrPostCallback onGetServicesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetServiceCapabilitiesDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetServiceCapabilitiesDelegate;
        
        private System.Threading.SendOrPostCallback onGetServiceCapabilitiesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetDeviceInformationDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetDeviceInformationDelegate;
        
        private System.Threading.SendOrPostCallback onGetDeviceInformationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginSetSystemDateAndTimeDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndSetSystemDateAndTimeDelegate;
        
        private System.Threading.SendOrPostCallback onSetSystemDateAndTimeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetSystemDateAndTimeDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetSystemDateAndTimeDelegate;
        
        private System.Threading.SendOrPostCallback onGetSystemDateAndTimeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginSetSystemFactoryDefaultDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndSetSystemFactoryDefaultDelegate;
        
        private System.Threading.SendOrPostCallback onSetSystemFactoryDefaultCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginUpgradeSystemFirmwareDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndUpgradeSystemFirmwareDelegate;
        
        private System.Threading.SendOrPostCallback onUpgradeSystemFirmwareCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginSystemRebootDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndSystemRebootDelegate;
        
        private System.Threading.SendOrPostCallback onSystemRebootCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginRestoreSystemDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndRestoreSystemDelegate;
        
        private System.Threading.SendOrPostCallback onRestoreSystemCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetSystemBackupDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetSystemBackupDelegate;
        
        private System.Threading.SendOrPostCallback onGetSystemBackupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetSystemLogDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetSystemLogDelegate;
        
        private System.Threading.SendOrPostCallback onGetSystemLogCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetSystemSupportInformationDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetSystemSupportInformationDelegate;
        
        private System.Threading.SendOrPostCallback onGetSystemSupportInformationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetScopesDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetScopesDelegate;
        
        private System.Threading.SendOrPostCallback onGetScopesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginSetScopesDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndSetScopesDelegate;
        
        private System.Threading.SendOrPostCallback onSetScopesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginAddScopesDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndAddScopesDelegate;
        
        private System.Threading.SendOrPostCallback onAddScopesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginRemoveScopesDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndRemoveScopesDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveScopesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetDiscoveryModeDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetDiscoveryModeDelegate;
        
        private System.Threading.SendOrPostCallback onGetDiscoveryModeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginSetDiscoveryModeDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndSetDiscoveryModeDelegate;
        
        private System.Threading.SendOrPostCallback onSetDiscoveryModeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetRemoteDiscoveryModeDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetRemoteDiscoveryModeDelegate;
        
        private System.Threading.SendOrPostCallback onGetRemoteDiscoveryModeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginSetRemoteDiscoveryModeDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndSetRemoteDiscoveryModeDelegate;
        
        private System.Threading.SendOrPostCallback onSetRemoteDiscoveryModeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetDPAddressesDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetDPAddressesDelegate;
        
        private System.Threading.SendOrPostCallback onGetDPAddressesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginSetDPAddressesDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndSetDPAddressesDelegate;
        
        private System.Threading.SendOrPostCallback onSetDPAddressesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetEndpointReferenceDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetEndpointReferenceDelegate;
        
        private System.Threading.SendOrPostCallback onGetEndpointReferenceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetRemoteUserDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetRemoteUserDelegate;
        
        private System.Threading.SendOrPostCallback onGetRemoteUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginSetRemoteUserDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndSetRemoteUserDelegate;
        
        private System.Threading.SendOrPostCallback onSetRemoteUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetUsersDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetUsersDelegate;
        
        private System.Threading.SendOrPostCallback onGetUsersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginCreateUsersDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndCreateUsersDelegate;
        
        private System.Threading.SendOrPostCallback onCreateUsersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginDeleteUsersDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndDeleteUsersDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteUsersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginSetUserDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndSetUserDelegate;
        
        private System.Threading.SendOrPostCallback onSetUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetWsdlUrlDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetWsdlUrlDelegate;
        
        private System.Threading.SendOrPostCallback onGetWsdlUrlCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetCapabilitiesDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetCapabilitiesDelegate;
        
        private System.Threading.SendOrPostCallback onGetCapabilitiesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetHostnameDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetHostnameDelegate;
        
        private System.Threading.SendOrPostCallback onGetHostnameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginSetHostnameDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndSetHostnameDelegate;
        
        private System.Threading.SendOrPostCallback onSetHostnameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginSetHostnameFromDHCPDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndSetHostnameFromDHCPDelegate;
        
        private System.Threading.SendOrPostCallback onSetHostnameFromDHCPCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetDNSDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetDNSDelegate;
        
        private System.Threading.SendOrPostCallback onGetDNSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginSetDNSDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndSetDNSDelegate;
        
        private System.Threading.SendOrPostCallback onSetDNSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetNTPDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetNTPDelegate;
        
        private System.Threading.SendOrPostCallback onGetNTPCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginSetNTPDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndSetNTPDelegate;
        
        private System.Threading.SendOrPostCallback onSetNTPCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetDynamicDNSDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetDynamicDNSDelegate;
        
        private System.Threading.SendOrPostCallback onGetDynamicDNSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginSetDynamicDNSDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndSetDynamicDNSDelegate;
        
        private System.Threading.SendOrPostCallback onSetDynamicDNSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetNetworkInterfacesDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetNetworkInterfacesDelegate;
        
        private System.Threading.SendOrPostCallback onGetNetworkInterfacesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginSetNetworkInterfacesDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndSetNetworkInterfacesDelegate;
        
        private System.Threading.SendOrPostCallback onSetNetworkInterfacesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetNetworkProtocolsDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetNetworkProtocolsDelegate;
        
        private System.Threading.SendOrPostCallback onGetNetworkProtocolsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginSetNetworkProtocolsDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndSetNetworkProtocolsDelegate;
        
        private System.Threading.SendOrPostCallback onSetNetworkProtocolsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetNetworkDefaultGatewayDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetNetworkDefaultGatewayDelegate;
        
        private System.Threading.SendOrPostCallback onGetNetworkDefaultGatewayCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginSetNetworkDefaultGatewayDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndSetNetworkDefaultGatewayDelegate;
        
        private System.Threading.SendOrPostCallback onSetNetworkDefaultGatewayCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetZeroConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetZeroConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onGetZeroConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginSetZeroConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndSetZeroConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onSetZeroConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetIPAddressFilterDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetIPAddressFilterDelegate;
        
        private System.Threading.SendOrPostCallback onGetIPAddressFilterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginSetIPAddressFilterDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndSetIPAddressFilterDelegate;
        
        private System.Threading.SendOrPostCallback onSetIPAddressFilterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginAddIPAddressFilterDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndAddIPAddressFilterDelegate;
        
        private System.Threading.SendOrPostCallback onAddIPAddressFilterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginRemoveIPAddressFilterDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndRemoveIPAddressFilterDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveIPAddressFilterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetAccessPolicyDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetAccessPolicyDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccessPolicyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginSetAccessPolicyDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndSetAccessPolicyDelegate;
        
        private System.Threading.SendOrPostCallback onSetAccessPolicyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginCreateCertificateDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndCreateCertificateDelegate;
        
        private System.Threading.SendOrPostCallback onCreateCertificateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetCertificatesDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetCertificatesDelegate;
        
        private System.Threading.SendOrPostCallback onGetCertificatesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetCertificatesStatusDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetCertificatesStatusDelegate;
        
        private System.Threading.SendOrPostCallback onGetCertificatesStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginSetCertificatesStatusDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndSetCertificatesStatusDelegate;
        
        private System.Threading.SendOrPostCallback onSetCertificatesStatusCompletedDelegate;

        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginDeleteCertificatesDelegate;

        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndDeleteCertificatesDelegate;

        private System.Threading.SendOrPostCallback onDeleteCertificatesCompletedDelegate;

        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetPkcs10RequestDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetPkcs10RequestDelegate;
        
        private System.Threading.SendOrPostCallback onGetPkcs10RequestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginLoadCertificatesDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndLoadCertificatesDelegate;
        
        private System.Threading.SendOrPostCallback onLoadCertificatesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetClientCertificateModeDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetClientCertificateModeDelegate;
        
        private System.Threading.SendOrPostCallback onGetClientCertificateModeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginSetClientCertificateModeDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndSetClientCertificateModeDelegate;
        
        private System.Threading.SendOrPostCallback onSetClientCertificateModeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetRelayOutputsDelegate;

        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetRelayOutputsDelegate;

        private System.Threading.SendOrPostCallback onGetRelayOutputsCompletedDelegate;

        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginSetRelayOutputSettingsDelegate;

        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndSetRelayOutputSettingsDelegate;

        private System.Threading.SendOrPostCallback onSetRelayOutputSettingsCompletedDelegate;

        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginSetRelayOutputStateDelegate;

        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndSetRelayOutputStateDelegate;

        private System.Threading.SendOrPostCallback onSetRelayOutputStateCompletedDelegate;

        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginSendAuxiliaryCommandDelegate;

        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndSendAuxiliaryCommandDelegate;

        private System.Threading.SendOrPostCallback onSendAuxiliaryCommandCompletedDelegate;

        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetCACertificatesDelegate;

        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetCACertificatesDelegate;

        private System.Threading.SendOrPostCallback onGetCACertificatesCompletedDelegate;

        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginLoadCertificateWithPrivateKeyDelegate;

        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndLoadCertificateWithPrivateKeyDelegate;

        private System.Threading.SendOrPostCallback onLoadCertificateWithPrivateKeyCompletedDelegate;

        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetCertificateInformationDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetCertificateInformationDelegate;
        
        private System.Threading.SendOrPostCallback onGetCertificateInformationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginLoadCACertificatesDelegate;

        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndLoadCACertificatesDelegate;

        private System.Threading.SendOrPostCallback onLoadCACertificatesCompletedDelegate;

        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginCreateDot1XConfigurationDelegate;

        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndCreateDot1XConfigurationDelegate;

        private System.Threading.SendOrPostCallback onCreateDot1XConfigurationCompletedDelegate;

        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginSetDot1XConfigurationDelegate;

        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndSetDot1XConfigurationDelegate;

        private System.Threading.SendOrPostCallback onSetDot1XConfigurationCompletedDelegate;

        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetDot1XConfigurationDelegate;

        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetDot1XConfigurationDelegate;

        private System.Threading.SendOrPostCallback onGetDot1XConfigurationCompletedDelegate;

        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetDot1XConfigurationsDelegate;

        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetDot1XConfigurationsDelegate;

        private System.Threading.SendOrPostCallback onGetDot1XConfigurationsCompletedDelegate;

        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginDeleteDot1XConfigurationDelegate;

        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndDeleteDot1XConfigurationDelegate;

        private System.Threading.SendOrPostCallback onDeleteDot1XConfigurationCompletedDelegate;

        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetDot11CapabilitiesDelegate;

        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetDot11CapabilitiesDelegate;

        private System.Threading.SendOrPostCallback onGetDot11CapabilitiesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetDot11StatusDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetDot11StatusDelegate;
        
        private System.Threading.SendOrPostCallback onGetDot11StatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginScanAvailableDot11NetworksDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndScanAvailableDot11NetworksDelegate;
        
        private System.Threading.SendOrPostCallback onScanAvailableDot11NetworksCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginGetSystemUrisDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndGetSystemUrisDelegate;
        
        private System.Threading.SendOrPostCallback onGetSystemUrisCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginStartFirmwareUpgradeDelegate;
        
        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndStartFirmwareUpgradeDelegate;

        private System.Threading.SendOrPostCallback onStartFirmwareUpgradeCompletedDelegate;

        private System.ServiceModel.ClientBase<Device>.BeginOperationDelegate onBeginStartSystemRestoreDelegate;

        private System.ServiceModel.ClientBase<Device>.EndOperationDelegate onEndStartSystemRestoreDelegate;

        private System.Threading.SendOrPostCallback onStartSystemRestoreCompletedDelegate;

        public event System.EventHandler<GetServicesCompletedEventArgs> GetServicesCompleted;

        public event System.EventHandler<GetServiceCapabilitiesCompletedEventArgs> GetServiceCapabilitiesCompleted;
        
        public event System.EventHandler<GetDeviceInformationCompletedEventArgs> GetDeviceInformationCompleted;
        
        public event System.EventHandler<SetSystemDateAndTimeCompletedEventArgs> SetSystemDateAndTimeCompleted;
        
        public event System.EventHandler<GetSystemDateAndTimeCompletedEventArgs> GetSystemDateAndTimeCompleted;
        
        public event System.EventHandler<SetSystemFactoryDefaultCompletedEventArgs> SetSystemFactoryDefaultCompleted;
        
        public event System.EventHandler<UpgradeSystemFirmwareCompletedEventArgs> UpgradeSystemFirmwareCompleted;
        
        public event System.EventHandler<SystemRebootCompletedEventArgs> SystemRebootCompleted;
        
        public event System.EventHandler<RestoreSystemCompletedEventArgs> RestoreSystemCompleted;
        
        public event System.EventHandler<GetSystemBackupCompletedEventArgs> GetSystemBackupCompleted;
        
        public event System.EventHandler<GetSystemLogCompletedEventArgs> GetSystemLogCompleted;
        
        public event System.EventHandler<GetSystemSupportInformationCompletedEventArgs> GetSystemSupportInformationCompleted;

        public event System.EventHandler<GetScopesCompletedEventArgs> GetScopesCompleted;
        
        public event System.EventHandler<SetScopesCompletedEventArgs> SetScopesCompleted;
        
        public event System.EventHandler<AddScopesCompletedEventArgs> AddScopesCompleted;
        
        public event System.EventHandler<RemoveScopesCompletedEventArgs> RemoveScopesCompleted;
        
        public event System.EventHandler<GetDiscoveryModeCompletedEventArgs> GetDiscoveryModeCompleted;
        
        public event System.EventHandler<SetDiscoveryModeCompletedEventArgs> SetDiscoveryModeCompleted;
        
        public event System.EventHandler<GetRemoteDiscoveryModeCompletedEventArgs> GetRemoteDiscoveryModeCompleted;

        public event System.EventHandler<SetRemoteDiscoveryModeCompletedEventArgs> SetRemoteDiscoveryModeCompleted;
        
        public event System.EventHandler<GetDPAddressesCompletedEventArgs> GetDPAddressesCompleted;
        
        public event System.EventHandler<SetDPAddressesCompletedEventArgs> SetDPAddressesCompleted;
        
        public event System.EventHandler<GetEndpointReferenceCompletedEventArgs> GetEndpointReferenceCompleted;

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
        
        public event System.EventHandler<SetZeroConfigurationCompletedEventArgs> SetZeroConfigurationCompleted;
        
        public event System.EventHandler<GetIPAddressFilterCompletedEventArgs> GetIPAddressFilterCompleted;
        
        public event System.EventHandler<SetIPAddressFilterCompletedEventArgs> SetIPAddressFilterCompleted;
        
        public event System.EventHandler<AddIPAddressFilterCompletedEventArgs> AddIPAddressFilterCompleted;
        
        public event System.EventHandler<RemoveIPAddressFilterCompletedEventArgs> RemoveIPAddressFilterCompleted;
        
        public event System.EventHandler<GetAccessPolicyCompletedEventArgs> GetAccessPolicyCompleted;
        
        public event System.EventHandler<SetAccessPolicyCompletedEventArgs> SetAccessPolicyCompleted;
        
        public event System.EventHandler<CreateCertificateCompletedEventArgs> CreateCertificateCompleted;
        
        public event System.EventHandler<GetCertificatesCompletedEventArgs> GetCertificatesCompleted;
        
        public event System.EventHandler<GetCertificatesStatusCompletedEventArgs> GetCertificatesStatusCompleted;
        
        public event System.EventHandler<SetCertificatesStatusCompletedEventArgs> SetCertificatesStatusCompleted;
        
        public event System.EventHandler<DeleteCertificatesCompletedEventArgs> DeleteCertificatesCompleted;

        public event System.EventHandler<GetPkcs10RequestCompletedEventArgs> GetPkcs10RequestCompleted;
        
        public event System.EventHandler<LoadCertificatesCompletedEventArgs> LoadCertificatesCompleted;
        
        public event System.EventHandler<GetClientCertificateModeCompletedEventArgs> GetClientCertificateModeCompleted;
        
        public event System.EventHandler<SetClientCertificateModeCompletedEventArgs> SetClientCertificateModeCompleted;
        
        public event System.EventHandler<GetRelayOutputsCompletedEventArgs> GetRelayOutputsCompleted;
        
        public event System.EventHandler<SetRelayOutputSettingsCompletedEventArgs> SetRelayOutputSettingsCompleted;
        
        public event System.EventHandler<SetRelayOutputStateCompletedEventArgs> SetRelayOutputStateCompleted;
        
        public event System.EventHandler<SendAuxiliaryCommandCompletedEventArgs> SendAuxiliaryCommandCompleted;
        
        public event System.EventHandler<GetCACertificatesCompletedEventArgs> GetCACertificatesCompleted;
        
        public event System.EventHandler<LoadCertificateWithPrivateKeyCompletedEventArgs> LoadCertificateWithPrivateKeyCompleted;
        
        public event System.EventHandler<GetCertificateInformationCompletedEventArgs> GetCertificateInformationCompleted;
        
        public event System.EventHandler<LoadCACertificatesCompletedEventArgs> LoadCACertificatesCompleted;
        
        public event System.EventHandler<CreateDot1XConfigurationCompletedEventArgs> CreateDot1XConfigurationCompleted;
        
        public event System.EventHandler<SetDot1XConfigurationCompletedEventArgs> SetDot1XConfigurationCompleted;
        
        public event System.EventHandler<GetDot1XConfigurationCompletedEventArgs> GetDot1XConfigurationCompleted;
        
        public event System.EventHandler<GetDot1XConfigurationsCompletedEventArgs> GetDot1XConfigurationsCompleted;
        
        public event System.EventHandler<DeleteDot1XConfigurationCompletedEventArgs> DeleteDot1XConfigurationCompleted;
        
        public event System.EventHandler<GetDot11CapabilitiesCompletedEventArgs> GetDot11CapabilitiesCompleted;
        
        public event System.EventHandler<GetDot11StatusCompletedEventArgs> GetDot11StatusCompleted;

        public event System.EventHandler<ScanAvailableDot11NetworksCompletedEventArgs> ScanAvailableDot11NetworksCompleted;
        
        public event System.EventHandler<GetSystemUrisCompletedEventArgs> GetSystemUrisCompleted;
        
        public event System.EventHandler<StartFirmwareUpgradeCompletedEventArgs> StartFirmwareUpgradeCompleted;

        public event System.EventHandler<StartSystemRestoreCompletedEventArgs> StartSystemRestoreCompleted;
        
    }
}
