namespace Plugin_AXIS.storage {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.axis.com/webservice/storage", ConfigurationName="storage.StoragePlayback")]
    public interface StoragePlayback {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/storage/GetPlaybackUri", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MediaUri GetPlaybackUri(string RecordingToken, Transport Transport);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class StoragePlaybackClient : System.ServiceModel.ClientBase<StoragePlayback>, StoragePlayback {
        
        public StoragePlaybackClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public MediaUri GetPlaybackUri(string RecordingToken, Transport Transport) {
            return base.Channel.GetPlaybackUri(RecordingToken, Transport);
        }
    }
}
