/*
 * Wraps one WCF ServiceHost around an existing singleton service object, along with its address
 * and a display name. The nested host subclass loads its service element by name from the
 * Web.config beside the executable. The base ServiceHost constructor applies configuration before
 * any derived constructor body runs, so the name travels through a static field set while the base
 * constructor's arguments are evaluated. Hosts built with an API version get a service-level
 * versioning behaviour. The others get WebErrorBehaviour on endpoints that have no SOAP message
 * version. RestrictToWhitelistedOperations has to run before the host is opened, because WCF
 * applies operation behaviours on Open.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.Collections.Generic;
using System.Configuration;
using VCUtils;
using QuameRo.Services;
using QuameRo.Services.WcfBehaviours;
using DalleTra;

namespace QuameRo.QuameRoerServer
{
    class HostBundle
    {
        public string Url;
        public string Name;
        /// <summary>
        /// Both constructors set this to a MyHost, and RestrictToWhitelistedOperations relies on
        /// that when it casts it back.
        /// </summary>
        public System.ServiceModel.ServiceHost Host;

        /// <summary>
        /// typeName is used as the name of the service element looked up in Web.config, not as a
        /// CLR type name.
        /// </summary>
        public HostBundle(object instance, string typeName, string url, string name)
        {
            Url = url;
            Name = name;
            Host = new MyHost(instance, typeName, new Uri(Url));
        }

        /// <summary>
        /// Used for the SOAP API hosts: apiVersion and allowWsdl go to the versioning behaviour,
        /// and no WebErrorBehaviour is added.
        /// </summary>
        public HostBundle(object instance, string cfg, string url, string name, bool allowWsdl, int apiVersion)
        {
            Url = url;
            Name = name;
            Host = new MyHost(instance, cfg, apiVersion, allowWsdl, new Uri(Url));
        }

        public void RestrictToWhitelistedOperations(string reason)
        {
            ((MyHost)Host).RestrictToWhitelistedOperations(reason);
        }

        class MyHost : System.ServiceModel.ServiceHost
        {
            /// <summary>
            /// Read by ApplyConfiguration, which the base constructor calls; it holds the right
            /// name only during that base constructor call.
            /// </summary>
            static string configName;

            /// <summary>
            /// Stores the config name as a side effect of evaluating the base constructor's
            /// argument, which is the only code that can run before the base constructor.
            /// </summary>
            static object SetCfg(object o, string name)
            {
                configName = name;
                return o;
            }

            public MyHost(object instance, string cfg, params Uri[] baseAddresses)
                : base(SetCfg(instance, cfg), baseAddresses)
            {
                // Endpoints with MessageVersion.None, such as those on WebHttpBinding, carry plain
                // HTTP rather than SOAP messages, so their errors go through WebErrorBehaviour.
                foreach (var endpoint in Description.Endpoints.Where(e => e.Binding.MessageVersion == System.ServiceModel.Channels.MessageVersion.None))
                {
                    endpoint.Behaviors.Add(new WebErrorBehaviour());
                }
            }

            public MyHost(object instance, string cfg, int apiVersion, bool allowWsdl, params Uri[] baseAddresses)
                : base(SetCfg(instance, cfg), baseAddresses)
            {
                Description.Behaviors.Add(new AddMessageVersioningBehaviour(apiVersion, allowWsdl));
            }

            internal void RestrictToWhitelistedOperations(string reason)
            {
                foreach (var contractDescription in ImplementedContracts.Values)
                {
                    foreach (var operation in contractDescription.Operations)
                    {
                        if (!IsUnrestrictedOperation(operation))
                        {
                            // Every operation on every implemented contract that lacks
                            // UnrestrictedWcfOperationContractAttribute gets a behaviour carrying
                            // the reason text.
                            ApplyBehaviour(operation, new OperationUnavailableBehaviour(reason));
                        }
                    }
                }
            }

            private bool IsUnrestrictedOperation(OperationDescription operation)
            {
                return operation.SyncMethod.GetCustomAttributes(true).Any(attribute => attribute is DalleTra.Attributes.UnrestrictedWcfOperationContractAttribute);
            }

            private void ApplyBehaviour(OperationDescription operation, IOperationBehavior operationBehaviour)
            {
                // Keeps at most one behaviour per type: if an OperationUnavailableBehaviour is
                // already there, a second call keeps the first one and its reason.
                if (! operation.Behaviors.Contains(operationBehaviour.GetType()))
                {
                    operation.Behaviors.Add(operationBehaviour);
                }
            }

            private static IEnumerable<ServiceElement> GetConfigServices()
            {   
                var config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap {ExeConfigFilename = VCUtils.VCUtils.GetOurLocation() + @"\Web.config"}, ConfigurationUserLevel.None);
                return ServiceModelSectionGroup.GetSectionGroup(config).Services.Services.OfType<ServiceElement>();
            }

            /// <summary>
            /// Loaded once, when the class is first used, so hosts created later in the same
            /// process do not see later edits to Web.config.
            /// </summary>
            private static IEnumerable<ServiceElement> configServices = GetConfigServices();

            protected override void ApplyConfiguration()
            {
                base.ApplyConfiguration();
                // Runs after base.ApplyConfiguration and loads the Web.config element whose name
                // equals configName; with duplicate names the first wins, and with none,
                // construction fails with ArgumentException.
                var serviceModelSectionGroup = configServices.Where(x => x.Name == configName);
                if (serviceModelSectionGroup.Any())
                {
                    LoadConfigurationSection(serviceModelSectionGroup.First());
                }
                else
                {
                    throw new ArgumentException("ServiceElement doesn't exist");
                }
            }
        }
    }
}
