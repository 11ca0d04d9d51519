/*
 * Launches a player registered in the Windows registry through a URL-style argument and, in flag
 * mode, controls it over a local WebSocket after it starts. Each file gets its own player instance
 * on a TCP port in a fixed range, and the file-to-port assignments persist in a CSV file in the
 * temp folder, so a later launch of the same file reaches the same instance. In flag mode,
 * SetStartInfo picks the port and prepares the socket; PostStartAction then waits for the process,
 * connects, and sends the jump and flag commands.
 */
using System;
using System.Globalization;
using System.Diagnostics;
using System.Linq;
using System.Net.NetworkInformation;
using System.ServiceModel;
using System.Threading;

using Microsoft.Win32;

using WebSocketSharp;

using VCUtils.Networking;

using www.quamero.com.services;
using System.Xml.Linq;
using System.Collections.Generic;

using System.IO;
using File = System.IO.File;
using System.Web.Script.Serialization;

namespace VidLauncher
{
	internal class SwitchLauncher : MediaPlayerLauncher
	{
		public const string PLAYER_NAME = "Switch";
		public const string FLAGS_EXTENSION = ".flags";

		const string SWITCH_SERVER = "localhost";
		const int MIN_SWITCH_VERSION = 4;
		const int SEARCH_BEGIN_SWITCH_VERSION = 10;
		const string SWITCH_VIDEO_ELEM_TAG = "video";
		const int PROCESS_WAIT_TIMEOUT = 10;
		const int WEBSOCKET_TIMEOUT = 10;
		const string PORT_MAP_FILE = "port_file_map.csv";

		/// <summary>
		/// Ports are tried from MINIMUM_PORT upward. The search loop stops before MAXIMUM_PORT, so
		/// that value itself is never assigned.
		/// </summary>
		const int MINIMUM_PORT = 954;
		const int MAXIMUM_PORT = 988;

		public class InspectContainer
		{
			public int audio_track_count { get; set; }
			public string creation_data { get; set; }
			public string directory { get; set; }
			public string estimated_duration { get; set; }
			public string file_name { get; set; }
			public string kind { get; set; }
			public string license_required { get; set; }
			public MetaData meta_data { get; set; }
			public string modification_date { get; set; }
			public string path { get; set; }
			public string size { get; set; }
			public int subtitle_track_count { get; set; }
			public string type { get; set; }
			public int video_track_count { get; set; }

			public class MetaData
			{
				public string mov_tmcd { get; set; }
				public string mpeg2_ftyp_brand { get; set; }
				public TimeCodes time_codes { get; set; }

				public class TimeCodes
				{
					public string made_by_switch { get; set; }
					public string quicktime { get; set; }
					public string mpeg2 { get; set; }
				}
			}
		}

		/// <summary>
		/// SetStartInfo and GetFilePathFromServer fill this in, and PostStartAction reads it.
		/// jump_time starts at 0 and flag_path starts as null.
		/// </summary>
		struct PostStartInfo
		{
			public string flag_path;
			public double jump_time;
		}
		PostStartInfo post_info;
		/// <summary>
		/// SetStartInfo creates this only in flag mode and PostStartAction uses it afterwards, so
		/// the two must run in that order on the same instance.
		/// </summary>
		WebSocket ws;
		static AutoResetEvent autoEvent = new AutoResetEvent(false);
		static InspectContainer inspectedContainer = null;

		const int restTime = 100;

		private static void InspectContainerWorker(Object stateInfo, WebSocket ws)
		{
			ws.Send("inspect container");
			ws.OnMessage += (sender, e) =>
			{
				try
				{
					inspectedContainer = new JavaScriptSerializer().Deserialize<InspectContainer>(e.Data);
				}
				catch
				{
				}
				finally
				{
					((AutoResetEvent)stateInfo).Set();
				}
			};

			System.Diagnostics.Stopwatch receiveTimeOut = new System.Diagnostics.Stopwatch();
			receiveTimeOut.Start();
			while (receiveTimeOut.Elapsed.Seconds < SwitchLauncher.WEBSOCKET_TIMEOUT)
				Thread.Sleep(restTime);
			((AutoResetEvent)stateInfo).Set();
		}

