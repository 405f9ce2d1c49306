/*
 * Declares the SOAP service contracts of the WS-BaseNotification web-service binding: creating
 * pull points, receiving notifications, subscribing to a producer, managing subscriptions (with or
 * without pausing) and pulling queued messages. Each interface is a WCF contract that a client
 * proxy or a service class can use. Most request/response operations come three ways: a
 * synchronous method, and a Begin/End pair that shares its SOAP action, so callers can block or
 * use the asynchronous pattern. Messages are serialized with XmlSerializer. Fault contracts list
 * the typed SOAP faults each operation may return, and the detail types come from onvif.services.
 */
namespace wsn_bw_2
{
    
    
    /// <summary>
    /// Contract with a single operation that asks the service for a new pull point.
    /// ConfigurationName is the key an endpoint's contract setting must use to bind to this
    /// interface, so renaming it breaks any configuration that refers to it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://docs.oasis-open.org/wsn/bw-2", ConfigurationName="wsn_bw_2.CreatePullPoint")]
    public interface CreatePullPoint
    {
        
        /// <summary>
        /// The Action must equal the action header the peer sends or expects, or dispatch fails. A
        /// ReplyAction of asterisk leaves the reply's action unconstrained. The one declared fault
        /// travels as FaultException of UnableToCreatePullPointFaultType, with a detail element
        /// named UnableToCreatePullPointFault. SupportFaults=true makes XmlSerializer handle that
        /// fault detail as well as the message bodies. The two known types let instances of
        /// ConfigurationEntity and DeviceEntity be serialized where a less specific declared type
        /// appears in the messages.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/bw-2/CreatePullPoint/CreatePullPointRequest", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.UnableToCreatePullPointFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/CreatePullPoint/CreatePullPointRequest", Name="UnableToCreatePullPointFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        CreatePullPointResponse CreatePullPoint(CreatePullPointRequest request);
        
        /// <summary>
        /// AsyncPattern=true with the same Action as the synchronous method makes this Begin/End
        /// pair a second entry point to the same exchange, not a separate operation. Begin starts
        /// the call and returns an IAsyncResult, invokes callback when done, and exposes asyncState
        /// through that result.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://docs.oasis-open.org/wsn/bw-2/CreatePullPoint/CreatePullPointRequest", ReplyAction="*")]
        global::System.IAsyncResult BeginCreatePullPoint(CreatePullPointRequest request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Must be given the IAsyncResult returned by the matching BeginCreatePullPoint. It yields
        /// the response, or throws the fault or communication error the exchange ended with.
        /// </summary>
        CreatePullPointResponse EndCreatePullPoint(global::System.IAsyncResult result);
    }
    
    /// <summary>
    /// Contract for the receiving side of notifications: a producer or pull point pushes Notify
    /// messages to an endpoint that implements it. Because the only operation is one-way, no
    /// response body flows back to the sender.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://docs.oasis-open.org/wsn/bw-2", ConfigurationName="wsn_bw_2.NotificationConsumer")]
    public interface NotificationConsumer
    {
        
        /// <summary>
        /// IsOneWay=true requires the void return, and the sender returns once the message is
        /// handed to the transport, without waiting for processing. For the same reason there is no
        /// fault contract, since a one-way exchange has no reply to carry a typed fault. The Notify
        /// parameter is used directly as the message type.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://docs.oasis-open.org/wsn/bw-2/NotificationConsumer/Notify")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        void Notify(Notify request);
        
        /// <summary>
        /// Asynchronous form of the one-way Notify. It carries IsOneWay=true and the same Action,
        /// so it maps to the same one-way message as the synchronous method.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://docs.oasis-open.org/wsn/bw-2/NotificationConsumer/Notify")]
        global::System.IAsyncResult BeginNotify(Notify request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Completes a BeginNotify started with this IAsyncResult. The return is void because
        /// nothing comes back, but sending errors can still surface here.
        /// </summary>
        void EndNotify(global::System.IAsyncResult result);
    }
    
