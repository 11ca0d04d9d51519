namespace www.quamero.com.services {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FileDurationTest", Namespace="http://www.quamero.com/services")]
    public class FileDurationTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int FileDurationLowerHoursField;
        
        private int FileDurationLowerMinutesField;
        
        private int FileDurationLowerSecondsField;
        
        private int FileDurationLowerFramesField;
        
        private int FileDurationUpperHoursField;
        
        private int FileDurationUpperMinutesField;
        
        private int FileDurationUpperSecondsField;
        
        private int FileDurationUpperFramesField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FileDurationLowerHours {
            get {
                return this.FileDurationLowerHoursField;
            }
            set {
                this.FileDurationLowerHoursField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FileDurationLowerMinutes {
            get {
                return this.FileDurationLowerMinutesField;
            }
            set {
                this.FileDurationLowerMinutesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FileDurationLowerSeconds {
            get {
                return this.FileDurationLowerSecondsField;
            }
            set {
                this.FileDurationLowerSecondsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int FileDurationLowerFrames {
            get {
                return this.FileDurationLowerFramesField;
            }
            set {
                this.FileDurationLowerFramesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int FileDurationUpperHours {
            get {
                return this.FileDurationUpperHoursField;
            }
            set {
                this.FileDurationUpperHoursField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int FileDurationUpperMinutes {
            get {
                return this.FileDurationUpperMinutesField;
            }
            set {
                this.FileDurationUpperMinutesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int FileDurationUpperSeconds {
            get {
                return this.FileDurationUpperSecondsField;
            }
            set {
                this.FileDurationUpperSecondsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public int FileDurationUpperFrames {
            get {
                return this.FileDurationUpperFramesField;
            }
            set {
                this.FileDurationUpperFramesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="StartTimecodeTest", Namespace="http://www.quamero.com/services")]
    public class StartTimecodeTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private StartTcRangeMethod RangeMethodField;
        
        private int HoursField;
        
        private int MinutesField;
        
        private int SecondsField;
        
        private int FramesField;
        
        private int FramesToleranceField;
        
        private int EndHoursField;
        
        private int EndMinutesField;
        
        private int EndSecondsField;
        
        private int EndFramesField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public StartTcRangeMethod RangeMethod {
            get {
                return this.RangeMethodField;
            }
            set {
                this.RangeMethodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int Hours {
            get {
                return this.HoursField;
            }
            set {
                this.HoursField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int Minutes {
            get {
                return this.MinutesField;
            }
            set {
                this.MinutesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int Seconds {
            get {
                return this.SecondsField;
            }
            set {
                this.SecondsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int Frames {
            get {
                return this.FramesField;
            }
            set {
                this.FramesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int FramesTolerance {
            get {
                return this.FramesToleranceField;
            }
            set {
                this.FramesToleranceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int EndHours {
            get {
                return this.EndHoursField;
            }
            set {
                this.EndHoursField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public int EndMinutes {
            get {
                return this.EndMinutesField;
            }
            set {
                this.EndMinutesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public int EndSeconds {
            get {
                return this.EndSecondsField;
            }
            set {
                this.EndSecondsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public int EndFrames {
            get {
                return this.EndFramesField;
            }
            set {
                this.EndFramesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ColorSpacePropertiesTest", Namespace="http://www.quamero.com/services")]
    public class ColorSpacePropertiesTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool CheckPrimaryField;
        
        private ColorPrimariesType PrimaryRequiredField;
        
        private bool CheckTransferField;
        
        private TransferFunctionType TransferRequiredField;
        
        private bool CheckMatrixField;
        
        private MatrixCoefficientsType MatrixRequiredField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CheckPrimary {
            get {
                return this.CheckPrimaryField;
            }
            set {
                this.CheckPrimaryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ColorPrimariesType PrimaryRequired {
            get {
                return this.PrimaryRequiredField;
            }
            set {
                this.PrimaryRequiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool CheckTransfer {
            get {
                return this.CheckTransferField;
            }
            set {
                this.CheckTransferField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public TransferFunctionType TransferRequired {
            get {
                return this.TransferRequiredField;
            }
            set {
                this.TransferRequiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool CheckMatrix {
            get {
                return this.CheckMatrixField;
            }
            set {
                this.CheckMatrixField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public MatrixCoefficientsType MatrixRequired {
            get {
                return this.MatrixRequiredField;
            }
            set {
                this.MatrixRequiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="As11XProfileTest", Namespace="http://www.quamero.com/services")]
    public class As11XProfileTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private As11Rules As11RulesField;
        
        private EmbeddedXmlDocuments EmbeddedXmlDocumentsField;
        
        private ExtraAudioLayoutModes ExtraAudioLayoutModesField;
        
        private PictureEssenceConstraints PictureEssenceConstraintsField;
        
        private FileFormatSpecificationIdentificationLabel FileFormatSpecificationIdentificationLabelField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public As11Rules As11Rules {
            get {
                return this.As11RulesField;
            }
            set {
                this.As11RulesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EmbeddedXmlDocuments EmbeddedXmlDocuments {
            get {
                return this.EmbeddedXmlDocumentsField;
            }
            set {
                this.EmbeddedXmlDocumentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ExtraAudioLayoutModes ExtraAudioLayoutModes {
            get {
                return this.ExtraAudioLayoutModesField;
            }
            set {
                this.ExtraAudioLayoutModesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PictureEssenceConstraints PictureEssenceConstraints {
            get {
                return this.PictureEssenceConstraintsField;
            }
            set {
                this.PictureEssenceConstraintsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public FileFormatSpecificationIdentificationLabel FileFormatSpecificationIdentificationLabel {
            get {
                return this.FileFormatSpecificationIdentificationLabelField;
            }
            set {
                this.FileFormatSpecificationIdentificationLabelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationalPatternTest", Namespace="http://www.quamero.com/services")]
    public class OperationalPatternTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool Op1aField;
        
        private bool Op2aField;
        
        private bool Op3aField;
        
        private bool Op1bField;
        
        private bool Op2bField;
        
        private bool Op3bField;
        
        private bool Op1cField;
        
        private bool Op2cField;
        
        private bool Op3cField;
        
        private OptionalFlag ExternalEssenceField;
        
        private OptionalFlag NonStreamableField;
        
        private OptionalFlag MultiTrackField;
        
        private bool OpAtomField;
        
        private OptionalFlag MultiSourceField;
        
        private OptionalFlag MultiEssenceField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Op1a {
            get {
                return this.Op1aField;
            }
            set {
                this.Op1aField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Op2a {
            get {
                return this.Op2aField;
            }
            set {
                this.Op2aField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Op3a {
            get {
                return this.Op3aField;
            }
            set {
                this.Op3aField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool Op1b {
            get {
                return this.Op1bField;
            }
            set {
                this.Op1bField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool Op2b {
            get {
                return this.Op2bField;
            }
            set {
                this.Op2bField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool Op3b {
            get {
                return this.Op3bField;
            }
            set {
                this.Op3bField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public bool Op1c {
            get {
                return this.Op1cField;
            }
            set {
                this.Op1cField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public bool Op2c {
            get {
                return this.Op2cField;
            }
            set {
                this.Op2cField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public bool Op3c {
            get {
                return this.Op3cField;
            }
            set {
                this.Op3cField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public OptionalFlag ExternalEssence {
            get {
                return this.ExternalEssenceField;
            }
            set {
                this.ExternalEssenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public OptionalFlag NonStreamable {
            get {
                return this.NonStreamableField;
            }
            set {
                this.NonStreamableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public OptionalFlag MultiTrack {
            get {
                return this.MultiTrackField;
            }
            set {
                this.MultiTrackField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public bool OpAtom {
            get {
                return this.OpAtomField;
            }
            set {
                this.OpAtomField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public OptionalFlag MultiSource {
            get {
                return this.MultiSourceField;
            }
            set {
                this.MultiSourceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public OptionalFlag MultiEssence {
            get {
                return this.MultiEssenceField;
            }
            set {
                this.MultiEssenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
}
