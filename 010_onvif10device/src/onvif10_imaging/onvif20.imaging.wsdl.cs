using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace onvif10_imaging {
  using System.Xml.Serialization;
  using System;
  using System.ServiceModel;

  [ServiceContractAttribute(Namespace = "http://www.onvif.org/ver20/imaging/wsdl", ConfigurationName = "onvif10_imaging.ImagingPort")]
  [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  public interface ImagingPort {
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver20/imaging/wsdl/GetServiceCapabilities", ReplyAction = "*", Name = "Imaging.GetServiceCapabilities")]
    [XmlSerializerFormatAttribute(SupportFaults=true)]
    [ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
    [ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
    GetServiceCapabilitiesResponse GetServiceCapabilities(GetServiceCapabilitiesRequest request);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver20/imaging/wsdl/GetServiceCapabilities", ReplyAction = "*", Name = "Imaging.GetServiceCapabilities", AsyncPattern = true)]
    System.IAsyncResult BeginGetServiceCapabilities(GetServiceCapabilitiesRequest request, System.AsyncCallback callback, object asyncState);
    
    GetServiceCapabilitiesResponse EndGetServiceCapabilities(System.IAsyncResult result);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver20/imaging/wsdl/GetImagingSettings", ReplyAction = "*")]
    [XmlSerializerFormatAttribute(SupportFaults=true)]
    [ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
    [ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
    GetImagingSettingsResponse GetImagingSettings(GetImagingSettingsRequest request);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver20/imaging/wsdl/GetImagingSettings", ReplyAction = "*", AsyncPattern = true)]
    System.IAsyncResult BeginGetImagingSettings(GetImagingSettingsRequest request, System.AsyncCallback callback, object asyncState);
    
    GetImagingSettingsResponse EndGetImagingSettings(System.IAsyncResult result);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver20/imaging/wsdl/SetImagingSettings", ReplyAction = "*")]
    [XmlSerializerFormatAttribute(SupportFaults=true)]
    [ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
    [ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
    SetImagingSettingsResponse SetImagingSettings(SetImagingSettingsRequest request);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver20/imaging/wsdl/SetImagingSettings", ReplyAction = "*", AsyncPattern = true)]
    System.IAsyncResult BeginSetImagingSettings(SetImagingSettingsRequest request, System.AsyncCallback callback, object asyncState);
    
    SetImagingSettingsResponse EndSetImagingSettings(System.IAsyncResult result);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver20/imaging/wsdl/GetOptions", ReplyAction = "*")]
    [XmlSerializerFormatAttribute(SupportFaults=true)]
    [ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
    [ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
    GetOptionsResponse GetOptions(GetOptionsRequest request);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver20/imaging/wsdl/GetOptions", ReplyAction = "*", AsyncPattern = true)]
    System.IAsyncResult BeginGetOptions(GetOptionsRequest request, System.AsyncCallback callback, object asyncState);
    
    GetOptionsResponse EndGetOptions(System.IAsyncResult result);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver20/imaging/wsdl/Move", ReplyAction = "*")]
    [XmlSerializerFormatAttribute(SupportFaults=true)]
    [ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
    [ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
    MoveResponse Move(MoveRequest request);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver20/imaging/wsdl/Move", ReplyAction = "*", AsyncPattern = true)]
    System.IAsyncResult BeginMove(MoveRequest request, System.AsyncCallback callback, object asyncState);
    
    MoveResponse EndMove(System.IAsyncResult result);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver20/imaging/wsdl/GetMoveOptions", ReplyAction = "*")]
    [XmlSerializerFormatAttribute(SupportFaults=true)]
    [ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
    [ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
    GetMoveOptionsResponse GetMoveOptions(GetMoveOptionsRequest request);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver20/imaging/wsdl/GetMoveOptions", ReplyAction = "*", AsyncPattern = true)]
    System.IAsyncResult BeginGetMoveOptions(GetMoveOptionsRequest request, System.AsyncCallback callback, object asyncState);
    
    GetMoveOptionsResponse EndGetMoveOptions(System.IAsyncResult result);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver20/imaging/wsdl/FocusStop", ReplyAction = "*", Name = "Imaging.Stop")]
    [XmlSerializerFormatAttribute(SupportFaults=true)]
    [ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
    [ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
    StopResponse Stop(StopRequest request);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver20/imaging/wsdl/FocusStop", ReplyAction = "*", Name = "Imaging.Stop", AsyncPattern = true)]
    System.IAsyncResult BeginStop(StopRequest request, System.AsyncCallback callback, object asyncState);
    
    StopResponse EndStop(System.IAsyncResult result);

    [OperationContractAttribute(Action = "http://www.onvif.org/ver20/imaging/wsdl/GetStatus", ReplyAction = "*", Name = "Imaging.GetStatus")]
    [XmlSerializerFormatAttribute(SupportFaults=true)]
    [ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
    [ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
    GetStatusResponse GetStatus(GetStatusRequest request);

    [OperationContractAttribute(Action = "http://www.onvif.org/ver20/imaging/wsdl/GetStatus", ReplyAction = "*", Name = "Imaging.GetStatus", AsyncPattern = true)]
    System.IAsyncResult BeginGetStatus(GetStatusRequest request, System.AsyncCallback callback, object asyncState);

    GetStatusResponse EndGetStatus(System.IAsyncResult result);
  }
}
