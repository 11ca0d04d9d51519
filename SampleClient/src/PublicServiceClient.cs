[System.Diagnostics.DebuggerStepThrough()]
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
