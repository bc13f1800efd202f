namespace Plugin_AXIS.camerastation {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.axis.com/webservice/camerastation", ConfigurationName="camerastation.DeviceManagement")]
    public interface DeviceManagement {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/GetVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Version GetVersion();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/GetVersion", ReplyAction="*")]
        System.IAsyncResult BeginGetVersion(System.AsyncCallback callback, object asyncState);
        
        Version EndGetVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/GetSourceCapability", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SourceCapability GetSourceCapability(string SourceToken);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/GetSourceCapability", ReplyAction="*")]
        System.IAsyncResult BeginGetSourceCapability(string SourceToken, System.AsyncCallback callback, object asyncState);
        
        SourceCapability EndGetSourceCapability(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/GetSourceStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SourceStatus GetSourceStatus(string SourceToken);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/GetSourceStatus", ReplyAction="*")]
        System.IAsyncResult BeginGetSourceStatus(string SourceToken, System.AsyncCallback callback, object asyncState);
        
        SourceStatus EndGetSourceStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/ListPorts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PortInformationList")]
        PortInformationList ListPorts(Filter Filter, int Skip, int Take);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/ListPorts", ReplyAction="*")]
        System.IAsyncResult BeginListPorts(Filter Filter, int Skip, int Take, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="PortInformationList")]
        PortInformationList EndListPorts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/SetPort", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetPort(PortInformation info);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/SetPort", ReplyAction="*")]
        System.IAsyncResult BeginSetPort(PortInformation info, System.AsyncCallback callback, object asyncState);
        
        void EndSetPort(System.IAsyncResult result);
    }
}
namespace Plugin_AXIS.camerastation {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.axis.com/webservice/camerastation", ConfigurationName="camerastation.EventManagement")]
    public interface EventManagement {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/GetLatestAlarm", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AlarmInformation")]
        AlarmInformation GetLatestAlarm();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/GetLatestAlarm", ReplyAction="*")]
        System.IAsyncResult BeginGetLatestAlarm(System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="AlarmInformation")]
        AlarmInformation EndGetLatestAlarm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/GetCurrentAlarms", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AlarmInformations")]
        GetCurrentAlarmsResponse GetCurrentAlarms(GetCurrentAlarmsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/GetCurrentAlarms", ReplyAction="*")]
        System.IAsyncResult BeginGetCurrentAlarms(GetCurrentAlarmsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetCurrentAlarmsResponse EndGetCurrentAlarms(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/ListAlarms", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AlarmInformationList")]
        AlarmInformationList ListAlarms(Filter Filter, int Skip, int Take);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/ListAlarms", ReplyAction="*")]
        System.IAsyncResult BeginListAlarms(Filter Filter, int Skip, int Take, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="AlarmInformationList")]
        AlarmInformationList EndListAlarms(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/AcknowledgeAlarm", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AcknowledgeAlarmResponse AcknowledgeAlarm(AcknowledgeAlarmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/AcknowledgeAlarm", ReplyAction="*")]
        System.IAsyncResult BeginAcknowledgeAlarm(AcknowledgeAlarmRequest request, System.AsyncCallback callback, object asyncState);
        
        AcknowledgeAlarmResponse EndAcknowledgeAlarm(System.IAsyncResult result);
    }
}
namespace Plugin_AXIS.camerastation {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.axis.com/webservice/camerastation", ConfigurationName="camerastation.CameraManagement")]
    public interface CameraManagement {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/ListCameras", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="Cameras")]
        CameraList ListCameras(Filter Filter, int Skip, int Take);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/ListCameras", ReplyAction="*")]
        System.IAsyncResult BeginListCameras(Filter Filter, int Skip, int Take, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="Cameras")]
        CameraList EndListCameras(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/EditCamera", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="Camera")]
        Camera EditCamera(string SourceToken, string Name, string Address, OptionalInt Port, OptionalInt Channel, string UserName, string Password);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/EditCamera", ReplyAction="*")]
        System.IAsyncResult BeginEditCamera(string SourceToken, string Name, string Address, OptionalInt Port, OptionalInt Channel, string UserName, string Password, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="Camera")]
        Camera EndEditCamera(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/AddCamera", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="Camera")]
        Camera AddCamera(string Name, string Address, int Port, OptionalInt Channel, string UserName, string Password);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/AddCamera", ReplyAction="*")]
        System.IAsyncResult BeginAddCamera(string Name, string Address, int Port, OptionalInt Channel, string UserName, string Password, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="Camera")]
        Camera EndAddCamera(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/GetCamera", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="Camera")]
        Camera GetCamera(string SourceToken);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/GetCamera", ReplyAction="*")]
        System.IAsyncResult BeginGetCamera(string SourceToken, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="Camera")]
        Camera EndGetCamera(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/RemoveCamera", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void RemoveCamera(string SourceToken);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/RemoveCamera", ReplyAction="*")]
        System.IAsyncResult BeginRemoveCamera(string SourceToken, System.AsyncCallback callback, object asyncState);
        
        void EndRemoveCamera(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/ReplaceOfflineCamera", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void ReplaceOfflineCamera(string SourceToken, string NewAddress, string NewSerialNumber);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/ReplaceOfflineCamera", ReplyAction="*")]
        System.IAsyncResult BeginReplaceOfflineCamera(string SourceToken, string NewAddress, string NewSerialNumber, System.AsyncCallback callback, object asyncState);
        
        void EndReplaceOfflineCamera(System.IAsyncResult result);
    }
}
namespace Plugin_AXIS.camerastation {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.axis.com/webservice/camerastation", ConfigurationName="camerastation.MediaStorage")]
    public interface MediaStorage {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/ListStorageSpace", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="StorageSpaces")]
        ListStorageSpaceResponse ListStorageSpace(ListStorageSpaceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/ListStorageSpace", ReplyAction="*")]
        System.IAsyncResult BeginListStorageSpace(ListStorageSpaceRequest request, System.AsyncCallback callback, object asyncState);
        
        ListStorageSpaceResponse EndListStorageSpace(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/ExportRecording", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void ExportRecording(string RecordingToken, System.DateTime StartTime, System.DateTime StopTime, string ExportPath, string SuggestedFileName, string DigitalSignaturePassword);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/ExportRecording", ReplyAction="*")]
        System.IAsyncResult BeginExportRecording(string RecordingToken, System.DateTime StartTime, System.DateTime StopTime, string ExportPath, string SuggestedFileName, string DigitalSignaturePassword, System.AsyncCallback callback, object asyncState);
        