		private string GetSwitchServerFile(WebSocket ws)
		{
			string switchServerFilePath = "";

			ThreadPool.QueueUserWorkItem(
				new WaitCallback( (state) => InspectContainerWorker(autoEvent, ws)));

			// Wait for the ThreadWorker to signal the other thread
			autoEvent.WaitOne();

			if (inspectedContainer != null)
				switchServerFilePath = inspectedContainer.path;

			return switchServerFilePath;
		}

		public SwitchLauncher(bool flag_mode) : base(PLAYER_NAME)
		{
			_flag_mode = flag_mode;
		}

		protected override string GetPlayerPath()
		{
			string playerPath = null;

			string playerExtPath = "HKEY_CLASSES_ROOT\\Obratia.Switch.{0}";

			// Checks the version keys from 10 down to 4 and keeps the first FriendlyTypeName
			// found, so the newest registered version wins.
			for (int version = SwitchLauncher.SEARCH_BEGIN_SWITCH_VERSION; version >= SwitchLauncher.MIN_SWITCH_VERSION; version--)
			{
				playerPath = (string)Registry.GetValue(string.Format(playerExtPath, version), "FriendlyTypeName", "");

				if (!string.IsNullOrEmpty(playerPath))
					break;
			}

			// Keeps the part before the first comma, with any @ trimmed. For example,
			// @C:\Apps\player.exe,-101 becomes C:\Apps\player.exe. If nothing is found, the result
			// is empty and Launch reports that the player was not found.
			return string.IsNullOrEmpty(playerPath) ? string.Empty : playerPath.Split(',')[0].Trim('@');
		}

		private string ExtractVideoFromFlags(string flag_path)
		{
			// get the video path from the flags file
			XElement el = XElement.Load(flag_path);
			// Only direct children of the root are scanned. The first child named Media, with no
			// namespace, supplies the video path; if there is none, the result is an empty string.
			IEnumerable<XElement> libraryElements = el.Elements();

			string videoPath = "";

			foreach (XElement elem in libraryElements)
			{
				if (elem.Name == "Media")
				{
					videoPath = elem.Value;
					break;
				}
			}

			return videoPath;
		}

		protected override void SetStartInfo(LaunchInfo launchInfo, ref ProcessStartInfo startInfo)
		{
			// Flag mode will add flags to the video and then jump to the specified time
			if (this._flag_mode)
			{
				// get jump time
				double jumpTime = TimeSpan.FromMilliseconds(Convert.ToDouble(launchInfo.StartTimeMillis)).TotalSeconds;

				// grab path to video and set related out-channel arguments
				string videoOrFlagPath;
				// A .flags input is saved for PostStartAction, and the player is opened on the
				// video named inside the flags file.
				if (launchInfo.VideoPath.EndsWith(FLAGS_EXTENSION))
				{
					videoOrFlagPath = this.ExtractVideoFromFlags(launchInfo.VideoPath);
					post_info.flag_path = launchInfo.VideoPath;					
				}
				else
				{
					videoOrFlagPath = launchInfo.VideoPath;					
				}

				// Item1 is the port. Item2 is true only when the file was newly given a port,
				// meaning no live instance was recorded for it.
				Tuple<int, bool> filePort = GetFilePort(videoOrFlagPath);

				ws = new WebSocket(string.Format("ws://{0}:{1}/", SwitchLauncher.SWITCH_SERVER, filePort.Item1));

				// For a file that already has a live instance, the socket connects now so that
				// instance can be reused.
				if (!filePort.Item2)
				{
					ws.Connect();
				}

				// Milliseconds become seconds; for example, 90500 gives 90.5. A negative value
				// makes PostStartAction skip the jump.
				post_info.jump_time = jumpTime;

				// only send (start/open) if a WebSocket server is not open
				if (ws.ReadyState != WebSocketState.Open)
				{
					// Arguments are set only when no socket is open. Otherwise they stay empty,
					// Launch starts no new process, and PostStartAction drives the existing
					// instance.
					videoOrFlagPath = ShareCollection.PathToUnc(videoOrFlagPath);

					startInfo.Arguments = string.Format("\"switch://server?port={0}&file={1}\"",
						filePort.Item1, videoOrFlagPath);
				}

			}
			else
			{
				// Without flag mode, no port or socket is used. The start time is given in seconds
				// with invariant formatting; for example, 90500 ms gives jumptotime=90.5.
				string uncVideoPath = ShareCollection.PathToUnc(launchInfo.VideoPath);
				double jumpTime = TimeSpan.FromMilliseconds(Convert.ToDouble(launchInfo.StartTimeMillis)).TotalSeconds;				

				startInfo.Arguments = string.Format(CultureInfo.InvariantCulture, "\"switch://open?file={0}&jumptotime={1}\"",
					uncVideoPath, jumpTime);
			}
		}

