using System;


[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public class ThumbnailRetrievalServiceClient : System.ServiceModel.ClientBase<IThumbnailRetrievalService>, IThumbnailRetrievalService {
    
    public ThumbnailRetrievalServiceClient() {
    }
    
    public ThumbnailRetrievalServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public ThumbnailRetrievalServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public ThumbnailRetrievalServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public ThumbnailRetrievalServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public System.IO.Stream GetThumbnail(int TaskId, int ThumbnailId) {
        return base.Channel.GetThumbnail(TaskId, ThumbnailId);
    }
    
    public System.IO.Stream GetProgressThumb(int TaskId, int Timeout, int Interval) {
        return base.Channel.GetProgressThumb(TaskId, Timeout, Interval);
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public class AtsServiceClient : System.ServiceModel.ClientBase<IAtsService>, IAtsService {
    
    public AtsServiceClient() {
    }
    
    public AtsServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public AtsServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public AtsServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public AtsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public www.quamero.com.services.TaskConfig StartTask(int TaskId) {
        return base.Channel.StartTask(TaskId);
    }
    
    public www.quamero.com.services.SystemConfig GetSystemConfig() {
        return base.Channel.GetSystemConfig();
    }
    
    public void EndTask(int TaskId, www.quamero.com.services.EndTaskType endTask1) {
        base.Channel.EndTask(TaskId, endTask1);
    }
    
    public void SetTaskProgress(int TaskId, int Progress) {
        base.Channel.SetTaskProgress(TaskId, Progress);
    }
    
    public www.quamero.com.services.SetProgressThumbResult SetProgressThumb(int TaskId, www.quamero.com.services.TaskThumbs TaskThumbs) {
        return base.Channel.SetProgressThumb(TaskId, TaskThumbs);
    }
    
    public void ReportTaskAlerts(int TaskId, www.quamero.com.services.TaskAlerts TaskAlerts) {
        base.Channel.ReportTaskAlerts(TaskId, TaskAlerts);
    }
    
    public www.quamero.com.services.ReportStreamInfoResult ReportStreamInfo(int TaskId, www.quamero.com.services.StreamInfo streamInfo) {
        return base.Channel.ReportStreamInfo(TaskId, streamInfo);
    }
    
    public void TaskThumbnails(int TaskId, www.quamero.com.services.TaskThumbs TaskThumbs) {
        base.Channel.TaskThumbnails(TaskId, TaskThumbs);
    }
    
    public void SetPosterThumbnail(int TaskId, int thumbId) {
        base.Channel.SetPosterThumbnail(TaskId, thumbId);
    }
    
    public void PostProcessingFinished(int TaskId, string AlertText) {
        base.Channel.PostProcessingFinished(TaskId, AlertText);
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public class PrivateServiceClient : System.ServiceModel.ClientBase<IPrivateService>, IPrivateService {
    
    public PrivateServiceClient() {
    }
    
    public PrivateServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public PrivateServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public PrivateServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public PrivateServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public www.quamero.com.services.Task[] GetTasks(System.Nullable<int> hours, System.Nullable<int> limit) {
        return base.Channel.GetTasks(hours, limit);
    }
    
    public www.quamero.com.services.Task GetTask(int id) {
        return base.Channel.GetTask(id);
    }
    
    public www.quamero.com.services.Task[] GetRunningTasks() {
        return base.Channel.GetRunningTasks();
    }
    
    public www.quamero.com.services.TaskAlert[] GetAlerts(int taskId) {
        return base.Channel.GetAlerts(taskId);
    }
    
    public void Stop(int[] taskIds) {
        base.Channel.Stop(taskIds);
    }
    
    public void Delete(int[] taskIds) {
        base.Channel.Delete(taskIds);
    }
    
    public void Clone(int[] taskIds) {
        base.Channel.Clone(taskIds);
    }
    
    public int NewTask(string Filename, int TemplateId) {
        return base.Channel.NewTask(Filename, TemplateId);
    }
    
    public www.quamero.com.services.StreamInfo GetStreamInfo(int taskId) {
        return base.Channel.GetStreamInfo(taskId);
    }
    
    public string WriteReport(int[] Ids, www.quamero.com.services.ReportFormatType Format, System.Nullable<www.quamero.com.services.DefaultOrCustomType> DirectoryDefaultOrCustom, string Directory, System.Nullable<www.quamero.com.services.DefaultOrCustomType> ReportXslFileDefaultOrCustom, string ReportXslFile) {
        return base.Channel.WriteReport(Ids, Format, DirectoryDefaultOrCustom, Directory, ReportXslFileDefaultOrCustom, ReportXslFile);
    }
    
    public string EmailReport(int[] Ids, www.quamero.com.services.ReportFormatType Format, System.Nullable<www.quamero.com.services.DefaultOrCustomType> EmailDefaultOrCustom, string Email, bool AttachStylesheet, System.Nullable<www.quamero.com.services.DefaultOrCustomType> ReportXslFileDefaultOrCustom, string ReportXslFile) {
        return base.Channel.EmailReport(Ids, Format, EmailDefaultOrCustom, Email, AttachStylesheet, ReportXslFileDefaultOrCustom, ReportXslFile);
    }
    
    public string WriteReport2(int[] Ids, string ReportName, www.quamero.com.services.ReportFormatType Format, string Directory, System.Nullable<www.quamero.com.services.DefaultOrCustomType> ReportXslFileDefaultOrCustom, string ReportXslFile) {
        return base.Channel.WriteReport2(Ids, ReportName, Format, Directory, ReportXslFileDefaultOrCustom, ReportXslFile);
    }
    
    public string EmailReport2(int[] Ids, string ReportName, www.quamero.com.services.ReportFormatType Format, string Email, bool AttachStylesheet, System.Nullable<www.quamero.com.services.DefaultOrCustomType> ReportXslFileDefaultOrCustom, string ReportXslFile) {
        return base.Channel.EmailReport2(Ids, ReportName, Format, Email, AttachStylesheet, ReportXslFileDefaultOrCustom, ReportXslFile);
    }
    
    public void SetTaskPriority(int Id, www.quamero.com.services.PriorityType Priority) {
        base.Channel.SetTaskPriority(Id, Priority);
    }
    
    public void PurgeTasksCompletedBeforeDate(System.DateTime completionDate) {
        base.Channel.PurgeTasksCompletedBeforeDate(completionDate);
    }
    
    public string GetVersion() {
        return base.Channel.GetVersion();
    }
    
    public int GetVersionMajor() {
        return base.Channel.GetVersionMajor();
    }
    
    public int GetVersionMinor() {
        return base.Channel.GetVersionMinor();
    }
    
    public int GetVersionBuild() {
        return base.Channel.GetVersionBuild();
    }
    
    public string GetVersionStatus() {
        return base.Channel.GetVersionStatus();
    }
    
    public string GetBuildId() {
        return base.Channel.GetBuildId();
    }
    
    public www.quamero.com.services.TemplateRef[] ListTemplates() {
        return base.Channel.ListTemplates();
    }
    
    public www.quamero.com.services.TemplateRef[] ListTemplatesById(int[] ids) {
        return base.Channel.ListTemplatesById(ids);
    }
    
    public void DeleteTemplate(int id) {
        base.Channel.DeleteTemplate(id);
    }
    
    public int CopyTemplate(int id) {
        return base.Channel.CopyTemplate(id);
    }
    
    public int AutoTemplate(int taskid, string templatename) {
        return base.Channel.AutoTemplate(taskid, templatename);
    }
    
    public void PauseDropbox(int[] DropboxIds) {
        base.Channel.PauseDropbox(DropboxIds);
    }
    
    public void ResumeDropbox(int[] DropboxIds) {
        base.Channel.ResumeDropbox(DropboxIds);
    }
    
    public void DeleteDropbox(int[] DropboxIds) {
        base.Channel.DeleteDropbox(DropboxIds);
    }
    
    public int AddDropbox(www.quamero.com.services.Dropbox Dropbox) {
        return base.Channel.AddDropbox(Dropbox);
    }
    
    public www.quamero.com.services.Dropbox[] ListDropboxes() {
        return base.Channel.ListDropboxes();
    }
    
    public www.quamero.com.services.Dropbox GetDropbox(int id) {
        return base.Channel.GetDropbox(id);
    }
    
    public void Backup(bool templates, bool database, string directory) {
        base.Channel.Backup(templates, database, directory);
    }
    
    public void RestoreTemplates(string templatesFile) {
        base.Channel.RestoreTemplates(templatesFile);
    }
    
    public void RefreshLicense() {
        base.Channel.RefreshLicense();
    }
    
    public www.quamero.com.services.GetPagedResult GetPaged(int PageSize, int PageNumber, int[] OrderBy, www.quamero.com.services.OrderDirection[] Direction, System.Nullable<int> Hours, string Filter) {
        return base.Channel.GetPaged(PageSize, PageNumber, OrderBy, Direction, Hours, Filter);
    }
    
    public www.quamero.com.services.GetPagedResult GetPaged2(int PageSize, int PageNumber, int[] OrderBy, www.quamero.com.services.OrderDirection[] Direction, www.quamero.com.services.TaskFilter TaskFilter) {
        return base.Channel.GetPaged2(PageSize, PageNumber, OrderBy, Direction, TaskFilter);
    }
    
    public www.quamero.com.services.Task[] GetTasksFiltered(www.quamero.com.services.ReportFilterType Filter, System.Nullable<System.DateTime> Start, System.Nullable<System.DateTime> End, int[] TemplateIds) {
        return base.Channel.GetTasksFiltered(Filter, Start, End, TemplateIds);
    }
    
    public void CloneInternal(int[] taskIds, www.quamero.com.services.TaskFileSourceType type) {
        base.Channel.CloneInternal(taskIds, type);
    }
    
    public int NewTaskInternal(string Filename, int TemplateId, www.quamero.com.services.TaskFileSourceType type, System.Nullable<int> dropboxId) {
        return base.Channel.NewTaskInternal(Filename, TemplateId, type, dropboxId);
    }
    
    public string RunReport(int[] Ids, string ReportName, www.quamero.com.services.ReportFormatType Format, www.quamero.com.services.ReportItemType Item, bool DirectoryEnabled, string Directory, bool EmailEnabled, string Email, bool IncludeStylesheet, System.Nullable<www.quamero.com.services.DefaultOrCustomType> ReportXslFileDefaultOrCustom, string ReportXslFile) {
        return base.Channel.RunReport(Ids, ReportName, Format, Item, DirectoryEnabled, Directory, EmailEnabled, Email, IncludeStylesheet, ReportXslFileDefaultOrCustom, ReportXslFile);
    }
    
    public System.IO.Stream GetReport(int[] TaskIds, System.Nullable<www.quamero.com.services.DefaultOrCustomType> ReportXslFileDefaultOrCustom, string ReportXslFile) {
        return base.Channel.GetReport(TaskIds, ReportXslFileDefaultOrCustom, ReportXslFile);
    }
    
    public System.IO.Stream GetFlagsFile(int TaskId) {
        return base.Channel.GetFlagsFile(TaskId);
    }
    
    public void RemoteReaper(string NodeId, int ProcessId) {
        base.Channel.RemoteReaper(NodeId, ProcessId);
    }
    
    public void ReviewTask(int Id, string Username, string ReviewComments, System.Nullable<www.quamero.com.services.TaskCheckResult> NewResult) {
        base.Channel.ReviewTask(Id, Username, ReviewComments, NewResult);
    }
    
    public void ReviewAlert(int TaskId, int AlertId, string Username, string ReviewComments, System.Nullable<www.quamero.com.services.AlertLevel> NewLevel) {
        base.Channel.ReviewAlert(TaskId, AlertId, Username, ReviewComments, NewLevel);
    }
    
    public long NumberOfTasksOlderThan(int daysOld) {
        return base.Channel.NumberOfTasksOlderThan(daysOld);
    }
    
    public int PurgeTasksOlderThan(int daysOld, int batchSize) {
        return base.Channel.PurgeTasksOlderThan(daysOld, batchSize);
    }
    
    public int PurgeTasksCompletedBeforeDateInternal(System.DateTime completionDate, int batchSize) {
        return base.Channel.PurgeTasksCompletedBeforeDateInternal(completionDate, batchSize);
    }
    
    public int GetSystemNoteCount(int templateId) {
        return base.Channel.GetSystemNoteCount(templateId);
    }
    
    public int GetUserNoteCount(int templateId) {
        return base.Channel.GetUserNoteCount(templateId);
    }
    
    public www.quamero.com.services.SystemConfig GetSystemConfigUi() {
        return base.Channel.GetSystemConfigUi();
    }
    
    public void SetSystemConfigUi(www.quamero.com.services.SystemConfig SystemConfig) {
        base.Channel.SetSystemConfigUi(SystemConfig);
    }
    
    public www.quamero.com.services.ReportConfig GetReportConfig() {
        return base.Channel.GetReportConfig();
    }
    
    public void SetReportConfig(www.quamero.com.services.ReportConfig config) {
        base.Channel.SetReportConfig(config);
    }
    
    public www.quamero.com.services.GuiConfig GetGuiConfig() {
        return base.Channel.GetGuiConfig();
    }
    
    public void SetGuiConfig(www.quamero.com.services.GuiConfig config) {
        base.Channel.SetGuiConfig(config);
    }
    
    public void SetGLIMConfig(www.quamero.com.services.GLIMConfig config) {
        base.Channel.SetGLIMConfig(config);
    }
    
    public www.quamero.com.services.GLIMConfig GetGLIMConfig() {
        return base.Channel.GetGLIMConfig();
    }
    
    public string GetSetting(string key) {
        return base.Channel.GetSetting(key);
    }
    
    public void SetSetting(string key, string value) {
        base.Channel.SetSetting(key, value);
    }
    
    public www.quamero.com.services.Template[] GetTemplates() {
        return base.Channel.GetTemplates();
    }
    
    public www.quamero.com.services.Template GetTemplate(int id) {
        return base.Channel.GetTemplate(id);
    }
    
    public www.quamero.com.services.Template[] GetTemplatesById(int[] ids) {
        return base.Channel.GetTemplatesById(ids);
    }
    
    public void SaveTemplate(www.quamero.com.services.Template template) {
        base.Channel.SaveTemplate(template);
    }
    
    public www.quamero.com.services.Template SaveTemplateAsNew(www.quamero.com.services.Template template) {
        return base.Channel.SaveTemplateAsNew(template);
    }
    
    public www.quamero.com.services.Template NewTemplate() {
        return base.Channel.NewTemplate();
    }
    
    public www.quamero.com.services.RoleLevel GetRoleLevel(string user, string pass) {
        return base.Channel.GetRoleLevel(user, pass);
    }
    
    public void SetPassword(string user, string pass) {
        base.Channel.SetPassword(user, pass);
    }
    
    public www.quamero.com.services.LicenceConfig GetLicenceConfig() {
        return base.Channel.GetLicenceConfig();
    }
    
    public www.quamero.com.services.GridConfig GetGridConfig() {
        return base.Channel.GetGridConfig();
    }
    
    public void SetGridConfig(www.quamero.com.services.GridConfig config) {
        base.Channel.SetGridConfig(config);
    }
    
    public int Ping(int SequenceNumber) {
        return base.Channel.Ping(SequenceNumber);
    }
    
    public www.quamero.com.services.GridConfig.Status GetStatusForNode(string node) {
        return base.Channel.GetStatusForNode(node);
    }
    
    public www.quamero.com.services.SystemSummary GetSystemSummary() {
        return base.Channel.GetSystemSummary();
    }
    
    public www.quamero.com.services.ReprioritiseTasksResult ReprioritiseTasks(int[] taskIds, www.quamero.com.services.PriorityType priority) {
        return base.Channel.ReprioritiseTasks(taskIds, priority);
    }
    
    public System.Nullable<Guid> StopByFilter(www.quamero.com.services.TaskFilter TaskFilter) {
        return base.Channel.StopByFilter(TaskFilter);
    }
    
    public System.Nullable<Guid> DeleteByFilter(www.quamero.com.services.TaskFilter TaskFilter) {
        return base.Channel.DeleteByFilter(TaskFilter);
    }
    
    public System.Nullable<Guid> CloneByFilter(www.quamero.com.services.TaskFilter TaskFilter) {
        return base.Channel.CloneByFilter(TaskFilter);
    }
    
    public System.Nullable<Guid> ReprioritiseByFilter(www.quamero.com.services.TaskFilter TaskFilter, www.quamero.com.services.PriorityType priority) {
        return base.Channel.ReprioritiseByFilter(TaskFilter, priority);
    }
    
    public www.quamero.com.services.ActionResult GetActionProgress(Guid handle) {
        return base.Channel.GetActionProgress(handle);
    }
    
    public www.quamero.com.services.ActionResult AbortAction(Guid handle) {
        return base.Channel.AbortAction(handle);
    }
    
    public void RemoveAction(Guid handle) {
        base.Channel.RemoveAction(handle);
    }
    
    public string GetWatchFolderStatusDetails(int id) {
        return base.Channel.GetWatchFolderStatusDetails(id);
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public class PublicServiceClient : System.ServiceModel.ClientBase<IPublicService>, IPublicService {
    
    public PublicServiceClient() {
    }
    
    public PublicServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public PublicServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public PublicServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public PublicServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public www.quamero.com.services.Task[] GetTasks(System.Nullable<int> hours, System.Nullable<int> limit) {
        return base.Channel.GetTasks(hours, limit);
    }
    
    public www.quamero.com.services.Task GetTask(int id) {
        return base.Channel.GetTask(id);
    }
    
    public www.quamero.com.services.Task[] GetRunningTasks() {
        return base.Channel.GetRunningTasks();
    }
    
    public www.quamero.com.services.TaskAlert[] GetAlerts(int taskId) {
        return base.Channel.GetAlerts(taskId);
    }
    
    public void Stop(int[] taskIds) {
        base.Channel.Stop(taskIds);
    }
    
    public void Delete(int[] taskIds) {
        base.Channel.Delete(taskIds);
    }
    
    public void Clone(int[] taskIds) {
        base.Channel.Clone(taskIds);
    }
    
    public int NewTask(string Filename, int TemplateId) {
        return base.Channel.NewTask(Filename, TemplateId);
    }
    
    public www.quamero.com.services.StreamInfo GetStreamInfo(int taskId) {
        return base.Channel.GetStreamInfo(taskId);
    }
    
    public string WriteReport(int[] Ids, www.quamero.com.services.ReportFormatType Format, System.Nullable<www.quamero.com.services.DefaultOrCustomType> DirectoryDefaultOrCustom, string Directory, System.Nullable<www.quamero.com.services.DefaultOrCustomType> ReportXslFileDefaultOrCustom, string ReportXslFile) {
        return base.Channel.WriteReport(Ids, Format, DirectoryDefaultOrCustom, Directory, ReportXslFileDefaultOrCustom, ReportXslFile);
    }
    
    public string EmailReport(int[] Ids, www.quamero.com.services.ReportFormatType Format, System.Nullable<www.quamero.com.services.DefaultOrCustomType> EmailDefaultOrCustom, string Email, bool AttachStylesheet, System.Nullable<www.quamero.com.services.DefaultOrCustomType> ReportXslFileDefaultOrCustom, string ReportXslFile) {
        return base.Channel.EmailReport(Ids, Format, EmailDefaultOrCustom, Email, AttachStylesheet, ReportXslFileDefaultOrCustom, ReportXslFile);
    }
    
    public string WriteReport2(int[] Ids, string ReportName, www.quamero.com.services.ReportFormatType Format, string Directory, System.Nullable<www.quamero.com.services.DefaultOrCustomType> ReportXslFileDefaultOrCustom, string ReportXslFile) {
        return base.Channel.WriteReport2(Ids, ReportName, Format, Directory, ReportXslFileDefaultOrCustom, ReportXslFile);
    }
    
    public string EmailReport2(int[] Ids, string ReportName, www.quamero.com.services.ReportFormatType Format, string Email, bool AttachStylesheet, System.Nullable<www.quamero.com.services.DefaultOrCustomType> ReportXslFileDefaultOrCustom, string ReportXslFile) {
        return base.Channel.EmailReport2(Ids, ReportName, Format, Email, AttachStylesheet, ReportXslFileDefaultOrCustom, ReportXslFile);
    }
    
    public void SetTaskPriority(int Id, www.quamero.com.services.PriorityType Priority) {
        base.Channel.SetTaskPriority(Id, Priority);
    }
    
    public void PurgeTasksCompletedBeforeDate(System.DateTime completionDate) {
        base.Channel.PurgeTasksCompletedBeforeDate(completionDate);
    }
    
    public string GetVersion() {
        return base.Channel.GetVersion();
    }
    
    public int GetVersionMajor() {
        return base.Channel.GetVersionMajor();
    }
    
    public int GetVersionMinor() {
        return base.Channel.GetVersionMinor();
    }
    
    public int GetVersionBuild() {
        return base.Channel.GetVersionBuild();
    }
    
    public string GetVersionStatus() {
        return base.Channel.GetVersionStatus();
    }
    
    public string GetBuildId() {
        return base.Channel.GetBuildId();
    }
    
    public www.quamero.com.services.TemplateRef[] ListTemplates() {
        return base.Channel.ListTemplates();
    }
    
    public www.quamero.com.services.TemplateRef[] ListTemplatesById(int[] ids) {
        return base.Channel.ListTemplatesById(ids);
    }
    
    public void DeleteTemplate(int id) {
        base.Channel.DeleteTemplate(id);
    }
    
    public int CopyTemplate(int id) {
        return base.Channel.CopyTemplate(id);
    }
    
    public int AutoTemplate(int taskid, string templatename) {
        return base.Channel.AutoTemplate(taskid, templatename);
    }
    
    public void PauseDropbox(int[] DropboxIds) {
        base.Channel.PauseDropbox(DropboxIds);
    }
    
    public void ResumeDropbox(int[] DropboxIds) {
        base.Channel.ResumeDropbox(DropboxIds);
    }
    
    public void DeleteDropbox(int[] DropboxIds) {
        base.Channel.DeleteDropbox(DropboxIds);
    }
    
    public int AddDropbox(www.quamero.com.services.Dropbox Dropbox) {
        return base.Channel.AddDropbox(Dropbox);
    }
    
    public www.quamero.com.services.Dropbox[] ListDropboxes() {
        return base.Channel.ListDropboxes();
    }
    
    public www.quamero.com.services.Dropbox GetDropbox(int id) {
        return base.Channel.GetDropbox(id);
    }
    
    public void Backup(bool templates, bool database, string directory) {
        base.Channel.Backup(templates, database, directory);
    }
    
    public void RestoreTemplates(string templatesFile) {
        base.Channel.RestoreTemplates(templatesFile);
    }
    
    public void RefreshLicense() {
        base.Channel.RefreshLicense();
    }
}
