namespace www.quamero.com.services {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GridConfig", Namespace="http://www.quamero.com/services")]
    public partial class GridConfig : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string PrimaryNodeHostField;
        
        private System.Nullable<int> PrimaryNodeHostPreferredConcurrencyField;
        
        private www.quamero.com.services.SecondaryNodeHost[] SecondaryNodeHostsField;
        
        private System.Collections.Generic.Dictionary<string, www.quamero.com.services.GridConfig.Status> StatusesField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrimaryNodeHost {
            get {
                return this.PrimaryNodeHostField;
            }
            set {
                this.PrimaryNodeHostField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PrimaryNodeHostPreferredConcurrency {
            get {
                return this.PrimaryNodeHostPreferredConcurrencyField;
            }
            set {
                this.PrimaryNodeHostPreferredConcurrencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public www.quamero.com.services.SecondaryNodeHost[] SecondaryNodeHosts {
            get {
                return this.SecondaryNodeHostsField;
            }
            set {
                this.SecondaryNodeHostsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, www.quamero.com.services.GridConfig.Status> Statuses {
            get {
                return this.StatusesField;
            }
            set {
                this.StatusesField = value;
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="GridConfig.Status", Namespace="http://www.quamero.com/services")]
        public partial class Status : object, System.Runtime.Serialization.IExtensibleDataObject {
            
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            private www.quamero.com.services.GridConfig.HostStatus HostStatusField;
            
            private int IndexField;
            
            private int FreeSlotsField;
            
            private int SlotsField;
            
            private string StatusDescriptionField;
            
            private bool ShowWarningField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public www.quamero.com.services.GridConfig.HostStatus HostStatus {
                get {
                    return this.HostStatusField;
                }
                set {
                    this.HostStatusField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int Index {
                get {
                    return this.IndexField;
                }
                set {
                    this.IndexField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
            public int FreeSlots {
                get {
                    return this.FreeSlotsField;
                }
                set {
                    this.FreeSlotsField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
            public int Slots {
                get {
                    return this.SlotsField;
                }
                set {
                    this.SlotsField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
            public string StatusDescription {
                get {
                    return this.StatusDescriptionField;
                }
                set {
                    this.StatusDescriptionField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
            public bool ShowWarning {
                get {
                    return this.ShowWarningField;
                }
                set {
                    this.ShowWarningField = value;
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="GridConfig.HostStatus", Namespace="http://www.quamero.com/services")]
        public enum HostStatus {
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Down = 0,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Up = 1,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Unknown = 2,
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SecondaryNodeHost", Namespace="http://www.quamero.com/services")]
    public partial class SecondaryNodeHost : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int HostIndexField;
        
        private string HostNameField;
        
        private int PrimaryHostIdField;
        
        private System.Nullable<int> PreferredConcurrencyField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HostIndex {
            get {
                return this.HostIndexField;
            }
            set {
                this.HostIndexField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HostName {
            get {
                return this.HostNameField;
            }
            set {
                this.HostNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PrimaryHostId {
            get {
                return this.PrimaryHostIdField;
            }
            set {
                this.PrimaryHostIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Nullable<int> PreferredConcurrency {
            get {
                return this.PreferredConcurrencyField;
            }
            set {
                this.PreferredConcurrencyField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ActionResult", Namespace="http://www.quamero.com/services")]
    public partial class ActionResult : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool IsCanceledField;
        
        private bool IsCompletedField;
        
        private bool IsFaultedField;
        
        private int TaskCountField;
        
        private int OperatedField;
        
        private int CompletedField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCanceled {
            get {
                return this.IsCanceledField;
            }
            set {
                this.IsCanceledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCompleted {
            get {
                return this.IsCompletedField;
            }
            set {
                this.IsCompletedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsFaulted {
            get {
                return this.IsFaultedField;
            }
            set {
                this.IsFaultedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TaskCount {
            get {
                return this.TaskCountField;
            }
            set {
                this.TaskCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int Operated {
            get {
                return this.OperatedField;
            }
            set {
                this.OperatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int Completed {
            get {
                return this.CompletedField;
            }
            set {
                this.CompletedField = value;
            }
        }
    }
}


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://www.quamero.com/services", ConfigurationName="IAtsService")]
public interface IAtsService {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IAtsService/StartTask", ReplyAction="http://www.quamero.com/services/IAtsService/StartTaskResponse")]
    www.quamero.com.services.TaskConfig StartTask(int TaskId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IAtsService/GetSystemConfig", ReplyAction="http://www.quamero.com/services/IAtsService/GetSystemConfigResponse")]
    www.quamero.com.services.SystemConfig GetSystemConfig();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IAtsService/EndTask", ReplyAction="http://www.quamero.com/services/IAtsService/EndTaskResponse")]
    void EndTask(int TaskId, [System.ServiceModel.MessageParameterAttribute(Name="endTask")] www.quamero.com.services.EndTaskType endTask1);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IAtsService/SetTaskProgress", ReplyAction="http://www.quamero.com/services/IAtsService/SetTaskProgressResponse")]
    void SetTaskProgress(int TaskId, int Progress);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IAtsService/SetProgressThumb", ReplyAction="http://www.quamero.com/services/IAtsService/SetProgressThumbResponse")]
    www.quamero.com.services.SetProgressThumbResult SetProgressThumb(int TaskId, www.quamero.com.services.TaskThumbs TaskThumbs);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IAtsService/ReportTaskAlerts", ReplyAction="http://www.quamero.com/services/IAtsService/ReportTaskAlertsResponse")]
    void ReportTaskAlerts(int TaskId, www.quamero.com.services.TaskAlerts TaskAlerts);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IAtsService/ReportStreamInfo", ReplyAction="http://www.quamero.com/services/IAtsService/ReportStreamInfoResponse")]
    www.quamero.com.services.ReportStreamInfoResult ReportStreamInfo(int TaskId, www.quamero.com.services.StreamInfo streamInfo);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IAtsService/TaskThumbnails", ReplyAction="http://www.quamero.com/services/IAtsService/TaskThumbnailsResponse")]
    void TaskThumbnails(int TaskId, www.quamero.com.services.TaskThumbs TaskThumbs);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IAtsService/SetPosterThumbnail", ReplyAction="http://www.quamero.com/services/IAtsService/SetPosterThumbnailResponse")]
    void SetPosterThumbnail(int TaskId, int thumbId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IAtsService/PostProcessingFinished", ReplyAction="http://www.quamero.com/services/IAtsService/PostProcessingFinishedResponse")]
    void PostProcessingFinished(int TaskId, string AlertText);
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://www.quamero.com/services", ConfigurationName="IFileService")]
public interface IFileService {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IFileService/ListFiles", ReplyAction="http://www.quamero.com/services/IFileService/ListFilesResponse")]
    www.quamero.com.services.File[] ListFiles(www.quamero.com.services.File Dir);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IFileService/ChangeDirectory", ReplyAction="http://www.quamero.com/services/IFileService/ChangeDirectoryResponse")]
    www.quamero.com.services.File ChangeDirectory(www.quamero.com.services.File BaseDir, www.quamero.com.services.File NewDir);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IFileService/GetHomeDir", ReplyAction="http://www.quamero.com/services/IFileService/GetHomeDirResponse")]
    string GetHomeDir();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IFileService/ResolveFile", ReplyAction="http://www.quamero.com/services/IFileService/ResolveFileResponse")]
    www.quamero.com.services.File ResolveFile(string File);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IFileService/GetParentDirs", ReplyAction="http://www.quamero.com/services/IFileService/GetParentDirsResponse")]
    www.quamero.com.services.File[] GetParentDirs(www.quamero.com.services.File Dir);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IFileService/GetRoots", ReplyAction="http://www.quamero.com/services/IFileService/GetRootsResponse")]
    www.quamero.com.services.File[] GetRoots();
}
