namespace www.quamero.com.services {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Task", Namespace="http://www.quamero.com/services")]
    public class Task : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private int IdField;
        private string Filename_DeprecatedField;
        private string FilenameField;
        private long FileSizeField;
        private int ThumbIdField;
        private TaskStatus StatusField;
        private System.DateTime StartedDateField;
        private System.DateTime CompletedDateField;
        private bool CorrectedField;
        private string TemplateField;
        private TaskCheckResult CheckResultField;
        private TaskFileSourceType FileSourceTypeField;
        private int PercentCompleteField;
        private string OutputFilenameField;
        private string[] OutputFilenamesField;
        private int TemplateIdField;
        private StreamInfo StreamInfoField;
        private TaskAlert[] TaskAlertsField;
        private int AlertCountField;
        private bool AlertsNoCorrectionsField;
        private System.Nullable<int> NodeIdxField;
        private string MovedFilenameField;
        private PriorityType PriorityField;
        private System.Nullable<TaskCheckResult> OriginalResultField;
        private string ReviewAuditField;
        private int DropboxIdField;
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
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string Filename_Deprecated {
            get {
                return this.Filename_DeprecatedField;
            }
            set {
                this.Filename_DeprecatedField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string Filename {
            get {
                return this.FilenameField;
            }
            set {
                this.FilenameField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public long FileSize {
            get {
                return this.FileSizeField;
            }
            set {
                this.FileSizeField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int ThumbId {
            get {
                return this.ThumbIdField;
            }
            set {
                this.ThumbIdField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public TaskStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.DateTime StartedDate {
            get {
                return this.StartedDateField;
            }
            set {
                this.StartedDateField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.DateTime CompletedDate {
            get {
                return this.CompletedDateField;
            }
            set {
                this.CompletedDateField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public bool Corrected {
            get {
                return this.CorrectedField;
            }
            set {
                this.CorrectedField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string Template {
            get {
                return this.TemplateField;
            }
            set {
                this.TemplateField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public TaskCheckResult CheckResult {
            get {
                return this.CheckResultField;
            }
            set {
                this.CheckResultField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public TaskFileSourceType FileSourceType {
            get {
                return this.FileSourceTypeField;
            }
            set {
                this.FileSourceTypeField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public int PercentComplete {
            get {
                return this.PercentCompleteField;
            }
            set {
                this.PercentCompleteField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string OutputFilename {
            get {
                return this.OutputFilenameField;
            }
            set {
                this.OutputFilenameField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string[] OutputFilenames {
            get {
                return this.OutputFilenamesField;
            }
            set {
                this.OutputFilenamesField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public int TemplateId {
            get {
                return this.TemplateIdField;
            }
            set {
                this.TemplateIdField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public StreamInfo StreamInfo {
            get {
                return this.StreamInfoField;
            }
            set {
                this.StreamInfoField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public TaskAlert[] TaskAlerts {
            get {
                return this.TaskAlertsField;
            }
            set {
                this.TaskAlertsField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public int AlertCount {
            get {
                return this.AlertCountField;
            }
            set {
                this.AlertCountField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public bool AlertsNoCorrections {
            get {
                return this.AlertsNoCorrectionsField;
            }
            set {
                this.AlertsNoCorrectionsField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public System.Nullable<int> NodeIdx {
            get {
                return this.NodeIdxField;
            }
            set {
                this.NodeIdxField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public string MovedFilename {
            get {
                return this.MovedFilenameField;
            }
            set {
                this.MovedFilenameField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public PriorityType Priority {
            get {
                return this.PriorityField;
            }
            set {
                this.PriorityField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public System.Nullable<TaskCheckResult> OriginalResult {
            get {
                return this.OriginalResultField;
            }
            set {
                this.OriginalResultField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public string ReviewAudit {
            get {
                return this.ReviewAuditField;
            }
            set {
                this.ReviewAuditField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public int DropboxId {
            get {
                return this.DropboxIdField;
            }
            set {
                this.DropboxIdField = value;
            }
        }
    }
}
