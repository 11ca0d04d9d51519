/*
 * Hosts only the RemoteService for a secondary node, on the same path the primary node uses, with
 * validation done by SecondaryNodeServerManagerValidator.
 */
using System.Collections.Generic;
using QuameRo.Services;
using QuameRo.Services.Managers.Server.Validators;

namespace QuameRo.QuameRoerServer
{
    sealed class SecondaryNodeServerManager : ServerManager
    {
		private readonly IRemoteService _remoteService;

        public SecondaryNodeServerManager(RemoteService remoteService)
        {
            _remoteService = remoteService;
        }

        protected override IServerManagerValidator GetValidator()
        {
            return new SecondaryNodeServerManagerValidator();
        }
        
        /// <summary>
        /// Unlike the primary node, no SOAP API hosts are created here, so a secondary node has no
        /// versioned address.
        /// </summary>
        protected override IEnumerable<HostBundle> GetHostBundles(int port)
		{
			var hostBundles = new List<HostBundle>();
			string portBaseAddress = "http://localhost:" + port;

			hostBundles.Add(new HostBundle(_remoteService, "RemoteService", portBaseAddress + "/RemoteService.svc", "RemoteService"));            
			return hostBundles;
		}
    }
}
