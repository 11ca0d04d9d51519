#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.quamero.com/services", ConfigurationName="IPrivateService")]
    public interface IPrivateService {
        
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
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/PurgeTasksCompletedBeforeDate", ReplyAction="http://www.quamero.com/services/IPublicService/PurgeTasksCompletedBeforeDateRespo" +
            "nse")]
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
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetPaged", ReplyAction="http://www.quamero.com/services/IPrivateService/GetPagedResponse")]
        www.quamero.com.services.GetPagedResult GetPaged(int PageSize, int PageNumber, int[] OrderBy, www.quamero.com.services.OrderDirection[] Direction, System.Nullable<int> Hours, string Filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetPaged2", ReplyAction="http://www.quamero.com/services/IPrivateService/GetPaged2Response")]
        www.quamero.com.services.GetPagedResult GetPaged2(int PageSize, int PageNumber, int[] OrderBy, www.quamero.com.services.OrderDirection[] Direction, www.quamero.com.services.TaskFilter TaskFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetTasksFiltered", ReplyAction="http://www.quamero.com/services/IPrivateService/GetTasksFilteredResponse")]
        www.quamero.com.services.Task[] GetTasksFiltered(www.quamero.com.services.ReportFilterType Filter, System.Nullable<System.DateTime> Start, System.Nullable<System.DateTime> End, int[] TemplateIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/CloneInternal", ReplyAction="http://www.quamero.com/services/IPrivateService/CloneInternalResponse")]
        void CloneInternal(int[] taskIds, www.quamero.com.services.TaskFileSourceType type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/NewTaskInternal", ReplyAction="http://www.quamero.com/services/IPrivateService/NewTaskInternalResponse")]
        int NewTaskInternal(string Filename, int TemplateId, www.quamero.com.services.TaskFileSourceType type, System.Nullable<int> dropboxId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/RunReport", ReplyAction="http://www.quamero.com/services/IPrivateService/RunReportResponse")]
        string RunReport(int[] Ids, string ReportName, www.quamero.com.services.ReportFormatType Format, www.quamero.com.services.ReportItemType Item, bool DirectoryEnabled, string Directory, bool EmailEnabled, string Email, bool IncludeStylesheet, System.Nullable<www.quamero.com.services.DefaultOrCustomType> ReportXslFileDefaultOrCustom, string ReportXslFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetReport", ReplyAction="http://www.quamero.com/services/IPrivateService/GetReportResponse")]
        System.IO.Stream GetReport(int[] TaskIds, System.Nullable<www.quamero.com.services.DefaultOrCustomType> ReportXslFileDefaultOrCustom, string ReportXslFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetFlagsFile", ReplyAction="http://www.quamero.com/services/IPrivateService/GetFlagsFileResponse")]
        System.IO.Stream GetFlagsFile(int TaskId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/RemoteReaper", ReplyAction="http://www.quamero.com/services/IPrivateService/RemoteReaperResponse")]
        void RemoteReaper(string NodeId, int ProcessId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/ReviewTask", ReplyAction="http://www.quamero.com/services/IPrivateService/ReviewTaskResponse")]
        void ReviewTask(int Id, string Username, string ReviewComments, System.Nullable<www.quamero.com.services.TaskCheckResult> NewResult);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.quamero.com/services/IPrivateService/ReviewAlert", ReplyAction = "http://www.quamero.com/services/IPrivateService/ReviewAlertResponse")]
        void ReviewAlert(int TaskId, int AlertId, string Username, string ReviewComments, System.Nullable<www.quamero.com.services.AlertLevel> NewLevel);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/NumberOfTasksOlderThan", ReplyAction="http://www.quamero.com/services/IPrivateService/NumberOfTasksOlderThanResponse")]
        long NumberOfTasksOlderThan(int daysOld);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/PurgeTasksOlderThan", ReplyAction="http://www.quamero.com/services/IPrivateService/PurgeTasksOlderThanResponse")]
        int PurgeTasksOlderThan(int daysOld, int batchSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/PurgeTasksCompletedBeforeDateInt" +
            "ernal", ReplyAction="http://www.quamero.com/services/IPrivateService/PurgeTasksCompletedBeforeDateInternalRespo" +
            "nse")]
        int PurgeTasksCompletedBeforeDateInternal(System.DateTime completionDate, int batchSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetSystemNoteCount", ReplyAction="http://www.quamero.com/services/IPrivateService/GetSystemNoteCountResponse")]
        int GetSystemNoteCount(int templateId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetUserNoteCount", ReplyAction="http://www.quamero.com/services/IPrivateService/GetUserNoteCountResponse")]
        int GetUserNoteCount(int templateId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetSystemConfigUi", ReplyAction="http://www.quamero.com/services/IPrivateService/GetSystemConfigUiResponse")]
        www.quamero.com.services.SystemConfig GetSystemConfigUi();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/SetSystemConfigUi", ReplyAction="http://www.quamero.com/services/IPrivateService/SetSystemConfigUiResponse")]
        void SetSystemConfigUi(www.quamero.com.services.SystemConfig SystemConfig);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetReportConfig", ReplyAction="http://www.quamero.com/services/IPrivateService/GetReportConfigResponse")]
        www.quamero.com.services.ReportConfig GetReportConfig();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/SetReportConfig", ReplyAction="http://www.quamero.com/services/IPrivateService/SetReportConfigResponse")]
        void SetReportConfig(www.quamero.com.services.ReportConfig config);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetGuiConfig", ReplyAction="http://www.quamero.com/services/IPrivateService/GetGuiConfigResponse")]
        www.quamero.com.services.GuiConfig GetGuiConfig();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/SetGuiConfig", ReplyAction="http://www.quamero.com/services/IPrivateService/SetGuiConfigResponse")]
        void SetGuiConfig(www.quamero.com.services.GuiConfig config);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/SetGLIMConfig", ReplyAction="http://www.quamero.com/services/IPrivateService/SetGLIMConfigResponse")]
        void SetGLIMConfig(www.quamero.com.services.GLIMConfig config);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetGLIMConfig", ReplyAction="http://www.quamero.com/services/IPrivateService/GetGLIMConfigResponse")]
        www.quamero.com.services.GLIMConfig GetGLIMConfig();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetSetting", ReplyAction="http://www.quamero.com/services/IPrivateService/GetSettingResponse")]
        string GetSetting(string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/SetSetting", ReplyAction="http://www.quamero.com/services/IPrivateService/SetSettingResponse")]
        void SetSetting(string key, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetTemplates", ReplyAction="http://www.quamero.com/services/IPrivateService/GetTemplatesResponse")]
        www.quamero.com.services.Template[] GetTemplates();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetTemplate", ReplyAction="http://www.quamero.com/services/IPrivateService/GetTemplateResponse")]
        www.quamero.com.services.Template GetTemplate(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetTemplatesById", ReplyAction="http://www.quamero.com/services/IPrivateService/GetTemplatesByIdResponse")]
        www.quamero.com.services.Template[] GetTemplatesById(int[] ids);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/SaveTemplate", ReplyAction="http://www.quamero.com/services/IPrivateService/SaveTemplateResponse")]
        void SaveTemplate(www.quamero.com.services.Template template);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/SaveTemplateAsNew", ReplyAction="http://www.quamero.com/services/IPrivateService/SaveTemplateAsNewResponse")]
        www.quamero.com.services.Template SaveTemplateAsNew(www.quamero.com.services.Template template);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/NewTemplate", ReplyAction="http://www.quamero.com/services/IPrivateService/NewTemplateResponse")]
        www.quamero.com.services.Template NewTemplate();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetRoleLevel", ReplyAction="http://www.quamero.com/services/IPrivateService/GetRoleLevelResponse")]
        www.quamero.com.services.RoleLevel GetRoleLevel(string user, string pass);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/SetPassword", ReplyAction="http://www.quamero.com/services/IPrivateService/SetPasswordResponse")]
        void SetPassword(string user, string pass);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetLicenceConfig", ReplyAction="http://www.quamero.com/services/IPrivateService/GetLicenceConfigResponse")]
        www.quamero.com.services.LicenceConfig GetLicenceConfig();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetGridConfig", ReplyAction="http://www.quamero.com/services/IPrivateService/GetGridConfigResponse")]
        www.quamero.com.services.GridConfig GetGridConfig();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/SetGridConfig", ReplyAction="http://www.quamero.com/services/IPrivateService/SetGridConfigResponse")]
        void SetGridConfig(www.quamero.com.services.GridConfig config);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/Ping", ReplyAction="http://www.quamero.com/services/IPrivateService/PingResponse")]
        int Ping(int SequenceNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetStatusForNode", ReplyAction="http://www.quamero.com/services/IPrivateService/GetStatusForNodeResponse")]
        www.quamero.com.services.GridConfig.Status GetStatusForNode(string node);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetSystemSummary", ReplyAction="http://www.quamero.com/services/IPrivateService/GetSystemSummaryResponse")]
        www.quamero.com.services.SystemSummary GetSystemSummary();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/ReprioritiseTasks", ReplyAction="http://www.quamero.com/services/IPrivateService/ReprioritiseTasksResponse")]
        www.quamero.com.services.ReprioritiseTasksResult ReprioritiseTasks(int[] taskIds, www.quamero.com.services.PriorityType priority);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/StopByFilter", ReplyAction="http://www.quamero.com/services/IPrivateService/StopByFilterResponse")]
        System.Nullable<System.Guid> StopByFilter(www.quamero.com.services.TaskFilter TaskFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/DeleteByFilter", ReplyAction="http://www.quamero.com/services/IPrivateService/DeleteByFilterResponse")]
        System.Nullable<System.Guid> DeleteByFilter(www.quamero.com.services.TaskFilter TaskFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/CloneByFilter", ReplyAction="http://www.quamero.com/services/IPrivateService/CloneByFilterResponse")]
        System.Nullable<System.Guid> CloneByFilter(www.quamero.com.services.TaskFilter TaskFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/ReprioritiseByFilter", ReplyAction="http://www.quamero.com/services/IPrivateService/ReprioritiseByFilterResponse")]
        System.Nullable<System.Guid> ReprioritiseByFilter(www.quamero.com.services.TaskFilter TaskFilter, www.quamero.com.services.PriorityType priority);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetActionProgress", ReplyAction="http://www.quamero.com/services/IPrivateService/GetActionProgressResponse")]
        www.quamero.com.services.ActionResult GetActionProgress(System.Guid handle);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/AbortAction", ReplyAction="http://www.quamero.com/services/IPrivateService/AbortActionResponse")]
        www.quamero.com.services.ActionResult AbortAction(System.Guid handle);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/RemoveAction", ReplyAction="http://www.quamero.com/services/IPrivateService/RemoveActionResponse")]
        void RemoveAction(System.Guid handle);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetWatchFolderStatusDetails", ReplyAction="http://www.quamero.com/services/IPrivateService/GetWatchFolderStatusDetailsResp" +
            "onse")]
        string GetWatchFolderStatusDetails(int id);
    }
#pragma warning restore 1591
