#pragma warning disable 1591

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://www.quamero.com/services", ConfigurationName="IPublicService")]
public interface IPublicService {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/GetTasks", ReplyAction="http://www.quamero.com/services/IPublicService/GetTasksResponse")]
    www.quamero.com.services.Task[] GetTasks(System.Nullable<int> hours, System.Nullable<int> limit);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/GetTask", ReplyAction="http://www.quamero.com/services/IPublicService/GetTaskResponse")]
    www.quamero.com.services.Task GetTask(int id);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/GetRunningTasks", ReplyAction="http://www.quamero.com/services/IPublicService/GetRunningTasksResponse")]
    www.quamero.com.services.Task[] GetRunningTasks();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/GetAlerts", ReplyAction="http://www.quamero.com/services/IPublicService/GetAlertsResponse")]
    www.quamero.com.services.TaskAlert[] GetAlerts(int taskId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/Stop", ReplyAction="http://www.quamero.com/services/IPublicService/StopResponse")]
    void Stop(int[] taskIds);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/Delete", ReplyAction="http://www.quamero.com/services/IPublicService/DeleteResponse")]
    void Delete(int[] taskIds);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/Clone", ReplyAction="http://www.quamero.com/services/IPublicService/CloneResponse")]
    void Clone(int[] taskIds);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/NewTask", ReplyAction="http://www.quamero.com/services/IPublicService/NewTaskResponse")]
    int NewTask(string Filename, int TemplateId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/GetStreamInfo", ReplyAction="http://www.quamero.com/services/IPublicService/GetStreamInfoResponse")]
    www.quamero.com.services.StreamInfo GetStreamInfo(int taskId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/WriteReport", ReplyAction="http://www.quamero.com/services/IPublicService/WriteReportResponse")]
    string WriteReport(int[] Ids, www.quamero.com.services.ReportFormatType Format, System.Nullable<www.quamero.com.services.DefaultOrCustomType> DirectoryDefaultOrCustom, string Directory, System.Nullable<www.quamero.com.services.DefaultOrCustomType> ReportXslFileDefaultOrCustom, string ReportXslFile);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/EmailReport", ReplyAction="http://www.quamero.com/services/IPublicService/EmailReportResponse")]
    string EmailReport(int[] Ids, www.quamero.com.services.ReportFormatType Format, System.Nullable<www.quamero.com.services.DefaultOrCustomType> EmailDefaultOrCustom, string Email, bool AttachStylesheet, System.Nullable<www.quamero.com.services.DefaultOrCustomType> ReportXslFileDefaultOrCustom, string ReportXslFile);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/WriteReport2", ReplyAction="http://www.quamero.com/services/IPublicService/WriteReport2Response")]
    string WriteReport2(int[] Ids, string ReportName, www.quamero.com.services.ReportFormatType Format, string Directory, System.Nullable<www.quamero.com.services.DefaultOrCustomType> ReportXslFileDefaultOrCustom, string ReportXslFile);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/EmailReport2", ReplyAction="http://www.quamero.com/services/IPublicService/EmailReport2Response")]
    string EmailReport2(int[] Ids, string ReportName, www.quamero.com.services.ReportFormatType Format, string Email, bool AttachStylesheet, System.Nullable<www.quamero.com.services.DefaultOrCustomType> ReportXslFileDefaultOrCustom, string ReportXslFile);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/SetTaskPriority", ReplyAction="http://www.quamero.com/services/IPublicService/SetTaskPriorityResponse")]
    void SetTaskPriority(int Id, www.quamero.com.services.PriorityType Priority);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/PurgeTasksCompletedBeforeDate", ReplyAction="http://www.quamero.com/services/IPublicService/PurgeTasksCompletedBeforeDateResponse")]
    void PurgeTasksCompletedBeforeDate(System.DateTime completionDate);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/GetVersion", ReplyAction="http://www.quamero.com/services/IPublicService/GetVersionResponse")]
    string GetVersion();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/GetVersionMajor", ReplyAction="http://www.quamero.com/services/IPublicService/GetVersionMajorResponse")]
    int GetVersionMajor();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/GetVersionMinor", ReplyAction="http://www.quamero.com/services/IPublicService/GetVersionMinorResponse")]
    int GetVersionMinor();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/GetVersionBuild", ReplyAction="http://www.quamero.com/services/IPublicService/GetVersionBuildResponse")]
    int GetVersionBuild();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/GetVersionStatus", ReplyAction="http://www.quamero.com/services/IPublicService/GetVersionStatusResponse")]
    string GetVersionStatus();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/GetBuildId", ReplyAction="http://www.quamero.com/services/IPublicService/GetBuildIdResponse")]
    string GetBuildId();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/ListTemplates", ReplyAction="http://www.quamero.com/services/IPublicService/ListTemplatesResponse")]
    www.quamero.com.services.TemplateRef[] ListTemplates();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/ListTemplatesById", ReplyAction="http://www.quamero.com/services/IPublicService/ListTemplatesByIdResponse")]
    www.quamero.com.services.TemplateRef[] ListTemplatesById(int[] ids);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/DeleteTemplate", ReplyAction="http://www.quamero.com/services/IPublicService/DeleteTemplateResponse")]
    void DeleteTemplate(int id);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/CopyTemplate", ReplyAction="http://www.quamero.com/services/IPublicService/CopyTemplateResponse")]
    int CopyTemplate(int id);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/AutoTemplate", ReplyAction="http://www.quamero.com/services/IPublicService/AutoTemplateResponse")]
    int AutoTemplate(int taskid, string templatename);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/PauseDropbox", ReplyAction="http://www.quamero.com/services/IPublicService/PauseDropboxResponse")]
    void PauseDropbox(int[] DropboxIds);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/ResumeDropbox", ReplyAction="http://www.quamero.com/services/IPublicService/ResumeDropboxResponse")]
    void ResumeDropbox(int[] DropboxIds);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/DeleteDropbox", ReplyAction="http://www.quamero.com/services/IPublicService/DeleteDropboxResponse")]
    void DeleteDropbox(int[] DropboxIds);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/AddDropbox", ReplyAction="http://www.quamero.com/services/IPublicService/AddDropboxResponse")]
    int AddDropbox(www.quamero.com.services.Dropbox Dropbox);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/ListDropboxes", ReplyAction="http://www.quamero.com/services/IPublicService/ListDropboxesResponse")]
    www.quamero.com.services.Dropbox[] ListDropboxes();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/GetDropbox", ReplyAction="http://www.quamero.com/services/IPublicService/GetDropboxResponse")]
    www.quamero.com.services.Dropbox GetDropbox(int id);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/Backup", ReplyAction="http://www.quamero.com/services/IPublicService/BackupResponse")]
    void Backup(bool templates, bool database, string directory);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/RestoreTemplates", ReplyAction="http://www.quamero.com/services/IPublicService/RestoreTemplatesResponse")]
    void RestoreTemplates(string templatesFile);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/RefreshLicense", ReplyAction="http://www.quamero.com/services/IPublicService/RefreshLicenseResponse")]
    void RefreshLicense();
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://www.quamero.com/services", ConfigurationName="IRemoteService")]
public interface IRemoteService {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IRemoteService/StartProcessRemote", ReplyAction="http://www.quamero.com/services/IRemoteService/StartProcessRemoteResponse")]
    int StartProcessRemote(string MasterNodeId, string NodeId, string Args);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IRemoteService/KillProcessRemote", ReplyAction="http://www.quamero.com/services/IRemoteService/KillProcessRemoteResponse")]
    void KillProcessRemote(int ProcessId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IRemoteService/MoveFileRemote", ReplyAction="http://www.quamero.com/services/IRemoteService/MoveFileRemoteResponse")]
    void MoveFileRemote(string From, string To);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IRemoteService/DeleteFileRemote", ReplyAction="http://www.quamero.com/services/IRemoteService/DeleteFileRemoteResponse")]
    void DeleteFileRemote(string Path);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IRemoteService/DeleteDirectoryRemote", ReplyAction="http://www.quamero.com/services/IRemoteService/DeleteDirectoryRemoteResponse")]
    void DeleteDirectoryRemote(string Path);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IRemoteService/GetTempOutputFile", ReplyAction="http://www.quamero.com/services/IRemoteService/GetTempOutputFileResponse")]
    string GetTempOutputFile();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IRemoteService/GetConcurrency", ReplyAction="http://www.quamero.com/services/IRemoteService/GetConcurrencyResponse")]
    int GetConcurrency();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IRemoteService/GetLicenceConfigRemote", ReplyAction="http://www.quamero.com/services/IRemoteService/GetLicenceConfigRemoteResponse")]
    www.quamero.com.services.LicenceConfig GetLicenceConfigRemote();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IRemoteService/GetAllFilesRemote", ReplyAction="http://www.quamero.com/services/IRemoteService/GetAllFilesRemoteResponse")]
    string[] GetAllFilesRemote(string path);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IRemoteService/StartPostProcessProcessRemote", ReplyAction="http://www.quamero.com/services/IRemoteService/StartPostProcessProcessRemoteResponse")]
    void StartPostProcessProcessRemote(int TaskId, string Exe, string Args, string[] toDelete);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IRemoteService/PrimaryContactable", ReplyAction="http://www.quamero.com/services/IRemoteService/PrimaryContactableResponse")]
    bool PrimaryContactable(string nodeNamePrimary);
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="ITemplateImportExportService")]
public interface ITemplateImportExportService {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplateImportExportService/GetTemplates", ReplyAction="http://tempuri.org/ITemplateImportExportService/GetTemplatesResponse")]
    System.IO.Stream GetTemplates(string ids);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplateImportExportService/PutTemplates", ReplyAction="http://tempuri.org/ITemplateImportExportService/PutTemplatesResponse")]
    void PutTemplates(System.IO.Stream templateXml);
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IThumbnailRetrievalService")]
public interface IThumbnailRetrievalService {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IThumbnailRetrievalService/GetThumbnail", ReplyAction="http://tempuri.org/IThumbnailRetrievalService/GetThumbnailResponse")]
    System.IO.Stream GetThumbnail(int TaskId, int ThumbnailId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IThumbnailRetrievalService/GetProgressThumb", ReplyAction="http://tempuri.org/IThumbnailRetrievalService/GetProgressThumbResponse")]
    System.IO.Stream GetProgressThumb(int TaskId, int Timeout, int Interval);
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IUWebService")]
public interface IUWebService {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUWebService/GetFile", ReplyAction="http://tempuri.org/IUWebService/GetFileResponse")]
    System.IO.Stream GetFile();
}

namespace www.quamero.com.services {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AlertLevel", Namespace="http://www.quamero.com/services")]
    public enum AlertLevel {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlInfo,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlWarning,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlReject,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlFatal,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AtsExitStatus", Namespace="http://www.quamero.com/services")]
    public enum AtsExitStatus {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TaskCompleted,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        TaskFailed,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TaskConcurrencyLimit,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TaskLicenceError,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TaskLicenceOptionError,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioCodecType", Namespace="http://www.quamero.com/services")]
    public enum AudioCodecType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mpeg1Mpeg2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pcm,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Aac,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Amr,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Wma,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DolbyAc3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DolbyDigitalPlus,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DolbyE,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AvcContentKind", Namespace="http://www.quamero.com/services")]
    public enum AvcContentKind {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProgressiveFrame,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterlacedField,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterlacedFrame,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterlacedFrameAndField,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Any = 255,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BitRateMode", Namespace="http://www.quamero.com/services")]
    public enum BitRateMode {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CBR,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VBR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CadenceType", Namespace="http://www.quamero.com/services")]
    public enum CadenceType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CadenceUnknown,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CadenceProgressive,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CadenceTFF,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CadenceBFF,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cadence23TFF,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cadence23BFF,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cadence24to25Prog,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cadence24to25TFF,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cadence24to25BFF,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cadence2224,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cadence2332TFF,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cadence2332BFF,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cadence25to30TFF,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cadence25to30BFF,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cadence25to30Prog,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChanPos", Namespace="http://www.quamero.com/services")]
    public enum ChanPos {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Any,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Left,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Right,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Center,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LeftCenter,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RightCenter,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LFE,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LeftSurround,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RightSurround,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CenterSurround,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LeftRearSurround,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RightRearSurround,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LeftTotal,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RightTotal,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChromaSubsampling", Namespace="http://www.quamero.com/services")]
    public enum ChromaSubsampling {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownChromaSubsampling,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Chroma420,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Chroma422,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Chroma444,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Chroma411,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ColorBarStandardType", Namespace="http://www.quamero.com/services")]
    public enum ColorBarStandardType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AnyColorBars,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SmpteSd,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SmpteHd,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ebu75,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ebu100,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ColorPrimariesType", Namespace="http://www.quamero.com/services")]
    public enum ColorPrimariesType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPUnknown,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPBT709,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPBT470,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPBT601,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPST240M,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPGENERICFILM,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPBT2020,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPST428,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPSTRP431,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPSTEG432,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPEBU3213,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPSGAMUT3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPSGAMUT3CINE,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPST2065,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ColorSpaceType", Namespace="http://www.quamero.com/services")]
    public enum ColorSpaceType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CSUnknown,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CSBT601,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CSBT709,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CSBT2020,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CSBT470,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CSST240M,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CSST428,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContainerType", Namespace="http://www.quamero.com/services")]
    public enum ContainerType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ts,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ps,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mxf,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mp4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mov,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Asf,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Avi,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Lxf,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Gxf,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Flash,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Matroska,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Imf,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dpx,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OpenExr,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dcp,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CorrectionAlgorithm", Namespace="http://www.quamero.com/services")]
    public enum CorrectionAlgorithm {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Patent,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Clamping,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CorrectionType", Namespace="http://www.quamero.com/services")]
    public enum CorrectionType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CtNoneRequested,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CtAudio,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CtVideo,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CtBoth,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CtNonePossible,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CtUndetermined,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CredentialsType", Namespace="http://www.quamero.com/services")]
    public enum CredentialsType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Basic,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NTLM,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Digest,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Kerberos,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Negotiate,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DefaultColorSpaceType", Namespace="http://www.quamero.com/services")]
    public enum DefaultColorSpaceType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DefaultColorSpaceNone,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DefaultColorSpaceBT601,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DefaultColorSpaceBT709,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DefaultColorSpaceBT2020,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DefaultOrCustomType", Namespace="http://www.quamero.com/services")]
    public enum DefaultOrCustomType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Default,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Custom,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Template,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DropFrameType", Namespace="http://www.quamero.com/services")]
    public enum DropFrameType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NonDrop,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DropFrame,
    }
}

namespace DalleTra {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UkDppShim", Namespace="http://schemas.datacontract.org/2004/07/DalleTra")]
    public enum UkDppShim {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DppAuto,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DppSd,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DppHd,
    }
}

#pragma warning restore 1591