    /// <summary>
    /// Contract of a notification producer. Subscribe registers interest in notifications, and
    /// GetCurrentMessage asks for the last message published on a topic. Both use the
    /// request/response pattern, with typed faults for rejected input.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://docs.oasis-open.org/wsn/bw-2", ConfigurationName="wsn_bw_2.NotificationProducer")]
    public interface NotificationProducer
    {
        
        /// <summary>
        /// Subscribe declares twelve fault contracts, so a caller can catch FaultException of a
        /// specific detail type, such as InvalidFilterFaultType or
        /// UnacceptableInitialTerminationTimeFaultType, and react to the reason.
        /// ResourceUnknownFault uses a different namespace from the other faults, so its detail
        /// element is matched under that namespace. A fault whose detail type is not listed reaches
        /// the client only as an untyped FaultException.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/bw-2/NotificationProducer/SubscribeRequest", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.TopicNotSupportedFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/NotificationProducer/SubscribeRequest", Name="TopicNotSupportedFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.ResourceUnknownFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/NotificationProducer/SubscribeRequest", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/r-2")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.InvalidFilterFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/NotificationProducer/SubscribeRequest", Name="InvalidFilterFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.TopicExpressionDialectUnknownFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/NotificationProducer/SubscribeRequest", Name="TopicExpressionDialectUnknownFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.InvalidTopicExpressionFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/NotificationProducer/SubscribeRequest", Name="InvalidTopicExpressionFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.UnacceptableInitialTerminationTimeFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/NotificationProducer/SubscribeRequest", Name="UnacceptableInitialTerminationTimeFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.InvalidProducerPropertiesExpressionFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/NotificationProducer/SubscribeRequest", Name="InvalidProducerPropertiesExpressionFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.InvalidMessageContentExpressionFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/NotificationProducer/SubscribeRequest", Name="InvalidMessageContentExpressionFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.UnsupportedPolicyRequestFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/NotificationProducer/SubscribeRequest", Name="UnsupportedPolicyRequestFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.SubscribeCreationFailedFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/NotificationProducer/SubscribeRequest", Name="SubscribeCreationFailedFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.UnrecognizedPolicyRequestFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/NotificationProducer/SubscribeRequest", Name="UnrecognizedPolicyRequestFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.NotifyMessageNotSupportedFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/NotificationProducer/SubscribeRequest", Name="NotifyMessageNotSupportedFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        SubscribeResponse Subscribe(SubscribeRequest request);
        
