/*
 * Exposes node-local operations for a grid: starting and killing worker processes, moving and
 * deleting files, listing files, reading the licence configuration, launching post-processing
 * commands and probing a primary node. StartProcessRemote records the master and node ids, which
 * the exit handler later uses to notify the master and which StartPostProcessProcessRemote uses to
 * build the ATS service address, so it must run before those. Started processes are added to the
 * Job created in Startup. One instance serves concurrent calls, so the recorded ids and the client
 * cache are shared by all requests.
 */
using System;
using System.Diagnostics;
using System.ServiceModel;
using System.IO;
using VCUtils;
using VCUtils.JobManagement;
using DalleTra;
using File = System.IO.File;
using System.Collections.Generic;
using QuameRo.Services.Managers.Processes;

namespace QuameRo.Services
{
    [ServiceBehavior( Namespace = "http://www.quamero.com/services", InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple )]
	public class RemoteService : Service, IRemoteService
	{
		/// <summary>
		/// Overwritten by each StartProcessRemote call; exit notifications read these fields when a
		/// process exits, so they carry the ids of the latest start.
		/// </summary>
		private string _nodeId;
		private string _masterNodeId;
        /// <summary>
        /// Receives exit notifications for processes started here; supplied at construction.
        /// </summary>
        private IRemoteProcessExitedNotifier _remoteProcessExitedNotifier;

        public RemoteService( IRemoteProcessExitedNotifier remoteProcessExitedNotifier )
        {
            _remoteProcessExitedNotifier = remoteProcessExitedNotifier;
        }

        /// <summary>
        /// Creates the Job that started processes join; if Startup has not run, _job is null and
        /// the add in StartProcessRemote throws inside a try that only logs.
        /// </summary>
        public override void Startup()
        {
            _job = new Job();
        }

        
		/// <summary>
		/// Exited handler: the sender is the exited Process, and its id is sent with the currently
		/// stored master and node ids.
		/// </summary>
		private void _atsReaperMethod( Object sender, System.EventArgs e )
		{
			VCUtils.VCUtils.LogDebug( "remote reaper" );
			Process atsProcess = sender as Process;
			_remoteProcessExitedNotifier.NotifyMasterNode( _masterNodeId, _nodeId, atsProcess.Id );
		}

        public int StartProcessRemote( string MasterNodeId, string NodeId, string Args )
        {
		// A node without the GridSecondary licence may start processes only when it is the master
		// itself. Example: NodeId "a" with MasterNodeId "b" throws; equal ids pass.
		if( !DalleTra.LicenceConfig.GetInstance().GridSecondary && !( NodeId == MasterNodeId ) )
			throw new System.Exception("Node not licensed");

			_nodeId = NodeId;
			_masterNodeId = MasterNodeId;

			VCUtils.VCUtils.LogInfo( "starting task on {0} with {1}", NodeId, Args );
			Process atsProcess = new Process();
			ProcessStartInfo atsStartInfo = new ProcessStartInfo();

			atsStartInfo.FileName = DalleTra.Ats.AtsPath();

			System.Collections.Specialized.NameValueCollection appSettings = System.Configuration.ConfigurationManager.AppSettings;

			// Shell execute is used here, unlike the post-process launch, so the worker's output
			// is not captured.
			atsStartInfo.UseShellExecute = true;
			atsStartInfo.Arguments = Args;
			atsStartInfo.ErrorDialog = false;
			atsProcess.StartInfo = atsStartInfo;
			// Must be true for Exited to fire and reach the reaper method.
			atsProcess.EnableRaisingEvents = true;
			atsProcess.Exited += new System.EventHandler( _atsReaperMethod );

			int pid = 0;
			try
			{
				atsProcess.Start();
				pid = atsProcess.Id;
			}
			catch( System.Exception e )
			{
				VCUtils.VCUtils.LogError( "Exception thrown when starting new process: {0}", e );
				throw;
			}

			try
			{
				
				// A failed add is only logged; the process keeps running and its pid is still
				// returned.
				if ( ! _job.AddProcess( pid ) )
				{
					VCUtils.VCUtils.LogInfo( "Failed to add process to list of jobs");
				}
				
				// Priority drops to BelowNormal unless LowerAtsPriority is set to something other
				// than "1"; a missing setting or a null settings collection both count as "1".
				if ( ( appSettings == null ) || ( ( appSettings["LowerAtsPriority"] ?? "1" ) == "1" ) )
				{
					atsProcess.PriorityClass = ProcessPriorityClass.BelowNormal;
				}
			}
			catch ( System.Exception e )
			{
				VCUtils.VCUtils.LogError( "Exception thrown after starting process: {0}", e );
			}

			VCUtils.VCUtils.LogInfo( "returning pid " + pid.ToString() );
			
            return pid;
        }

