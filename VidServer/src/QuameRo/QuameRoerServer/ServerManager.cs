/*
 * Starts and stops the WCF hosts that a concrete node subclass supplies, and handles startup
 * failures differently for a console session and a Windows service. Start asks the subclass for
 * its bundles and validator. When validation fails, it restricts every host to whitelisted
 * operations. Then, in list order, it calls Startup on each singleton service and opens its host.
 * Only a start that passes validation prints the ready banner and begins an hourly Firebird
 * transaction-count check. StopAll closes the stored bundles and disposes that timer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using NHibernate;
using NHUtils;
using QuameRo.Services;
using QuameRo.Services.Managers.Server.Validators;

namespace QuameRo.QuameRoerServer
{
    abstract class ServerManager
    {
        /// <summary>
        /// Starts as an empty list, so StopAll does nothing if Start never ran or failed before
        /// GetHostBundles returned.
        /// </summary>
        private IEnumerable<HostBundle> _hostBundles = new List<HostBundle>();
        private System.Threading.Timer _fbTransactionCountTimer;
        /// <summary>
        /// 2^31 - 2 = 2,147,483,646, the ceiling the transaction-count percentage is measured
        /// against.
        /// </summary>
        private readonly long _fbTransactionCountMax = (long)Math.Pow(2, 31) - 2;

        protected abstract IEnumerable<HostBundle> GetHostBundles(int port);
        internal void	Start(int port, EventLog eventLog)
		{
			try
			{
				// Mono's WCF keeps pool threads waiting on every host's channels; start the pool with
				// enough threads for those and for the calls the server makes to itself.
				ThreadPool.SetMinThreads(256, 256);
				_hostBundles = GetHostBundles(port);

				IServerManagerValidator validator = GetValidator();
				// Validation runs once; IsValid and GetValidationWarning are then read for each
				// bundle and again after the loop.
				validator.Validate();

				foreach (HostBundle hostBundle in _hostBundles)
				{
					if (! validator.IsValid())
					{
						// Must happen before Open, because WCF applies operation behaviours when
						// the host opens.
						hostBundle.RestrictToWhitelistedOperations(validator.GetValidationWarning());
					}

                    // For each bundle: the name is logged if present, Startup runs on its
                    // singleton service, then the host opens; a service object shared by several
                    // bundles gets Startup once per bundle.
                    if (!String.IsNullOrEmpty(hostBundle.Name))
					{
                        Console.WriteLine("Starting " + hostBundle.Name);
                    }

                    ((Service)hostBundle.Host.SingletonInstance).Startup();
                    hostBundle.Host.Open();
                }
				
                if (! validator.IsValid())
				{
					Console.WriteLine($"{new String('=', 80)}\n{validator.GetValidationWarning().Replace(". ", ".\r\n").PadRight(80)}\n{new String('=', 80)}");
				}
				else
				{
					Console.WriteLine($"{new String('=', 80)}\n{("                     Quameroer Server v8.2.4 is now ready").PadRight(80)}\n{new String('=', 80)}");
					// Kept in a field so the timer is not collected and StopAll can dispose it;
					// the zero due time runs the first check at once, then every 60 minutes.
					_fbTransactionCountTimer = new System.Threading.Timer(e =>
					{
						try
						{
							long numTransactions;
							using (var unitOfWork = new UnitOfWork())
							{
								numTransactions = unitOfWork.session.CreateSQLQuery("SELECT MON$NEXT_TRANSACTION FROM MON$DATABASE").SetReadOnly(true).UniqueResult<long>();
							}
							// Warns once the rounded percentage reaches 80. For example,
							// 1,700,000,000 transactions gives 79.16, rounded to 79, so no
							// warning; Math.Round turns 79.5 into 80, so warnings start at
							// 1,707,249,499.
							if ((int)Math.Round((100L * numTransactions) / (double)_fbTransactionCountMax) >= 80)
							{
								Console.WriteLine("*** WARNING: Database transaction count is approaching its limit.\n    Please perform the backup/restore procedure (see \"Back Up and Restore\" in help for instructions).");
							}
						}
						catch (Exception ex)
						{
							// A failed check is logged; an exception on a timer thread would end the server.
							VCUtils.VCUtils.LogError("Database transaction count check failed: " + ex);
						}
					}, null, TimeSpan.Zero, TimeSpan.FromMinutes(60));
				}
			}
			catch (AddressAccessDeniedException e)
			{
				// As a service the exception is rethrown so the service start fails; in a console
				// session a message box is shown and Start returns.
				if (Environment.UserInteractive == false)
				{
					throw e;
				}

				MessageBox.Show("Quameroer Server was unable to start because it does not have permission to open the appropriate network ports.\nFor more details please refer to Chapter 2, \"Installation\" in the Quameroer help.", "Quameroer Server");
				return;
			}
			catch (AddressAlreadyInUseException e)
			{
				if(Environment.UserInteractive == false)
				{
					throw e;
				}

				MessageBox.Show("Quameroer Server was unable to start because the appropriate network ports are already in use.\nPlease ensure that you are not already running Quameroer Server or that some other process is not using port "+port+".", "Quameroer Server");
				return;
			}
			catch (Exception e)
			{
				var errorMessage = "";
				// Only an FbException exactly two levels down, in an interactive session, gets the
				// database-file message; any other failure falls through to logging.
				if (e.InnerException != null && e.InnerException.InnerException != null && e.InnerException.InnerException is FbException && Environment.UserInteractive)
				{
					errorMessage = "Quameroer Server was unable to start because there was a problem opening the database file.\nPlease ensure that you are not already running Quameroer Server or that some other process is not accessing the database file.";
					MessageBox.Show(errorMessage, "Quameroer Server");
					return;
				}

				Console.WriteLine("Problem starting services: "+e);
				Console.WriteLine(e.StackTrace);
				// A failure to write to the event log must not hide the original error, so it is
				// ignored.
				try
				{
					eventLog.WriteEntry("Exception");
					eventLog.WriteEntry(e.ToString());
					eventLog.WriteEntry(e.StackTrace);
				}
				catch
				{
					// it's okay
				}
				
                if (Environment.UserInteractive == false)
				{
					throw e;
				}

                errorMessage = "Quameroer Server was unable to start because of the following error:\n";
                // Collects the message of every exception in the inner-exception chain, one per
                // line.
                Exception ptr = e;
                while (ptr != null)
                {
                    errorMessage += ptr.Message + "\n";
                    ptr = ptr.InnerException;
                }
                MessageBox.Show(errorMessage, "Quameroer Server");
                return;
			}

            // In a console session, Main would return and end the process once this method
            // returns, so a successful start blocks here; as a service, Start returns and the
            // hosts keep running.
            if (Environment.UserInteractive)
            {
                while (true)
                {
                    Thread.Sleep(10000);
                }
            }
        }

        internal void StopAll()
        {
            foreach (HostBundle hostBundle in _hostBundles)
            {
                if(String.IsNullOrEmpty(hostBundle.Name) == false)
				{
                    Console.WriteLine("Close " + hostBundle.Name);
                }
                hostBundle.Host.Close();
            }
            // The timer exists only after a start that passed validation, hence the null check.
            _fbTransactionCountTimer?.Dispose();
        }

        protected abstract IServerManagerValidator	GetValidator();
    }
}
