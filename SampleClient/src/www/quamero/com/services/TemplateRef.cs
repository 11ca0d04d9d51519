namespace www.quamero.com.services {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "TemplateRef", Namespace = "http://www.quamero.com/services")]
    public class TemplateRef : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private int IdField;
        private string NameField;
        private int UserNoteCountField;
        private int SystemNoteCountField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserNoteCount {
            get {
                return this.UserNoteCountField;
            }
            set {
                this.UserNoteCountField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public int SystemNoteCount {
            get {
                return this.SystemNoteCountField;
            }
            set {
                this.SystemNoteCountField = value;
            }
        }
    }
}