        public void KillProcessRemote(int ProcessId)
        {
            VCUtils.VCUtils.LogInfo("remote kill " + ProcessId.ToString());
            // GetProcessById throws if no process with this id is running, so an unknown id fails
            // before any kill is attempted.
            Process toKill = Process.GetProcessById(ProcessId);
            toKill.EnableRaisingEvents = false;
            toKill.Kill();
        }

		/// <summary>
		/// Recursive copy that creates each target directory and overwrites files already present
		/// there.
		/// </summary>
		private void CopyDir( DirectoryInfo source, DirectoryInfo target )
		{
			Directory.CreateDirectory( target.FullName );
			foreach ( FileInfo fi in source.GetFiles() )
				fi.CopyTo( Path.Combine( target.FullName, fi.Name ), true );
			
			foreach ( DirectoryInfo subdir in source.GetDirectories() )
			{
				DirectoryInfo target2 = target.CreateSubdirectory( subdir.Name );
				CopyDir( subdir, target2 );
			}
		}

		/// <summary>
		/// Tries up to MaxRetries times, sleeping 10 seconds after each failure except the last, so
		/// a move that keeps failing throws after about 40 seconds of waiting.
		/// </summary>
		public void MoveFileRemote( string From, string To )
		{
			const int MaxRetries = 5;

			FileAttributes attributes;
			// Read once before the loop; a missing source throws here, outside the retry.
			attributes = File.GetAttributes( From );

			for ( int i = 0; i < MaxRetries; ++i )
			{
				try
				{
					if ( attributes.HasFlag( FileAttributes.Directory ) )
					{
						try
						{
							Directory.Move( From, To );
						}
						// Where the two paths have different roots, this exception comes from using
						// Directory.Move on multiple volumes (in any language). Try again, but do a
						// copy + deletion instead.
						catch ( IOException e )
						{
							// Copy plus recursive delete is used only when the roots differ,
							// compared case-insensitively; an IOException on the same root is
							// rethrown into the retry loop.
							if ( !string.Equals( Path.GetPathRoot( Path.GetFullPath( From ) ), Path.GetPathRoot( Path.GetFullPath( To ) ), StringComparison.OrdinalIgnoreCase ) )
							{
								CopyDir( new DirectoryInfo( From ), new DirectoryInfo( To ) );
								Directory.Delete( From, true );
							}
							else
								throw e;
						}
					}
					else
					{
						File.Move( From, To );
					}
					
					// No exception has been thrown, so we should break out of the for loop.
					break;
				}
				catch ( System.Exception ex )
				{
					// If we've already retried the maximum number of times, then check whether
					// the destination directory exists. If not, throw an exception specific to
					// the non-existent output directory. Otherwise, rethrow the original exception.
					if ( i == MaxRetries - 1 )
					{
						// On the last attempt a missing destination directory replaces the
						// original error with a message naming that directory.
						var destinationPath = Path.GetDirectoryName( To );
						if ( !Directory.Exists( destinationPath ) )
						{
							throw new System.Exception( string.Format( "Output directory \"{0}\" not found.", destinationPath ) );
						}

						throw ex;
					}

					VCUtils.VCUtils.LogWarn( "Failed to move input file from {0} to {1}: {2}. Retrying...", From, To, ex );

                    System.Threading.Thread.Sleep(10 * 1000); // 10 seconds
				}
			}
		}

		public void DeleteFileRemote( string Path )
		{
			if ( File.Exists( Path ) )
				File.Delete( Path );
		}

		public void DeleteDirectoryRemote( string Path )
		{
			if ( Directory.Exists( Path ) )
				Directory.Delete( Path, true );
		}

