using System;


[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public class RemoteServiceClient : System.ServiceModel.ClientBase<IRemoteService>, IRemoteService {
    
    public RemoteServiceClient() {
    }
    
    public RemoteServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public RemoteServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public RemoteServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public RemoteServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public int StartProcessRemote(string MasterNodeId, string NodeId, string Args) {
        return base.Channel.StartProcessRemote(MasterNodeId, NodeId, Args);
    }
    
    public void KillProcessRemote(int ProcessId) {
        base.Channel.KillProcessRemote(ProcessId);
    }
    
    public void MoveFileRemote(string From, string To) {
        base.Channel.MoveFileRemote(From, To);
    }
    
    public void DeleteFileRemote(string Path) {
        base.Channel.DeleteFileRemote(Path);
    }
    
    public void DeleteDirectoryRemote(string Path) {
        base.Channel.DeleteDirectoryRemote(Path);
    }
    
    public string GetTempOutputFile() {
        return base.Channel.GetTempOutputFile();
    }
    
    public int GetConcurrency() {
        return base.Channel.GetConcurrency();
    }
    
    public www.quamero.com.services.LicenceConfig GetLicenceConfigRemote() {
        return base.Channel.GetLicenceConfigRemote();
    }
    
    public string[] GetAllFilesRemote(string path) {
        return base.Channel.GetAllFilesRemote(path);
    }
    
    public void StartPostProcessProcessRemote(int TaskId, string Exe, string Args, string[] toDelete) {
        base.Channel.StartPostProcessProcessRemote(TaskId, Exe, Args, toDelete);
    }
    
    public bool PrimaryContactable(string nodeNamePrimary) {
        return base.Channel.PrimaryContactable(nodeNamePrimary);
    }
}
