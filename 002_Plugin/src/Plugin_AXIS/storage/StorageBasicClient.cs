namespace Plugin_AXIS.storage {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.axis.com/webservice/storage", ConfigurationName="storage.StorageBasic")]
    public interface StorageBasic {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/storage/ListRecordings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RecordingInformationList")]
        RecordingInformationList ListRecordings(Filter Filter, int Skip, int Take);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/storage/ListRecordingBlocks", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RecordingBlockInformationList")]
        RecordingBlockInformationList ListRecordingBlocks(Filter Filter, int Skip, int Take);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.axis.com/webservice/storage/GetRecordingAttributes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RecordingAttributes")]
        RecordingAttributes GetRecordingAttributes(string RecordingToken);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class StorageBasicClient : System.ServiceModel.ClientBase<StorageBasic>, StorageBasic {
        
        public StorageBasicClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public RecordingInformationList ListRecordings(Filter Filter, int Skip, int Take) {
            return base.Channel.ListRecordings(Filter, Skip, Take);
        }
        
        public RecordingBlockInformationList ListRecordingBlocks(Filter Filter, int Skip, int Take) {
            return base.Channel.ListRecordingBlocks(Filter, Skip, Take);
        }
        
        public RecordingAttributes GetRecordingAttributes(string RecordingToken) {
            return base.Channel.GetRecordingAttributes(RecordingToken);
        }
    }
}
