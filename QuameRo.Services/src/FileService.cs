using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Linq;
using System.IO;
using VCUtils.Networking;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using VCUtils;
using DalleTra;
using QuameRo.Services.Managers;
using System.Collections;
using System.Management;
using VCUtils.Win32;
using System.Runtime.InteropServices;
using System.Security;
using File = DalleTra.File;


namespace QuameRo.Services
{
    /// <summary>
    /// One shared instance handles concurrent calls; the methods keep no per-call state in fields.
    /// </summary>
    [ServiceBehavior(Namespace = "http://www.quamero.com/services", InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class FileService : Service, IFileService
    {
        /// <summary>
        /// Mirrors the native SERVER_INFO_100: the platform id followed by a pointer to a
        /// wide-string name. Field order and types must stay this way, because PtrToStructure reads
        /// this layout and Marshal.SizeOf of it is the stride between entries.
        /// </summary>
        private struct _SERVER_INFO_100 
        {
            internal int sv100_platform_id;
            [MarshalAs(UnmanagedType.LPWStr)]
            internal string sv100_name;

        }
        #region DLLImports
        /// <summary>
        /// A function to retrieve information about a particular server
        /// </summary>
        /// <param name="ServerName">server name</param>
        /// <param name="dwLevel">The information level of the data. In this case 100 which implies basic information</param>
        /// <param name="pBuf">A pointer to the buffer that receives the information</param>
        /// <param name="dwPrefMaxLen">0xFFFFFFFF for lengh</param>
        /// <param name="dwEntriesRead">Out paramter, that specifies how many entried read</param>
        /// <param name="dwTotalEntries">Out paramter, species the tital number of enteries that could have been read</param>
        /// <param name="dwServerType">The types of server we want to look at</param>
        /// <param name="domain">null, which implies the local domain</param>
        /// <param name="dwResumeHandle">returns the enumeration-resume handle in the buffer.NULL if not needed</param>
        /// <returns>returns ERROR_MORE_DATA for this code and corresponding pBuf.</returns>
        [DllImport("Netapi32", CharSet = CharSet.Auto, SetLastError = true), SuppressUnmanagedCodeSecurity]
        public static extern int NetServerEnum(
           string ServerName,
           int dwLevel,
          ref IntPtr pBuf,
           int dwPrefMaxLen,
           out int dwEntriesRead,
           out int dwTotalEntries,
          int dwServerType,
           string domain,
           out int dwResumeHandle
           );

        /// <summary>
        /// Function to free the buffer
        /// </summary>
        /// <param name="pBuf">The pointer to the buffer that was obtained during the Netserverenum() call</param>
        [DllImport("Netapi32", SetLastError = true), SuppressUnmanagedCodeSecurity]
        public static extern int NetApiBufferFree(
         IntPtr pBuf);
        #endregion 

        public override void Startup()
        {
        }

        /// <summary>
        /// Adds a trailing separator when the last path part is non-empty. "C:\data" becomes
        /// "C:\data\", while "C:\data\" is left alone because GetFileName returns "".
        /// </summary>
        private string NormaliseDir(string Dir)
        {
            if (Path.GetFileName(Dir).Length > 0)
            {
                return Dir + Path.DirectorySeparatorChar;
            }
            else
            {
                return Dir;
            }
        }

        /// <summary>
        /// Overwrites Dir.Filename on the caller's object with the normalised path. Directories
        /// come first, then files, each group sorted with the default string comparison.
        /// </summary>
        public IEnumerable<File> ListFiles(File Dir)
        {
            Dir.Filename = NormaliseDir(Dir.Filename);

            VCUtils.VCUtils.LogDebug("*** ListFiles with " + Dir.Filename);

            // Holds only the last failure seen. Per-entry failures are logged and the entry is
            // skipped.
            Exception Exception = null;

            List<File> result = new List<File>();
            try
            {
                string[] files = GetFiles(Dir.Filename);
                string[] dirs = GetDirectories(Dir.Filename);

                Array.Sort(files);
                Array.Sort(dirs);

                foreach (string dir in dirs)
                {
                    try
                    {
                        File f = new File();
                        f.IsDirectory = true;
                        DirectoryInfo di = new DirectoryInfo(dir);
                        SetInfo(f, dir, di);
                        result.Add(f);
                    }
                    catch (Exception e)
                    {
                        VCUtils.VCUtils.LogInfo("*** Exception {0}", e);
                        Exception = e;
                    }
                }


                foreach (string file in files)
                {
                    try
                    {
                        string extension = Path.GetExtension(file);
                        File f = new File();

                        // The comparison is case-sensitive, so a ".LNK" file is listed as a plain
                        // file.
                        if (extension == ".lnk")
                        {
                            string resolvedFile = ShortcutResolver.ResolveShortcut(Path.GetFullPath(file));
                            if (System.IO.Directory.Exists(resolvedFile))
                            {
                                f.IsDirectoryShortcut = true;
                                f.IsDirectory = true;
                                DirectoryInfo di = new DirectoryInfo(resolvedFile);
                                SetInfo(f, resolvedFile, di);
                                // SetInfo filled Basename from the target, so it is reset to the
                                // shortcut's own name. Filename stays the target's full path.
                                f.Basename = Path.GetFileName(file);

                            }
                            else
                                if (System.IO.File.Exists(resolvedFile))
                                {
                                    f.IsFileShortcut = true;
                                    f.IsDirectory = false;
                                    FileInfo fi = new FileInfo(resolvedFile);
                                    f.Size = fi.Length;
                                    SetInfo(f, resolvedFile, fi);
                                    f.Basename = Path.GetFileName(file);
                                }
                                else
                                {
                                    VCUtils.VCUtils.LogWarn("Can't resolve for " + resolvedFile);
                                    // An unresolvable shortcut keeps the resolved string as its
                                    // Filename and gets no dates or size.
                                    f.Filename = resolvedFile;
                                    f.IsInvalidShortcut = true;
                                    f.Basename = Path.GetFileName(file);
                            
                                }
                        }
                        else
                        {
                            f.IsDirectory = false;
                            FileInfo fi = new FileInfo(file);
                            f.Size = fi.Length;
                            SetInfo(f, file, fi);
                        }
                        result.Add(f);
                    }
                    catch (Exception e)
                    {
                        VCUtils.VCUtils.LogInfo("*** Exception {0}", e);
                        Exception = e;
                    }
                }
            }
            catch (Exception e)
            {
                VCUtils.VCUtils.LogInfo("*** Exception {0}", e);
                Exception = e;
            }

            // Faults only when nothing at all could be listed and some step failed. An empty
            // directory with no error returns an empty list, and partial results hide the errors.
            if (!result.Any() && Exception != null)
            {
                throw new FaultException(new FaultReason(Exception.Message), new FaultCode("Problem listing files"));
            }

            return result;
        }

        /// <summary>
        /// True for "\\srv" (two backslashes) and "\\srv\" (three, ending in one). False for
        /// "\\srv\share" and for anything not starting with "\\".
        /// </summary>
        private bool isUNCServerNameWithoutShare(string name)
        {
            if (name.StartsWith(@"\\"))
            {
                int backsCount = name.Count(x => x == '\\');

                return backsCount == 2 || (backsCount == 3 && name.EndsWith(@"\"));
            }

            return false;
        }

        /// <summary>
        /// Meant to be true only at a share root such as "\\srv\share", which is its own directory
        /// root; "\\srv\share\dir" is not.
        /// </summary>
        private bool isUNCSharePath(string path)
        {
            return path.StartsWith(@"\\") && !isUNCServerNameWithoutShare(path) && Directory.GetDirectoryRoot(path).Equals(path);
        }

        /// <summary>
        /// Index 2 because the leading "\\" yields two empty parts: "\\srv\share" splits into "",
        /// "", "srv", "share".
        /// </summary>
        private string getServerNameFromUNCPath(string path)
        {
            return path.Split(new char[] { '\\' })[2];
        }

        private string[] GetFiles(string dir)
        {
            if (isUNCServerNameWithoutShare(dir))
                return new string[] { }; //UNC path without share doesn't support search pattern when going up to Parent Directory. It's like trying to get "\server*"
            else
                return Directory.GetFiles(dir);
        }

        /// <summary>
        /// A bare server path is listed as its shares. All backslashes are stripped first, so
        /// "\\srv\" becomes "srv".
        /// </summary>
        private string[] GetDirectories(string dir)
        {
            if (isUNCServerNameWithoutShare(dir))
                return GetShares(dir.Replace(@"\", ""));
            else
                return Directory.GetDirectories(dir);
        }

        /// <summary>
        /// Null tells GetParentDirs there is no file-system parent to climb to.
        /// </summary>
        private DirectoryInfo GetParent(string dir)
        {
            if (isUNCServerNameWithoutShare(dir))
                return null;
            else
                return Directory.GetParent(dir);
        }

        private string[] GetShares(string servername)
        {
            List<string> shareNames = new List<string>();
            ShareCollection shareCol = ShareCollection.GetShares(servername);

            if (shareCol != null)
            {
                foreach (Share r in shareCol)
                {
                    if (r.IsFileSystem) //skip invalid UNC shares
                        shareNames.Add(r.ToString());
                }
            }

            return shareNames.ToArray();
        }

        /// <summary>
        /// Filename is made absolute, but Dirname comes from the name as given. Size is not set
        /// here; callers set it for files.
        /// </summary>
        private void SetInfo(File vcfile, string name, FileSystemInfo info)
        {
            vcfile.Filename = Path.GetFullPath(name);
            vcfile.Basename = Path.GetFileName(name);
            vcfile.Dirname = Path.GetDirectoryName(name);

            vcfile.Modified = info.LastWriteTime;
            vcfile.Created = info.CreationTime;
            vcfile.Accessed = info.LastAccessTime;
        }

        /// <summary>
        /// NewDir.Filename is used as a search pattern, so wildcards can match. Zero or several
        /// matches both return an empty File.
        /// </summary>
        public File ChangeDirectory(File BaseDir, File NewDir)
        {
            string[] dirs = Directory.GetDirectories(BaseDir.Filename, NewDir.Filename);

            if (dirs.Length != 1)
            {
                return new File();
            }

            string dir = dirs[0];
            return new File()
            {
                IsDirectory = true,
                Filename = Path.GetFullPath(dir),
                Basename = Path.GetFileName(dir),
                Dirname = Path.GetDirectoryName(dir),
            };
        }

        /// <summary>
        /// Existing files are checked before directories. A bare server path such as "\\srv" passes
        /// neither check and is handled in the last branch.
        /// </summary>
        public File ResolveFile(string File)
        {
            File f = new File();

            if (System.IO.File.Exists(File))
            {
                FileInfo fi = new FileInfo(File);
                f.IsDirectory = false;
                f.Size = fi.Length;
                f.Filename = Path.GetFullPath(File);
                f.Basename = Path.GetFileName(File);
                f.Dirname = Path.GetDirectoryName(File);
            }
            else
                if (System.IO.Directory.Exists(File))
                {

                    // "C:" alone names the current directory on drive C, so it becomes "C:\"
                    // first. NormaliseDir then leaves it unchanged because its file-name part is
                    // empty.
                    AppendSlashIfDriveLetterOnly(ref File);
                    File = NormaliseDir(File);
                    DirectoryInfo di = new DirectoryInfo(File);
                    f.IsDirectory = true;
                    f.Filename = Path.GetFullPath(File);
                    f.Basename = "";
                    f.Dirname = Path.GetDirectoryName(File);
                }
                else
                {
                    if (isUNCServerNameWithoutShare(File))
                    {
                        bool isReachable = false;
                        
                        try
                        {
                            Ping netPing = new Ping();
                            // The host name is the path with all backslashes removed. Any
                            // exception from Ping counts as unreachable.
                            isReachable = netPing.Send(File.Replace(@"\", "")).Status == IPStatus.Success;
                        }
                        catch (Exception) { }

                        if (isReachable)
                        {
                            //UNC share without file path going after it, for example "\\server". 
                            //So like providing file "\\Z" or anything else - there should be no share check
                            f.IsDirectory = true;
                            f.Filename = File;
                            f.Basename = File;
                        }
                        else
                            throw new FaultException(new FaultReason("Invalid UNC path."), new FaultCode("Problem listing files"));
                    }
                    else
                        throw new FaultException(new FaultReason("File or directory does not exist."), new FaultCode("Problem listing files"));
                }

            return f;
        }

        private File dirToVCFile(string dir)
        {
            File parentDir = new File();
            parentDir.IsDirectory = true;
            parentDir.Filename = dir;
            if (isUNCServerNameWithoutShare(dir))
            {
                parentDir.Basename = dir;
            }
            else
            {
                DirectoryInfo diParent = new DirectoryInfo(dir);
                parentDir.Basename = diParent.Name;
            }
            return parentDir;
        }

        /// <summary>
        /// Returns the chain from the top root down to Dir itself. "ref Dir.Filename" compiles only
        /// because Filename is a field; it rewrites the caller's object before Dir is replaced.
        /// </summary>
        public List<File> GetParentDirs(File Dir)
        {
            List<File> l = new List<File>();
                      
            // "C:\a\b\" becomes "C:\a\b", and "Z:\" becomes "Z:", which the next line turns back
            // into "Z:\".
            Dir.Filename = Dir.Filename.TrimEnd(new char[]{ '\\', '/' }); //Remove slash or backslash if on the end ("Z:\" > "Z:") 
            AppendSlashIfDriveLetterOnly(ref Dir.Filename);
            Dir = dirToVCFile(Dir.Filename);

            while (Dir != null)
            {
                l.Add(Dir);
                DirectoryInfo dip = GetParent(Dir.Filename);
                if (dip == null)
                {
                    //Handle UNC share paths. For example for \\server\shared the parent path should be \\server
                    //For traversal we can suppose that the given path is directory (no checks), since we only need to get the parent path to it
                    if (isUNCSharePath(Dir.Filename))
                    {
                        // "\\srv\share" climbs to "\\srv". That path has no parent and is not a
                        // share root, so the walk stops after it.
                        Dir = dirToVCFile(@"\\" + getServerNameFromUNCPath(Dir.Filename));
                    }
                    else
                        Dir = null;
                }
                else
                {
                    Dir = dirToVCFile(dip.FullName);
                }
            }

            //
            // List should start from home folder and finish with the current
            //

            l.Reverse();

            return l;
        }

        /// <summary>
        /// Every drive gets an entry even if reading its details throws, because the entry is added
        /// before the try and the name is filled after it. Types other than network, fixed and
        /// CD-ROM leave Info unset. Network locations are appended after the drives.
        /// </summary>
        public List<File> GetRoots()
        {
            DriveInfo[] roots = DriveInfo.GetDrives();
            List<File> l = new List<File>(roots.Length);

            foreach (DriveInfo drive in roots)
            {
                File f = new File();

                l.Add(f);
                string name = drive.Name;
                try
                {
                    if (drive.DriveType == DriveType.Network)
                    {
                        // The first two characters are the drive letter and colon, e.g. "Z:".
                        // WMI's ProviderName for that disk gives the mapped remote path.
                        string rootletter = drive.RootDirectory.FullName.Substring(0, 2);
                        ManagementObject wmi = new ManagementObject();
                        wmi.Path = new ManagementPath(string.Format("Win32_LogicalDisk='{0}'", rootletter));
                        f.Info = Convert.ToString(wmi["ProviderName"]);
                    }

                    if (drive.DriveType == DriveType.Fixed)
                    {
                        f.Info = drive.VolumeLabel;
                    }

                    if (drive.DriveType == DriveType.CDRom)
                    {
                        f.Info = "Optical disc";
                    }
                }
                catch(Exception e)
                {
                    VCUtils.VCUtils.LogInfo("*** GetRoots: Exception {0}", e);
                }

                f.IsDirectory = true;
                f.Filename = f.Basename = name;
            }
            l.AddRange(GetNetworkLocations());

            return l;
        }

        public List<File> GetNetworkLocations()
        {
            List<File> l = new List<File>(0);

            foreach (string computer in getNetworkComputers())
            {
                File f = new File();
                l.Add(f);

                f.IsDirectory = true;
                // "\\name\" has three backslashes and ends in one, so the other methods treat it
                // as a server without a share.
                f.Filename = @"\\" + computer + @"\";
                f.Basename = @"\\" + computer + @"\";
            }

            return l;
        }

        public string GetHomeDir()
        {
            return System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        }


        //The ugly dangerous part - API calls - doesn't work for non-Windows
        /// <summary>
        /// The CollectNetWorkComputers method fetches the network computers and stores it in an arraylist
        /// </summary>
        /// <returns>An ArrayList containing network computers</returns>
        private ArrayList getNetworkComputers()
        {
            /// server type to enumerate
            int SV_TYPE_WORKSTATION = 0x00000001;
            int SV_TYPE_SERVER = 0x00000002;

            ArrayList networkMachines = new ArrayList();

            IntPtr servers = System.IntPtr.Zero;
            IntPtr buffer = System.IntPtr.Zero;
            int EntriesRead = 0;
            int TotalEntries = 0;
            int retval = 0;

            //Storing the size in advance for performance reasons
            int serverInfoSize = Marshal.SizeOf(typeof(_SERVER_INFO_100));
            int resumeHandle = 0;

            // A preferred length of -1 asks for all entries in one buffer. Only a return of 0 is
            // read; any other code yields an empty list.
            try
            {
                /// call the neserverenum function
                retval = NetServerEnum(
                              null,                         // LOCAL COMPUTER
                              100,                          // INFO LEVEL 100
                              ref servers,                  // POINTER TO SERVER BUFFER
                              -1,                            // PREFERED MAX LENGTH
                              out EntriesRead,              // ENTRIES READ
                              out TotalEntries,             // TOTAL ENTRIES
                              SV_TYPE_WORKSTATION |         // TYPE TO ENUMERATE WORKSTATIONS
                              SV_TYPE_SERVER,               // TYPE TO ENUMERATE SERVERS TOO
                              null,                         // LOCAL PRIMARY DOMAIN
                              out resumeHandle);            // NO RESUME         

                /// error occured ?
                if (retval == 0)
                {
                    /// store each of the computer name that we get 
                    for (int i = 0; i < TotalEntries; i++)
                    {
                        /// read the current information from the stucture
                        _SERVER_INFO_100 svrInfo100 = (_SERVER_INFO_100)Marshal.PtrToStructure(new System.IntPtr(servers.ToInt64() + (i * serverInfoSize)), typeof(_SERVER_INFO_100));


                        /// check the string read
                        /// add it to the list if the string is not null
                        ///
                        /// Additional Tip: The NetBrowser is computer list browser ie there is no gurantee that 
                        /// it may always be up to date

                        networkMachines.Add(svrInfo100.sv100_name);

                    }
                }
            }
            catch(Exception e)
            {
                VCUtils.VCUtils.LogDebug("Problem with acessing network computers in NetworkBrowser" + "\r\n\r\n\r\n" + e.Message);
                return networkMachines;
            }
            finally
            {
                // The buffer is released on every path, including the exception return, whenever
                // the call handed one back.
                if (servers != IntPtr.Zero)
                    NetApiBufferFree(servers);
            }
            return networkMachines;
        }


        /// <summary>
        /// Matches exactly one letter and a colon, e.g. "d:". "C:\" and "C:foo" are left unchanged,
        /// and null or empty input is ignored.
        /// </summary>
        private void AppendSlashIfDriveLetterOnly(ref string path)
        {
            if (!string.IsNullOrEmpty(path) && Regex.IsMatch(path, @"^[A-Za-z][:]$"))
            {
                path += Path.DirectorySeparatorChar;
            }
        }

    }
}
