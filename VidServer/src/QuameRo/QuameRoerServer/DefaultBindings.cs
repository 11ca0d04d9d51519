/*
 * Registers the Ninject bindings the server resolves: file and directory wrappers, the logger,
 * repositories, deferred task-end handling, managers, validators and the WCF service objects. Load
 * binds the shared helpers itself and then calls one helper per group. Most bindings use singleton
 * scope, so every resolution of those types returns one shared instance per kernel. The
 * ServerManager binding picks the node role from the licence config on first resolution, and the
 * primary node manager receives the service singletons from BindWcfServices as constructor
 * arguments.
 */
using Ninject;
using Ninject.Activation;
using Ninject.Modules;
using VCUtils;
using QuameRo.Services;
using QuameRo.Services.Managers;
using QuameRo.Services.Managers.Email;
using QuameRo.Services.Managers.Grid;
using QuameRo.Services.Managers.Processes;
using QuameRo.Services.Managers.StreamInfoReceived;
using QuameRo.Services.Managers.Tasks;
using QuameRo.Services.Managers.Templates;
using QuameRo.Services.Managers.UserInterface;
using QuameRo.Services.Repositories;
using DalleTra;
using DalleTra.Validation;

namespace QuameRo.QuameRoerServer
{
    /// <summary>
    /// Most bindings are singletons because each WCF host is built around one shared service
    /// instance.
    /// </summary>
    internal class DefaultBindings : NinjectModule
    {
        public override void Load()
        {
            // No scope is given for IFile and IDirectory, so Ninject's default transient scope
            // builds a new instance on each resolution.
            Bind<IFile>().To<File>();
            Bind<IDirectory>().To<DirectoryImpl>();
            Bind<ILogger>().To<Logger>().InSingletonScope();
            Bind<IOutgoingWebResponseContextAdapter>().To<OutgoingWebResponseContextAdapter>().InSingletonScope();
            Bind<IRemoteProcessExitedNotifier>().To<PrivateServiceClientRemoteProcessExitedNotifier>().InSingletonScope();

            // Ninject looks up bindings only when a type is resolved, so these groups can register
            // in any order relative to one another.
            BindRepositories();
            BindTaskEventCoordination();
            BindManagers();
            BindValidators();
            BindWcfServices();
        }

        private void	BindManagers()
		{
            // Resolves to the static TaskManager.ats each time rather than building a new
            // dictionary.
            Bind<AtsDict>().ToMethod(context => TaskManager.ats);
            Bind<ITemplateManager>().To<TemplateManager>().InSingletonScope();
            Bind<IWebContentManager>().To<WebContentManager>().InSingletonScope();
            // Licence config decides the node role once; the singleton keeps that choice for the
            // rest of the process.
            Bind<ServerManager>().ToMethod(context =>
                                               {
                                                   var licenceConfig = LicenceConfig.GetInstance();
                                                   // Example: GridSecondary true resolves
                                                   // SecondaryNodeServerManager, false resolves
                                                   // PrimaryNodeServerManager. Either way the kernel
                                                   // builds it, so its constructor arguments are
                                                   // injected.
                                                   return licenceConfig.GridSecondary ? context.Kernel.Get<SecondaryNodeServerManager>() : context.Kernel.Get<PrimaryNodeServerManager>();
                                               }).InSingletonScope();
            // The kernel builds the concrete manager through Ninject's implicit self-binding for
            // concrete classes, and singleton scope caches the instance given out for the
            // interface.
            Bind<IStreamInfoReceivedManager>()
                .ToMethod<StandardLicenceStreamInfoReceivedManager>(context => context.Kernel.Get<StandardLicenceStreamInfoReceivedManager>())
                .InSingletonScope();
            // One instance serves both ILicenceManager and the concrete LicenceManager so that
            // both share state.
            Bind<ILicenceManager, LicenceManager>().ToMethod(context => new LicenceManager(context.Kernel.Get<ILicenceRepository>())).InSingletonScope();
            Bind<IGridConfigStatusManager>().To<GridConfigStatusManager>().InSingletonScope();
            Bind<IRemoteServiceFacade>().To<RemoteServiceFacade>().InSingletonScope();
            // The selector is created with new, so the kernel injects nothing into it.
            Bind<IAvailableNodeSelector>().ToMethod(context => new StandardTaskNodeSelector()).InSingletonScope();
            Bind<ISmtpMailSender>().To<SmtpMailSender>().InSingletonScope();
        }
        
        private void	BindRepositories()
		{
            Bind<ITaskRepository>().To<TaskRepository>().InSingletonScope();
            // Registers interface and concrete type together so both resolve to the same
            // singleton.
            Bind<ILicenceRepository, LicenceRepository>().To<LicenceRepository>().InSingletonScope();
            Bind<ISimpleRepository<ReportConfig>>().To<SimpleRepository<ReportConfig>>().InSingletonScope();
        }
        
        private void BindTaskEventCoordination()
        {
            Bind<IEndTaskDeferredManager>().To<EndTaskDeferredManager>().InSingletonScope();
            Bind<IEndTaskDeferredRunner>().To<EndTaskDeferredOnANewThread>().InSingletonScope();
        }

        private void	BindWcfServices()
		{
            // Self-bound singletons let the server manager and any other consumer share the one
            // instance that each WCF host is built around.
            Bind<RemoteService>().To<RemoteService>().InSingletonScope();
            // SoapApiService is shared by PublicService and PrivateService hosts, and also
            // resolves for IPrivateService.
            Bind<SoapApiService, IPrivateService>().To<SoapApiService>().InSingletonScope();
            Bind<ConfigurationServiceDeprecated>().To<ConfigurationServiceDeprecated>().InSingletonScope();
            Bind<TaskServiceDeprecated>().To<TaskServiceDeprecated>().InSingletonScope();
            Bind<TemplateImportExportService>().To<TemplateImportExportService>().InSingletonScope();
            Bind<ThumbnailRetrievalService>().To<ThumbnailRetrievalService>().InSingletonScope();
            Bind<AtsService>().To<AtsService>().InSingletonScope();
            Bind<FileService>().To<FileService>().InSingletonScope();
            Bind<UWebService>().To<UWebService>().InSingletonScope();
        }
        
        private void BindValidators()
        {
            // The factory method runs only on first resolution; later requests reuse that
            // validator.
            Bind<IValidate<GridConfig>>().ToMethod(context => GridConfigValidator.GetDefaultGridConfigValidator()).InSingletonScope();
            Bind<IValidate<ReportConfig>>().To<ReportConfigValidator>().InSingletonScope();
        }
    }
}