		void UpdateFilePortMapping(System.Collections.Generic.Dictionary<string, int> mapping)
		{
			// write out mapping
			var path = Path.GetTempPath();
			// Rewrites the whole file with one path,port line per entry, so any entry left out of
			// the dictionary is dropped.
			string pathfilename = Path.Combine(path, SwitchLauncher.PORT_MAP_FILE);
			using (var file = new StreamWriter(pathfilename))
			{
				foreach (var pair in mapping)
				{
					var line = string.Format("{0},{1}", pair.Key, pair.Value);
					file.WriteLine(line);
				}
			}
		}

		/// <summary>
		/// A port counts as taken when any active TCP listener on this machine uses it, on any
		/// local address. A listening port is treated as a running instance.
		/// </summary>
		bool PortIsAvailable(int port)
		{
			bool inUse = false;

			IPGlobalProperties ipGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();
			System.Net.IPEndPoint[] ipPropTCP = ipGlobalProperties.GetActiveTcpListeners();

			foreach (System.Net.IPEndPoint ep in ipPropTCP)
			{
				if (ep.Port == port)
				{
					inUse = true;
					break;
				}
			}			

			return !inUse;
		}

		/// <summary>
		/// Returns the file's port and whether it was newly assigned. Entries whose port has no
		/// listener are discarded, and a file with a live entry keeps its port. Otherwise the
		/// lowest free port in the range is chosen; for example, live entries on 954 and 955 give a
		/// new file port 956.
		/// </summary>
		Tuple<int, bool> GetFilePort(string filePath)
		{
			// read in mapping
			var mapping = new System.Collections.Generic.Dictionary<string, int>();
			bool filePortMapped = false;
			bool staleEntries = false;
			int fileMappedPort = -1;
			// The converted path is used as the key both for lookup and for saving, so it must
			// match the form earlier launches stored.
			string uncFilePath = ShareCollection.PathToUnc(filePath);

			var path = Path.GetTempPath();
			string pathfilename = System.IO.Path.Combine(path, SwitchLauncher.PORT_MAP_FILE);

			if (File.Exists(pathfilename))
			{
				string[] lines = System.IO.File.ReadAllLines(pathfilename);

				// The bounds start inverted so the first live entry sets both. With no live
				// entries, the range check below passes and the search starts at MINIMUM_PORT.
				int minPort = MAXIMUM_PORT;
				int maxPort = MINIMUM_PORT;
			
				foreach (var line in lines)
				{
					// the port follows the last comma, since a path may hold commas
					int comma = line.LastIndexOf(',');
					if (comma < 0) continue;
					var split_line = new[] { line.Substring(0, comma), line.Substring(comma + 1) };

					// Lines with no comma or a non-numeric port are skipped, and they are not kept
					// if the file is rewritten.
					if (int.TryParse(split_line[1], out fileMappedPort))
					{
						if (PortIsAvailable(fileMappedPort))
						{
							// the entry's Switch is no longer running: it is dropped when the map is written
							staleEntries = true;
						}
						else
						{
							//switch instance is running
							mapping[split_line[0]] = fileMappedPort;

							if (fileMappedPort > maxPort)
							{ maxPort = fileMappedPort; }

							if (fileMappedPort < minPort)
							{ minPort = fileMappedPort; }
						}

					}

				}

				if (mapping.ContainsKey(uncFilePath))
				{
					fileMappedPort = mapping[uncFilePath];
				}
				else
				{
					// If live entries already reach both ends of the range, no search is tried.
					// Otherwise each port is checked against both the map and the active
					// listeners.
					if (maxPort < MAXIMUM_PORT || minPort > MINIMUM_PORT)
					{
						// check ports greater than MINIMUM_PORT, else no available ports
						bool portLocated = false;
						for (int port = MINIMUM_PORT; portLocated == false && (port < MAXIMUM_PORT); port++)
						{
							if (mapping.ContainsValue(port) == false &&
									PortIsAvailable(port) == true)
							{
								fileMappedPort = port;
								portLocated = true;								
							}
						}

						if (portLocated == false)
							throw new Exception("No Switch instances available");
					}
					else
					{
						// no available ports and none can be mapped
						throw new Exception("No Switch instances available");
					}

					mapping[uncFilePath] = fileMappedPort;
					filePortMapped = true;
				}

			}
			else
			{
				// With no map file, the first port is used without a listener check, and a new map
				// file is written.
				fileMappedPort = MINIMUM_PORT;
				mapping[uncFilePath] = fileMappedPort;
				filePortMapped = true;
			}

			// The file is rewritten when a port was added or dead entries were dropped; plain
			// reuse of a port leaves it untouched.
			if (filePortMapped == true || staleEntries == true)
				UpdateFilePortMapping(mapping);

			return Tuple.Create(fileMappedPort, filePortMapped);
		}

