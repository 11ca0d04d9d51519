namespace www.quamero.com.services {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AS02PackageConformanceTest", Namespace="http://www.quamero.com/services")]
    public partial class AS02PackageConformanceTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ActiveFormatDescriptorTest", Namespace="http://www.quamero.com/services")]
    public partial class ActiveFormatDescriptorTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string AllowedFormatsField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string AllowedFormats {
            get {
                return this.AllowedFormatsField;
            }
            set {
                this.AllowedFormatsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ActiveFormatTest", Namespace="http://www.quamero.com/services")]
    public partial class ActiveFormatTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int AfdField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int Afd {
            get {
                return this.AfdField;
            }
            set {
                this.AfdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="As11Rules", Namespace="http://www.quamero.com/services", ItemName="Rule")]
    public class As11Rules : System.Collections.Generic.List<string> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="As11UkDppMetadataTest", Namespace="http://www.quamero.com/services")]
    public partial class As11UkDppMetadataTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private DalleTra.UkDppShim ShimField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public DalleTra.UkDppShim Shim {
            get {
                return this.ShimField;
            }
            set {
                this.ShimField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="As11UkDppSyntaxTest", Namespace="http://www.quamero.com/services")]
    public partial class As11UkDppSyntaxTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioBitDepthTest", Namespace="http://www.quamero.com/services")]
    public partial class AudioBitDepthTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int BitDepthField;
        
        private bool RejectOnErrorField;
        
        private bool DoCorrectionField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int BitDepth {
            get {
                return this.BitDepthField;
            }
            set {
                this.BitDepthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool DoCorrection {
            get {
                return this.DoCorrectionField;
            }
            set {
                this.DoCorrectionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioBitrateTest", Namespace="http://www.quamero.com/services")]
    public partial class AudioBitrateTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double AudioBitrateLowerField;
        
        private double AudioBitrateUpperField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public double AudioBitrateLower {
            get {
                return this.AudioBitrateLowerField;
            }
            set {
                this.AudioBitrateLowerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public double AudioBitrateUpper {
            get {
                return this.AudioBitrateUpperField;
            }
            set {
                this.AudioBitrateUpperField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioChannelPositionsTest", Namespace="http://www.quamero.com/services")]
    public partial class AudioChannelPositionsTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.ChanPositions ChanPositionsField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.ChanPositions ChanPositions {
            get {
                return this.ChanPositionsField;
            }
            set {
                this.ChanPositionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioChannelsTest", Namespace="http://www.quamero.com/services")]
    public partial class AudioChannelsTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int NumberOfChannelsField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int NumberOfChannels {
            get {
                return this.NumberOfChannelsField;
            }
            set {
                this.NumberOfChannelsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioClippingTest", Namespace="http://www.quamero.com/services")]
    public partial class AudioClippingTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.SensitivityType SensitivityField;
        
        private www.quamero.com.services.Channels ChannelsField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.SensitivityType Sensitivity {
            get {
                return this.SensitivityField;
            }
            set {
                this.SensitivityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public www.quamero.com.services.Channels Channels {
            get {
                return this.ChannelsField;
            }
            set {
                this.ChannelsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioCodecTest", Namespace="http://www.quamero.com/services")]
    public partial class AudioCodecTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.AudioCodecType AudioCodecField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.AudioCodecType AudioCodec {
            get {
                return this.AudioCodecField;
            }
            set {
                this.AudioCodecField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="AudioConfigs", Namespace="http://www.quamero.com/services", ItemName="AudioTest")]
    public class AudioConfigs : System.Collections.Generic.List<www.quamero.com.services.AudioConfig> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioDialnormTest", Namespace="http://www.quamero.com/services")]
    public partial class AudioDialnormTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int DialnormMinField;
        
        private int DialnormMaxField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int DialnormMin {
            get {
                return this.DialnormMinField;
            }
            set {
                this.DialnormMinField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int DialnormMax {
            get {
                return this.DialnormMaxField;
            }
            set {
                this.DialnormMaxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioGroup", Namespace="http://www.quamero.com/services")]
    public partial class AudioGroup : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string NameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioLengthTest", Namespace="http://www.quamero.com/services")]
    public partial class AudioLengthTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioSampleRateTest", Namespace="http://www.quamero.com/services")]
    public partial class AudioSampleRateTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double SampleRateField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public double SampleRate {
            get {
                return this.SampleRateField;
            }
            set {
                this.SampleRateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioTracksTest", Namespace="http://www.quamero.com/services")]
    public partial class AudioTracksTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int NumTracksField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int NumTracks {
            get {
                return this.NumTracksField;
            }
            set {
                this.NumTracksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioTransientTest", Namespace="http://www.quamero.com/services")]
    public partial class AudioTransientTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.SensitivityType SensitivityField;
        
        private www.quamero.com.services.Channels ChannelsField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.SensitivityType Sensitivity {
            get {
                return this.SensitivityField;
            }
            set {
                this.SensitivityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public www.quamero.com.services.Channels Channels {
            get {
                return this.ChannelsField;
            }
            set {
                this.ChannelsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AvcCodedContentKindTest", Namespace="http://www.quamero.com/services")]
    public partial class AvcCodedContentKindTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.AvcContentKind KindField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.AvcContentKind Kind {
            get {
                return this.KindField;
            }
            set {
                this.KindField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BitRateModeTest", Namespace="http://www.quamero.com/services")]
    public partial class BitRateModeTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.BitRateMode ModeField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.BitRateMode Mode {
            get {
                return this.ModeField;
            }
            set {
                this.ModeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BoolValueTest", Namespace="http://www.quamero.com/services")]
    public partial class BoolValueTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool ValueField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CabacTest", Namespace="http://www.quamero.com/services")]
    public partial class CabacTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool CabacRequiredField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool CabacRequired {
            get {
                return this.CabacRequiredField;
            }
            set {
                this.CabacRequiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="Channels", Namespace="http://www.quamero.com/services", ItemName="Channel")]
    public class Channels : System.Collections.Generic.List<bool> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChromaSubsamplingTest", Namespace="http://www.quamero.com/services")]
    public partial class ChromaSubsamplingTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.ChromaSubsampling SubsamplingField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.ChromaSubsampling Subsampling {
            get {
                return this.SubsamplingField;
            }
            set {
                this.SubsamplingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CleanApertureTest", Namespace="http://www.quamero.com/services")]
    public partial class CleanApertureTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ColorRangeTest", Namespace="http://www.quamero.com/services")]
    public partial class ColorRangeTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int ColorRangeField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int ColorRange {
            get {
                return this.ColorRangeField;
            }
            set {
                this.ColorRangeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ColorSitingTest", Namespace="http://www.quamero.com/services")]
    public partial class ColorSitingTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.MxfColorSiting ColorSitingField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.MxfColorSiting ColorSiting {
            get {
                return this.ColorSitingField;
            }
            set {
                this.ColorSitingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ComponentDepthTest", Namespace="http://www.quamero.com/services")]
    public partial class ComponentDepthTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int ComponentDepthField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int ComponentDepth {
            get {
                return this.ComponentDepthField;
            }
            set {
                this.ComponentDepthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContainerEssenceConsistencyTest", Namespace="http://www.quamero.com/services")]
    public partial class ContainerEssenceConsistencyTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContainerTest", Namespace="http://www.quamero.com/services")]
    public partial class ContainerTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.ContainerType ContainerField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.ContainerType Container {
            get {
                return this.ContainerField;
            }
            set {
                this.ContainerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CorruptFrameTest", Namespace="http://www.quamero.com/services")]
    public partial class CorruptFrameTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.SensitivityType SensitivityField;
        
        private bool RejectOnErrorField;
        
        private bool DoCorrectionField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.SensitivityType Sensitivity {
            get {
                return this.SensitivityField;
            }
            set {
                this.SensitivityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool DoCorrection {
            get {
                return this.DoCorrectionField;
            }
            set {
                this.DoCorrectionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeadPixelTest", Namespace="http://www.quamero.com/services")]
    public partial class DeadPixelTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool RejectOnErrorField;
        
        private bool DoCorrectionField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool DoCorrection {
            get {
                return this.DoCorrectionField;
            }
            set {
                this.DoCorrectionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DolbyProgramSelectTest", Namespace="http://www.quamero.com/services")]
    public partial class DolbyProgramSelectTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int SelectorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int Selector {
            get {
                return this.SelectorField;
            }
            set {
                this.SelectorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DontCopyAVDelayTest", Namespace="http://www.quamero.com/services")]
    public partial class DontCopyAVDelayTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DropFrameTest", Namespace="http://www.quamero.com/services")]
    public partial class DropFrameTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.DropFrameType DropFrameField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.DropFrameType DropFrame {
            get {
                return this.DropFrameField;
            }
            set {
                this.DropFrameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DropoutTest", Namespace="http://www.quamero.com/services")]
    public partial class DropoutTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.SensitivityType SensitivityField;
        
        private bool RejectOnErrorField;
        
        private bool DoCorrectionField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.SensitivityType Sensitivity {
            get {
                return this.SensitivityField;
            }
            set {
                this.SensitivityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool DoCorrection {
            get {
                return this.DoCorrectionField;
            }
            set {
                this.DoCorrectionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DualMonoDetectionTest", Namespace="http://www.quamero.com/services")]
    public partial class DualMonoDetectionTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double WindowField;
        
        private www.quamero.com.services.Channels ChannelsField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public double Window {
            get {
                return this.WindowField;
            }
            set {
                this.WindowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public www.quamero.com.services.Channels Channels {
            get {
                return this.ChannelsField;
            }
            set {
                this.ChannelsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EmbeddedXmlDocuments", Namespace="http://www.quamero.com/services")]
    public enum EmbeddedXmlDocuments : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="EMBEDDED-XML-NONE")]
        EMBEDDED_XML_NONE = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="EMBEDDED-XML-DM-FOR-PROGRAMMES")]
        EMBEDDED_XML_DM_FOR_PROGRAMMES = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EncodeOptionsType", Namespace="http://www.quamero.com/services")]
    public enum EncodeOptionsType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Passthrough = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReEncode = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OperaSimpleMXF = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mov = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tifo = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EndTaskType", Namespace="http://www.quamero.com/services")]
    public partial class EndTaskType : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.AtsExitStatus TaskField;
        
        private www.quamero.com.services.CorrectionType CorrectionsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.AtsExitStatus Task {
            get {
                return this.TaskField;
            }
            set {
                this.TaskField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public www.quamero.com.services.CorrectionType Corrections {
            get {
                return this.CorrectionsField;
            }
            set {
                this.CorrectionsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EnhancedSyntaxTest", Namespace="http://www.quamero.com/services")]
    public partial class EnhancedSyntaxTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool CheckContainerField;
        
        private bool CheckElementaryStreamField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool CheckContainer {
            get {
                return this.CheckContainerField;
            }
            set {
                this.CheckContainerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool CheckElementaryStream {
            get {
                return this.CheckElementaryStreamField;
            }
            set {
                this.CheckElementaryStreamField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExtendedBoolValueTest", Namespace="http://www.quamero.com/services")]
    public partial class ExtendedBoolValueTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.ExtendedBool ValueField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.ExtendedBool Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExtraAudioLayoutModes", Namespace="http://www.quamero.com/services")]
    public enum ExtraAudioLayoutModes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownExtraAudioLayoutModes = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FieldDominanceTest", Namespace="http://www.quamero.com/services")]
    public partial class FieldDominanceTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.MxfFieldDominance FirstFieldField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.MxfFieldDominance FirstField {
            get {
                return this.FirstFieldField;
            }
            set {
                this.FirstFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FieldOrderType", Namespace="http://www.quamero.com/services")]
    public enum FieldOrderType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownFieldOrder = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TopFieldFirst = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BottomFieldFirst = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Progressive = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pulldown = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Repeated = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ConsistentFieldOrder = 6,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FileBitrateTest", Namespace="http://www.quamero.com/services")]
    public partial class FileBitrateTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double FileBitrateLowerField;
        
        private double FileBitrateUpperField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public double FileBitrateLower {
            get {
                return this.FileBitrateLowerField;
            }
            set {
                this.FileBitrateLowerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public double FileBitrateUpper {
            get {
                return this.FileBitrateUpperField;
            }
            set {
                this.FileBitrateUpperField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FileFormatSpecificationIdentificationLabel", Namespace="http://www.quamero.com/services")]
    public enum FileFormatSpecificationIdentificationLabel : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownFileFormatSpecificationIdentificationLabel = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ForceColorSpaceTest", Namespace="http://www.quamero.com/services")]
    public partial class ForceColorSpaceTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.ColorSpaceType ColorSpaceField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.ColorSpaceType ColorSpace {
            get {
                return this.ColorSpaceField;
            }
            set {
                this.ColorSpaceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FrameAspectRatioTest", Namespace="http://www.quamero.com/services")]
    public partial class FrameAspectRatioTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int FrameAspectRatioNumeratorField;
        
        private int FrameAspectRatioDenominatorField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int FrameAspectRatioNumerator {
            get {
                return this.FrameAspectRatioNumeratorField;
            }
            set {
                this.FrameAspectRatioNumeratorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int FrameAspectRatioDenominator {
            get {
                return this.FrameAspectRatioDenominatorField;
            }
            set {
                this.FrameAspectRatioDenominatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FramerateTest", Namespace="http://www.quamero.com/services")]
    public partial class FramerateTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int FramerateNumeratorField;
        
        private int FramerateDenominatorField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int FramerateNumerator {
            get {
                return this.FramerateNumeratorField;
            }
            set {
                this.FramerateNumeratorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int FramerateDenominator {
            get {
                return this.FramerateDenominatorField;
            }
            set {
                this.FramerateDenominatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FramesizeTest", Namespace="http://www.quamero.com/services")]
    public partial class FramesizeTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int HorizontalSizeField;
        
        private int VerticalSizeField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int HorizontalSize {
            get {
                return this.HorizontalSizeField;
            }
            set {
                this.HorizontalSizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int VerticalSize {
            get {
                return this.VerticalSizeField;
            }
            set {
                this.VerticalSizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GopLengthTest", Namespace="http://www.quamero.com/services")]
    public partial class GopLengthTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int GopLengthField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int GopLength {
            get {
                return this.GopLengthField;
            }
            set {
                this.GopLengthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GopOrder", Namespace="http://www.quamero.com/services")]
    public enum GopOrder : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownGopOrder = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GopReport", Namespace="http://www.quamero.com/services")]
    public enum GopReport : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownGopReport = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="HardingFPATest", Namespace="http://www.quamero.com/services")]
    public partial class HardingFPATest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.HardingFPAStandardType StandardField;
        
        private www.quamero.com.services.DefaultColorSpaceType DefaultColorSpaceField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.HardingFPAStandardType Standard {
            get {
                return this.StandardField;
            }
            set {
                this.StandardField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public www.quamero.com.services.DefaultColorSpaceType DefaultColorSpace {
            get {
                return this.DefaultColorSpaceField;
            }
            set {
                this.DefaultColorSpaceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HdrStandardType", Namespace="http://www.quamero.com/services")]
    public enum HdrStandardType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownHdrStandard = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="HeaderByteCountTest", Namespace="http://www.quamero.com/services")]
    public partial class HeaderByteCountTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private long HeaderBytesField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public long HeaderBytes {
            get {
                return this.HeaderBytesField;
            }
            set {
                this.HeaderBytesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="HeaderFillTest", Namespace="http://www.quamero.com/services")]
    public partial class HeaderFillTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private long FillBytesField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public long FillBytes {
            get {
                return this.FillBytesField;
            }
            set {
                this.FillBytesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ITunesCompatibilityTest", Namespace="http://www.quamero.com/services")]
    public partial class ITunesCompatibilityTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IgnoreVbiTest", Namespace="http://www.quamero.com/services")]
    public partial class IgnoreVbiTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImfConformanceTest", Namespace="http://www.quamero.com/services")]
    public partial class ImfConformanceTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="KagSizeTest", Namespace="http://www.quamero.com/services")]
    public partial class KagSizeTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<int> SizeField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.Nullable<int> Size {
            get {
                return this.SizeField;
            }
            set {
                this.SizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LayoutType", Namespace="http://www.quamero.com/services")]
    public enum LayoutType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownLayout = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LongValueTest", Namespace="http://www.quamero.com/services")]
    public partial class LongValueTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private long ValueField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public long Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoudnessMode", Namespace="http://www.quamero.com/services")]
    public enum LoudnessMode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ebur128 = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        atsc = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoudnessViolations", Namespace="http://www.quamero.com/services")]
    public enum LoudnessViolations : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownLoudnessViolations = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LowPassFilterType", Namespace="http://www.quamero.com/services")]
    public enum LowPassFilterType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MOOVAtomTest", Namespace="http://www.quamero.com/services")]
    public partial class MOOVAtomTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MatrixCoefficientsType", Namespace="http://www.quamero.com/services")]
    public enum MatrixCoefficientsType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MCUnknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MCST428 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MCBT709 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MCFCC = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MCBT601 = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MCST240M = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MCBT2020 = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MCST2085 = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MCCDNCLS = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MCCDCLS = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MCBT2100 = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MCSGAMUT3 = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MCSGAMUT3CINE = 12,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MbaffTest", Namespace="http://www.quamero.com/services")]
    public partial class MbaffTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool MbaffRequiredField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool MbaffRequired {
            get {
                return this.MbaffRequiredField;
            }
            set {
                this.MbaffRequiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MediaOfflineTest", Namespace="http://www.quamero.com/services")]
    public partial class MediaOfflineTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MustOrMustNot", Namespace="http://www.quamero.com/services")]
    public enum MustOrMustNot : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Must = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MustNot = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MxfLocation", Namespace="http://www.quamero.com/services")]
    public enum MxfLocation : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownMxfLocation = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NetflixPhotonTest", Namespace="http://www.quamero.com/services")]
    public partial class NetflixPhotonTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="Notes", Namespace="http://www.quamero.com/services")]
    public class Notes : System.Collections.Generic.List<www.quamero.com.services.Note> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OpenOrClosed", Namespace="http://www.quamero.com/services")]
    public enum OpenOrClosed : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Open = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Closed = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationalPattern", Namespace="http://www.quamero.com/services")]
    public enum OperationalPattern : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownOperationalPattern = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OptionalFlag", Namespace="http://www.quamero.com/services")]
    public enum OptionalFlag : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        No = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Yes = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Optional = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderDirection", Namespace="http://www.quamero.com/services")]
    public enum OrderDirection : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ascending = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Descending = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OutputDestination", Namespace="http://www.quamero.com/services")]
    public enum OutputDestination : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Default = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CustomDirectory = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InputFile = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PSEParameterType", Namespace="http://www.quamero.com/services")]
    public enum PSEParameterType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownPSEParameter = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PSETestStandard", Namespace="http://www.quamero.com/services")]
    public enum PSETestStandard : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownPSETestStandard = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PaddingBitsTest", Namespace="http://www.quamero.com/services")]
    public partial class PaddingBitsTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int PaddingBitsField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int PaddingBits {
            get {
                return this.PaddingBitsField;
            }
            set {
                this.PaddingBitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PeakType", Namespace="http://www.quamero.com/services")]
    public enum PeakType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownPeak = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PicFrameSizeTest", Namespace="http://www.quamero.com/services")]
    public partial class PicFrameSizeTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string FrameSizeField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string FrameSize {
            get {
                return this.FrameSizeField;
            }
            set {
                this.FrameSizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PictureEssenceCodingTest", Namespace="http://www.quamero.com/services")]
    public partial class PictureEssenceCodingTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.PictureEssenceCoding[] CodingsField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.PictureEssenceCoding[] Codings {
            get {
                return this.CodingsField;
            }
            set {
                this.CodingsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PictureEssenceConstraints", Namespace="http://www.quamero.com/services")]
    public enum PictureEssenceConstraints : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownPictureEssenceConstraints = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PixelAspectRatioTest", Namespace="http://www.quamero.com/services")]
    public partial class PixelAspectRatioTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int PixelAspectRatioNumeratorField;
        
        private int PixelAspectRatioDenominatorField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int PixelAspectRatioNumerator {
            get {
                return this.PixelAspectRatioNumeratorField;
            }
            set {
                this.PixelAspectRatioNumeratorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int PixelAspectRatioDenominator {
            get {
                return this.PixelAspectRatioDenominatorField;
            }
            set {
                this.PixelAspectRatioDenominatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PpmMode", Namespace="http://www.quamero.com/services")]
    public enum PpmMode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownPpmMode = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RatioOrLinesType", Namespace="http://www.quamero.com/services")]
    public enum RatioOrLinesType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ratio = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Lines = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RatioTest", Namespace="http://www.quamero.com/services")]
    public partial class RatioTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int NumeratorField;
        
        private int DenominatorField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int Numerator {
            get {
                return this.NumeratorField;
            }
            set {
                this.NumeratorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int Denominator {
            get {
                return this.DenominatorField;
            }
            set {
                this.DenominatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReferenceLevelsTest", Namespace="http://www.quamero.com/services")]
    public partial class ReferenceLevelsTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<int> BlackRefField;
        
        private System.Nullable<int> WhiteRefField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.Nullable<int> BlackRef {
            get {
                return this.BlackRefField;
            }
            set {
                this.BlackRefField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Nullable<int> WhiteRef {
            get {
                return this.WhiteRefField;
            }
            set {
                this.WhiteRefField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportFilterType", Namespace="http://www.quamero.com/services")]
    public enum ReportFilterType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QCFailed = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QCFailedAndWarnings = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WarningsOnly = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PassAndWarnings = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WarningsAndCorrected = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CorrectedOnly = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Corrected = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rejected = 9,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportFormatType", Namespace="http://www.quamero.com/services")]
    public enum ReportFormatType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PDF = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        XML = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        XML_and_PDF = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SWITCH_FLAGS = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportItemType", Namespace="http://www.quamero.com/services")]
    public enum ReportItemType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Task = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Template = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportStreamInfoResult", Namespace="http://www.quamero.com/services")]
    public partial class ReportStreamInfoResult : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool ContinueProcessingField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool ContinueProcessing {
            get {
                return this.ContinueProcessingField;
            }
            set {
                this.ContinueProcessingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReprioritiseTasksResult", Namespace="http://www.quamero.com/services")]
    public partial class ReprioritiseTasksResult : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int RequeuedTaskCountField;
        
        private int PersistedTaskCountField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int RequeuedTaskCount {
            get {
                return this.RequeuedTaskCountField;
            }
            set {
                this.RequeuedTaskCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int PersistedTaskCount {
            get {
                return this.PersistedTaskCountField;
            }
            set {
                this.PersistedTaskCountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequiredOrAllowed", Namespace="http://www.quamero.com/services")]
    public enum RequiredOrAllowed : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Required = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Allowed = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RipPresentTest", Namespace="http://www.quamero.com/services")]
    public partial class RipPresentTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RoleLevel", Namespace="http://www.quamero.com/services")]
    public enum RoleLevel : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotLoggedIn = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        viewer = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        operatorlevel = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        admin = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RunInTest", Namespace="http://www.quamero.com/services")]
    public partial class RunInTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private long MaxBytesField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public long MaxBytes {
            get {
                return this.MaxBytesField;
            }
            set {
                this.MaxBytesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SdtiTimecodeContinuityTest", Namespace="http://www.quamero.com/services")]
    public partial class SdtiTimecodeContinuityTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SecsOrFramesType", Namespace="http://www.quamero.com/services")]
    public enum SecsOrFramesType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Secs = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Frames = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SensitivityType", Namespace="http://www.quamero.com/services")]
    public enum SensitivityType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownSensitivity = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SetProgressThumbResult", Namespace="http://www.quamero.com/services")]
    public partial class SetProgressThumbResult : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int PollIntervalMsField;
        
        private bool WantThumbField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int PollIntervalMs {
            get {
                return this.PollIntervalMsField;
            }
            set {
                this.PollIntervalMsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool WantThumb {
            get {
                return this.WantThumbField;
            }
            set {
                this.WantThumbField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SidsAnyOrSpecific", Namespace="http://www.quamero.com/services")]
    public enum SidsAnyOrSpecific : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Any = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Specific = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SignalStandardTest", Namespace="http://www.quamero.com/services")]
    public partial class SignalStandardTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int StandardField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int Standard {
            get {
                return this.StandardField;
            }
            set {
                this.StandardField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SingleSampleDescriptionTest", Namespace="http://www.quamero.com/services")]
    public partial class SingleSampleDescriptionTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Smpte328DetectionTest", Namespace="http://www.quamero.com/services")]
    public partial class Smpte328DetectionTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SoundEssenceCodingTest", Namespace="http://www.quamero.com/services")]
    public partial class SoundEssenceCodingTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.SoundEssenceCoding[] CodingsField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.SoundEssenceCoding[] Codings {
            get {
                return this.CodingsField;
            }
            set {
                this.CodingsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SpsPpsTest", Namespace="http://www.quamero.com/services")]
    public partial class SpsPpsTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StartTcRangeMethod", Namespace="http://www.quamero.com/services")]
    public enum StartTcRangeMethod : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StartTimeAndTolerance = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StartAndEndRange = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StreamType", Namespace="http://www.quamero.com/services")]
    public enum StreamType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StNone = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StContainer = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StAudio = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StVideo = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StText = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StripeTest", Namespace="http://www.quamero.com/services")]
    public partial class StripeTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.SensitivityType SensitivityField;
        
        private bool RejectOnErrorField;
        
        private bool DoCorrectionField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.SensitivityType Sensitivity {
            get {
                return this.SensitivityField;
            }
            set {
                this.SensitivityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool DoCorrection {
            get {
                return this.DoCorrectionField;
            }
            set {
                this.DoCorrectionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SubsamplingTest", Namespace="http://www.quamero.com/services")]
    public partial class SubsamplingTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int HorizontalField;
        
        private int VerticalField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int Horizontal {
            get {
                return this.HorizontalField;
            }
            set {
                this.HorizontalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int Vertical {
            get {
                return this.VerticalField;
            }
            set {
                this.VerticalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SystemConfig", Namespace="http://www.quamero.com/services")]
    public partial class SystemConfig : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int IdField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SystemSummary", Namespace="http://www.quamero.com/services")]
    public partial class SystemSummary : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.GridConfig GridConfigField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public www.quamero.com.services.GridConfig GridConfig {
            get {
                return this.GridConfigField;
            }
            set {
                this.GridConfigField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="TaskAlerts", Namespace="http://www.quamero.com/services", ItemName="Alerts")]
    public class TaskAlerts : System.Collections.Generic.List<www.quamero.com.services.TaskAlert> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskCheckResult", Namespace="http://www.quamero.com/services")]
    public enum TaskCheckResult : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failed = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Passed = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warning = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reject = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskConfig", Namespace="http://www.quamero.com/services")]
    public partial class TaskConfig : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.InputConfig inputField;
        
        private www.quamero.com.services.OutputConfig outputField;
        
        private www.quamero.com.services.Template TemplateField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.InputConfig input {
            get {
                return this.inputField;
            }
            set {
                this.inputField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public www.quamero.com.services.OutputConfig output {
            get {
                return this.outputField;
            }
            set {
                this.outputField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public www.quamero.com.services.Template Template {
            get {
                return this.TemplateField;
            }
            set {
                this.TemplateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="TaskThumbs", Namespace="http://www.quamero.com/services", ItemName="Thumbs")]
    public class TaskThumbs : System.Collections.Generic.List<www.quamero.com.services.TaskThumbnail> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TextStreamTest", Namespace="http://www.quamero.com/services")]
    public partial class TextStreamTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.RequireOrDisallow RequireField;
        
        private System.Nullable<www.quamero.com.services.TeletextType> TeletextTypeField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.RequireOrDisallow Require {
            get {
                return this.RequireField;
            }
            set {
                this.RequireField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Nullable<www.quamero.com.services.TeletextType> TeletextType {
            get {
                return this.TeletextTypeField;
            }
            set {
                this.TeletextTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TimecodeContinuityTest", Namespace="http://www.quamero.com/services")]
    public partial class TimecodeContinuityTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool DisallowWrapField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool DisallowWrap {
            get {
                return this.DisallowWrapField;
            }
            set {
                this.DisallowWrapField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TimecodeTrackTest", Namespace="http://www.quamero.com/services")]
    public partial class TimecodeTrackTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool RequireContinuousField;
        
        private www.quamero.com.services.OptionalFlag DropFrameField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool RequireContinuous {
            get {
                return this.RequireContinuousField;
            }
            set {
                this.RequireContinuousField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public www.quamero.com.services.OptionalFlag DropFrame {
            get {
                return this.DropFrameField;
            }
            set {
                this.DropFrameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ToneType", Namespace="http://www.quamero.com/services")]
    public enum ToneType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownTone = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrackIdTest", Namespace="http://www.quamero.com/services")]
    public partial class TrackIdTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int TrackIdField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int TrackId {
            get {
                return this.TrackIdField;
            }
            set {
                this.TrackIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrackSelectTest", Namespace="http://www.quamero.com/services")]
    public partial class TrackSelectTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int SelectorField;
        
        private www.quamero.com.services.TrackSelectorType SelectorTypeField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int Selector {
            get {
                return this.SelectorField;
            }
            set {
                this.SelectorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public www.quamero.com.services.TrackSelectorType SelectorType {
            get {
                return this.SelectorTypeField;
            }
            set {
                this.SelectorTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransferFunctionType", Namespace="http://www.quamero.com/services")]
    public enum TransferFunctionType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFUnknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFPQ = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFHLG = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFBT601 = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFBT709 = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFBT470 = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFST240M = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFLINEAR = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFLOG100 = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFLOG316 = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFIEC61966 = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFBT1361 = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFBT2020 = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFST428 = 13,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UseStartTimecodeTest", Namespace="http://www.quamero.com/services")]
    public partial class UseStartTimecodeTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.TimeCodeSource SourceField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.TimeCodeSource Source {
            get {
                return this.SourceField;
            }
            set {
                this.SourceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VersionTest", Namespace="http://www.quamero.com/services")]
    public partial class VersionTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.MxfVersion MxfVersionField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.MxfVersion MxfVersion {
            get {
                return this.MxfVersionField;
            }
            set {
                this.MxfVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VideoBitDepthTest", Namespace="http://www.quamero.com/services")]
    public partial class VideoBitDepthTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int BitDepthField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int BitDepth {
            get {
                return this.BitDepthField;
            }
            set {
                this.BitDepthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VideoBitrateTest", Namespace="http://www.quamero.com/services")]
    public partial class VideoBitrateTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double VideoBitrateLowerField;
        
        private double VideoBitrateUpperField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public double VideoBitrateLower {
            get {
                return this.VideoBitrateLowerField;
            }
            set {
                this.VideoBitrateLowerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public double VideoBitrateUpper {
            get {
                return this.VideoBitrateUpperField;
            }
            set {
                this.VideoBitrateUpperField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VideoCodecType", Namespace="http://www.quamero.com/services")]
    public enum VideoCodecType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mpeg2 = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vc1 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Jpeg2000 = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dv25 = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DvcPro25 = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DvcPro50 = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DvcPro100 = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProRes = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mjpeg = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dnxhd = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UncompressedRgb = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UncompressedYuv = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mpeg4 = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HuffYuv = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AvidMeridien = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Hevc = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Canopus = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dnxhr = 18,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="VideoConfigs", Namespace="http://www.quamero.com/services", ItemName="VideoTest")]
    public class VideoConfigs : System.Collections.Generic.List<www.quamero.com.services.VideoConfig> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VideoDescriptorTest", Namespace="http://www.quamero.com/services")]
    public partial class VideoDescriptorTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.VideoDescriptorType DescriptorTypeField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.VideoDescriptorType DescriptorType {
            get {
                return this.DescriptorTypeField;
            }
            set {
                this.DescriptorTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VideoLevelType", Namespace="http://www.quamero.com/services")]
    public enum VideoLevelType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VideoLevelNone = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vc1LevelLow = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vc1LevelMedium = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vc1LevelHigh = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vc1LevelL0 = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vc1LevelL1 = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vc1LevelL2 = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vc1LevelL3 = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vc1LevelL4 = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level10 = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level1b = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level11 = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level12 = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level13 = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level20 = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level21 = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level22 = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level30 = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level31 = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level32 = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level40 = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level41 = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level42 = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level50 = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level51 = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mpeg2LevelLow = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mpeg2LevelMain = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mpeg2LevelHigh1440 = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mpeg2LevelHigh = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level52 = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel10Main = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel20Main = 31,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel21Main = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel30Main = 33,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel31Main = 34,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel40Main = 35,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel40High = 36,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel41Main = 37,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel41High = 38,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel50Main = 39,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel50High = 40,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel51Main = 41,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel51High = 42,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel52Main = 43,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel52High = 44,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel60Main = 45,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel60High = 46,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel61Main = 47,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel61High = 48,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel62Main = 49,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel62High = 50,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VideoLineMapTest", Namespace="http://www.quamero.com/services")]
    public partial class VideoLineMapTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string LineMapsField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string LineMaps {
            get {
                return this.LineMapsField;
            }
            set {
                this.LineMapsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VideoProfileType", Namespace="http://www.quamero.com/services")]
    public enum VideoProfileType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VideoProfileNone = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Baseline = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Main = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Extended = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264High = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264High10 = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264High422 = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264High444 = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264High10Intra = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264High422Intra = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264High444Intra = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mpeg2Simple = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mpeg2Main = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mpeg2Snr = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mpeg2Spatial = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mpeg2High = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mpeg2422 = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mpeg2Mvp = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vc1Simple = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vc1Main = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vc1Advanced = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProResNormal = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProResHq = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProResLt = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProResProxy = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProRes4444 = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain10 = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMainStill = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProRes4444Xq = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMainIntra = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain10Intra = 31,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain444 = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain444Intra = 33,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain42210 = 34,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain42210Intra = 35,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain44410 = 36,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain44410Intra = 37,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain12 = 38,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain12Intra = 39,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain42212 = 40,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain42212Intra = 41,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain44412 = 42,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain44412Intra = 43,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VideoSubDescriptorTest", Namespace="http://www.quamero.com/services")]
    public partial class VideoSubDescriptorTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.VideoSubDescriptorType SubDescriptorTypeField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.VideoSubDescriptorType SubDescriptorType {
            get {
                return this.SubDescriptorTypeField;
            }
            set {
                this.SubDescriptorTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WatchFolderStatus", Namespace="http://www.quamero.com/services")]
    public enum WatchFolderStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Paused = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Processing = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warn = 8,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WrappingTypeTest", Namespace="http://www.quamero.com/services")]
    public partial class WrappingTypeTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.quamero.com.services.WrappingType WrappingField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public www.quamero.com.services.WrappingType Wrapping {
            get {
                return this.WrappingField;
            }
            set {
                this.WrappingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ChanPositions", Namespace="http://www.quamero.com/services", ItemName="ChanPos")]
    public class ChanPositions : System.Collections.Generic.List<www.quamero.com.services.ChanPos> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExtendedBool", Namespace="http://www.quamero.com/services")]
    public enum ExtendedBool : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownExtendedBool = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HardingFPAStandardType", Namespace="http://www.quamero.com/services")]
    public enum HardingFPAStandardType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownHardingFPAStandard = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InputConfig", Namespace="http://www.quamero.com/services")]
    public partial class InputConfig : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string filenameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string filename {
            get {
                return this.filenameField;
            }
            set {
                this.filenameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MxfColorSiting", Namespace="http://www.quamero.com/services")]
    public enum MxfColorSiting : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownMxfColorSiting = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MxfFieldDominance", Namespace="http://www.quamero.com/services")]
    public enum MxfFieldDominance : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownMxfFieldDominance = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MxfVersion", Namespace="http://www.quamero.com/services")]
    public enum MxfVersion : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownMxfVersion = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Note", Namespace="http://www.quamero.com/services")]
    public partial class Note : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string TitleField;
        
        private System.DateTime CreatedField;
        
        private string TextField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                this.TitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime Created {
            get {
                return this.CreatedField;
            }
            set {
                this.CreatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                this.TextField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OutputConfig", Namespace="http://www.quamero.com/services")]
    public partial class OutputConfig : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string filenameField;
        
        private www.quamero.com.services.OutputFormat formatField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string filename {
            get {
                return this.filenameField;
            }
            set {
                this.filenameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public www.quamero.com.services.OutputFormat format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PictureEssenceCoding", Namespace="http://www.quamero.com/services")]
    public enum PictureEssenceCoding : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownPictureEssenceCoding = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequireOrDisallow", Namespace="http://www.quamero.com/services")]
    public enum RequireOrDisallow : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Require = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Disallow = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SoundEssenceCoding", Namespace="http://www.quamero.com/services")]
    public enum SoundEssenceCoding : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownSoundEssenceCoding = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskThumbnail", Namespace="http://www.quamero.com/services")]
    public partial class TaskThumbnail : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int WidthField;
        
        private int HeightField;
        
        private int IdField;
        
        private byte[] Base64JpegField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int Width {
            get {
                return this.WidthField;
            }
            set {
                this.WidthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int Height {
            get {
                return this.HeightField;
            }
            set {
                this.HeightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public byte[] Base64Jpeg {
            get {
                return this.Base64JpegField;
            }
            set {
                this.Base64JpegField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TeletextType", Namespace="http://www.quamero.com/services")]
    public enum TeletextType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownTeletext = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeCodeSource", Namespace="http://www.quamero.com/services")]
    public enum TimeCodeSource : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownTimeCodeSource = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrackSelectorType", Namespace="http://www.quamero.com/services")]
    public enum TrackSelectorType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        audio_track = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VideoDescriptorType", Namespace="http://www.quamero.com/services")]
    public enum VideoDescriptorType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MpegDescriptor = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VideoSubDescriptorType", Namespace="http://www.quamero.com/services")]
    public enum VideoSubDescriptorType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AvcSubDescriptor = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WrappingType", Namespace="http://www.quamero.com/services")]
    public enum WrappingType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClipWrapped = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FrameWrapped = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OutputFormat", Namespace="http://www.quamero.com/services")]
    public enum OutputFormat : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Passthrough = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OperaSimpleMXF = 1,
    }
}