        /// <summary>
        /// Asynchronous start of Subscribe, sharing its Action. Its result and any fault come out
        /// of EndSubscribe, not out of this call.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://docs.oasis-open.org/wsn/bw-2/NotificationProducer/SubscribeRequest", ReplyAction="*")]
        global::System.IAsyncResult BeginSubscribe(SubscribeRequest request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Pass the IAsyncResult from BeginSubscribe. The typed Subscribe faults surface here as
        /// exceptions when the exchange failed.
        /// </summary>
        SubscribeResponse EndSubscribe(global::System.IAsyncResult result);
        
        /// <summary>
        /// Asks for the last message on a topic. Of the six declared faults,
        /// NoCurrentMessageOnTopicFault covers a valid topic that has no message yet, and
        /// MultipleTopicsSpecifiedFault covers a request naming more than one topic. Catching these
        /// apart from TopicNotSupportedFault lets a caller tell an empty topic from an unknown one.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/bw-2/NotificationProducer/GetCurrentMessageRequest", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.MultipleTopicsSpecifiedFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/NotificationProducer/GetCurrentMessageRequest", Name="MultipleTopicsSpecifiedFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.TopicExpressionDialectUnknownFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/NotificationProducer/GetCurrentMessageRequest", Name="TopicExpressionDialectUnknownFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.TopicNotSupportedFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/NotificationProducer/GetCurrentMessageRequest", Name="TopicNotSupportedFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.NoCurrentMessageOnTopicFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/NotificationProducer/GetCurrentMessageRequest", Name="NoCurrentMessageOnTopicFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.InvalidTopicExpressionFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/NotificationProducer/GetCurrentMessageRequest", Name="InvalidTopicExpressionFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.ResourceUnknownFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/NotificationProducer/GetCurrentMessageRequest", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/r-2")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        GetCurrentMessageResponse GetCurrentMessage(GetCurrentMessageRequest request);
        
        /// <summary>
        /// Begin half of GetCurrentMessage. Same Action, so it reaches the same service operation
        /// as the blocking call.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://docs.oasis-open.org/wsn/bw-2/NotificationProducer/GetCurrentMessageRequest", ReplyAction="*")]
        global::System.IAsyncResult BeginGetCurrentMessage(GetCurrentMessageRequest request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Ends a BeginGetCurrentMessage call. It returns the response or throws the fault the
        /// exchange produced.
        /// </summary>
        GetCurrentMessageResponse EndGetCurrentMessage(global::System.IAsyncResult result);
    }
    
    /// <summary>
    /// Subscription-manager contract that adds PauseSubscription and ResumeSubscription to Renew
    /// and Unsubscribe. The Renew and Unsubscribe methods have the same C# signatures as in
    /// SubscriptionManager but different Action URIs, so the two contracts dispatch separately on
    /// the wire even when one public class method satisfies both interfaces.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://docs.oasis-open.org/wsn/bw-2", ConfigurationName="wsn_bw_2.PausableSubscriptionManager")]
    public interface PausableSubscriptionManager
    {
        
        /// <summary>
        /// Extends a subscription's lifetime. UnacceptableTerminationTimeFault is the typed fault
        /// for a requested termination time the manager will not accept, and ResourceUnknownFault
        /// is the typed fault for an unknown subscription.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/bw-2/PausableSubscriptionManager/RenewRequest", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.UnacceptableTerminationTimeFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/PausableSubscriptionManager/RenewRequest", Name="UnacceptableTerminationTimeFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.ResourceUnknownFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/PausableSubscriptionManager/RenewRequest", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/r-2")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        RenewResponse Renew(RenewRequest request);
        
        /// <summary>
        /// Asynchronous Renew, sharing the Action under the pausable manager, not the one in
        /// SubscriptionManager.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://docs.oasis-open.org/wsn/bw-2/PausableSubscriptionManager/RenewRequest", ReplyAction="*")]
        global::System.IAsyncResult BeginRenew(RenewRequest request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Completes BeginRenew with its IAsyncResult, returning the RenewResponse or throwing the
        /// fault.
        /// </summary>
        RenewResponse EndRenew(global::System.IAsyncResult result);
        
        /// <summary>
        /// Ends a subscription. Callers can tell an unknown subscription (ResourceUnknownFault)
        /// from one that could not be removed (UnableToDestroySubscriptionFault) by the fault
        /// detail type they catch.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/bw-2/PausableSubscriptionManager/UnsubscribeRequest", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.ResourceUnknownFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/PausableSubscriptionManager/UnsubscribeRequest", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/r-2")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.UnableToDestroySubscriptionFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/PausableSubscriptionManager/UnsubscribeRequest", Name="UnableToDestroySubscriptionFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        UnsubscribeResponse Unsubscribe(UnsubscribeRequest request);
        
        /// <summary>
        /// Begin half of Unsubscribe. The outcome, including faults, is only known after
        /// EndUnsubscribe.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://docs.oasis-open.org/wsn/bw-2/PausableSubscriptionManager/UnsubscribeRequest", ReplyAction="*")]
        global::System.IAsyncResult BeginUnsubscribe(UnsubscribeRequest request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Takes the IAsyncResult from BeginUnsubscribe and returns the response or throws.
        /// </summary>
        UnsubscribeResponse EndUnsubscribe(global::System.IAsyncResult result);
        
        /// <summary>
        /// Suspends delivery on a subscription without ending it. PauseFailedFault signals that the
        /// manager refused or could not pause, which is distinct from the subscription not being
        /// found.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/bw-2/PausableSubscriptionManager/PauseSubscriptionRequest", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.ResourceUnknownFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/PausableSubscriptionManager/PauseSubscriptionRequest", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/r-2")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.PauseFailedFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/PausableSubscriptionManager/PauseSubscriptionRequest", Name="PauseFailedFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        PauseSubscriptionResponse PauseSubscription(PauseSubscriptionRequest request);
        
        /// <summary>
        /// Asynchronous PauseSubscription with the same Action as the blocking call.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://docs.oasis-open.org/wsn/bw-2/PausableSubscriptionManager/PauseSubscriptionRequest", ReplyAction="*")]
        global::System.IAsyncResult BeginPauseSubscription(PauseSubscriptionRequest request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Completes BeginPauseSubscription. Faults declared on the synchronous method are raised
        /// here.
        /// </summary>
        PauseSubscriptionResponse EndPauseSubscription(global::System.IAsyncResult result);
        
        /// <summary>
        /// Restarts delivery on a paused subscription. ResumeFailedFault mirrors PauseFailedFault
        /// for the reverse transition, and ResourceUnknownFault covers an unknown subscription.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/bw-2/PausableSubscriptionManager/ResumeSubscriptionRequest", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.ResumeFailedFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/PausableSubscriptionManager/ResumeSubscriptionRequest", Name="ResumeFailedFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.ResourceUnknownFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/PausableSubscriptionManager/ResumeSubscriptionRequest", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/r-2")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        ResumeSubscriptionResponse ResumeSubscription(ResumeSubscriptionRequest request);
        
        /// <summary>
        /// Begin half of ResumeSubscription. The callback runs when the exchange finishes, and
        /// asyncState is handed back through the IAsyncResult.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://docs.oasis-open.org/wsn/bw-2/PausableSubscriptionManager/ResumeSubscriptionRequest", ReplyAction="*")]
        global::System.IAsyncResult BeginResumeSubscription(ResumeSubscriptionRequest request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Finishes BeginResumeSubscription and yields its response or throws its fault.
        /// </summary>
        ResumeSubscriptionResponse EndResumeSubscription(global::System.IAsyncResult result);
    }
    
    /// <summary>
    /// Contract of a pull point: a buffer that accepts Notify messages like a consumer and lets a
    /// client fetch them with GetMessages, then remove the buffer with DestroyPullPoint. A client
    /// typically gets one through CreatePullPoint before using it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://docs.oasis-open.org/wsn/bw-2", ConfigurationName="wsn_bw_2.PullPoint")]
    public interface PullPoint
    {
        
        /// <summary>
        /// Retrieves buffered notifications. UnableToGetMessagesFault separates a failure to return
        /// messages from ResourceUnknownFault, which covers an unknown pull point.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/bw-2/PullPoint/GetMessagesRequest", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.ResourceUnknownFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/PullPoint/GetMessagesRequest", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/r-2")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.UnableToGetMessagesFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/PullPoint/GetMessagesRequest", Name="UnableToGetMessagesFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        GetMessagesResponse GetMessages(GetMessagesRequest request);
        
        /// <summary>
        /// Asynchronous GetMessages, sharing its Action so it reaches the same operation.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://docs.oasis-open.org/wsn/bw-2/PullPoint/GetMessagesRequest", ReplyAction="*")]
        global::System.IAsyncResult BeginGetMessages(GetMessagesRequest request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Completes BeginGetMessages, returning the messages or rethrowing the typed fault.
        /// </summary>
        GetMessagesResponse EndGetMessages(global::System.IAsyncResult result);
        
        /// <summary>
        /// Removes the pull point. After success, further GetMessages calls against it can be
        /// answered with ResourceUnknownFault, and UnableToDestroyPullPointFault reports a failed
        /// removal.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/bw-2/PullPoint/DestroyPullPointRequest", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.UnableToDestroyPullPointFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/PullPoint/DestroyPullPointRequest", Name="UnableToDestroyPullPointFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.ResourceUnknownFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/PullPoint/DestroyPullPointRequest", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/r-2")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        DestroyPullPointResponse DestroyPullPoint(DestroyPullPointRequest request);
        
        /// <summary>
        /// Begin half of DestroyPullPoint. Nothing is known to be destroyed until
        /// EndDestroyPullPoint returns without throwing.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://docs.oasis-open.org/wsn/bw-2/PullPoint/DestroyPullPointRequest", ReplyAction="*")]
        global::System.IAsyncResult BeginDestroyPullPoint(DestroyPullPointRequest request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Takes the IAsyncResult from BeginDestroyPullPoint and returns the response or throws.
        /// </summary>
        DestroyPullPointResponse EndDestroyPullPoint(global::System.IAsyncResult result);
        
        /// <summary>
        /// Lets producers push into the pull point's buffer. It is one-way like
        /// NotificationConsumer.Notify but uses a PullPoint-specific Action, so a single endpoint
        /// can tell the two contracts apart.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://docs.oasis-open.org/wsn/bw-2/PullPoint/Notify")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        void Notify(Notify request);
        
        /// <summary>
        /// Asynchronous one-way Notify for the pull point. IsOneWay must match the synchronous
        /// method for the pair to describe one operation.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://docs.oasis-open.org/wsn/bw-2/PullPoint/Notify")]
        global::System.IAsyncResult BeginNotify(Notify request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Completes BeginNotify. It returns nothing because no reply exists, though transport
        /// errors may be thrown.
        /// </summary>
        void EndNotify(global::System.IAsyncResult result);
    }
    
    /// <summary>
    /// Basic subscription-manager contract with only Renew and Unsubscribe. Its Action URIs carry
    /// the SubscriptionManager path, so a peer speaking this contract is not served by a
    /// PausableSubscriptionManager endpoint, and the reverse also holds.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://docs.oasis-open.org/wsn/bw-2", ConfigurationName="wsn_bw_2.SubscriptionManager")]
    public interface SubscriptionManager
    {
        
        /// <summary>
        /// Same request, response and faults as the pausable Renew, listed in another order, which
        /// does not affect behaviour. Only the Action differs.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/RenewRequest", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.ResourceUnknownFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/RenewRequest", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/r-2")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.UnacceptableTerminationTimeFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/RenewRequest", Name="UnacceptableTerminationTimeFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        RenewResponse Renew(RenewRequest request);
        
        /// <summary>
        /// Asynchronous Renew for this contract. It must keep the same Action as the synchronous
        /// Renew above to stay one operation.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/RenewRequest", ReplyAction="*")]
        global::System.IAsyncResult BeginRenew(RenewRequest request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Ends BeginRenew with its IAsyncResult and returns the response or throws the declared
        /// fault.
        /// </summary>
        RenewResponse EndRenew(global::System.IAsyncResult result);
        
        /// <summary>
        /// Ends a subscription under the basic manager contract, with the same two typed faults as
        /// the pausable variant.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/UnsubscribeRequest", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.ResourceUnknownFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/UnsubscribeRequest", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/r-2")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(onvif.services.UnableToDestroySubscriptionFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/UnsubscribeRequest", Name="UnableToDestroySubscriptionFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        UnsubscribeResponse Unsubscribe(UnsubscribeRequest request);
        
        /// <summary>
        /// Begin half of Unsubscribe. The result is collected through EndUnsubscribe.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/UnsubscribeRequest", ReplyAction="*")]
        global::System.IAsyncResult BeginUnsubscribe(UnsubscribeRequest request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Completes BeginUnsubscribe, returning UnsubscribeResponse or throwing the fault the
        /// exchange ended with.
        /// </summary>
        UnsubscribeResponse EndUnsubscribe(global::System.IAsyncResult result);
    }
}
