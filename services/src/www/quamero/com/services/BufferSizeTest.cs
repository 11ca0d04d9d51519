namespace www.quamero.com.services {
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BufferSizeTest", Namespace="http://www.quamero.com/services")]
    public partial class BufferSizeTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<int> MinSizeField;
        
        private System.Nullable<int> MaxSizeField;
        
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
        public System.Nullable<int> MinSize {
            get {
                return this.MinSizeField;
            }
            set {
                this.MinSizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Nullable<int> MaxSize {
            get {
                return this.MaxSizeField;
            }
            set {
                this.MaxSizeField = value;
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
}
