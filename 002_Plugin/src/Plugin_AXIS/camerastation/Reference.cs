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
}
