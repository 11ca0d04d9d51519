/*
 * Wraps calls to a node's remote service over WCF. Each method builds a fresh RemoteServiceClient
 * with a BasicHttpBinding aimed at the node's RemoteService.svc address, makes one call, then
 * closes the client. No client is shared between calls, and the only state kept is the logger.
 * Most methods let a failed call throw to their caller; directory deletion logs the failure and
 * aborts the client instead.
 */
using System;
using System.ServiceModel;
using VCUtils;
using www.quamero.com.services;
using QuameRo.Services.Models;
using QuameRo.Services.Repositories;
using DalleTra;

namespace QuameRo.Services.Managers.Grid
{
    public class RemoteServiceFacade : IRemoteServiceFacade
    {
        private readonly ILogger _logger;

        public RemoteServiceFacade(ILogger logger)
        {
            _logger = logger;
        }

        public www.quamero.com.services.LicenceConfig GetRemoteLicenceConfig(string nodeName)
        {
            var client = new global::RemoteServiceClient(new BasicHttpBinding(), GetEndPointAddress(nodeName));
            var licenceConfig = client.GetLicenceConfigRemote();
            client.Close();
            return licenceConfig;
        }

        public void TryDeleteDirectoryRemote(string path, string nodeName)
        {
            var remoteServiceClient = new global::RemoteServiceClient(new BasicHttpBinding(), GetEndPointAddress(nodeName));

            try
            {
                // Close sits inside the try, so a failing close is also logged and the client
                // aborted.
                remoteServiceClient.DeleteDirectoryRemote(path);
                remoteServiceClient.Close();
            }
            catch (Exception e)
            {
                // Failure here is only logged; the caller carries on.
                _logger.Warn("Unable to remove directory {0} on node {1}. Exception: {2}", path, nodeName, e);
                // Abort tears the channel down without the graceful close that could itself throw
                // on a faulted client.
                remoteServiceClient.Abort();
            }
        }

        private static EndpointAddress GetEndPointAddress(string nodeName)
        {
            return new EndpointAddress("http://" + nodeName + "/RemoteService.svc");
        }

        public string[] GetAllFilesRemote(string path, string nodeName)
        {
            RemoteServiceClient client = new RemoteServiceClient(new BasicHttpBinding(), GetEndPointAddress(nodeName));
            var files = client.GetAllFilesRemote(path);
            client.Close();
            return files;
        }

        public void MoveFileRemote(string sourcePath, string destinationPath, string nodeName)
        {
            // The send timeout is 8 hours because moving large files can take that long.
            RemoteServiceClient client = new RemoteServiceClient(new BasicHttpBinding() { SendTimeout = new TimeSpan(8, 0, 0) }, GetEndPointAddress(nodeName));
            client.MoveFileRemote(sourcePath, destinationPath);
            client.Close();
        }

        public void DeleteFileRemote(string path, string nodeName)
        {
            RemoteServiceClient client = new RemoteServiceClient(new BasicHttpBinding(), GetEndPointAddress(nodeName));
            client.DeleteFileRemote(path);
            client.Close();
        }

        public bool PrimaryContactable(string nodeNameSecondary, string nodeNamePrimary)
        {
            // The call goes to the secondary node, which checks whether the primary answers, so
            // the result is reachability as seen from the secondary, not from this process.
            RemoteServiceClient client = new RemoteServiceClient(new BasicHttpBinding(), GetEndPointAddress(nodeNameSecondary));
            var contactable = client.PrimaryContactable(nodeNamePrimary);
            client.Close();
            return contactable;
        }
    }
}
