namespace www.quamero.com.services {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="File", Namespace="http://www.quamero.com/services")]
    public class File : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string FilenameField;
        
        private bool IsDirectoryField;
        
        private long SizeField;
        
        private System.Nullable<System.DateTime> CreatedField;
        
        private System.Nullable<System.DateTime> AccessedField;
        
        private System.Nullable<System.DateTime> ModifiedField;
        
        private string BasenameField;
        
        private string DirnameField;
        
        private bool IsFileShortcutField;
        
        private bool IsDirectoryShortcutField;
        
        private bool IsInvalidShortcutField;
        
        private string InfoField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Filename {
            get {
                return this.FilenameField;
            }
            set {
                this.FilenameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDirectory {
            get {
                return this.IsDirectoryField;
            }
            set {
                this.IsDirectoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Size {
            get {
                return this.SizeField;
            }
            set {
                this.SizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Nullable<System.DateTime> Created {
            get {
                return this.CreatedField;
            }
            set {
                this.CreatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.Nullable<System.DateTime> Accessed {
            get {
                return this.AccessedField;
            }
            set {
                this.AccessedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.Nullable<System.DateTime> Modified {
            get {
                return this.ModifiedField;
            }
            set {
                this.ModifiedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string Basename {
            get {
                return this.BasenameField;
            }
            set {
                this.BasenameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string Dirname {
            get {
                return this.DirnameField;
            }
            set {
                this.DirnameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public bool IsFileShortcut {
            get {
                return this.IsFileShortcutField;
            }
            set {
                this.IsFileShortcutField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public bool IsDirectoryShortcut {
            get {
                return this.IsDirectoryShortcutField;
            }
            set {
                this.IsDirectoryShortcutField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public bool IsInvalidShortcut {
            get {
                return this.IsInvalidShortcutField;
            }
            set {
                this.IsInvalidShortcutField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string Info {
            get {
                return this.InfoField;
            }
            set {
                this.InfoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TemplateRef", Namespace="http://www.quamero.com/services")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int SystemNoteCount {
            get {
                return this.SystemNoteCountField;
            }
            set {
                this.SystemNoteCountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPagedResult", Namespace="http://www.quamero.com/services")]
    public class GetPagedResult : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private Task[] TasksField;
        
        private long PageCountField;
        
        private long MatchedCountField;
        
        private long TotalCountField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Task[] Tasks {
            get {
                return this.TasksField;
            }
            set {
                this.TasksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public long PageCount {
            get {
                return this.PageCountField;
            }
            set {
                this.PageCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public long MatchedCount {
            get {
                return this.MatchedCountField;
            }
            set {
                this.MatchedCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public long TotalCount {
            get {
                return this.TotalCountField;
            }
            set {
                this.TotalCountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskFilter", Namespace="http://www.quamero.com/services")]
    public class TaskFilter : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private TaskStatus[] StatusField;
        
        private TaskCheckResult[] ResultsField;
        
        private System.Nullable<int> HoursField;
        
        private string FilterField;
        
        private System.Nullable<System.DateTime> StartDateField;
        
        private System.Nullable<System.DateTime> EndDateField;
        
        private System.Nullable<int> WatchFolderIdField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TaskStatus[] Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public TaskCheckResult[] Results {
            get {
                return this.ResultsField;
            }
            set {
                this.ResultsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.Nullable<int> Hours {
            get {
                return this.HoursField;
            }
            set {
                this.HoursField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string Filter {
            get {
                return this.FilterField;
            }
            set {
                this.FilterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this.StartDateField;
            }
            set {
                this.StartDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.EndDateField;
            }
            set {
                this.EndDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.Nullable<int> WatchFolderId {
            get {
                return this.WatchFolderIdField;
            }
            set {
                this.WatchFolderIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportConfig", Namespace="http://www.quamero.com/services")]
    public class ReportConfig : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ReportDefaultEmailAddressField;
        
        private string ReportDefaultDirectoryField;
        
        private DefaultOrCustomType ReportXslFileDefaultOrCustomField;
        
        private string ReportXslFileField;
        
        private string EmailServerHostField;
        
        private int EmailServerPortField;
        
        private string EmailServerFromAddressField;
        
        private string EmailServerCredentialsUsernameField;
        
        private string EmailServerCredentialsPasswordField;
        
        private CredentialsType EmailServerCredentialsTypeField;
        
        private bool EmailServerUseSslField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReportDefaultEmailAddress {
            get {
                return this.ReportDefaultEmailAddressField;
            }
            set {
                this.ReportDefaultEmailAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string ReportDefaultDirectory {
            get {
                return this.ReportDefaultDirectoryField;
            }
            set {
                this.ReportDefaultDirectoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public DefaultOrCustomType ReportXslFileDefaultOrCustom {
            get {
                return this.ReportXslFileDefaultOrCustomField;
            }
            set {
                this.ReportXslFileDefaultOrCustomField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string ReportXslFile {
            get {
                return this.ReportXslFileField;
            }
            set {
                this.ReportXslFileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string EmailServerHost {
            get {
                return this.EmailServerHostField;
            }
            set {
                this.EmailServerHostField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int EmailServerPort {
            get {
                return this.EmailServerPortField;
            }
            set {
                this.EmailServerPortField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string EmailServerFromAddress {
            get {
                return this.EmailServerFromAddressField;
            }
            set {
                this.EmailServerFromAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string EmailServerCredentialsUsername {
            get {
                return this.EmailServerCredentialsUsernameField;
            }
            set {
                this.EmailServerCredentialsUsernameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string EmailServerCredentialsPassword {
            get {
                return this.EmailServerCredentialsPasswordField;
            }
            set {
                this.EmailServerCredentialsPasswordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public CredentialsType EmailServerCredentialsType {
            get {
                return this.EmailServerCredentialsTypeField;
            }
            set {
                this.EmailServerCredentialsTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public bool EmailServerUseSsl {
            get {
                return this.EmailServerUseSslField;
            }
            set {
                this.EmailServerUseSslField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GuiConfig", Namespace="http://www.quamero.com/services")]
    public class GuiConfig : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string RegisteredToField;
        
        private int DropboxPollSecondsField;
        
        private int FilesizeStableSecondsField;
        
        private int TaskInactiveMinutesField;
        
        private DefaultOrCustomType TempOutputDirDefaultOrCustomField;
        
        private string TempOutputDirField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RegisteredTo {
            get {
                return this.RegisteredToField;
            }
            set {
                this.RegisteredToField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int DropboxPollSeconds {
            get {
                return this.DropboxPollSecondsField;
            }
            set {
                this.DropboxPollSecondsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int FilesizeStableSeconds {
            get {
                return this.FilesizeStableSecondsField;
            }
            set {
                this.FilesizeStableSecondsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int TaskInactiveMinutes {
            get {
                return this.TaskInactiveMinutesField;
            }
            set {
                this.TaskInactiveMinutesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public DefaultOrCustomType TempOutputDirDefaultOrCustom {
            get {
                return this.TempOutputDirDefaultOrCustomField;
            }
            set {
                this.TempOutputDirDefaultOrCustomField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string TempOutputDir {
            get {
                return this.TempOutputDirField;
            }
            set {
                this.TempOutputDirField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GLIMConfig", Namespace="http://www.quamero.com/services")]
    public class GLIMConfig : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string HostField;
        
        private int PortField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Host {
            get {
                return this.HostField;
            }
            set {
                this.HostField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Port {
            get {
                return this.PortField;
            }
            set {
                this.PortField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenceConfig", Namespace="http://www.quamero.com/services")]
    public class LicenceConfig : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int ConcurrencyField;
        
        private string OptionsField;
        
        private bool LicenceOkField;
        
        private bool GridPrimaryField;
        
        private bool GridSecondaryField;
        
        private int GridSecondaryCountField;
        
        private bool TrialField;
        
        private string OptionsShortField;
        
        private bool EncodeLicensedField;
        
        private string ProductNameField;
        
        private bool PostField;
        
        private string SerialNumberField;
        
        private string TrialExpiryField;
        
        private string SupportExpiryField;
        
        private string LicenceExpiryField;
        
        private string ProductVersionField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Concurrency {
            get {
                return this.ConcurrencyField;
            }
            set {
                this.ConcurrencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Options {
            get {
                return this.OptionsField;
            }
            set {
                this.OptionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool LicenceOk {
            get {
                return this.LicenceOkField;
            }
            set {
                this.LicenceOkField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool GridPrimary {
            get {
                return this.GridPrimaryField;
            }
            set {
                this.GridPrimaryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool GridSecondary {
            get {
                return this.GridSecondaryField;
            }
            set {
                this.GridSecondaryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int GridSecondaryCount {
            get {
                return this.GridSecondaryCountField;
            }
            set {
                this.GridSecondaryCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public bool Trial {
            get {
                return this.TrialField;
            }
            set {
                this.TrialField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string OptionsShort {
            get {
                return this.OptionsShortField;
            }
            set {
                this.OptionsShortField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public bool EncodeLicensed {
            get {
                return this.EncodeLicensedField;
            }
            set {
                this.EncodeLicensedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string ProductName {
            get {
                return this.ProductNameField;
            }
            set {
                this.ProductNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public bool Post {
            get {
                return this.PostField;
            }
            set {
                this.PostField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string SerialNumber {
            get {
                return this.SerialNumberField;
            }
            set {
                this.SerialNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string TrialExpiry {
            get {
                return this.TrialExpiryField;
            }
            set {
                this.TrialExpiryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string SupportExpiry {
            get {
                return this.SupportExpiryField;
            }
            set {
                this.SupportExpiryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string LicenceExpiry {
            get {
                return this.LicenceExpiryField;
            }
            set {
                this.LicenceExpiryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string ProductVersion {
            get {
                return this.ProductVersionField;
            }
            set {
                this.ProductVersionField = value;
            }
        }
    }
}
