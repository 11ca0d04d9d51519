/*
 * Reports to the master node that a given node's process has exited.
 */
namespace QuameRo.Services.Managers.Processes
{
    public interface IRemoteProcessExitedNotifier
    {
        void NotifyMasterNode(string masterNodeId, string nodeId, int processId);
    }
}
