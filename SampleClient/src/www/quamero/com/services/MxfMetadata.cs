namespace www.quamero.com.services {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MxfMetadata", Namespace="http://www.quamero.com/services")]
    public class MxfMetadata : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private string MaterialStartField;
        private As11Type As11Field;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MaterialStart {
            get {
                return this.MaterialStartField;
            }
            set {
                this.MaterialStartField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public As11Type As11 {
            get {
                return this.As11Field;
            }
            set {
                this.As11Field = value;
            }
        }
    }
}
