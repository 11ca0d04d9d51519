/*
 * Registers the executable as a Windows service named Quameroer Service, run under the local
 * service account and started manually.
 */
using System.Configuration.Install;
using System.ServiceProcess;
using System.ComponentModel;

namespace ServiceHost
{
    [RunInstaller(true)]
    public class Installer1 : Installer
    {
        private ServiceInstaller serviceInstaller;
        private ServiceProcessInstaller processInstaller;

        public Installer1()
        {
            processInstaller = new ServiceProcessInstaller();
            serviceInstaller = new ServiceInstaller();

            // Service will run under the local service account
            processInstaller.Account = ServiceAccount.LocalService;

            // Service will have Start Type of Manual 
            serviceInstaller.StartType = ServiceStartMode.Manual;

            // Must equal the ServiceName that Program sets, so the installed service matches the
            // ServiceBase that runs.
            serviceInstaller.ServiceName = "Quameroer Service";

            Installers.Add(serviceInstaller);
            Installers.Add(processInstaller);
        }
    }
}
