namespace Plugin_AXIS.camerastation {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public enum FilterOperator {
        
        /// <remarks/>
        Equals,
        
        /// <remarks/>
        NotEqual,
        
        /// <remarks/>
        LessThan,
        
        /// <remarks/>
        GreaterThan,
        
        /// <remarks/>
        Contains,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public enum PortType {
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        Input,
        
        /// <remarks/>
        Output,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public enum FilterOperand {
        
        /// <remarks/>
        RecordingToken,
        
        /// <remarks/>
        RecordingBlockToken,
        
        /// <remarks/>
        SourceToken,
        
        /// <remarks/>
        SourceName,
        
        /// <remarks/>
        SourceAddress,
        
        /// <remarks/>
        Content,
        
        /// <remarks/>
        UserData,
        
        /// <remarks/>
        StartTime,
        
        /// <remarks/>
        StopTime,
        
        /// <remarks/>
        VideoWidth,
        
        /// <remarks/>
        VideoHeight,
        
        /// <remarks/>
        VideoQuality,
        
        /// <remarks/>
        VideoFramerate,
        
        /// <remarks/>
        VideoBitrate,
        
        /// <remarks/>
        VideoEncoding,
        
        /// <remarks/>
        AudioSampleRate,
        
        /// <remarks/>
        AudioBitrate,
        
        /// <remarks/>
        AudioEncoding,
        
        /// <remarks/>
        NumberRecordingBlocks,
        
        /// <remarks/>
        NumberLocks,
        
        /// <remarks/>
        RecordingStatus,
        
        /// <remarks/>
        RecordingSize,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public enum PortState {
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        Active,
        
        /// <remarks/>
        Inactive,
        
        /// <remarks/>
        Changing,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public enum TransportProtocol {
        
        /// <remarks/>
        UDP,
        
        /// <remarks/>
        TCP,
        
        /// <remarks/>
        RTSP,
        
        /// <remarks/>
        RTSPS,
        
        /// <remarks/>
        HTTP,
        
        /// <remarks/>
        HTTPS,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public enum AlarmType {
        
        /// <remarks/>
        Undefined,
        
        /// <remarks/>
        RuleAlarm,
        
        /// <remarks/>
        PredefinedMD,
        
        /// <remarks/>
        CameraStatusDown,
        
        /// <remarks/>
        DiskAccessDenied,
        
        /// <remarks/>
        WindowsFirewallOn,
        
        /// <remarks/>
        DiskFull,
        
        /// <remarks/>
        MailNotSent,
        
        /// <remarks/>
        ActionFailingRule,
        
        /// <remarks/>
        TriggerFailingRule,
        
        /// <remarks/>
        RuleNotExecutable,
        
        /// <remarks/>
        IntrudingDiskData,
        
        /// <remarks/>
        RecordingExportFailed,
        
        /// <remarks/>
        RecordingExportDiskSpaceShortage,
        
        /// <remarks/>
        FailoverDiskFull,
        
        /// <remarks/>
        FailoverDiskAccessError,
        
        /// <remarks/>
        AuxDeviceStatusDown,
        
        /// <remarks/>
        DeviceStatusDown,
        
        /// <remarks/>
        RecordingError,
        
        /// <remarks/>
        RecordingAudioError,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public enum AlarmKey {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        CameraName,
        
        /// <remarks/>
        IOPortName,
        
        /// <remarks/>
        DiskPath,
        
        /// <remarks/>
        MailRecipient,
        
        /// <remarks/>
        RuleName,
        
        /// <remarks/>
        Action,
        
        /// <remarks/>
        Trigger,
        
        /// <remarks/>
        RecordingExportDirectory,
        
        /// <remarks/>
        DeviceAddress,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public enum VideoEncoding {
        
        /// <remarks/>
        Undefined,
        
        /// <remarks/>
        JPEG,
        
        /// <remarks/>
        MPEG4,
        
        /// <remarks/>
        H264,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public enum AudioEncoding {
        
        /// <remarks/>
        Undefined,
        
        /// <remarks/>
        G711,
        
        /// <remarks/>
        G726,
        
        /// <remarks/>
        AAC,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public class Filter {
        
        private FilterFunction[] includeFunctionsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IncludeFunctions", Order=0)]
        public FilterFunction[] IncludeFunctions {
            get {
                return this.includeFunctionsField;
            }
            set {
                this.includeFunctionsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public class FilterFunction {
        
        private FilterOperand operandField;
        
        private FilterOperator operatorField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FilterOperand Operand {
            get {
                return this.operandField;
            }
            set {
                this.operandField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FilterOperator Operator {
            get {
                return this.operatorField;
            }
            set {
                this.operatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public class StreamProfile {
        
        private string sourceTokenField;
        
        private VideoEncoding videoEncodingField;
        
        private AudioEncoding audioEncodingField;
        
        private string resolutionField;
        
        private float framerateField;
        
        private int compressionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SourceToken {
            get {
                return this.sourceTokenField;
            }
            set {
                this.sourceTokenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VideoEncoding VideoEncoding {
            get {
                return this.videoEncodingField;
            }
            set {
                this.videoEncodingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AudioEncoding AudioEncoding {
            get {
                return this.audioEncodingField;
            }
            set {
                this.audioEncodingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Resolution {
            get {
                return this.resolutionField;
            }
            set {
                this.resolutionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public float Framerate {
            get {
                return this.framerateField;
            }
            set {
                this.framerateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int Compression {
            get {
                return this.compressionField;
            }
            set {
                this.compressionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public class Camera {
        
        private string sourceTokenField;
        
        private string serialNumberField;
        
        private int channelField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SourceToken {
            get {
                return this.sourceTokenField;
            }
            set {
                this.sourceTokenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int Channel {
            get {
                return this.channelField;
            }
            set {
                this.channelField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public class CameraList {
        
        private Camera[] camerasField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cameras", Order=0)]
        public Camera[] Cameras {
            get {
                return this.camerasField;
            }
            set {
                this.camerasField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public class MediaUri {
        
        private string uriField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Uri {
            get {
                return this.uriField;
            }
            set {
                this.uriField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public class Transport {
        
        private TransportProtocol protocolField;
        
        private Transport tunnelField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TransportProtocol Protocol {
            get {
                return this.protocolField;
            }
            set {
                this.protocolField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Transport Tunnel {
            get {
                return this.tunnelField;
            }
            set {
                this.tunnelField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public class OptionalInt {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public class Version {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public class SourceCapability {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public class SourceStatus {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public class PortInformation {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public class PortInformationList {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public class AlarmInformation {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public class AlarmInformationList {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public class RecordingProfile {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public class StorageSpace {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public class Bookmark {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.axis.com/webservice/camerastation/schema")]
    public class BookmarkList {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCurrentAlarms", WrapperNamespace="http://www.axis.com/webservice/camerastation", IsWrapped=true)]
    public class GetCurrentAlarmsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.axis.com/webservice/camerastation", Order=0)]
        public string EventToken;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCurrentAlarmsResponse", WrapperNamespace="http://www.axis.com/webservice/camerastation", IsWrapped=true)]
    public class GetCurrentAlarmsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.axis.com/webservice/camerastation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AlarmInformations")]
        public AlarmInformation[] AlarmInformations;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcknowledgeAlarm", WrapperNamespace="http://www.axis.com/webservice/camerastation", IsWrapped=true)]
    public class AcknowledgeAlarmRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.axis.com/webservice/camerastation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AlarmTokens")]
        public string[] AlarmTokens;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcknowledgeAlarmResponse", WrapperNamespace="http://www.axis.com/webservice/camerastation", IsWrapped=true)]
    public class AcknowledgeAlarmResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListStorageSpace", WrapperNamespace="http://www.axis.com/webservice/camerastation", IsWrapped=true)]
    public class ListStorageSpaceRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListStorageSpaceResponse", WrapperNamespace="http://www.axis.com/webservice/camerastation", IsWrapped=true)]
    public class ListStorageSpaceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.axis.com/webservice/camerastation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("StorageSpaces")]
        public StorageSpace[] StorageSpaces;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteBookmark", WrapperNamespace="http://www.axis.com/webservice/camerastation", IsWrapped=true)]
    public class DeleteBookmarkRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.axis.com/webservice/camerastation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Bookmarks")]
        public string[] Bookmarks;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteBookmarkResponse", WrapperNamespace="http://www.axis.com/webservice/camerastation", IsWrapped=true)]
    public class DeleteBookmarkResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListProfiles", WrapperNamespace="http://www.axis.com/webservice/camerastation", IsWrapped=true)]
    public class ListProfilesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.axis.com/webservice/camerastation", Order=0)]
        public Filter Filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.axis.com/webservice/camerastation", Order=1)]
        public int Skip;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.axis.com/webservice/camerastation", Order=2)]
        public int Take;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListProfilesResponse", WrapperNamespace="http://www.axis.com/webservice/camerastation", IsWrapped=true)]
    public class ListProfilesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.axis.com/webservice/camerastation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RecordingProfiles")]
        public RecordingProfile[] RecordingProfiles;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListStreamProfiles", WrapperNamespace="http://www.axis.com/webservice/camerastation", IsWrapped=true)]
    public class ListStreamProfilesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.axis.com/webservice/camerastation", Order=0)]
        public Filter Filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.axis.com/webservice/camerastation", Order=1)]
        public int Skip;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.axis.com/webservice/camerastation", Order=2)]
        public int Take;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListStreamProfilesResponse", WrapperNamespace="http://www.axis.com/webservice/camerastation", IsWrapped=true)]
    public class ListStreamProfilesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.axis.com/webservice/camerastation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("StreamProfiles")]
        public StreamProfile[] StreamProfiles;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStreamTransports", WrapperNamespace="http://www.axis.com/webservice/camerastation", IsWrapped=true)]
    public class GetStreamTransportsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.axis.com/webservice/camerastation", Order=0)]
        public string SourceToken;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStreamTransportsResponse", WrapperNamespace="http://www.axis.com/webservice/camerastation", IsWrapped=true)]
    public class GetStreamTransportsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.axis.com/webservice/camerastation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Transports")]
        public Transport[] Transports;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPresets", WrapperNamespace="http://www.axis.com/webservice/camerastation", IsWrapped=true)]
    public class GetPresetsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.axis.com/webservice/camerastation", Order=0)]
        public string SourceToken;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPresetsResponse", WrapperNamespace="http://www.axis.com/webservice/camerastation", IsWrapped=true)]
    public class GetPresetsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.axis.com/webservice/camerastation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Presets")]
        public string[] Presets;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ListCamerasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ListCamerasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CameraList Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((CameraList)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EditCameraCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public EditCameraCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Camera Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((Camera)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AddCameraCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AddCameraCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Camera Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((Camera)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetCameraCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCameraCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Camera Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((Camera)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Version Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((Version)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetSourceCapabilityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetSourceCapabilityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public SourceCapability Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((SourceCapability)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetSourceStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetSourceStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public SourceStatus Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((SourceStatus)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ListPortsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ListPortsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public PortInformationList Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((PortInformationList)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetLatestAlarmCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetLatestAlarmCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public AlarmInformation Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((AlarmInformation)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetCurrentAlarmsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCurrentAlarmsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public AlarmInformation[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((AlarmInformation[])(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ListAlarmsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ListAlarmsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public AlarmInformationList Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((AlarmInformationList)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ListProfilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ListProfilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public RecordingProfile[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((RecordingProfile[])(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ListStreamProfilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ListStreamProfilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public StreamProfile[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((StreamProfile[])(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetStreamUriCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetStreamUriCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public MediaUri Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((MediaUri)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetStreamTransportsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetStreamTransportsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Transport[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((Transport[])(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SetPtzControlOperationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SetPtzControlOperationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ListStorageSpaceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ListStorageSpaceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public StorageSpace[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((StorageSpace[])(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ListBookmarksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ListBookmarksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public BookmarkList Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((BookmarkList)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SetPtzOperationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SetPtzOperationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetPresetsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetPresetsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
}
