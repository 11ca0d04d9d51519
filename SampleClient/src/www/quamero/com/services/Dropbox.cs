using System.Runtime.Serialization;

namespace www.quamero.com.services {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Dropbox", Namespace="http://www.quamero.com/services")]
    public class Dropbox : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int IdField;
        
        private string NameField;
        
        private string DirectoryField;
        
        private int TemplateIdField;
        
        private string TemplateNameField;
        
        private WatchFolderStatus StatusField;
        
        private string FilenameGlobField;
        
        private bool SearchDirectoriesField;
        
        private System.DateTime ModifiedSinceField;
        
        private System.Nullable<double> MinFileSizeField;
        
        private System.Nullable<double> MaxFileSizeField;
        
        private string ExcludeFilenameGlobField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string Directory {
            get {
                return this.DirectoryField;
            }
            set {
                this.DirectoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int TemplateId {
            get {
                return this.TemplateIdField;
            }
            set {
                this.TemplateIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string TemplateName {
            get {
                return this.TemplateNameField;
            }
            set {
                this.TemplateNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public WatchFolderStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string FilenameGlob {
            get {
                return this.FilenameGlobField;
            }
            set {
                this.FilenameGlobField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public bool SearchDirectories {
            get {
                return this.SearchDirectoriesField;
            }
            set {
                this.SearchDirectoriesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.DateTime ModifiedSince {
            get {
                return this.ModifiedSinceField;
            }
            set {
                this.ModifiedSinceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public System.Nullable<double> MinFileSize {
            get {
                return this.MinFileSizeField;
            }
            set {
                this.MinFileSizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public System.Nullable<double> MaxFileSize {
            get {
                return this.MaxFileSizeField;
            }
            set {
                this.MaxFileSizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string ExcludeFilenameGlob {
            get {
                return this.ExcludeFilenameGlobField;
            }
            set {
                this.ExcludeFilenameGlobField = value;
            }
        }
    }
}
