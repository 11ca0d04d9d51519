namespace www.quamero.com.services {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="As11Type", Namespace="http://www.quamero.com/services")]
    public partial class As11Type : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.UkDppType UkDppField;
        
        private www.quamero.com.services.As11SegmentType[] SegmentsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.UkDppType UkDpp {
            get {
                return this.UkDppField;
            }
            set {
                this.UkDppField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public www.quamero.com.services.As11SegmentType[] Segments {
            get {
                return this.SegmentsField;
            }
            set {
                this.SegmentsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UkDppType", Namespace="http://www.quamero.com/services")]
    public partial class UkDppType : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int TotalProgrammeDurationField;
        
        private string TotalProgrammeDurationStrField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int TotalProgrammeDuration {
            get {
                return this.TotalProgrammeDurationField;
            }
            set {
                this.TotalProgrammeDurationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string TotalProgrammeDurationStr {
            get {
                return this.TotalProgrammeDurationStrField;
            }
            set {
                this.TotalProgrammeDurationStrField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="As11SegmentType", Namespace="http://www.quamero.com/services")]
    public partial class As11SegmentType : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int PartDurationField;
        
        private string PartDurationStrField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int PartDuration {
            get {
                return this.PartDurationField;
            }
            set {
                this.PartDurationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string PartDurationStr {
            get {
                return this.PartDurationStrField;
            }
            set {
                this.PartDurationStrField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VideoStreamInfo", Namespace="http://www.quamero.com/services")]
    public partial class VideoStreamInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string CodecField;
        
        private www.quamero.com.services.VideoProfileType CodecProfileEnumField;
        
        private www.quamero.com.services.VideoLevelType CodecLevelEnumField;
        
        private int FrameWidthField;
        
        private int FrameHeightField;
        
        private double FrameAspectField;
        
        private double PixelAspectField;
        
        private double FrameRateField;
        
        private string ChromaSubsamplingField;
        
        private string FieldOrderField;
        
        private string ColorSpaceField;
        
        private www.quamero.com.services.ColorSpaceType ColorSpaceEnumField;
        
        private string TransferFunctionField;
        
        private www.quamero.com.services.TransferFunctionType TransferFunctionEnumField;
        
        private string ColorPrimariesField;
        
        private www.quamero.com.services.ColorPrimariesType ColorPrimariesEnumField;
        
        private string MatrixCoefficientsField;
        
        private www.quamero.com.services.MatrixCoefficientsType MatrixCoefficientsEnumField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string Codec {
            get {
                return this.CodecField;
            }
            set {
                this.CodecField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public www.quamero.com.services.VideoProfileType CodecProfileEnum {
            get {
                return this.CodecProfileEnumField;
            }
            set {
                this.CodecProfileEnumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public www.quamero.com.services.VideoLevelType CodecLevelEnum {
            get {
                return this.CodecLevelEnumField;
            }
            set {
                this.CodecLevelEnumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int FrameWidth {
            get {
                return this.FrameWidthField;
            }
            set {
                this.FrameWidthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int FrameHeight {
            get {
                return this.FrameHeightField;
            }
            set {
                this.FrameHeightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public double FrameAspect {
            get {
                return this.FrameAspectField;
            }
            set {
                this.FrameAspectField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public double PixelAspect {
            get {
                return this.PixelAspectField;
            }
            set {
                this.PixelAspectField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public double FrameRate {
            get {
                return this.FrameRateField;
            }
            set {
                this.FrameRateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string ChromaSubsampling {
            get {
                return this.ChromaSubsamplingField;
            }
            set {
                this.ChromaSubsamplingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string FieldOrder {
            get {
                return this.FieldOrderField;
            }
            set {
                this.FieldOrderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string ColorSpace {
            get {
                return this.ColorSpaceField;
            }
            set {
                this.ColorSpaceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public www.quamero.com.services.ColorSpaceType ColorSpaceEnum {
            get {
                return this.ColorSpaceEnumField;
            }
            set {
                this.ColorSpaceEnumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string TransferFunction {
            get {
                return this.TransferFunctionField;
            }
            set {
                this.TransferFunctionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public www.quamero.com.services.TransferFunctionType TransferFunctionEnum {
            get {
                return this.TransferFunctionEnumField;
            }
            set {
                this.TransferFunctionEnumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string ColorPrimaries {
            get {
                return this.ColorPrimariesField;
            }
            set {
                this.ColorPrimariesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public www.quamero.com.services.ColorPrimariesType ColorPrimariesEnum {
            get {
                return this.ColorPrimariesEnumField;
            }
            set {
                this.ColorPrimariesEnumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string MatrixCoefficients {
            get {
                return this.MatrixCoefficientsField;
            }
            set {
                this.MatrixCoefficientsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public www.quamero.com.services.MatrixCoefficientsType MatrixCoefficientsEnum {
            get {
                return this.MatrixCoefficientsEnumField;
            }
            set {
                this.MatrixCoefficientsEnumField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioStreamInfo", Namespace="http://www.quamero.com/services")]
    public partial class AudioStreamInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string CodecField;
        
        private int ChannelsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string Codec {
            get {
                return this.CodecField;
            }
            set {
                this.CodecField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int Channels {
            get {
                return this.ChannelsField;
            }
            set {
                this.ChannelsField = value;
            }
        }
    }
}
