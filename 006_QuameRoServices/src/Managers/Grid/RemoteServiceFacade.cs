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
            return new global::RemoteServiceClient(new BasicHttpBinding(), GetEndPointAddress(nodeName)).GetLicenceConfigRemote();
        }

        public void TryDeleteDirectoryRemote(string path, string nodeName)
        {
            var remoteServiceClient = new global::RemoteServiceClient(new BasicHttpBinding(), GetEndPointAddress(nodeName));

            try
            {
                remoteServiceClient.DeleteDirectoryRemote(path);
            }
            catch (Exception e)
            {
                // Failure here is only logged; the caller carries on.
                _logger.Warn("Unable to remove directory {0} on node {1}. Exception: {2}", path, nodeName, e);
            }
        }

        private static EndpointAddress GetEndPointAddress(string nodeName)
        {
            return new EndpointAddress("http://" + nodeName + "/RemoteService.svc");
        }

        public string[] GetAllFilesRemote(string path, string nodeName)
        {
            RemoteServiceClient client = new RemoteServiceClient(new BasicHttpBinding(), GetEndPointAddress(nodeName));
            return client.GetAllFilesRemote(path);
        }

        public void MoveFileRemote(string sourcePath, string destinationPath, string nodeName)
        {
            // The send timeout is 8 hours because moving large files can take that long.
            RemoteServiceClient client = new RemoteServiceClient(new BasicHttpBinding() { SendTimeout = new TimeSpan(8, 0, 0) }, GetEndPointAddress(nodeName));
            client.MoveFileRemote(sourcePath, destinationPath);
        }

        public void DeleteFileRemote(string path, string nodeName)
        {
            RemoteServiceClient client = new RemoteServiceClient(new BasicHttpBinding(), GetEndPointAddress(nodeName));
            client.DeleteFileRemote(path);
        }

        public bool PrimaryContactable(string nodeNameSecondary, string nodeNamePrimary)
        {
            RemoteServiceClient client = new RemoteServiceClient(new BasicHttpBinding(), GetEndPointAddress(nodeNameSecondary));
            return client.PrimaryContactable(nodeNamePrimary);
        }
    }
}