        void EndExportRecording(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/AddBookmark", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AddBookmark(Bookmark Bookmark);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/AddBookmark", ReplyAction="*")]
        System.IAsyncResult BeginAddBookmark(Bookmark Bookmark, System.AsyncCallback callback, object asyncState);
        
        void EndAddBookmark(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/ListBookmarks", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BookmarkList")]
        BookmarkList ListBookmarks(Filter Filter, int Skip, int Take);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/ListBookmarks", ReplyAction="*")]
        System.IAsyncResult BeginListBookmarks(Filter Filter, int Skip, int Take, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="BookmarkList")]
        BookmarkList EndListBookmarks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/DeleteBookmark", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteBookmarkResponse DeleteBookmark(DeleteBookmarkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/DeleteBookmark", ReplyAction="*")]
        System.IAsyncResult BeginDeleteBookmark(DeleteBookmarkRequest request, System.AsyncCallback callback, object asyncState);
        
        DeleteBookmarkResponse EndDeleteBookmark(System.IAsyncResult result);
    }
}
namespace Plugin_AXIS.camerastation {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.axis.com/webservice/camerastation", ConfigurationName="camerastation.MediaConfiguration")]
    public interface MediaConfiguration {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/ListProfiles", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RecordingProfiles")]
        ListProfilesResponse ListProfiles(ListProfilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/ListProfiles", ReplyAction="*")]
        System.IAsyncResult BeginListProfiles(ListProfilesRequest request, System.AsyncCallback callback, object asyncState);
        
        ListProfilesResponse EndListProfiles(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/SetProfile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetProfile(RecordingProfile info);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/SetProfile", ReplyAction="*")]
        System.IAsyncResult BeginSetProfile(RecordingProfile info, System.AsyncCallback callback, object asyncState);
        
        void EndSetProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/ListStreamProfiles", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="StreamProfiles")]
        ListStreamProfilesResponse ListStreamProfiles(ListStreamProfilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/ListStreamProfiles", ReplyAction="*")]
        System.IAsyncResult BeginListStreamProfiles(ListStreamProfilesRequest request, System.AsyncCallback callback, object asyncState);
        
        ListStreamProfilesResponse EndListStreamProfiles(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/SetStreamProfile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetStreamProfile(StreamProfile info);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/SetStreamProfile", ReplyAction="*")]
        System.IAsyncResult BeginSetStreamProfile(StreamProfile info, System.AsyncCallback callback, object asyncState);
        
        void EndSetStreamProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/GetStreamUri", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MediaUri GetStreamUri(string SourceToken, Transport Transport);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/GetStreamUri", ReplyAction="*")]
        System.IAsyncResult BeginGetStreamUri(string SourceToken, Transport Transport, System.AsyncCallback callback, object asyncState);
        
        MediaUri EndGetStreamUri(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/GetStreamTransports", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="Transports")]
        GetStreamTransportsResponse GetStreamTransports(GetStreamTransportsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/GetStreamTransports", ReplyAction="*")]
        System.IAsyncResult BeginGetStreamTransports(GetStreamTransportsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetStreamTransportsResponse EndGetStreamTransports(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/SetPtzControlOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PtzResponse")]
        string SetPtzControlOperation(string SourceToken, string PtzCommand);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/SetPtzControlOperation", ReplyAction="*")]
        System.IAsyncResult BeginSetPtzControlOperation(string SourceToken, string PtzCommand, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="PtzResponse")]
        string EndSetPtzControlOperation(System.IAsyncResult result);
    }
}
namespace Plugin_AXIS.camerastation {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.axis.com/webservice/camerastation", ConfigurationName="camerastation.PtzControl")]
    public interface PtzControl {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/SetPtzOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PtzResponse")]
        string SetPtzOperation(string SourceToken, string PtzCommand);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/SetPtzOperation", ReplyAction="*")]
        System.IAsyncResult BeginSetPtzOperation(string SourceToken, string PtzCommand, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="PtzResponse")]
        string EndSetPtzOperation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/GetPresets", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="Presets")]
        GetPresetsResponse GetPresets(GetPresetsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/GetPresets", ReplyAction="*")]
        System.IAsyncResult BeginGetPresets(GetPresetsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetPresetsResponse EndGetPresets(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/camerastation/GotoPreset", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void GotoPreset(string SourceToken, string Preset);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.axis.com/webservice/camerastation/GotoPreset", ReplyAction="*")]
        System.IAsyncResult BeginGotoPreset(string SourceToken, string Preset, System.AsyncCallback callback, object asyncState);
        
        void EndGotoPreset(System.IAsyncResult result);
    }
}