		/// <summary>
		/// Runs only in flag mode, and only when the request is not already a .flags file. A
		/// non-numeric task id gives null. For a completed task whose report is cached in the temp
		/// folder, the cached path is returned and Launch uses it as the video path. Otherwise a
		/// freshly downloaded flags file is saved for PostStartAction, and null keeps the original
		/// video.
		/// </summary>
		protected override string GetFilePathFromServer(LaunchInfo launchInfo)
		{
			string filePath = null;

			int taskId;
			if (int.TryParse(launchInfo.TaskId, out taskId))
			{
				var endpointAddress = new EndpointAddress(string.Format("http://{0}/{1}/PrivateService.svc",
					 launchInfo.HostInfo, launchInfo.ApiVersion));
				var privateServiceClient = new PrivateServiceClient(new BasicHttpBinding
				{
					MaxReceivedMessageSize = 10485760
				}, endpointAddress);

				// Acquire Task Information to retrieve the Filename associated with the Task ID
				Task task = privateServiceClient.GetTask(taskId);
				if (task != null)
				{
					string reportPath = GetReportPath(task.Filename, launchInfo.TaskId);
					if (task.Status == www.quamero.com.services.TaskStatus.Complete)
					{
						// use the existing flags if present, otherwise create them
						if (System.IO.File.Exists(reportPath))
						{
							filePath = reportPath;
						}
						else
							post_info.flag_path = GenerateReport(privateServiceClient, taskId, reportPath);
					}
					else
					{
						// task not completed: create a new flags file
						reportPath = Path.ChangeExtension(reportPath, null) + string.Format("_{0}.flags", Path.GetRandomFileName());
						// An unfinished task gets a random suffix, such as
						// name_report_taskid42_<random>.flags, so the cached complete report is
						// neither overwritten nor reused.
						post_info.flag_path = GenerateReport(privateServiceClient, taskId, reportPath);
					}
				}
				privateServiceClient.Close();
			}
			return filePath;
		}

		private string GetReportPath(string fileName, string taskId)
		{
			// For example, file clip.mp4 and task 42 give clip.mp4_report_taskid42.flags in the
			// temp folder, with invalid file-name characters turned into underscores.
			string templateReportName = string.Format("{0}_report_taskid{1}.flags",
				Path.GetFileName(fileName), taskId);
			foreach (char invalidFileNameChar in Path.GetInvalidFileNameChars())
			{
				templateReportName = templateReportName.Replace(invalidFileNameChar, '_');
			}

			return Path.Combine(Path.GetTempPath(), templateReportName);
		}

