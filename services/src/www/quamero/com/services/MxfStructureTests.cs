namespace www.quamero.com.services {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IndexTableTest", Namespace="http://www.quamero.com/services")]
    public class IndexTableTest : System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<int> EditRateNumField;
        
        private System.Nullable<int> EditRateDenomField;
        
        private System.Nullable<int> DurationMinField;
        
        private System.Nullable<int> DurationMaxField;
        
        private System.Nullable<int> EUByteCountMinField;
        
        private System.Nullable<int> EUByteCountMaxField;
        
        private bool EUByteCountConstantField;
        
        private System.Nullable<int> SliceCountField;
        
        private OptionalFlag SingleIndexLocationField;
        
        private OptionalFlag SingleEssenceLocationField;
        
        private OptionalFlag ForwardIndexDirectionField;
        
        private OptionalFlag IndexEntryArrayField;
        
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
        public System.Nullable<int> EditRateNum {
            get {
                return this.EditRateNumField;
            }
            set {
                this.EditRateNumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Nullable<int> EditRateDenom {
            get {
                return this.EditRateDenomField;
            }
            set {
                this.EditRateDenomField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.Nullable<int> DurationMin {
            get {
                return this.DurationMinField;
            }
            set {
                this.DurationMinField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Nullable<int> DurationMax {
            get {
                return this.DurationMaxField;
            }
            set {
                this.DurationMaxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.Nullable<int> EUByteCountMin {
            get {
                return this.EUByteCountMinField;
            }
            set {
                this.EUByteCountMinField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.Nullable<int> EUByteCountMax {
            get {
                return this.EUByteCountMaxField;
            }
            set {
                this.EUByteCountMaxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public bool EUByteCountConstant {
            get {
                return this.EUByteCountConstantField;
            }
            set {
                this.EUByteCountConstantField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.Nullable<int> SliceCount {
            get {
                return this.SliceCountField;
            }
            set {
                this.SliceCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public OptionalFlag SingleIndexLocation {
            get {
                return this.SingleIndexLocationField;
            }
            set {
                this.SingleIndexLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public OptionalFlag SingleEssenceLocation {
            get {
                return this.SingleEssenceLocationField;
            }
            set {
                this.SingleEssenceLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public OptionalFlag ForwardIndexDirection {
            get {
                return this.ForwardIndexDirectionField;
            }
            set {
                this.ForwardIndexDirectionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public OptionalFlag IndexEntryArray {
            get {
                return this.IndexEntryArrayField;
            }
            set {
                this.IndexEntryArrayField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LocationTest", Namespace="http://www.quamero.com/services")]
    public class LocationTest : System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private MxfLocation HeaderField;
        
        private MxfLocation BodyField;
        
        private bool ExcludeFirstField;
        
        private MxfLocation FooterField;
        
        private bool IsRepeatedField;
        
        private bool HeaderOrBodyOrFooterField;
        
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
        public MxfLocation Header {
            get {
                return this.HeaderField;
            }
            set {
                this.HeaderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public MxfLocation Body {
            get {
                return this.BodyField;
            }
            set {
                this.BodyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool ExcludeFirst {
            get {
                return this.ExcludeFirstField;
            }
            set {
                this.ExcludeFirstField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public MxfLocation Footer {
            get {
                return this.FooterField;
            }
            set {
                this.FooterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool IsRepeated {
            get {
                return this.IsRepeatedField;
            }
            set {
                this.IsRepeatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool HeaderOrBodyOrFooter {
            get {
                return this.HeaderOrBodyOrFooterField;
            }
            set {
                this.HeaderOrBodyOrFooterField = value;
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PartitionStatusTest", Namespace="http://www.quamero.com/services")]
    public class PartitionStatusTest : System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool ClosedCompleteField;
        
        private bool OpenIncompleteField;
        
        private bool ClosedIncompleteField;
        
        private bool OpenCompleteField;
        
        private bool NotPresentField;
        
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
        public bool ClosedComplete {
            get {
                return this.ClosedCompleteField;
            }
            set {
                this.ClosedCompleteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OpenIncomplete {
            get {
                return this.OpenIncompleteField;
            }
            set {
                this.OpenIncompleteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool ClosedIncomplete {
            get {
                return this.ClosedIncompleteField;
            }
            set {
                this.ClosedIncompleteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool OpenComplete {
            get {
                return this.OpenCompleteField;
            }
            set {
                this.OpenCompleteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool NotPresent {
            get {
                return this.NotPresentField;
            }
            set {
                this.NotPresentField = value;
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LongMinMaxTest", Namespace="http://www.quamero.com/services")]
    public class LongMinMaxTest : System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<long> MinField;
        
        private System.Nullable<long> MaxField;
        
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
        public System.Nullable<long> Min {
            get {
                return this.MinField;
            }
            set {
                this.MinField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Nullable<long> Max {
            get {
                return this.MaxField;
            }
            set {
                this.MaxField = value;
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MxfKeyTest", Namespace="http://www.quamero.com/services")]
    public class MxfKeyTest : System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool UseCustomField;
        
        private string PredefinedKeyField;
        
        private string CustomKeyField;
        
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
        public bool UseCustom {
            get {
                return this.UseCustomField;
            }
            set {
                this.UseCustomField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string PredefinedKey {
            get {
                return this.PredefinedKeyField;
            }
            set {
                this.PredefinedKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string CustomKey {
            get {
                return this.CustomKeyField;
            }
            set {
                this.CustomKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PictureOffsetsTest", Namespace="http://www.quamero.com/services")]
    public class PictureOffsetsTest : System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<int> StoredFTwoField;
        
        private System.Nullable<int> DisplayFTwoField;
        
        private System.Nullable<int> SampledXField;
        
        private System.Nullable<int> SampledYField;
        
        private System.Nullable<int> DisplayXField;
        
        private System.Nullable<int> DisplayYField;
        
        private System.Nullable<int> ImageStartField;
        
        private System.Nullable<int> ImageEndField;
        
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
        public System.Nullable<int> StoredFTwo {
            get {
                return this.StoredFTwoField;
            }
            set {
                this.StoredFTwoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Nullable<int> DisplayFTwo {
            get {
                return this.DisplayFTwoField;
            }
            set {
                this.DisplayFTwoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.Nullable<int> SampledX {
            get {
                return this.SampledXField;
            }
            set {
                this.SampledXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Nullable<int> SampledY {
            get {
                return this.SampledYField;
            }
            set {
                this.SampledYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.Nullable<int> DisplayX {
            get {
                return this.DisplayXField;
            }
            set {
                this.DisplayXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.Nullable<int> DisplayY {
            get {
                return this.DisplayYField;
            }
            set {
                this.DisplayYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.Nullable<int> ImageStart {
            get {
                return this.ImageStartField;
            }
            set {
                this.ImageStartField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.Nullable<int> ImageEnd {
            get {
                return this.ImageEndField;
            }
            set {
                this.ImageEndField = value;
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
}
