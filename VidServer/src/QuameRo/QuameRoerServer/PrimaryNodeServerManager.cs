using System.Collections.Generic;
using System.ServiceModel.Description;
using QuameRo.Services;
using QuameRo.Services.Managers.Server.Validators;
using DalleTra;

namespace QuameRo.QuameRoerServer
{
    sealed class PrimaryNodeServerManager : ServerManager
    {
        private readonly IAtsService _atsService;
        private readonly ConfigurationServiceDeprecated _configurationServiceDeprecated;
        private readonly IFileService _fileService;
        private readonly IRemoteService _remoteService;
        private readonly SoapApiService _soapApiService;
        private readonly TaskServiceDeprecated _taskServiceDeprecated;
        private readonly ITemplateImportExportService _templateImportExportService;
        private readonly IThumbnailRetrievalService _thumbnailRetrievalService;
        private readonly IUWebService _uWebService;

        /// <summary>
        /// Receives concrete services from the dependency container and keeps most of them behind
        /// their interfaces; the SOAP API and deprecated services are stored as their concrete
        /// classes.
        /// </summary>
        public PrimaryNodeServerManager(
            RemoteService remoteService,
            SoapApiService soapApiService,
            ConfigurationServiceDeprecated configurationServiceDeprecated,
            TaskServiceDeprecated taskServiceDeprecated,
            TemplateImportExportService templateImportExportService,
            ThumbnailRetrievalService thumbnailRetrievalService,
            AtsService atsService,
            FileService fileService,
            UWebService uWebService)
        {
            _remoteService = remoteService;
            _soapApiService = soapApiService;
            _configurationServiceDeprecated = configurationServiceDeprecated;
            _taskServiceDeprecated = taskServiceDeprecated;
            _templateImportExportService = templateImportExportService;
            _thumbnailRetrievalService = thumbnailRetrievalService;
            _atsService = atsService;
            _fileService = fileService;
            _uWebService = uWebService;
        }

        protected override IServerManagerValidator GetValidator()
        {
            return new PrimaryNodeServerManagerValidator();
        }

        protected override IEnumerable<HostBundle> GetHostBundles(int port)
        {
            // Only the latest version publishes WSDL, on the versioned addresses; unversioned endpoints
            // never do.
            int latestVersion = Product.ApiVersion;
            // Example: with versions 0 and 3 and latest 3, the loop first adds the four
            // unversioned hosts plus /0/PublicService.svc and /0/PrivateService.svc without WSDL,
            // then adds /3/PublicService.svc and /3/PrivateService.svc with WSDL.
            var versions = ApiVersions.AllVersions;

            var hostBundles = new List<HostBundle>();
            string portBaseAddress = "http://localhost:" + port;

            hostBundles.Add(new HostBundle(_remoteService, "RemoteService", portBaseAddress + "/RemoteService.svc", "RemoteService"));
            hostBundles.Add(new HostBundle(_atsService, "AtsService", "http://localhost:" + port + "/AtsService.svc", "AtsService"));

            foreach (int v in versions)
            {
                // The versioned hosts get an empty name, so Start and StopAll open and close them
                // without printing a line for each.
                bool allowWsdl = v == latestVersion;

                // Versionless
                if (v == 0)
                {
                    // Unversioned addresses get apiVersion 0 and never publish WSDL, whatever the
                    // latest version is.
                    hostBundles.Add(new HostBundle(_soapApiService, "PublicService", portBaseAddress + "/PublicService.svc", "PublicService", false, v));
                    hostBundles.Add(new HostBundle(_soapApiService, "PrivateService", portBaseAddress + "/PrivateService.svc", "PrivateService", false, v));
                    hostBundles.Add(new HostBundle(_configurationServiceDeprecated, "ConfigurationService", "http://localhost:" + port + "/ConfigurationService.svc", "ConfigurationService", false, v));
                    hostBundles.Add(new HostBundle(_taskServiceDeprecated, "TaskService", "http://localhost:" + port + "/TaskService.svc", "TaskService", false, v));
                }

                // (If 'v' is zero the next two are simply redundant duplicates of the above)                
                hostBundles.Add(new HostBundle(_soapApiService, "PublicService", string.Format("{0}/{1}/PublicService.svc", portBaseAddress, v), "", allowWsdl, v));
                hostBundles.Add(new HostBundle(_soapApiService, "PrivateService", string.Format("{0}/{1}/PrivateService.svc", portBaseAddress, v), "", allowWsdl, v));
            }

            // These use the plain constructor, so any of their endpoints without a SOAP message
            // version gets WebErrorBehaviour and none gets a version behaviour.
            hostBundles.Add(new HostBundle(_templateImportExportService, "TemplateImportExportService", "http://localhost:" + port + "/TemplateImportExportService.svc", "TemplateImportExportService"));
            hostBundles.Add(new HostBundle(_thumbnailRetrievalService, "ThumbnailRetrievalService", "http://localhost:" + port + "/ThumbnailRetrievalService.svc", "ThumbnailRetrievalService"));
            hostBundles.Add(new HostBundle(_fileService, "FileService", "http://localhost:" + port + "/FileService.svc", "FileService"));

            // UWebService sits at the bare base address, so its help page is switched off there;
            // this needs a ServiceDebugBehavior in the description, or Find returns null.
            HostBundle uxHost = new HostBundle(_uWebService, "UWebService", "http://localhost:" + port, "UWebService");
            uxHost.Host.Description.Behaviors.Find<ServiceDebugBehavior>().HttpHelpPageEnabled = false;
            hostBundles.Add(uxHost);
         
            return hostBundles;
        }
    }
}
