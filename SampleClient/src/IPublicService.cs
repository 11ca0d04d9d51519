using System;
using System.ServiceModel;
using www.quamero.com.services;

[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
[ServiceContract(Namespace = "http://www.quamero.com/services", ConfigurationName = "IPublicService")]
public interface IPublicService
{
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/GetTasks", ReplyAction = "http://www.quamero.com/services/IPublicService/GetTasksResponse")]
    Task[] GetTasks(Nullable<int> hours, Nullable<int> limit);
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/GetTask", ReplyAction = "http://www.quamero.com/services/IPublicService/GetTaskResponse")]
    Task GetTask(int id);
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/GetRunningTasks", ReplyAction = "http://www.quamero.com/services/IPublicService/GetRunningTasksResponse")]
    Task[] GetRunningTasks();
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/GetAlerts", ReplyAction = "http://www.quamero.com/services/IPublicService/GetAlertsResponse")]
    TaskAlert[] GetAlerts(int taskId);
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/Stop", ReplyAction = "http://www.quamero.com/services/IPublicService/StopResponse")]
    void Stop(int[] taskIds);
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/Delete", ReplyAction = "http://www.quamero.com/services/IPublicService/DeleteResponse")]
    void Delete(int[] taskIds);
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/Clone", ReplyAction = "http://www.quamero.com/services/IPublicService/CloneResponse")]
    void Clone(int[] taskIds);
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/NewTask", ReplyAction = "http://www.quamero.com/services/IPublicService/NewTaskResponse")]
    int NewTask(string Filename, int TemplateId);
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/GetStreamInfo", ReplyAction = "http://www.quamero.com/services/IPublicService/GetStreamInfoResponse")]
    StreamInfo GetStreamInfo(int taskId);
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/WriteReport", ReplyAction = "http://www.quamero.com/services/IPublicService/WriteReportResponse")]
    string WriteReport(int[] Ids, ReportFormatType Format, Nullable<DefaultOrCustomType> DirectoryDefaultOrCustom, string Directory, Nullable<DefaultOrCustomType> ReportXslFileDefaultOrCustom, string ReportXslFile);
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/EmailReport", ReplyAction = "http://www.quamero.com/services/IPublicService/EmailReportResponse")]
    string EmailReport(int[] Ids, ReportFormatType Format, Nullable<DefaultOrCustomType> EmailDefaultOrCustom, string Email, bool AttachStylesheet, Nullable<DefaultOrCustomType> ReportXslFileDefaultOrCustom, string ReportXslFile);
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/WriteReport2", ReplyAction = "http://www.quamero.com/services/IPublicService/WriteReport2Response")]
    string WriteReport2(int[] Ids, string ReportName, ReportFormatType Format, string Directory, Nullable<DefaultOrCustomType> ReportXslFileDefaultOrCustom, string ReportXslFile);
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/EmailReport2", ReplyAction = "http://www.quamero.com/services/IPublicService/EmailReport2Response")]
    string EmailReport2(int[] Ids, string ReportName, ReportFormatType Format, string Email, bool AttachStylesheet, Nullable<DefaultOrCustomType> ReportXslFileDefaultOrCustom, string ReportXslFile);
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/SetTaskPriority", ReplyAction = "http://www.quamero.com/services/IPublicService/SetTaskPriorityResponse")]
    void SetTaskPriority(int Id, PriorityType Priority);
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/PurgeTasksCompletedBeforeDate", ReplyAction = "http://www.quamero.com/services/IPublicService/PurgeTasksCompletedBeforeDateResponse")]
    void PurgeTasksCompletedBeforeDate(DateTime completionDate);
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/GetVersion", ReplyAction = "http://www.quamero.com/services/IPublicService/GetVersionResponse")]
    string GetVersion();
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/GetVersionMajor", ReplyAction = "http://www.quamero.com/services/IPublicService/GetVersionMajorResponse")]
    int GetVersionMajor();
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/GetVersionMinor", ReplyAction = "http://www.quamero.com/services/IPublicService/GetVersionMinorResponse")]
    int GetVersionMinor();
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/GetVersionBuild", ReplyAction = "http://www.quamero.com/services/IPublicService/GetVersionBuildResponse")]
    int GetVersionBuild();
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/GetVersionStatus", ReplyAction = "http://www.quamero.com/services/IPublicService/GetVersionStatusResponse")]
    string GetVersionStatus();
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/GetBuildId", ReplyAction = "http://www.quamero.com/services/IPublicService/GetBuildIdResponse")]
    string GetBuildId();
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/ListTemplates", ReplyAction = "http://www.quamero.com/services/IPublicService/ListTemplatesResponse")]
    TemplateRef[] ListTemplates();
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/ListTemplatesById", ReplyAction = "http://www.quamero.com/services/IPublicService/ListTemplatesByIdResponse")]
    TemplateRef[] ListTemplatesById(int[] ids);
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/DeleteTemplate", ReplyAction = "http://www.quamero.com/services/IPublicService/DeleteTemplateResponse")]
    void DeleteTemplate(int id);
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/CopyTemplate", ReplyAction = "http://www.quamero.com/services/IPublicService/CopyTemplateResponse")]
    int CopyTemplate(int id);
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/AutoTemplate", ReplyAction = "http://www.quamero.com/services/IPublicService/AutoTemplateResponse")]
    int AutoTemplate(int taskid, string templatename);
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/PauseDropbox", ReplyAction = "http://www.quamero.com/services/IPublicService/PauseDropboxResponse")]
    void PauseDropbox(int[] DropboxIds);
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/ResumeDropbox", ReplyAction = "http://www.quamero.com/services/IPublicService/ResumeDropboxResponse")]
    void ResumeDropbox(int[] DropboxIds);
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/DeleteDropbox", ReplyAction = "http://www.quamero.com/services/IPublicService/DeleteDropboxResponse")]
    void DeleteDropbox(int[] DropboxIds);
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/AddDropbox", ReplyAction = "http://www.quamero.com/services/IPublicService/AddDropboxResponse")]
    int AddDropbox(Dropbox Dropbox);
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/ListDropboxes", ReplyAction = "http://www.quamero.com/services/IPublicService/ListDropboxesResponse")]
    Dropbox[] ListDropboxes();
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/GetDropbox", ReplyAction = "http://www.quamero.com/services/IPublicService/GetDropboxResponse")]
    Dropbox GetDropbox(int id);
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/Backup", ReplyAction = "http://www.quamero.com/services/IPublicService/BackupResponse")]
    void Backup(bool templates, bool database, string directory);
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/RestoreTemplates", ReplyAction = "http://www.quamero.com/services/IPublicService/RestoreTemplatesResponse")]
    void RestoreTemplates(string templatesFile);
    
    [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPublicService/RefreshLicense", ReplyAction = "http://www.quamero.com/services/IPublicService/RefreshLicenseResponse")]
    void RefreshLicense();
}