		private string GenerateReport(IPrivateService privateService, int id, string reportPath)
		{
			if (privateService == null)
			{
				return null;
			}

			Stream reportStream;
			// Downloads the task's flags file. A null service or stream gives null; otherwise the
			// text overwrites reportPath and that path is returned.
			reportStream = privateService.GetFlagsFile(id);
		
			if (reportStream == null)
			{
				return null;
			}
		
			string reportXML = null;
			using (var sr = new StreamReader(reportStream))
			{
				reportXML = sr.ReadToEnd();
			}

			System.IO.File.WriteAllText(reportPath, reportXML);

			return reportPath;
		}

		/// <summary>
		/// Checks every restTime ms, for up to PROCESS_WAIT_TIMEOUT seconds, for any process named
		/// PLAYER_NAME, so an instance that is already running counts at once.
		/// </summary>
		bool WaitForProcess()
		{
			Logger("SwitchLauncher::WaitForProcess() -- Wating for a Switch process");
			Stopwatch stopwatch = new Stopwatch();
			stopwatch.Start();

			Process[] processes;
			while (stopwatch.Elapsed.Seconds < SwitchLauncher.PROCESS_WAIT_TIMEOUT)
			{
				processes = Process.GetProcessesByName(PLAYER_NAME);
				if (processes.Length != 0)
				{
					Logger("SwitchLauncher::WaitForProcess() -- Switch process found");
					return true;
				}

				Thread.Sleep(restTime);
			}

			Logger("SwitchLauncher::WaitForProcess() -- No Switch process found");
			return false;
		}
	   
		protected override void PostStartAction()
		{			
			if (_flag_mode)
			{
				// There is nothing to do when no flags are pending and the jump time is negative.
				if (post_info.flag_path == null && post_info.jump_time < 0)
					return;

				if (!WaitForProcess())
					throw new Exception("Timed-out waiting for Switch to start");

				// only connect to WebSocket Switch port when not already open
				if (ws.ReadyState != WebSocketState.Open)
				{
					// start timer for connection timeout
					System.Diagnostics.Stopwatch connectionTimeOut = new System.Diagnostics.Stopwatch();
					connectionTimeOut.Start();

					// Retries Connect every restTime ms until the socket opens or
					// WEBSOCKET_TIMEOUT seconds pass, giving a new instance time to open its
					// server.
					while (connectionTimeOut.Elapsed.Seconds < SwitchLauncher.WEBSOCKET_TIMEOUT && (ws.ReadyState != WebSocketState.Open))
					{
						Thread.Sleep(restTime);
						Logger($"SwitchLauncher::PostStartAction() - Connecting");
						ws.Connect();
						Logger($"SwitchLauncher::PostStartAction() - Connected");
					}
					connectionTimeOut.Stop();

					if (ws.ReadyState != WebSocketState.Open)
					{
						Logger($"SwitchLauncher::PostStartAction() - Unable to connect to Switch WebSocket server, state={ws.ReadyState}, ws={ws.ToString()}");
						throw new Exception("Unable to connect to Switch WebSocket server");
					}
				}

				// jump to time
				if (post_info.jump_time >= 0)
				{
					Logger("SwitchLauncher::PostStartAction() - Jumping");
					// Invariant formatting makes the decimal separator a dot regardless of the
					// machine's culture.
					ws.Send("jump to time " + post_info.jump_time.ToString(CultureInfo.InvariantCulture));
					Logger("SwitchLauncher::PostStartAction() - Jumping done");
				}

				// load flags
				if (post_info.flag_path != null)
				{
					Logger("SwitchLauncher::PostStartAction() - Remove flags");
					// Existing flags are cleared first, so only the given file's flags remain.
					ws.Send("remove all flags");
					Logger("SwitchLauncher::PostStartAction() - Remove flags done");

					Logger("SwitchLauncher::PostStartAction() - Add flags");
					ws.Send("add flags " + post_info.flag_path);
					Logger("SwitchLauncher::PostStartAction() - Add flags done");
				}
				Logger("SwitchLauncher::PostStartAction() - Stopping server");
				// Sent on every flag-mode run that reaches this point, followed by an asynchronous
				// close of the socket.
				ws.Send("stop server");
				Logger("SwitchLauncher::PostStartAction() - Closing async");
				ws.CloseAsync();
				Logger("SwitchLauncher::PostStartAction() - Closing async done");
			}
		}
	}
}
