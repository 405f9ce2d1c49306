namespace onvif10_search {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.onvif.org/ver10/search/wsdl", ConfigurationName="onvif10_search.SearchPort")]
    public interface SearchPort {
        
        // CODEGEN: Generating message contract since element name GetServiceCapabilities from namespace http://www.onvif.org/ver10/search/wsdl is not marked nillable
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/search/wsdl/GetServiceCapabilities", ReplyAction="*", Name="Search.GetServiceCapabilities")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        GetServiceCapabilitiesResponse GetServiceCapabilities(GetServiceCapabilitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/search/wsdl/GetServiceCapabilities", ReplyAction="*", Name="Search.GetServiceCapabilities")]
        System.IAsyncResult BeginGetServiceCapabilities(GetServiceCapabilitiesRequest request, System.AsyncCallback callback, object asyncState);
        
        GetServiceCapabilitiesResponse EndGetServiceCapabilities(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since element name GetRecordingSummary from namespace http://www.onvif.org/ver10/search/wsdl is not marked nillable
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/search/wsdl/GetRecordingSummary", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        GetRecordingSummaryResponse GetRecordingSummary(GetRecordingSummaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/search/wsdl/GetRecordingSummary", ReplyAction="*")]
        System.IAsyncResult BeginGetRecordingSummary(GetRecordingSummaryRequest request, System.AsyncCallback callback, object asyncState);
        
        GetRecordingSummaryResponse EndGetRecordingSummary(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since element name GetRecordingInformation from namespace http://www.onvif.org/ver10/search/wsdl is not marked nillable
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/search/wsdl/GetRecordingInformation", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        GetRecordingInformationResponse GetRecordingInformation(GetRecordingInformationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/search/wsdl/GetRecordingInformation", ReplyAction="*")]
        System.IAsyncResult BeginGetRecordingInformation(GetRecordingInformationRequest request, System.AsyncCallback callback, object asyncState);
        
        GetRecordingInformationResponse EndGetRecordingInformation(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since element name GetMediaAttributes from namespace http://www.onvif.org/ver10/search/wsdl is not marked nillable
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/search/wsdl/GetMediaAttributes", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        GetMediaAttributesResponse GetMediaAttributes(GetMediaAttributesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/search/wsdl/GetMediaAttributes", ReplyAction="*")]
        System.IAsyncResult BeginGetMediaAttributes(GetMediaAttributesRequest request, System.AsyncCallback callback, object asyncState);
        
        GetMediaAttributesResponse EndGetMediaAttributes(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since element name FindRecordings from namespace http://www.onvif.org/ver10/search/wsdl is not marked nillable
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/search/wsdl/FindRecordings", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        FindRecordingsResponse FindRecordings(FindRecordingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/search/wsdl/FindRecordings", ReplyAction="*")]
        System.IAsyncResult BeginFindRecordings(FindRecordingsRequest request, System.AsyncCallback callback, object asyncState);
        
        FindRecordingsResponse EndFindRecordings(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since element name GetRecordingSearchResults from namespace http://www.onvif.org/ver10/search/wsdl is not marked nillable
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/search/wsdl/GetRecordingSearchResults", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        GetRecordingSearchResultsResponse GetRecordingSearchResults(GetRecordingSearchResultsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/search/wsdl/GetRecordingSearchResults", ReplyAction="*")]
        System.IAsyncResult BeginGetRecordingSearchResults(GetRecordingSearchResultsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetRecordingSearchResultsResponse EndGetRecordingSearchResults(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since element name FindEvents from namespace http://www.onvif.org/ver10/search/wsdl is not marked nillable
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/search/wsdl/FindEvents", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        FindEventsResponse FindEvents(FindEventsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/search/wsdl/FindEvents", ReplyAction="*")]
        System.IAsyncResult BeginFindEvents(FindEventsRequest request, System.AsyncCallback callback, object asyncState);
        
        FindEventsResponse EndFindEvents(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since element name GetEventSearchResults from namespace http://www.onvif.org/ver10/search/wsdl is not marked nillable
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/search/wsdl/GetEventSearchResults", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        GetEventSearchResultsResponse GetEventSearchResults(GetEventSearchResultsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/search/wsdl/GetEventSearchResults", ReplyAction="*")]
        System.IAsyncResult BeginGetEventSearchResults(GetEventSearchResultsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetEventSearchResultsResponse EndGetEventSearchResults(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since element name FindPTZPosition from namespace http://www.onvif.org/ver10/search/wsdl is not marked nillable
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/search/wsdl/FindPTZPosition", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        FindPTZPositionResponse FindPTZPosition(FindPTZPositionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/search/wsdl/FindPTZPosition", ReplyAction="*")]
        System.IAsyncResult BeginFindPTZPosition(FindPTZPositionRequest request, System.AsyncCallback callback, object asyncState);
        
        FindPTZPositionResponse EndFindPTZPosition(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since element name GetPTZPositionSearchResults from namespace http://www.onvif.org/ver10/search/wsdl is not marked nillable
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/search/wsdl/GetPTZPositionSearchResults", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        GetPTZPositionSearchResultsResponse GetPTZPositionSearchResults(GetPTZPositionSearchResultsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/search/wsdl/GetPTZPositionSearchResults", ReplyAction="*")]
        System.IAsyncResult BeginGetPTZPositionSearchResults(GetPTZPositionSearchResultsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetPTZPositionSearchResultsResponse EndGetPTZPositionSearchResults(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since element name GetSearchState from namespace http://www.onvif.org/ver10/search/wsdl is not marked nillable
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/search/wsdl/GetSearchState", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        GetSearchStateResponse GetSearchState(GetSearchStateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/search/wsdl/GetSearchState", ReplyAction="*")]
        System.IAsyncResult BeginGetSearchState(GetSearchStateRequest request, System.AsyncCallback callback, object asyncState);
        
        GetSearchStateResponse EndGetSearchState(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since element name EndSearch from namespace http://www.onvif.org/ver10/search/wsdl is not marked nillable
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/search/wsdl/EndSearch", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        EndSearchResponse EndSearch(EndSearchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/search/wsdl/EndSearch", ReplyAction="*")]
        System.IAsyncResult BeginEndSearch(EndSearchRequest request, System.AsyncCallback callback, object asyncState);
        
        EndSearchResponse EndEndSearch(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since element name FindMetadata from namespace http://www.onvif.org/ver10/search/wsdl is not marked nillable
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/search/wsdl/FindMetadata", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        FindMetadataResponse FindMetadata(FindMetadataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/search/wsdl/FindMetadata", ReplyAction="*")]
        System.IAsyncResult BeginFindMetadata(FindMetadataRequest request, System.AsyncCallback callback, object asyncState);
        
        FindMetadataResponse EndFindMetadata(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since element name GetMetadataSearchResults from namespace http://www.onvif.org/ver10/search/wsdl is not marked nillable
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/search/wsdl/GetMetadataSearchResults", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        GetMetadataSearchResultsResponse GetMetadataSearchResults(GetMetadataSearchResultsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/search/wsdl/GetMetadataSearchResults", ReplyAction="*")]
        System.IAsyncResult BeginGetMetadataSearchResults(GetMetadataSearchResultsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetMetadataSearchResultsResponse EndGetMetadataSearchResults(System.IAsyncResult result);
    }
}