		public string GetTempOutputFile()
		{
			// Only builds a path and creates no file; the concatenation relies on GetTempPath
			// ending with a directory separator.
			return System.IO.Path.GetTempPath() + System.IO.Path.GetRandomFileName();
		}

        /// <summary>
        /// [Deprecated]
        /// </summary>
        [Obsolete("Use GetLicenceConfig.Concurrency instead")]
        public int GetConcurrency()
        {
            LicenceConfig licenceConfig = LicenceConfig.GetInstance();
            return licenceConfig.Concurrency;
        }

        public LicenceConfig GetLicenceConfigRemote()
        {
            return LicenceConfig.GetInstance();
        }

		public string[] GetAllFilesRemote( string path )
		{
			try
			{
				// Includes files from all subdirectories, sorted with the default string
				// comparison; a missing directory yields an empty array.
				string[] files = System.IO.Directory.GetFiles( path, "*", System.IO.SearchOption.AllDirectories );
				Array.Sort( files );
				return files;
			}
			catch ( System.IO.DirectoryNotFoundException )
			{
				// Return no files.
				return new string[ 0 ];
			}
		}

		private Job _job;

		/// <summary>
		/// Starts the command on a new thread and returns at once; completion and any error are
		/// reported later to the ATS service on the master recorded by the last StartProcessRemote
		/// call.
		/// </summary>
		public void StartPostProcessProcessRemote( int TaskId, string Exe, string Args, string[] ToDelete )
		{
			PostProcessThread t = new PostProcessThread();
			t.process = new System.Diagnostics.Process();
			t.process.StartInfo.FileName = Exe;
			t.process.StartInfo.Arguments = Args;
			t.process.StartInfo.ErrorDialog = false;
			t.process.StartInfo.UseShellExecute = false;
			t.process.StartInfo.CreateNoWindow = true;
			// Redirection needs UseShellExecute false; both streams feed the same Output handler,
			// which locks its buffer.
			t.process.StartInfo.RedirectStandardOutput = true;
			t.process.StartInfo.RedirectStandardError = true;
			t.process.OutputDataReceived += new DataReceivedEventHandler( t.Output );
			t.process.ErrorDataReceived += new DataReceivedEventHandler( t.Output );	

            t.taskId = TaskId;
			t.deleteFiles = ToDelete;

			string url = "http://" + _masterNodeId + "/AtsService.svc";
			t.atsService = new AtsServiceClient( new BasicHttpBinding(), new EndpointAddress( url ) );


			System.Threading.Thread thread = new System.Threading.Thread( new System.Threading.ThreadStart( t.Run ) );
			thread.Start();
		}

        /// <summary>
        /// Clients cached per primary node name; every access locks this dictionary.
        /// </summary>
        private Dictionary<string, PublicServiceClient> _pubClients = new Dictionary<string, PublicServiceClient>();

        private PublicServiceClient GetPublicClient(string nodeNamePrimary)
        {
            lock (_pubClients)
            {
                // A client faulted by a failed call is replaced, so the node can be reached again.
                if (_pubClients.ContainsKey(nodeNamePrimary) && _pubClients[nodeNamePrimary].State != CommunicationState.Faulted)
                {
                    return _pubClients[nodeNamePrimary];
                }

                // The new client is stored before returning, so later calls reuse it until it
                // faults.
                string url = String.Format("http://{0}/{1}/PublicService.svc", nodeNamePrimary, 11);
                var pubClient = new PublicServiceClient(new BasicHttpBinding(), new EndpointAddress(url));
                _pubClients[nodeNamePrimary] = pubClient;

                return pubClient;
            }
        }

		/// <summary>
		/// Reachability is tested by fetching the version; any exception, not only communication
		/// errors, yields false and logs its message.
		/// </summary>
		public bool PrimaryContactable( string nodeNamePrimary )
		{
			try
			{
				string ver = GetPublicClient( nodeNamePrimary ).GetVersion();
				VCUtils.VCUtils.LogInfo( String.Format( "Primary '{0}' contactable - got its version: {1}", nodeNamePrimary, ver ) );
				return true;
			}
			catch ( Exception e )
			{
				VCUtils.VCUtils.LogWarn( String.Format( "Primary '{0}' not contactable - failed to get its version: {1}", nodeNamePrimary, e.Message ) );
				return false;
			}
		}
	}
}
