namespace www.quamero.com.services {
    using System.Diagnostics;
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AdvancedGopLengthTest", Namespace="http://www.quamero.com/services")]
    public partial class AdvancedGopLengthTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool FirstGopEnabledField;
        
        private string FirstGopIField;
        
        private string FirstGopPField;
        
        private OpenOrClosed FirstGopClosedField;
        
        private bool OtherGopEnabledField;
        
        private string OtherGopIField;
        
        private string OtherGopPField;
        
        private OpenOrClosed OtherGopClosedField;
        
        private bool LastGopEnabledField;
        
        private string LastGopIField;
        
        private string LastGopPField;
        
        private OpenOrClosed LastGopClosedField;
        
        private GopOrder OrderField;
        
        private GopReport ReportField;
        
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
        public bool FirstGopEnabled {
            get {
                return this.FirstGopEnabledField;
            }
            set {
                this.FirstGopEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstGopI {
            get {
                return this.FirstGopIField;
            }
            set {
                this.FirstGopIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstGopP {
            get {
                return this.FirstGopPField;
            }
            set {
                this.FirstGopPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public OpenOrClosed FirstGopClosed {
            get {
                return this.FirstGopClosedField;
            }
            set {
                this.FirstGopClosedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool OtherGopEnabled {
            get {
                return this.OtherGopEnabledField;
            }
            set {
                this.OtherGopEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string OtherGopI {
            get {
                return this.OtherGopIField;
            }
            set {
                this.OtherGopIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string OtherGopP {
            get {
                return this.OtherGopPField;
            }
            set {
                this.OtherGopPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public OpenOrClosed OtherGopClosed {
            get {
                return this.OtherGopClosedField;
            }
            set {
                this.OtherGopClosedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public bool LastGopEnabled {
            get {
                return this.LastGopEnabledField;
            }
            set {
                this.LastGopEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string LastGopI {
            get {
                return this.LastGopIField;
            }
            set {
                this.LastGopIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string LastGopP {
            get {
                return this.LastGopPField;
            }
            set {
                this.LastGopPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public OpenOrClosed LastGopClosed {
            get {
                return this.LastGopClosedField;
            }
            set {
                this.LastGopClosedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public GopOrder Order {
            get {
                return this.OrderField;
            }
            set {
                this.OrderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public GopReport Report {
            get {
                return this.ReportField;
            }
            set {
                this.ReportField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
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
