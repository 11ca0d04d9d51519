/*
 * Calls RemoteReaper on the master node's PrivateService over basic HTTP to report an exited
 * process, and swallows any failure after logging it, so callers are never told whether the report
 * arrived.
 */
using System;
using System.ServiceModel;
using VCUtils;

namespace QuameRo.Services.Managers.Processes
{
    public class PrivateServiceClientRemoteProcessExitedNotifier : IRemoteProcessExitedNotifier
    {
        public void NotifyMasterNode(string masterNodeId, string nodeId, int processId)
        {
            // The master node ID is used directly as the host part of the service URL.
            var endpointAddress = new EndpointAddress(string.Format("http://{0}/{1}/PrivateService.svc", masterNodeId, 11));
            var privateServiceClient = new global::PrivateServiceClient(new BasicHttpBinding(), endpointAddress);

            try
            {
                privateServiceClient.RemoteReaper(nodeId, processId);
                privateServiceClient.Close();
            }
            catch (Exception e)
            {
                var logMessage = string.Format("Unable to update Master Node [{0}] that process ID [{1}] has exited on node [{2}].", masterNodeId, processId, nodeId);
                VCUtils.VCUtils.LogWarn(logMessage);
                VCUtils.VCUtils.LogError("{0}{3}Exception: {1}{3}.Stack trace: {2}{3}", logMessage, e.Message, e.StackTrace, Environment.NewLine);
                // Abort rather than Close, since closing a faulted WCF channel throws again.
                privateServiceClient.Abort();
            }
        }
    }
}
