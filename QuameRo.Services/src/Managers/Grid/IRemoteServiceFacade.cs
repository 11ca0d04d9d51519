/*
 * Performs file, directory and licence operations on another grid node named by the caller, and
 * checks whether a secondary can reach the primary; the licence type returned is the remote
 * service's own LicenceConfig, not DalleTra's.
 */
using www.quamero.com.services;
using QuameRo.Services.Models;
using QuameRo.Services.Repositories;
using DalleTra;

namespace QuameRo.Services.Managers.Grid
{
    public interface IRemoteServiceFacade
    {
        www.quamero.com.services.LicenceConfig GetRemoteLicenceConfig(string nodeName);
        void TryDeleteDirectoryRemote(string path, string nodeName);
        string[] GetAllFilesRemote(string dir, string nodeName);
        void MoveFileRemote(string sourcePath, string destinationPath, string nodeName);
        void DeleteFileRemote(string path, string nodeName);
        bool PrimaryContactable(string nodeNameSecondary, string nodeNamePrimary);
    }
}
