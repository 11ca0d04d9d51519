/*
 * Defines the WCF service contracts the server exposes: SOAP contracts under one shared namespace,
 * plus web-style contracts that move raw bytes over HTTP GET or POST. Each interface is a contract
 * whose ConfigurationName is the name that endpoint configuration refers to, and each operation
 * carries the Action and ReplyAction URIs that WCF matches messages against. IPrivateService
 * inherits every IPublicService operation, so a single endpoint of the private contract answers
 * both sets. ITaskService and IConfigurationService use bare OperationContract attributes and rely
 * on WCF's default action names.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using DalleTra;
using DalleTra.Attributes;
using DalleTra.Types;

namespace QuameRo
{
    // The server's side of the service contracts: one to one on the wire with the clients' copies in
    // the client library, with the model's types. Operations that an unlicensed server still answers
    // carry UnrestrictedWcfOperationContract.

    [ServiceContract(Namespace="http://www.quamero.com/services", ConfigurationName="IPublicService")]
    public interface IPublicService
    {
        /// <summary>
        /// Every operation in this interface spells out its Action as the contract namespace, the
        /// interface name and the operation name, and its ReplyAction as the same string with
        /// Response appended, for example .../IPublicService/GetTasks and
        /// .../IPublicService/GetTasksResponse. WCF dispatches on these strings, so editing one
        /// breaks any client that still sends the old value. Parameter names also become element
        /// names in the message body, so even a change of case, such as hours to Hours, alters what
        /// the service reads. Both parameters here are nullable, so a client may send either one as
        /// null.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/GetTasks", ReplyAction="http://www.quamero.com/services/IPublicService/GetTasksResponse")]
        IList<Task> GetTasks(int? hours, int? limit);

        /// <summary>
        /// Takes a single id and returns one task, whereas Stop, Delete and Clone below take arrays
        /// so that one call covers many tasks.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/GetTask", ReplyAction="http://www.quamero.com/services/IPublicService/GetTaskResponse")]
        DalleTra.Task GetTask(int id);

        /// <summary>
        /// Takes no arguments. The IEnumerable return is serialized as a collection, so a client
        /// receives a plain list of tasks.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/GetRunningTasks", ReplyAction="http://www.quamero.com/services/IPublicService/GetRunningTasksResponse")]
        IEnumerable<Task> GetRunningTasks();

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/GetAlerts", ReplyAction="http://www.quamero.com/services/IPublicService/GetAlertsResponse")]
        IList<TaskAlert> GetAlerts(int taskId);

        /// <summary>
        /// Stop, Delete and Clone share one shape: an array of task ids and no reply value. A void
        /// operation that is not marked IsOneWay still sends a reply message, so the client waits
        /// until the server finishes and still sees any fault.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/Stop", ReplyAction="http://www.quamero.com/services/IPublicService/StopResponse")]
        void Stop(int[] taskIds);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/Delete", ReplyAction="http://www.quamero.com/services/IPublicService/DeleteResponse")]
        void Delete(int[] taskIds);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/Clone", ReplyAction="http://www.quamero.com/services/IPublicService/CloneResponse")]
        void Clone(int[] taskIds);

        /// <summary>
        /// Takes a file name and a template id and returns an int. The capitalised parameter names
        /// are what the SOAP body carries. IPrivateService adds NewTaskInternal, which also takes a
        /// TaskFileSourceType and an optional dropbox id.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/NewTask", ReplyAction="http://www.quamero.com/services/IPublicService/NewTaskResponse")]
        int NewTask(string Filename, int TemplateId);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/GetStreamInfo", ReplyAction="http://www.quamero.com/services/IPublicService/GetStreamInfoResponse")]
        StreamInfo GetStreamInfo(int taskId);

        /// <summary>
        /// Each nullable DefaultOrCustomType sits directly before the string it pairs with:
        /// DirectoryDefaultOrCustom before Directory, and ReportXslFileDefaultOrCustom before
        /// ReportXslFile. Because each switch is nullable, a client may send null for it.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/WriteReport", ReplyAction="http://www.quamero.com/services/IPublicService/WriteReportResponse")]
        string WriteReport(int[] Ids, ReportFormatType Format, DefaultOrCustomType? DirectoryDefaultOrCustom, string Directory, DefaultOrCustomType? ReportXslFileDefaultOrCustom, string ReportXslFile);

        /// <summary>
        /// Follows the same layout as WriteReport. The directory pair is replaced by
        /// EmailDefaultOrCustom and Email, and an AttachStylesheet flag is added.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/EmailReport", ReplyAction="http://www.quamero.com/services/IPublicService/EmailReportResponse")]
        string EmailReport(int[] Ids, ReportFormatType Format, DefaultOrCustomType? EmailDefaultOrCustom, string Email, bool AttachStylesheet, DefaultOrCustomType? ReportXslFileDefaultOrCustom, string ReportXslFile);

        /// <summary>
        /// This is a separate operation with its own Action, not an overload, because WCF requires
        /// operation names to be unique within a contract. It adds ReportName and takes Directory
        /// without a DefaultOrCustomType beside it.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/WriteReport2", ReplyAction="http://www.quamero.com/services/IPublicService/WriteReport2Response")]
        string WriteReport2(int[] Ids, string ReportName, ReportFormatType Format, string Directory, DefaultOrCustomType? ReportXslFileDefaultOrCustom, string ReportXslFile);

        /// <summary>
        /// Relates to EmailReport as WriteReport2 relates to WriteReport: ReportName is added, and
        /// Email has no DefaultOrCustomType switch.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/EmailReport2", ReplyAction="http://www.quamero.com/services/IPublicService/EmailReport2Response")]
        string EmailReport2(int[] Ids, string ReportName, ReportFormatType Format, string Email, bool AttachStylesheet, DefaultOrCustomType? ReportXslFileDefaultOrCustom, string ReportXslFile);

        /// <summary>
        /// Sets the PriorityType of a single task. IPrivateService.ReprioritiseTasks takes many ids
        /// and returns counts in a ReprioritiseTasksResult.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/SetTaskPriority", ReplyAction="http://www.quamero.com/services/IPublicService/SetTaskPriorityResponse")]
        void SetTaskPriority(int Id, PriorityType Priority);

        /// <summary>
        /// This public form takes no batch size and returns nothing.
        /// IPrivateService.PurgeTasksCompletedBeforeDateInternal takes a batch size and returns an
        /// int.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/PurgeTasksCompletedBeforeDate", ReplyAction="http://www.quamero.com/services/IPublicService/PurgeTasksCompletedBeforeDateResponse")]
        void PurgeTasksCompletedBeforeDate(DateTime completionDate);

        /// <summary>
        /// GetVersion returns a string, while the three calls after it each return an int.
        /// IConfigurationService declares GetVersion through GetVersionBuild again, also with
        /// UnrestrictedWcfOperationContract, so the two declarations have to be edited together.
        /// </summary>
        [UnrestrictedWcfOperationContract]
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/GetVersion", ReplyAction="http://www.quamero.com/services/IPublicService/GetVersionResponse")]
        string GetVersion();

        [UnrestrictedWcfOperationContract]
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/GetVersionMajor", ReplyAction="http://www.quamero.com/services/IPublicService/GetVersionMajorResponse")]
        int GetVersionMajor();

        [UnrestrictedWcfOperationContract]
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/GetVersionMinor", ReplyAction="http://www.quamero.com/services/IPublicService/GetVersionMinorResponse")]
        int GetVersionMinor();

        [UnrestrictedWcfOperationContract]
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/GetVersionBuild", ReplyAction="http://www.quamero.com/services/IPublicService/GetVersionBuildResponse")]
        int GetVersionBuild();

        [UnrestrictedWcfOperationContract]
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/GetVersionStatus", ReplyAction="http://www.quamero.com/services/IPublicService/GetVersionStatusResponse")]
        string GetVersionStatus();

        /// <summary>
        /// GetVersionStatus and GetBuildId appear only in this contract; IConfigurationService does
        /// not repeat them.
        /// </summary>
        [UnrestrictedWcfOperationContract]
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/GetBuildId", ReplyAction="http://www.quamero.com/services/IPublicService/GetBuildIdResponse")]
        string GetBuildId();

        /// <summary>
        /// Returns TemplateRef values. The full Template type is returned only by the
        /// IPrivateService and IConfigurationService template calls.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/ListTemplates", ReplyAction="http://www.quamero.com/services/IPublicService/ListTemplatesResponse")]
        IEnumerable<TemplateRef> ListTemplates();

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/ListTemplatesById", ReplyAction="http://www.quamero.com/services/IPublicService/ListTemplatesByIdResponse")]
        IEnumerable<TemplateRef> ListTemplatesById(int[] ids);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/DeleteTemplate", ReplyAction="http://www.quamero.com/services/IPublicService/DeleteTemplateResponse")]
        void DeleteTemplate(int id);

        /// <summary>
        /// Takes a template id and returns an int. IConfigurationService declares the same
        /// signature under its own default Action.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/CopyTemplate", ReplyAction="http://www.quamero.com/services/IPublicService/CopyTemplateResponse")]
        int CopyTemplate(int id);

        /// <summary>
        /// The parameter names taskid and templatename are lower case, and the message body uses
        /// them exactly as written.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/AutoTemplate", ReplyAction="http://www.quamero.com/services/IPublicService/AutoTemplateResponse")]
        int AutoTemplate(int taskid, string templatename);

        /// <summary>
        /// Pause, Resume and Delete take an array of dropbox ids, so one call acts on several
        /// dropboxes.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/PauseDropbox", ReplyAction="http://www.quamero.com/services/IPublicService/PauseDropboxResponse")]
        void PauseDropbox(int[] DropboxIds);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/ResumeDropbox", ReplyAction="http://www.quamero.com/services/IPublicService/ResumeDropboxResponse")]
        void ResumeDropbox(int[] DropboxIds);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/DeleteDropbox", ReplyAction="http://www.quamero.com/services/IPublicService/DeleteDropboxResponse")]
        void DeleteDropbox(int[] DropboxIds);

        /// <summary>
        /// Takes a whole DalleTra.Dropbox object and returns an int. IConfigurationService also
        /// offers UpdateDropbox, which this contract does not.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/AddDropbox", ReplyAction="http://www.quamero.com/services/IPublicService/AddDropboxResponse")]
        int AddDropbox(DalleTra.Dropbox Dropbox);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/ListDropboxes", ReplyAction="http://www.quamero.com/services/IPublicService/ListDropboxesResponse")]
        IEnumerable<Dropbox> ListDropboxes();

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/GetDropbox", ReplyAction="http://www.quamero.com/services/IPublicService/GetDropboxResponse")]
        Dropbox GetDropbox(int id);

        /// <summary>
        /// String and string name the same type, so this signature matches
        /// IConfigurationService.Backup.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/Backup", ReplyAction="http://www.quamero.com/services/IPublicService/BackupResponse")]
        void Backup(bool templates, bool database, String directory);

        /// <summary>
        /// Takes a string. ITemplateImportExportService.PutTemplates, by contrast, receives
        /// template XML as a request-body Stream.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/RestoreTemplates", ReplyAction="http://www.quamero.com/services/IPublicService/RestoreTemplatesResponse")]
        void RestoreTemplates(string templatesFile);

        /// <summary>
        /// Takes no arguments and returns nothing. It is one of the few operations in this contract
        /// marked UnrestrictedWcfOperationContract.
        /// </summary>
        [UnrestrictedWcfOperationContract]
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPublicService/RefreshLicense", ReplyAction="http://www.quamero.com/services/IPublicService/RefreshLicenseResponse")]
        void RefreshLicense();
    }

    /// <summary>
    /// Because this contract inherits IPublicService, an endpoint bound to it dispatches both sets
    /// of operations. Inherited operations keep their IPublicService Action URIs, while the
    /// operations declared here have IPrivateService in the path. WCF rejects duplicate operation
    /// names across a contract and its base, so no operation name here may repeat one from
    /// IPublicService.
    /// </summary>
    [ServiceContract(Namespace="http://www.quamero.com/services", ConfigurationName="IPrivateService")]
    public interface IPrivateService : IPublicService
    {
        /// <summary>
        /// PageSize and PageNumber select a page, OrderBy and Direction are separate arrays, Hours
        /// is optional and Filter is a plain string. GetPaged2 below replaces Hours and Filter with
        /// a single TaskFilter, and both operations return a GetPagedResult.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetPaged", ReplyAction="http://www.quamero.com/services/IPrivateService/GetPagedResponse")]
        GetPagedResult GetPaged(int PageSize, int PageNumber, int[] OrderBy, OrderDirection[] Direction, int? Hours, string Filter);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetPaged2", ReplyAction="http://www.quamero.com/services/IPrivateService/GetPaged2Response")]
        GetPagedResult GetPaged2(int PageSize, int PageNumber, int[] OrderBy, OrderDirection[] Direction, TaskFilter TaskFilter);

        /// <summary>
        /// Start and End are nullable, so a client may send either one as null. TemplateIds is an
        /// array.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetTasksFiltered", ReplyAction="http://www.quamero.com/services/IPrivateService/GetTasksFilteredResponse")]
        IList<DalleTra.Task> GetTasksFiltered(ReportFilterType Filter, DateTime? Start, DateTime? End, int[] TemplateIds);

        /// <summary>
        /// The Internal variants are declared here and in ITaskService but not in IPublicService.
        /// CloneInternal adds a TaskFileSourceType to the task ids that Clone takes.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/CloneInternal", ReplyAction="http://www.quamero.com/services/IPrivateService/CloneInternalResponse")]
        void CloneInternal(int[] taskIds, TaskFileSourceType type);

        /// <summary>
        /// Extends NewTask with a TaskFileSourceType and a nullable dropboxId, so a call that has
        /// no dropbox can send null.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/NewTaskInternal", ReplyAction="http://www.quamero.com/services/IPrivateService/NewTaskInternalResponse")]
        int NewTaskInternal(string Filename, int TemplateId, TaskFileSourceType type, int? dropboxId);

        /// <summary>
        /// Covers directory and email delivery in one call, each behind its own bool.
        /// ITaskService.RunReport has a different parameter list: it has no ReportName and adds
        /// DefaultOrCustomType switches for the directory and the email. Because the two live in
        /// separate contracts, each keeps its own Action.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/RunReport", ReplyAction="http://www.quamero.com/services/IPrivateService/RunReportResponse")]
        string RunReport(int[] Ids, string ReportName, ReportFormatType Format, ReportItemType Item, bool DirectoryEnabled, string Directory, bool EmailEnabled, string Email, bool IncludeStylesheet, DefaultOrCustomType? ReportXslFileDefaultOrCustom, string ReportXslFile);

        /// <summary>
        /// Returns a raw Stream, so the reply body reaches the client as bytes rather than as a
        /// serialized object. By default, WCF disposes the returned stream once the reply has been
        /// written.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetReport", ReplyAction="http://www.quamero.com/services/IPrivateService/GetReportResponse")]
        System.IO.Stream GetReport(int[] TaskIds, DefaultOrCustomType? ReportXslFileDefaultOrCustom, string ReportXslFile);

        /// <summary>
        /// Like GetReport, returns a Stream, here for one task id.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetFlagsFile", ReplyAction="http://www.quamero.com/services/IPrivateService/GetFlagsFileResponse")]
        System.IO.Stream GetFlagsFile(int TaskId);

        /// <summary>
        /// Takes a node id and a process id. IRemoteService.KillProcessRemote uses the same int
        /// ProcessId, and StartProcessRemote returns an int.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/RemoteReaper", ReplyAction="http://www.quamero.com/services/IPrivateService/RemoteReaperResponse")]
        void RemoteReaper(string NodeId, int ProcessId);

        /// <summary>
        /// NewResult is nullable, so a review can carry comments without sending a new
        /// TaskCheckResult.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/ReviewTask", ReplyAction="http://www.quamero.com/services/IPrivateService/ReviewTaskResponse")]
        void ReviewTask(int Id, string Username, string ReviewComments, TaskCheckResult? NewResult);

        /// <summary>
        /// Follows the shape of ReviewTask at alert level: a task id and an alert id, a user name
        /// and comments, and an optional new AlertLevel.
        /// </summary>
        [OperationContractAttribute(Action = "http://www.quamero.com/services/IPrivateService/ReviewAlert", ReplyAction = "http://www.quamero.com/services/IPrivateService/ReviewAlertResponse")]
        void ReviewAlert(int TaskId, int AlertId, string Username, string ReviewComments, AlertLevel? NewLevel);

        /// <summary>
        /// Returns a long, while PurgeTasksOlderThan below returns an int for the same daysOld
        /// input.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/NumberOfTasksOlderThan", ReplyAction="http://www.quamero.com/services/IPrivateService/NumberOfTasksOlderThanResponse")]
        long NumberOfTasksOlderThan(int daysOld);

        /// <summary>
        /// The caller supplies batchSize. PurgeTasksCompletedBeforeDateInternal further down uses
        /// the same pattern, but with a date instead of an age in days.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/PurgeTasksOlderThan", ReplyAction="http://www.quamero.com/services/IPrivateService/PurgeTasksOlderThanResponse")]
        int PurgeTasksOlderThan(int daysOld, int batchSize);

        /// <summary>
        /// The system and user note counts each take a template id and return an int.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetSystemNoteCount", ReplyAction="http://www.quamero.com/services/IPrivateService/GetSystemNoteCountResponse")]
        int GetSystemNoteCount(int templateId);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetUserNoteCount", ReplyAction="http://www.quamero.com/services/IPrivateService/GetUserNoteCountResponse")]
        int GetUserNoteCount(int templateId);

        /// <summary>
        /// The Ui pair reads and writes DalleTra.SystemConfig. IAtsService has its own
        /// GetSystemConfig, which returns the same type.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetSystemConfigUi", ReplyAction="http://www.quamero.com/services/IPrivateService/GetSystemConfigUiResponse")]
        DalleTra.SystemConfig GetSystemConfigUi();

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/SetSystemConfigUi", ReplyAction="http://www.quamero.com/services/IPrivateService/SetSystemConfigUiResponse")]
        void SetSystemConfigUi(DalleTra.SystemConfig SystemConfig);

        /// <summary>
        /// Report, GUI, GLIM and grid settings each have a getter and a setter that exchange one
        /// config object.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetReportConfig", ReplyAction="http://www.quamero.com/services/IPrivateService/GetReportConfigResponse")]
        ReportConfig GetReportConfig();

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/SetReportConfig", ReplyAction="http://www.quamero.com/services/IPrivateService/SetReportConfigResponse")]
        void SetReportConfig(ReportConfig config);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetGuiConfig", ReplyAction="http://www.quamero.com/services/IPrivateService/GetGuiConfigResponse")]
        DalleTra.GuiConfig GetGuiConfig();

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/SetGuiConfig", ReplyAction="http://www.quamero.com/services/IPrivateService/SetGuiConfigResponse")]
        void SetGuiConfig(DalleTra.GuiConfig config);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/SetGLIMConfig", ReplyAction="http://www.quamero.com/services/IPrivateService/SetGLIMConfigResponse")]
        void SetGLIMConfig(DalleTra.GLIMConfig config);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetGLIMConfig", ReplyAction="http://www.quamero.com/services/IPrivateService/GetGLIMConfigResponse")]
        DalleTra.GLIMConfig GetGLIMConfig();

        /// <summary>
        /// GetSetting and SetSetting exchange plain string keys and values, without a typed config
        /// object.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetSetting", ReplyAction="http://www.quamero.com/services/IPrivateService/GetSettingResponse")]
        string GetSetting(string key);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/SetSetting", ReplyAction="http://www.quamero.com/services/IPrivateService/SetSettingResponse")]
        void SetSetting(string key, string value);

        /// <summary>
        /// Returns full Template objects, whereas ListTemplates in IPublicService returns
        /// TemplateRef values.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetTemplates", ReplyAction="http://www.quamero.com/services/IPrivateService/GetTemplatesResponse")]
        IEnumerable<Template> GetTemplates();

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetTemplate", ReplyAction="http://www.quamero.com/services/IPrivateService/GetTemplateResponse")]
        Template GetTemplate(int id);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetTemplatesById", ReplyAction="http://www.quamero.com/services/IPrivateService/GetTemplatesByIdResponse")]
        IEnumerable<Template> GetTemplatesById(int[] ids);

        /// <summary>
        /// SaveTemplate returns nothing, while SaveTemplateAsNew returns a Template.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/SaveTemplate", ReplyAction="http://www.quamero.com/services/IPrivateService/SaveTemplateResponse")]
        void SaveTemplate(Template template);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/SaveTemplateAsNew", ReplyAction="http://www.quamero.com/services/IPrivateService/SaveTemplateAsNewResponse")]
        Template SaveTemplateAsNew(Template template);

        /// <summary>
        /// Takes no input and returns a Template.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/NewTemplate", ReplyAction="http://www.quamero.com/services/IPrivateService/NewTemplateResponse")]
        Template NewTemplate();

        /// <summary>
        /// Returns a RoleLevel for a user and pass pair. SetPassword below takes the same two
        /// string parameters.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetRoleLevel", ReplyAction="http://www.quamero.com/services/IPrivateService/GetRoleLevelResponse")]
        DalleTra.RoleLevel GetRoleLevel(string user, string pass);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/SetPassword", ReplyAction="http://www.quamero.com/services/IPrivateService/SetPasswordResponse")]
        void SetPassword(string user, string pass);

        /// <summary>
        /// Marked UnrestrictedWcfOperationContract here and in IConfigurationService.
        /// IRemoteService.GetLicenceConfigRemote returns the same LicenceConfig type but has no
        /// such attribute.
        /// </summary>
        [UnrestrictedWcfOperationContract]
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetLicenceConfig", ReplyAction="http://www.quamero.com/services/IPrivateService/GetLicenceConfigResponse")]
        DalleTra.LicenceConfig GetLicenceConfig();

        /// <summary>
        /// Returns GridConfig. IConfigurationService additionally declares GetGridConfigFromDb,
        /// which this contract does not.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetGridConfig", ReplyAction="http://www.quamero.com/services/IPrivateService/GetGridConfigResponse")]
        GridConfig GetGridConfig();

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/SetGridConfig", ReplyAction="http://www.quamero.com/services/IPrivateService/SetGridConfigResponse")]
        void SetGridConfig(DalleTra.GridConfig config);

        /// <summary>
        /// Takes an int and returns an int. It is marked UnrestrictedWcfOperationContract, like the
        /// version calls.
        /// </summary>
        [UnrestrictedWcfOperationContract]
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/Ping", ReplyAction="http://www.quamero.com/services/IPrivateService/PingResponse")]
        int Ping(int SequenceNumber);

        /// <summary>
        /// Returns the nested type GridConfig.Status for a node named by a string.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetStatusForNode", ReplyAction="http://www.quamero.com/services/IPrivateService/GetStatusForNodeResponse")]
        GridConfig.Status GetStatusForNode(string node);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetSystemSummary", ReplyAction="http://www.quamero.com/services/IPrivateService/GetSystemSummaryResponse")]
        SystemSummary GetSystemSummary();

        /// <summary>
        /// The reply is a ReprioritiseTasksResult, whose RequeuedTaskCount and PersistedTaskCount
        /// carry DataMember orders 0 and 1. Those orders fix the element sequence on the wire.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/ReprioritiseTasks", ReplyAction="http://www.quamero.com/services/IPrivateService/ReprioritiseTasksResponse")]
        ReprioritiseTasksResult ReprioritiseTasks(int[] taskIds, PriorityType priority);

        /// <summary>
        /// Each ByFilter call takes a TaskFilter, the same type GetPaged2 uses, and returns a
        /// nullable Guid. GetActionProgress, AbortAction and RemoveAction below take a Guid handle.
        /// A null return gives the client no handle to pass to them.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/StopByFilter", ReplyAction="http://www.quamero.com/services/IPrivateService/StopByFilterResponse")]
        Guid? StopByFilter(TaskFilter TaskFilter);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/DeleteByFilter", ReplyAction="http://www.quamero.com/services/IPrivateService/DeleteByFilterResponse")]
        Guid? DeleteByFilter(TaskFilter TaskFilter);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/CloneByFilter", ReplyAction="http://www.quamero.com/services/IPrivateService/CloneByFilterResponse")]
        Guid? CloneByFilter(TaskFilter TaskFilter);

        /// <summary>
        /// Takes the same TaskFilter as the other ByFilter calls, plus the PriorityType that
        /// ReprioritiseTasks also takes.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/ReprioritiseByFilter", ReplyAction="http://www.quamero.com/services/IPrivateService/ReprioritiseByFilterResponse")]
        Guid? ReprioritiseByFilter(TaskFilter TaskFilter, PriorityType priority);

        /// <summary>
        /// GetActionProgress and AbortAction both return an ActionResult for a handle. RemoveAction
        /// returns nothing.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetActionProgress", ReplyAction="http://www.quamero.com/services/IPrivateService/GetActionProgressResponse")]
        ActionResult GetActionProgress(Guid handle);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/AbortAction", ReplyAction="http://www.quamero.com/services/IPrivateService/AbortActionResponse")]
        ActionResult AbortAction(Guid handle);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/RemoveAction", ReplyAction="http://www.quamero.com/services/IPrivateService/RemoveActionResponse")]
        void RemoveAction(Guid handle);

        /// <summary>
        /// Has the same date input as the public PurgeTasksCompletedBeforeDate, but also takes a
        /// batchSize and returns an int.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/PurgeTasksCompletedBeforeDateInternal", ReplyAction="http://www.quamero.com/services/IPrivateService/PurgeTasksCompletedBeforeDateInternalResponse")]
        int PurgeTasksCompletedBeforeDateInternal(DateTime completionDate, int batchSize);

        /// <summary>
        /// Takes an int id and returns a string.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IPrivateService/GetWatchFolderStatusDetails", ReplyAction="http://www.quamero.com/services/IPrivateService/GetWatchFolderStatusDetailsResponse")]
        string GetWatchFolderStatusDetails(int id);
    }

    /// <summary>
    /// Almost every operation here takes a TaskId first. StartTask returns a TaskConfig, EndTask
    /// takes an EndTaskType, and the rest send progress, thumbnails, alerts, stream info or
    /// post-processing results for one task.
    /// </summary>
    [ServiceContract(Namespace="http://www.quamero.com/services", ConfigurationName="IAtsService")]
    public interface IAtsService
    {
        [OperationContractAttribute(Action="http://www.quamero.com/services/IAtsService/EndTask", ReplyAction="http://www.quamero.com/services/IAtsService/EndTaskResponse")]
        void EndTask(int TaskId, EndTaskType endTask);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IAtsService/StartTask", ReplyAction="http://www.quamero.com/services/IAtsService/StartTaskResponse")]
        TaskConfig StartTask(int TaskId);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IAtsService/GetSystemConfig", ReplyAction="http://www.quamero.com/services/IAtsService/GetSystemConfigResponse")]
        SystemConfig GetSystemConfig();

        /// <summary>
        /// Takes two ints. The valid range of Progress is decided by the implementation.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IAtsService/SetTaskProgress", ReplyAction="http://www.quamero.com/services/IAtsService/SetTaskProgressResponse")]
        void SetTaskProgress(int TaskId, int Progress);

        /// <summary>
        /// Takes the same TaskThumbs type as TaskThumbnails below, but SetProgressThumb returns a
        /// SetProgressThumbResult, while TaskThumbnails returns nothing.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IAtsService/SetProgressThumb", ReplyAction="http://www.quamero.com/services/IAtsService/SetProgressThumbResponse")]
        SetProgressThumbResult SetProgressThumb(int TaskId, TaskThumbs TaskThumbs);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IAtsService/ReportTaskAlerts", ReplyAction="http://www.quamero.com/services/IAtsService/ReportTaskAlertsResponse")]
        void ReportTaskAlerts(int TaskId, TaskAlerts TaskAlerts);

        /// <summary>
        /// Receives a StreamInfo, the same type that IPublicService.GetStreamInfo returns, and
        /// replies with a ReportStreamInfoResult.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IAtsService/ReportStreamInfo", ReplyAction="http://www.quamero.com/services/IAtsService/ReportStreamInfoResponse")]
        ReportStreamInfoResult ReportStreamInfo(int TaskId, StreamInfo streamInfo);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IAtsService/TaskThumbnails", ReplyAction="http://www.quamero.com/services/IAtsService/TaskThumbnailsResponse")]
        void TaskThumbnails(int TaskId, TaskThumbs TaskThumbs);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IAtsService/SetPosterThumbnail", ReplyAction="http://www.quamero.com/services/IAtsService/SetPosterThumbnailResponse")]
        void SetPosterThumbnail(int TaskId, int thumbId);

        /// <summary>
        /// Takes a task id and an AlertText string, and returns nothing.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IAtsService/PostProcessingFinished", ReplyAction="http://www.quamero.com/services/IAtsService/PostProcessingFinishedResponse")]
        void PostProcessingFinished(int TaskId, string AlertText);
    }

    /// <summary>
    /// Works with DalleTra.File values. ListFiles and GetParentDirs take a directory File,
    /// ChangeDirectory takes a base and a target and returns one File, and ResolveFile turns a
    /// string into a File. GetHomeDir is the exception: it returns a plain string.
    /// </summary>
    [ServiceContract(Namespace="http://www.quamero.com/services", ConfigurationName="IFileService")]
    public interface IFileService
    {
        [OperationContractAttribute(Action="http://www.quamero.com/services/IFileService/ListFiles", ReplyAction="http://www.quamero.com/services/IFileService/ListFilesResponse")]
        IEnumerable<DalleTra.File> ListFiles(DalleTra.File Dir);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IFileService/ChangeDirectory", ReplyAction="http://www.quamero.com/services/IFileService/ChangeDirectoryResponse")]
        DalleTra.File ChangeDirectory(DalleTra.File BaseDir, DalleTra.File NewDir);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IFileService/GetHomeDir", ReplyAction="http://www.quamero.com/services/IFileService/GetHomeDirResponse")]
        string GetHomeDir();

        [OperationContractAttribute(Action="http://www.quamero.com/services/IFileService/ResolveFile", ReplyAction="http://www.quamero.com/services/IFileService/ResolveFileResponse")]
        DalleTra.File ResolveFile(string File);

        /// <summary>
        /// Returns a concrete List, where ListFiles returns IEnumerable. On the wire, both are
        /// serialized as collections.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IFileService/GetParentDirs", ReplyAction="http://www.quamero.com/services/IFileService/GetParentDirsResponse")]
        List<DalleTra.File> GetParentDirs(DalleTra.File Dir);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IFileService/GetRoots", ReplyAction="http://www.quamero.com/services/IFileService/GetRootsResponse")]
        List<DalleTra.File> GetRoots();
    }

    /// <summary>
    /// Takes and returns only strings, ints, bools and string arrays. The int that
    /// StartProcessRemote returns has the same type as the ProcessId that KillProcessRemote takes.
    /// </summary>
    [ServiceContract(Namespace="http://www.quamero.com/services", ConfigurationName="IRemoteService")]
    public interface IRemoteService
    {
        [OperationContractAttribute(Action="http://www.quamero.com/services/IRemoteService/StartProcessRemote", ReplyAction="http://www.quamero.com/services/IRemoteService/StartProcessRemoteResponse")]
        int StartProcessRemote(string MasterNodeId, string NodeId, string Args);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IRemoteService/KillProcessRemote", ReplyAction="http://www.quamero.com/services/IRemoteService/KillProcessRemoteResponse")]
        void KillProcessRemote(int ProcessId);

        /// <summary>
        /// From and To are plain strings, and the parameter names are carried exactly as written.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IRemoteService/MoveFileRemote", ReplyAction="http://www.quamero.com/services/IRemoteService/MoveFileRemoteResponse")]
        void MoveFileRemote(string From, string To);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IRemoteService/DeleteFileRemote", ReplyAction="http://www.quamero.com/services/IRemoteService/DeleteFileRemoteResponse")]
        void DeleteFileRemote(string Path);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IRemoteService/DeleteDirectoryRemote", ReplyAction="http://www.quamero.com/services/IRemoteService/DeleteDirectoryRemoteResponse")]
        void DeleteDirectoryRemote(string Path);

        [OperationContractAttribute(Action="http://www.quamero.com/services/IRemoteService/GetTempOutputFile", ReplyAction="http://www.quamero.com/services/IRemoteService/GetTempOutputFileResponse")]
        string GetTempOutputFile();

        [OperationContractAttribute(Action="http://www.quamero.com/services/IRemoteService/GetConcurrency", ReplyAction="http://www.quamero.com/services/IRemoteService/GetConcurrencyResponse")]
        int GetConcurrency();

        [OperationContractAttribute(Action="http://www.quamero.com/services/IRemoteService/GetLicenceConfigRemote", ReplyAction="http://www.quamero.com/services/IRemoteService/GetLicenceConfigRemoteResponse")]
        LicenceConfig GetLicenceConfigRemote();

        [OperationContractAttribute(Action="http://www.quamero.com/services/IRemoteService/GetAllFilesRemote", ReplyAction="http://www.quamero.com/services/IRemoteService/GetAllFilesRemoteResponse")]
        string[] GetAllFilesRemote(string path);

        /// <summary>
        /// Takes a task id, an Exe string, an Args string and a string array toDelete, and returns
        /// nothing.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IRemoteService/StartPostProcessProcessRemote", ReplyAction="http://www.quamero.com/services/IRemoteService/StartPostProcessProcessRemoteResponse")]
        void StartPostProcessProcessRemote(int TaskId, string Exe, string Args, string[] toDelete);

        /// <summary>
        /// Returns a bool for the node name it is given.
        /// </summary>
        [OperationContractAttribute(Action="http://www.quamero.com/services/IRemoteService/PrimaryContactable", ReplyAction="http://www.quamero.com/services/IRemoteService/PrimaryContactableResponse")]
        bool PrimaryContactable(string nodeNamePrimary);
    }

    /// <summary>
    /// No Namespace is set, so WCF applies its default, tempuri.org, which the explicit Actions
    /// below also use. Setting a Namespace would change the message namespace but not these Action
    /// strings.
    /// </summary>
    [ServiceContract(ConfigurationName="IThumbnailRetrievalService")]
    public interface IThumbnailRetrievalService
    {
        /// <summary>
        /// When the endpoint uses WCF's web HTTP programming model, WebGet without a UriTemplate
        /// maps a GET on the operation name with its parameters in the query string, for example
        /// GetThumbnail?TaskId=5&amp;ThumbnailId=2. The two ints are converted from those query
        /// values, and the returned Stream becomes the response body.
        /// </summary>
        [OperationContractAttribute(Action="http://tempuri.org/IThumbnailRetrievalService/GetThumbnail", ReplyAction="http://tempuri.org/IThumbnailRetrievalService/GetThumbnailResponse")]
        [WebGet]
        System.IO.Stream GetThumbnail(int TaskId, int ThumbnailId);

        /// <summary>
        /// All three ints arrive as query-string values, in the same way as for GetThumbnail.
        /// </summary>
        [OperationContractAttribute(Action="http://tempuri.org/IThumbnailRetrievalService/GetProgressThumb", ReplyAction="http://tempuri.org/IThumbnailRetrievalService/GetProgressThumbResponse")]
        [WebGet]
        System.IO.Stream GetProgressThumb(int TaskId, int Timeout, int Interval);
    }

    /// <summary>
    /// Like IThumbnailRetrievalService, this contract has no Namespace, so the default tempuri.org
    /// applies and matches its Actions.
    /// </summary>
    [ServiceContract(ConfigurationName="ITemplateImportExportService")]
    public interface ITemplateImportExportService
    {
        /// <summary>
        /// A WebGet query parameter must be a type that QueryStringConverter handles, and arrays
        /// are not. The ids therefore arrive as one string, and the implementation decides how it
        /// is split.
        /// </summary>
        [OperationContractAttribute(Action="http://tempuri.org/ITemplateImportExportService/GetTemplates", ReplyAction="http://tempuri.org/ITemplateImportExportService/GetTemplatesResponse")]
        [WebGet]
        System.IO.Stream GetTemplates(string ids);

        /// <summary>
        /// With WebInvoke POST and a lone Stream parameter, the raw request body is passed in
        /// unchanged, so the template XML is read as bytes.
        /// </summary>
        [OperationContractAttribute(Action="http://tempuri.org/ITemplateImportExportService/PutTemplates", ReplyAction="http://tempuri.org/ITemplateImportExportService/PutTemplatesResponse")]
        [WebInvoke(Method = "POST")]
        void PutTemplates(System.IO.Stream templateXml);
    }

    [ServiceContract(ConfigurationName="IUWebService")]
    public interface IUWebService
    {
        /// <summary>
        /// The UriTemplate * matches any path under the endpoint, and no parameter carries the
        /// path, so every GET reaches this single operation.
        /// </summary>
        [UnrestrictedWcfOperationContract]
        [OperationContractAttribute(Action="http://tempuri.org/IUWebService/GetFile", ReplyAction="http://tempuri.org/IUWebService/GetFileResponse")]
        [WebGet(UriTemplate = "*")]
        System.IO.Stream GetFile();
    }

    [ServiceContract(Namespace="http://www.quamero.com/services", ConfigurationName="ITaskService")]
    public interface ITaskService
    {
        /// <summary>
        /// The signature matches IPrivateService.GetPaged, but the Action differs, because the
        /// contract name in the path is ITaskService.
        /// </summary>
        [OperationContract]
        GetPagedResult GetPaged(int PageSize, int PageNumber, int[] OrderBy, OrderDirection[] Direction, int? Hours, string Filter);

        [OperationContract]
        GetPagedResult GetPaged2(int PageSize, int PageNumber, int[] OrderBy, OrderDirection[] Direction, TaskFilter TaskFilter);

        /// <summary>
        /// Takes only the nullable hours value, while IPublicService.GetTasks also takes a nullable
        /// limit.
        /// </summary>
        [OperationContract]
        IList<Task> Get(int? hours);

        [OperationContract]
        IList<Task> GetTasksFiltered(DalleTra.ReportFilterType Filter, DateTime? Start, DateTime? End, int[] TemplateIds);

        [OperationContract]
        Task GetTask(int id);

        [OperationContract]
        IEnumerable<Task> GetRunningTasks();

        [OperationContract]
        StreamInfo GetStreamInfo(int taskId);

        [OperationContract]
        IList<TaskAlert> GetAlerts(int taskId);

        [OperationContract]
        void Stop(int[] taskIds);

        [OperationContract]
        void Delete(int[] taskIds);

        [OperationContract]
        void Clone(int[] taskIds);

        [OperationContract]
        void CloneInternal(int[] taskIds, TaskFileSourceType type);

        [OperationContract]
        int NewTask(string Filename, int TemplateId);

        [OperationContract]
        int NewTaskInternal(string Filename, int TemplateId, TaskFileSourceType type, int? dropboxId);

        [OperationContract]
        string WriteReport(int[] Ids, ReportFormatType Format, DefaultOrCustomType? DirectoryDefaultOrCustom, string Directory, DefaultOrCustomType? ReportXslFileDefaultOrCustom, string ReportXslFile);

        [OperationContract]
        string EmailReport(int[] Ids, ReportFormatType Format, DefaultOrCustomType? EmailDefaultOrCustom, string Email, bool AttachStylesheet, DefaultOrCustomType? ReportXslFileDefaultOrCustom, string ReportXslFile);

        /// <summary>
        /// Unlike IPrivateService.RunReport, this version has no ReportName, and it puts a
        /// DefaultOrCustomType switch before both Directory and Email.
        /// </summary>
        [OperationContract]
        string RunReport(int[] Ids, ReportFormatType Format, ReportItemType Item, bool DirectoryEnabled, DefaultOrCustomType? DirectoryDefaultOrCustom, string Directory, bool EmailEnabled, DefaultOrCustomType? EmailDefaultOrCustom, string Email, bool IncludeStylesheet, DefaultOrCustomType? ReportXslFileDefaultOrCustom, string ReportXslFile);

        [OperationContract]
        void RemoteReaper(string NodeId, int ProcessId);

        [OperationContract]
        void SetTaskPriority(int Id, PriorityType Priority);

        [OperationContract]
        void ReviewTask(int Id, string Username, string ReviewComments, TaskCheckResult? NewResult);

        [OperationContract]
        long NumberOfTasksOlderThan(int daysOld);

        [OperationContract]
        int PurgeTasksOlderThan(int daysOld, int batchSize);

        [OperationContract]
        void PurgeTasksCompletedBeforeDate(DateTime completionDate);

        [OperationContract]
        int PurgeTasksCompletedBeforeDateInternal(DateTime completionDate, int batchSize);
    }

    [ServiceContract(Namespace="http://www.quamero.com/services", ConfigurationName="IConfigurationService")]
    public interface IConfigurationService
    {
        /// <summary>
        /// Both the request body and the reply are Streams, so the template XML goes in and comes
        /// out as bytes, not as Template objects.
        /// </summary>
        [OperationContract]
        System.IO.Stream UpgradeTemplates(System.IO.Stream templatesXml);

        [OperationContract]
        int GetSystemNoteCount(int templateId);

        [OperationContract]
        int GetUserNoteCount(int templateId);

        /// <summary>
        /// Takes a nullable DetailLevel, so a client can send null. IPrivateService.GetTemplates
        /// takes no arguments at all.
        /// </summary>
        [OperationContract]
        IEnumerable<Template> GetTemplates(DetailLevel? detail);

        [OperationContract]
        Template GetTemplate(int id);

        /// <summary>
        /// Takes IEnumerable&lt;int&gt; and returns a Templates object, while
        /// IPrivateService.GetTemplatesById takes an int array and returns
        /// IEnumerable&lt;Template&gt;.
        /// </summary>
        [OperationContract]
        Templates GetTemplatesById(IEnumerable<int> Ids);

        [OperationContract]
        Dropbox GetDropbox(int id);

        [OperationContract]
        Template NewTemplate();

        [OperationContract]
        int CopyTemplate(int id);

        [OperationContract]
        void DeleteTemplate(int id);

        [OperationContract]
        void SaveTemplate(Template modified);

        [OperationContract]
        Template SaveTemplateAsNew(Template template);

        [OperationContract]
        void SetReportConfig(ReportConfig config);

        [OperationContract]
        ReportConfig GetReportConfig();

        [OperationContract]
        void SetGuiConfig(GuiConfig config);

        [OperationContract]
        GuiConfig GetGuiConfig();

        [OperationContract]
        void SetSetting(string key, string value);

        [OperationContract]
        string GetSetting(string key);

        [OperationContract]
        void SetSystemConfigUi(SystemConfig config);

        [OperationContract]
        SystemConfig GetSystemConfigUi();

        [OperationContract]
        int AddDropbox(Dropbox Dropbox);

        [OperationContract]
        IEnumerable<Dropbox> ListDropboxes();

        /// <summary>
        /// UpdateDropbox appears only in this contract; IPublicService offers AddDropbox but no
        /// update.
        /// </summary>
        [OperationContract]
        void UpdateDropbox(Dropbox Dropbox);

        [OperationContract]
        void PauseDropbox(int[] DropboxIds);

        [OperationContract]
        void ResumeDropbox(int[] DropboxIds);

        [OperationContract]
        void DeleteDropbox(int[] DropboxIds);

        [OperationContract]
        RoleLevel GetRoleLevel(string user, string pass);

        [OperationContract]
        void SetPassword(string user, string pass);

        /// <summary>
        /// Marked UnrestrictedWcfOperationContract, like the declaration of the same name in
        /// IPrivateService.
        /// </summary>
        [UnrestrictedWcfOperationContract]
        [OperationContract]
        LicenceConfig GetLicenceConfig();

        [OperationContract]
        void Backup(bool templates, bool database, string directory);

        [OperationContract]
        void RestoreTemplates(string templatesFile);

        /// <summary>
        /// GetGridConfigFromDb and GetGridConfig return the same GridConfig type under different
        /// operation names. Only GetGridConfig appears in IPrivateService.
        /// </summary>
        [OperationContract]
        GridConfig GetGridConfigFromDb();

        [OperationContract]
        GridConfig GetGridConfig();

        [OperationContract]
        void SetGridConfig(GridConfig config);

        [UnrestrictedWcfOperationContract]
        [OperationContract]
        int Ping(int SequenceNumber);

        [OperationContract]
        GridConfig.Status GetStatusForNode(string node);

        [OperationContract]
        int AutoTemplate(int taskid, string templatename);

        /// <summary>
        /// These repeat the version calls from IPublicService down to GetVersionBuild, each still
        /// marked UnrestrictedWcfOperationContract, but under this contract's default Action names.
        /// </summary>
        [UnrestrictedWcfOperationContract]
        [OperationContract]
        string GetVersion();

        [UnrestrictedWcfOperationContract]
        [OperationContract]
        int GetVersionMajor();

        [UnrestrictedWcfOperationContract]
        [OperationContract]
        int GetVersionMinor();

        [UnrestrictedWcfOperationContract]
        [OperationContract]
        int GetVersionBuild();
    }
}
