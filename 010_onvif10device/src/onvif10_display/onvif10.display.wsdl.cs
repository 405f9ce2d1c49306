using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace onvif10_display {
  using System.Xml.Serialization;
  using System;
  using System.ServiceModel;

  [ServiceContractAttribute(Namespace = "http://www.onvif.org/ver10/display/wsdl", ConfigurationName = "onvif10_display.DisplayPort")]
  [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  public interface DisplayPort {

    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/display/wsdl/GetServiceCapabilities", ReplyAction = "*", Name = "Display.GetServiceCapabilities")]
    [XmlSerializerFormatAttribute(SupportFaults=true)]
    [ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
    [ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
    GetServiceCapabilitiesResponse GetServiceCapabilities(GetServiceCapabilitiesRequest request);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/display/wsdl/GetServiceCapabilities", ReplyAction = "*", Name = "Display.GetServiceCapabilities", AsyncPattern = true)]
    System.IAsyncResult BeginGetServiceCapabilities(GetServiceCapabilitiesRequest request, System.AsyncCallback callback, object asyncState);
    
    GetServiceCapabilitiesResponse EndGetServiceCapabilities(System.IAsyncResult result);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/display/wsdl/GetLayout", ReplyAction = "*")]
    [XmlSerializerFormatAttribute(SupportFaults=true)]
    [ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
    [ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
    GetLayoutResponse GetLayout(GetLayoutRequest request);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/display/wsdl/GetLayout", ReplyAction = "*", AsyncPattern = true)]
    System.IAsyncResult BeginGetLayout(GetLayoutRequest request, System.AsyncCallback callback, object asyncState);
    
    GetLayoutResponse EndGetLayout(System.IAsyncResult result);

    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/display/wsdl/SetLayout", ReplyAction = "*")]
    [XmlSerializerFormatAttribute(SupportFaults=true)]
    [ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
    [ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
    SetLayoutResponse SetLayout(SetLayoutRequest request);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/display/wsdl/SetLayout", ReplyAction = "*", AsyncPattern = true)]
    System.IAsyncResult BeginSetLayout(SetLayoutRequest request, System.AsyncCallback callback, object asyncState);
    
    SetLayoutResponse EndSetLayout(System.IAsyncResult result);

    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/display/wsdl/GetDisplayOptions", ReplyAction = "*")]
    [XmlSerializerFormatAttribute(SupportFaults=true)]
    [ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
    [ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
    GetDisplayOptionsResponse GetDisplayOptions(GetDisplayOptionsRequest request);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/display/wsdl/GetDisplayOptions", ReplyAction = "*", AsyncPattern = true)]
    System.IAsyncResult BeginGetDisplayOptions(GetDisplayOptionsRequest request, System.AsyncCallback callback, object asyncState);
    
    GetDisplayOptionsResponse EndGetDisplayOptions(System.IAsyncResult result);

    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/display/wsdl/GetPaneConfigurations", ReplyAction = "*")]
    [XmlSerializerFormatAttribute(SupportFaults=true)]
    [ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
    [ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
    GetPaneConfigurationsResponse GetPaneConfigurations(GetPaneConfigurationsRequest request);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/display/wsdl/GetPaneConfigurations", ReplyAction = "*", AsyncPattern = true)]
    System.IAsyncResult BeginGetPaneConfigurations(GetPaneConfigurationsRequest request, System.AsyncCallback callback, object asyncState);
    
    GetPaneConfigurationsResponse EndGetPaneConfigurations(System.IAsyncResult result);

    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/display/wsdl/GetPaneConfiguration", ReplyAction = "*")]
    [XmlSerializerFormatAttribute(SupportFaults=true)]
    [ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
    [ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
    GetPaneConfigurationResponse GetPaneConfiguration(GetPaneConfigurationRequest request);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/display/wsdl/GetPaneConfiguration", ReplyAction = "*", AsyncPattern = true)]
    System.IAsyncResult BeginGetPaneConfiguration(GetPaneConfigurationRequest request, System.AsyncCallback callback, object asyncState);
    
    GetPaneConfigurationResponse EndGetPaneConfiguration(System.IAsyncResult result);

    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/display/wsdl/SetPaneConfigurations", ReplyAction = "*")]
    [XmlSerializerFormatAttribute(SupportFaults=true)]
    [ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
    [ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
    SetPaneConfigurationsResponse SetPaneConfigurations(SetPaneConfigurationsRequest request);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/display/wsdl/SetPaneConfigurations", ReplyAction = "*", AsyncPattern = true)]
    System.IAsyncResult BeginSetPaneConfigurations(SetPaneConfigurationsRequest request, System.AsyncCallback callback, object asyncState);
    
    SetPaneConfigurationsResponse EndSetPaneConfigurations(System.IAsyncResult result);

    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/display/wsdl/SetPaneConfiguration", ReplyAction = "*")]
    [XmlSerializerFormatAttribute(SupportFaults=true)]
    [ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
    [ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
    SetPaneConfigurationResponse SetPaneConfiguration(SetPaneConfigurationRequest request);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/display/wsdl/SetPaneConfiguration", ReplyAction = "*", AsyncPattern = true)]
    System.IAsyncResult BeginSetPaneConfiguration(SetPaneConfigurationRequest request, System.AsyncCallback callback, object asyncState);
    
    SetPaneConfigurationResponse EndSetPaneConfiguration(System.IAsyncResult result);

    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/display/wsdl/CreatePaneConfiguration", ReplyAction = "*")]
    [XmlSerializerFormatAttribute(SupportFaults=true)]
    [ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
    [ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
    CreatePaneConfigurationResponse CreatePaneConfiguration(CreatePaneConfigurationRequest request);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/display/wsdl/CreatePaneConfiguration", ReplyAction = "*", AsyncPattern = true)]
    System.IAsyncResult BeginCreatePaneConfiguration(CreatePaneConfigurationRequest request, System.AsyncCallback callback, object asyncState);
    
    CreatePaneConfigurationResponse EndCreatePaneConfiguration(System.IAsyncResult result);

    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/display/wsdl/DeletePaneConfiguration", ReplyAction = "*")]
    [XmlSerializerFormatAttribute(SupportFaults=true)]
    [ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
    [ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
    DeletePaneConfigurationResponse DeletePaneConfiguration(DeletePaneConfigurationRequest request);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/display/wsdl/DeletePaneConfiguration", ReplyAction = "*", AsyncPattern = true)]
    System.IAsyncResult BeginDeletePaneConfiguration(DeletePaneConfigurationRequest request, System.AsyncCallback callback, object asyncState);
    
    DeletePaneConfigurationResponse EndDeletePaneConfiguration(System.IAsyncResult result);
  }
}
