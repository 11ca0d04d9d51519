using System;

namespace EventLogSourceInstaller
{
  using System.ComponentModel;
  using System.Configuration.Install;
  using System.Diagnostics;
  using System.Reflection;

  /// <summary>
  /// InstallHelper discovers this class through the RunInstaller attribute, so removing it leaves
  /// nothing to install.
  /// </summary>
  [RunInstaller(true)]
  public class MyEventLogInstaller : Installer
  {
    private EventLogInstaller myEventLogInstaller;

    public MyEventLogInstaller()
    {
                const string servicesSource = "Quameroer.Services";

        // Register one source per name, all writing to the Application log
        foreach(string source in new string[] {servicesSource,"Quameroer.Services.NHibernate","Quameroer Service"}){
                  // Each name needs its own installer instance, because one EventLogInstaller
                  // registers a single source.
                  myEventLogInstaller = new EventLogInstaller();

                  // Set the source name of the event log.
                  myEventLogInstaller.Source = source;

        // Set the event log that the source writes entries to.
                  myEventLogInstaller.Log = "Application";
				
                  // Add myEventLogInstaller to the Installer collection.
                  Installers.Add(myEventLogInstaller);
        }
    }

    public static void Main(string[] args)
    {
		// Any argument count other than one prints a prompt and exits without installing.
		if (args.Length!=1)
		{
			Console.WriteLine("?");
			return;
		}

		// An unrecognised switch falls through and does nothing.
		switch (args[0])
		{
			case "--install":
				ManagedInstallerClass.InstallHelper(new string[] {Assembly.GetExecutingAssembly().Location});
				break;
			case "--uninstall":
				// The "/u" flag makes InstallHelper run the uninstall path and remove the sources.
				ManagedInstallerClass.InstallHelper(new string[] { "/u", Assembly.GetExecutingAssembly().Location});
				break;
		}
    }
  }
}
