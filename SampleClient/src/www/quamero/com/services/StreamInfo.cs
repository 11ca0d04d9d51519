namespace www.quamero.com.services {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StreamInfo", Namespace="http://www.quamero.com/services")]
    public class StreamInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private long FileSizeField;
        private System.Nullable<long> FileHashField;
        private Time DurationField;
        private string FileTypeNameField;
        private string OperationalPatternField;
        private Time TimeCodeOffsetField;
        private string TimeCodeSourceField;
        private VideoStreams VideoStreamsField;
        private AudioStreams AudioStreamsField;
        private AudioStreams ProcessedAudioStreamsField;
        private string[] ExternalReferencesField;
        private MxfMetadata MxfMetadataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long FileSize {
            get {
                return this.FileSizeField;
            }
            set {
                this.FileSizeField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Nullable<long> FileHash {
            get {
                return this.FileHashField;
            }
            set {
                this.FileHashField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public Time Duration {
            get {
                return this.DurationField;
            }
            set {
                this.DurationField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string FileTypeName {
            get {
                return this.FileTypeNameField;
            }
            set {
                this.FileTypeNameField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string OperationalPattern {
            get {
                return this.OperationalPatternField;
            }
            set {
                this.OperationalPatternField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public Time TimeCodeOffset {
            get {
                return this.TimeCodeOffsetField;
            }
            set {
                this.TimeCodeOffsetField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string TimeCodeSource {
            get {
                return this.TimeCodeSourceField;
            }
            set {
                this.TimeCodeSourceField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public VideoStreams VideoStreams {
            get {
                return this.VideoStreamsField;
            }
            set {
                this.VideoStreamsField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public AudioStreams AudioStreams {
            get {
                return this.AudioStreamsField;
            }
            set {
                this.AudioStreamsField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public AudioStreams ProcessedAudioStreams {
            get {
                return this.ProcessedAudioStreamsField;
            }
            set {
                this.ProcessedAudioStreamsField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string[] ExternalReferences {
            get {
                return this.ExternalReferencesField;
            }
            set {
                this.ExternalReferencesField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public MxfMetadata MxfMetadata {
            get {
                return this.MxfMetadataField;
            }
            set {
                this.MxfMetadataField = value;
            }
        }
    }
}
