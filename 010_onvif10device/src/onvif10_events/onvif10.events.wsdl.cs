using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace onvif10_events {
  using System.Xml.Serialization;
  using System;
  using System.ServiceModel;

  [ServiceContractAttribute(Namespace = "http://www.onvif.org/ver10/events/wsdl", ConfigurationName = "onvif10_events.EventPortType")]
  [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  public interface EventPortType {

    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/events/wsdl/EventPortType/GetServiceCapabilities", ReplyAction = "*")]
    [XmlSerializerFormatAttribute(SupportFaults=true)]
    [ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
    [ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
    GetServiceCapabilitiesResponse GetServiceCapabilities(GetServiceCapabilitiesRequest request);

    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/events/wsdl/EventPortType/GetServiceCapabilities", ReplyAction = "*", AsyncPattern = true)]
    System.IAsyncResult BeginGetServiceCapabilities(GetServiceCapabilitiesRequest request, System.AsyncCallback callback, object asyncState);
    
    GetServiceCapabilitiesResponse EndGetServiceCapabilities(System.IAsyncResult result);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/events/wsdl/EventPortType/CreatePullPointSubscriptionRequest", ReplyAction = "http://www.onvif.org/ver10/events/wsdl/EventPortType/CreatePullPointSubscriptionResponse")]
    [FaultContractAttribute(typeof(onvif.services.SubscribeCreationFailedFaultType), Action="http://www.onvif.org/ver10/events/wsdl/EventPortType/CreatePullPointSubscriptionRequest", Name="SubscribeCreationFailedFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
    [FaultContractAttribute(typeof(onvif.services.UnrecognizedPolicyRequestFaultType), Action="http://www.onvif.org/ver10/events/wsdl/EventPortType/CreatePullPointSubscriptionRequest", Name="UnrecognizedPolicyRequestFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
    [FaultContractAttribute(typeof(onvif.services.UnsupportedPolicyRequestFaultType), Action="http://www.onvif.org/ver10/events/wsdl/EventPortType/CreatePullPointSubscriptionRequest", Name="UnsupportedPolicyRequestFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
    [FaultContractAttribute(typeof(onvif.services.NotifyMessageNotSupportedFaultType), Action="http://www.onvif.org/ver10/events/wsdl/EventPortType/CreatePullPointSubscriptionRequest", Name="NotifyMessageNotSupportedFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
    [FaultContractAttribute(typeof(onvif.services.TopicExpressionDialectUnknownFaultType), Action="http://www.onvif.org/ver10/events/wsdl/EventPortType/CreatePullPointSubscriptionRequest", Name="TopicExpressionDialectUnknownFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
    [FaultContractAttribute(typeof(onvif.services.TopicNotSupportedFaultType), Action="http://www.onvif.org/ver10/events/wsdl/EventPortType/CreatePullPointSubscriptionRequest", Name="TopicNotSupportedFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
    [FaultContractAttribute(typeof(onvif.services.InvalidProducerPropertiesExpressionFaultType), Action="http://www.onvif.org/ver10/events/wsdl/EventPortType/CreatePullPointSubscriptionRequest", Name="InvalidProducerPropertiesExpressionFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
    [FaultContractAttribute(typeof(onvif.services.UnacceptableInitialTerminationTimeFaultType), Action="http://www.onvif.org/ver10/events/wsdl/EventPortType/CreatePullPointSubscriptionRequest", Name="UnacceptableInitialTerminationTimeFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
    [FaultContractAttribute(typeof(onvif.services.ResourceUnknownFaultType), Action="http://www.onvif.org/ver10/events/wsdl/EventPortType/CreatePullPointSubscriptionRequest", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/r-2")]
    [FaultContractAttribute(typeof(onvif.services.InvalidFilterFaultType), Action="http://www.onvif.org/ver10/events/wsdl/EventPortType/CreatePullPointSubscriptionRequest", Name="InvalidFilterFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
    [FaultContractAttribute(typeof(onvif.services.InvalidMessageContentExpressionFaultType), Action="http://www.onvif.org/ver10/events/wsdl/EventPortType/CreatePullPointSubscriptionRequest", Name="InvalidMessageContentExpressionFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
    [FaultContractAttribute(typeof(onvif.services.InvalidTopicExpressionFaultType), Action="http://www.onvif.org/ver10/events/wsdl/EventPortType/CreatePullPointSubscriptionRequest", Name="InvalidTopicExpressionFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
    [XmlSerializerFormatAttribute(SupportFaults=true)]
    [ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
    [ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
    CreatePullPointSubscriptionResponse CreatePullPointSubscription(CreatePullPointSubscriptionRequest request);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/events/wsdl/EventPortType/CreatePullPointSubscriptionRequest", ReplyAction = "http://www.onvif.org/ver10/events/wsdl/EventPortType/CreatePullPointSubscriptionResponse", AsyncPattern = true)]
    System.IAsyncResult BeginCreatePullPointSubscription(CreatePullPointSubscriptionRequest request, System.AsyncCallback callback, object asyncState);
    
    CreatePullPointSubscriptionResponse EndCreatePullPointSubscription(System.IAsyncResult result);

    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/events/wsdl/EventPortType/GetEventPropertiesRequest", ReplyAction = "*")]
    [XmlSerializerFormatAttribute(SupportFaults=true)]
    [ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
    [ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
    GetEventPropertiesResponse GetEventProperties(GetEventPropertiesRequest request);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/events/wsdl/EventPortType/GetEventPropertiesRequest", ReplyAction = "*", AsyncPattern = true)]
    System.IAsyncResult BeginGetEventProperties(GetEventPropertiesRequest request, System.AsyncCallback callback, object asyncState);
    
    GetEventPropertiesResponse EndGetEventProperties(System.IAsyncResult result);
  }

  [ServiceContractAttribute(Namespace = "http://www.onvif.org/ver10/events/wsdl", ConfigurationName = "onvif10_events.PullPointSubscription")]
  [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  public interface PullPointSubscription {
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/events/wsdl/PullPointSubscription/PullMessagesRequest", ReplyAction = "http://www.onvif.org/ver10/events/wsdl/PullPointSubscription/PullMessagesResponse")]
    [FaultContractAttribute(typeof(onvif.services.PullMessagesFaultResponse), Action="http://www.onvif.org/ver10/events/wsdl/PullPointSubscription/PullMessages/Fault/PullMessagesFaultResponse", Name="PullMessagesFaultResponse", Namespace="http://www.onvif.org/ver10/events/wsdl")]
    [XmlSerializerFormatAttribute(SupportFaults=true)]
    [ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
    [ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
    PullMessagesResponse PullMessages(PullMessagesRequest request);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/events/wsdl/PullPointSubscription/PullMessagesRequest", ReplyAction = "http://www.onvif.org/ver10/events/wsdl/PullPointSubscription/PullMessagesResponse", AsyncPattern = true)]
    System.IAsyncResult BeginPullMessages(PullMessagesRequest request, System.AsyncCallback callback, object asyncState);
    
    PullMessagesResponse EndPullMessages(System.IAsyncResult result);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/events/wsdl/PullPointSubscription/SetSynchronizationPointRequest", ReplyAction = "http://www.onvif.org/ver10/events/wsdl/PullPointSubscription/SetSynchronizationPointResponse")]
    [XmlSerializerFormatAttribute(SupportFaults=true)]
    [ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
    [ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
    SetSynchronizationPointResponse SetSynchronizationPoint(SetSynchronizationPointRequest request);
    
    [OperationContractAttribute(Action = "http://www.onvif.org/ver10/events/wsdl/PullPointSubscription/SetSynchronizationPointRequest", ReplyAction = "http://www.onvif.org/ver10/events/wsdl/PullPointSubscription/SetSynchronizationPointResponse", AsyncPattern = true)]
    System.IAsyncResult BeginSetSynchronizationPoint(SetSynchronizationPointRequest request, System.AsyncCallback callback, object asyncState);
    
    SetSynchronizationPointResponse EndSetSynchronizationPoint(System.IAsyncResult result);
  }
}
