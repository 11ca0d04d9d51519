/*
 * Polls configured watch folders on background threads and hands each newly arrived file to the
 * private service as a new task, once its size has held steady. The static DropboxWatcher keeps
 * one WatcherInstance per dropbox id. Startup stores the service and creates an instance for each
 * dropbox, and Remove, Pause, Resume and GetStatusDetails find the instance by id. Each instance's
 * thread repeatedly lists its folder, treating folders that contain a manifest.xml as packages,
 * and compares the listing with the previous one in FindNewFiles. ProcessStableFiles then
 * re-checks each new file's size over one-second passes before creating a task, and MarkAs writes
 * the folder's status back to the database.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Text.RegularExpressions;
using NHibernate.Linq;
using NHibernate.Util;
using DalleTra;
using File = System.IO.File;
using System.Xml;

namespace QuameRo.Services.Managers
{
    static class DropboxWatcher
    {
        /// <summary>
        /// Set by Startup and read by instances when they create tasks, so Startup must have run
        /// before any instance finds a file to hand off.
        /// </summary>
        public static IPrivateService _ts;
        /// <summary>
        /// Keyed by dropbox id; Dictionary.Add throws on a duplicate key, so a second watcher for
        /// an id can only be created after Remove.
        /// </summary>
        private static Dictionary<int, WatcherInstance> ActiveInstances = new Dictionary<int, WatcherInstance>();

        public static void Startup(IEnumerable<Dropbox> dbs, IPrivateService ts)
        {
            _ts = ts;
            foreach (Dropbox db in dbs)
            {
                CreateWatcherInstance(db, false);
            }
        }

        /// <summary>
        /// With newDb true the instance starts from an empty baseline, so every file already in the
        /// folder counts as new on the first scan. With false, the current listing becomes the
        /// baseline and only files that arrive later are processed.
        /// </summary>
        public static void CreateWatcherInstance(Dropbox db, bool newDb)
        {
            int id = db.Id;

            VCUtils.VCUtils.LogInfo("Watcher adding id {0}", id);
            var instance = new WatcherInstance(db, newDb);
            // The instance is registered even when its constructor declined to start or failed, so
            // GetStatusDetails can still report the reason.
            ActiveInstances.Add(id, instance);
        }

        public static void Remove(int dbid)
        {
            WatcherInstance inst;
            if (ActiveInstances.TryGetValue(dbid, out inst))
            {
                VCUtils.VCUtils.LogInfo("Watcher removing id {0}", dbid);

                // Stop only raises a flag; the thread ends after its current scan or sleep, so it
                // can run briefly after the entry is gone from the dictionary.
                inst.Stop();
                ActiveInstances.Remove(dbid);
            }
            else
            {
                VCUtils.VCUtils.LogWarn("Watcher couldn't find id to remove: {0}", dbid);
            }
        }

        public static void Pause(int dbid)
        {
            WatcherInstance inst;
            if (ActiveInstances.TryGetValue(dbid, out inst))
            {
                inst.Pause();
            }
        }

        /// <summary>
        /// Returns false both for an unknown id and when the folder no longer exists on disk.
        /// </summary>
        public static bool Resume(int dbid)
        {
            WatcherInstance inst;
            if (ActiveInstances.TryGetValue(dbid, out inst))
            {
                return inst.Resume();
            }

            return false;
        }

        /// <summary>
        /// Null for an unknown id, and also for a known instance that has not recorded any details
        /// yet.
        /// </summary>
        public static string GetStatusDetails(int id)
        {
            WatcherInstance inst;
            if (ActiveInstances.TryGetValue(id, out inst))
            {
                return inst.StatusDetails;
            }

            return null;
        }
    }

    class WatcherInstance
    {
        public string StatusDetails { get; private set; }

        /// <summary>
        /// Listing from the previous scan. A file in the next listing that is not here, compared by
        /// value, is new. It is swapped under FilesMtx in FindNewFiles and pruned under the same
        /// lock in ProcessStableFiles.
        /// </summary>
        private List<SeenFile> FilesAfterLastScan;
        private object FilesMtx = new object();
        private Thread Watcher;
        /// <summary>
        /// A package counts as ready only when none of its subfolders was written within this many
        /// minutes.
        /// </summary>
        private const uint PACKAGE_DIR_WAIT_MINS = 1;
        bool IsStopping, IsPaused;
        Dropbox Dropbox_inst;
        /// <summary>
        /// Per-path record of the last size seen and how many passes in a row it has not changed.
        /// An entry is removed when its file is handed off or given up on, so a later check starts
        /// counting again.
        /// </summary>
        Dictionary<string, FilesizeEntry> Filesizes;
        private class FilesizeEntry
        {
            public long Filesize;
            public int StableCount;
        }
        private struct Package
        {
            public FileInfo Manifest;
            public bool IsReady;
        }

        /// <summary>
        /// Files already turned into tasks. Size, full path and modified time all take part in the
        /// comparison, so a file rewritten with a new size or time is handled again.
        /// </summary>
        HashSet<SeenFile> SeenFileHashes;

        public WatcherInstance(Dropbox db, bool newDb)
        {
            Dropbox_inst = db;
            try
            {
                if (newDb)
                {
                    FilesAfterLastScan = new List<SeenFile>();
                }
                else
                {
                    //We don't want to restart a watcher that has an error - it will keep processing the same files
                    if (db.Status == WatchFolderStatus.Error)
                    {
                        // Returning here leaves no thread running and the lists unset; only
                        // StatusDetails is filled in for the caller to read.
                        VCUtils.VCUtils.LogError("Watcher not starting - refusing to start db id {0} with status Error", db.Id);
                        StatusDetails = "Watch Folder with status 'Error' not restarted.";
                        return;
                    }
                    // ListFiles throws when the directory can't be read, which falls to the catch
                    // below and marks the folder as Error.
                    FilesAfterLastScan = ListFiles();
                }
                Filesizes = new Dictionary<string, FilesizeEntry>();
                SeenFileHashes = new HashSet<SeenFile>();
                // A paused folder still gets its thread, which idles in one-second sleeps until
                // Resume clears the flag.
                IsPaused = db.Status == WatchFolderStatus.Paused;

                Watcher = new Thread(WatcherMethod);
                Watcher.Start();
            }
            catch (Exception x)
            {
                VCUtils.VCUtils.LogError("Watcher not starting for directory {0}, failed with exception {1}",
                    db.Directory, x);
                MarkAs(WatchFolderStatus.Error);
                StatusDetails = string.Format("Failed to start Watch Folder: {0}", x.Message);
            }
        }

        public void Stop()
        {
            IsStopping = true;
            VCUtils.VCUtils.LogInfo("Watcher stopping");
        }

        public void Pause()
        {
            IsPaused = true;
            VCUtils.VCUtils.LogInfo("Watcher pausing");

        }

        public bool Resume()
        {
            // The flag is cleared before the directory check. A missing directory therefore still
            // unpauses the thread, and its next listing fails and marks the folder as Error.
            IsPaused = false;
            if (!Directory.Exists(Dropbox_inst.Directory))
            {
                MarkAs(WatchFolderStatus.Error);
                StatusDetails = "Watch Folder directory does not exist on filesystem.";
                VCUtils.VCUtils.LogError(@"Watch Folder directory does not exist on filesystem.");
                return false;
            }
            else
            {
                VCUtils.VCUtils.LogInfo("Watcher resuming");
                return true;
            }
        }

        /// <summary>
        /// Value snapshot of a file. Equals and GetHashCode use all three fields so that HashSet
        /// and Except compare contents. For example, the same path with a later LastWriteTime
        /// counts as a different file.
        /// </summary>
        class SeenFile
        {
            public long Size;
            public string Name;
            public DateTime Modified;

            public SeenFile(long size, string name, DateTime modified)
            {
                Size = size;
                Name = name;
                Modified = modified;
            }

            public override bool Equals(object obj)
            {
                if (obj == null) return false;

                SeenFile sf = obj as SeenFile;

                if (sf == null) return false;
                else return Size == sf.Size && Name == sf.Name && Modified == sf.Modified;
            }

            public override int GetHashCode()
            {
                // Under C#'s default unchecked arithmetic the sum wraps on overflow, and equal
                // snapshots still give equal hashes.
                return Size.GetHashCode() + Name.GetHashCode() + Modified.GetHashCode();
            }
        }

        private List<SeenFile> ListFiles()
        {
            // FilenameGlob is a comma-separated list of patterns, with null meaning every file.
            // For example, "*.mxf, *.mov" gives two trimmed searches, and a file matching both
            // appears twice in the list.
            string[] paternList = (Dropbox_inst.FilenameGlob??"*").Split(',');
            Regex excludeRegex = null;
            if (!string.IsNullOrEmpty(Dropbox_inst.ExcludeFilenameGlob))
            {
                // Despite its name, ExcludeFilenameGlob holds regular expressions separated by
                // "||", joined into one alternation. For example, "^tmp||\.part$" becomes
                // "^tmp|\.part$", tested against the file name only.
                var excludeExpressionParts = Dropbox_inst.ExcludeFilenameGlob
                    .Split(new[] { "||" }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(pattern => pattern.Trim())
                    .ToList();
                
                try
                {
                    excludeRegex = new Regex(string.Join("|", excludeExpressionParts));
                }
                catch (Exception)
                {
                    //Continue as if pattern isn't present
                }
            }

            List<SeenFile> list = new List<SeenFile>();
            var directory = new DirectoryInfo(Dropbox_inst.Directory);
            // force the filesystem to check that the directory is readable and throw if not
            try
            {
                directory.GetFiles();
            }
            catch (Exception)
            {
                throw;
            }
            
            // SearchDirectories decides whether SafeEnumerateFiles descends into subfolders;
            // package detection happens in either mode.
            var searchOption = Dropbox_inst.SearchDirectories ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;

            foreach (var filenameGlob in paternList)
            {
                var searchPattern = filenameGlob.Trim();
                var files = SafeEnumerateFiles(directory, searchPattern, excludeRegex, searchOption);
                
                // Ready package manifests are added on each pattern's pass whatever the pattern
                // is, because SafeEnumerateFiles collects them before applying it.
                list.AddRange(
                    files.Select(fi => new SeenFile(fi.Length, fi.FullName, fi.LastWriteTime))
                );
            }
            return list;
        }

        /// <summary>
        /// Depth-first walk that uses an explicit stack instead of recursion. For each directory,
        /// it first finds the package subfolders: those are never descended into, and a ready one
        /// adds only its manifest file. It then adds the loose files that match the pattern, and
        /// when recursive it pushes the remaining subfolders.
        /// </summary>
        private IEnumerable<FileInfo> SafeEnumerateFiles(DirectoryInfo directory, string searchPattern, Regex excludePattern, SearchOption searchOption) {
            var allMatches = new List<FileInfo>();
            var directoryStack = new Stack<DirectoryInfo>();
            directoryStack.Push(directory);

            while (directoryStack.Any()) {
                // repeatedly search the top directory in the stack

                var skippedSubdirectories = new List<DirectoryInfo>();
                var currentDirectory = directoryStack.Pop();

                IDictionary<DirectoryInfo, Package> packages = SafeGetPackages(currentDirectory);
                foreach (var package in packages) {
                    skippedSubdirectories.Add(package.Key);
                    if (package.Value.IsReady) {
                        allMatches.Add(package.Value.Manifest);
                    }
                }

                var currentMatches = SafeGetFiles(currentDirectory, searchPattern, excludePattern);
                allMatches.AddRange(currentMatches);

                if (searchOption == SearchOption.AllDirectories) {
                    var subdirectories = SafeGetSubdirectories(currentDirectory);
                    foreach (var subdirectory in subdirectories) {
                        // Compared by full path, because the DirectoryInfo objects come from
                        // separate enumerations and are different instances.
                        var skip = skippedSubdirectories.Find(d => d.FullName == subdirectory.FullName) != null;
                        if (!skip)
                            directoryStack.Push(subdirectory);
                    }
                }
            }

            return allMatches;
        }

        /// <summary>
        /// Three outcomes: true with info null means the folder is not a package; info set and true
        /// means it is ready; info set and false means some subfolder was written too recently. For
        /// example, a subfolder last written 30 seconds ago gives 0.5 minutes, which is less than
        /// 1, so the result is false. Only top-level nodes are examined, and the manifest element
        /// and xmlns attribute are matched case-insensitively by local name, with a fixed namespace
        /// value.
        /// </summary>
        private bool TryGetPackage(DirectoryInfo directory, out FileInfo info) {
            info = null;
            FileInfo[] manifests = directory.GetFiles("manifest.xml", SearchOption.TopDirectoryOnly);
            if (manifests.Count() > 0) {
                XmlDocument xmlDoc = new XmlDocument();
                // A null XmlResolver stops Load from fetching external DTDs or entities that the
                // manifest refers to.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(manifests[0].FullName);

                foreach (XmlNode node in xmlDoc.ChildNodes) {
                    if (info != null) break;
                    if (node.LocalName.ToLower() != "manifest") continue;
                    foreach (XmlAttribute attr in node.Attributes) {
                        // This is not the most accurate test - xmlns must be the first attribute - but it will do for now.
                        if (attr.LocalName.ToLower() != "xmlns") continue;
                        if (attr.Value != "http://www.amwa.tv/as-02/1.0/manifest") continue;
                        info = manifests[0];
                        break;
                    }
                }
            }

            // Nothing to wait for. Callers tell this case apart from a ready package by the null
            // manifest.
            if (info == null) {
                return true;
            }

            // Check whether the package may not have finished writing to.
            foreach (DirectoryInfo dir in directory.GetDirectories()) {
                // Only immediate subfolders' own UTC write times are checked; files written deeper
                // inside do not count unless they update those times.
                if ((DateTime.UtcNow - dir.LastWriteTimeUtc).TotalMinutes < PACKAGE_DIR_WAIT_MINS) {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The result holds only package folders and folders that failed to be read. Plain folders
        /// are left out, so the walker descends into them.
        /// </summary>
        private Dictionary<DirectoryInfo, Package> SafeGetPackages(DirectoryInfo directory) {
            Dictionary<DirectoryInfo, Package> packageDirectories = new Dictionary<DirectoryInfo, Package>();

            // A folder that can't be read, or whose manifest is not well-formed XML, is kept
            // as a package that is not ready: it is skipped this poll and looked at again next.
            foreach (DirectoryInfo di in SafeGetSubdirectories(directory)) {
                Package pkg = new Package() { Manifest = null, IsReady = false };
                try {
                    // The out argument can bind to a field of pkg because pkg is a local struct
                    // variable.
                    pkg.IsReady = TryGetPackage(di, out pkg.Manifest);
                }
                catch (Exception e) when (e is UnauthorizedAccessException || e is System.Security.SecurityException || e is DirectoryNotFoundException || e is XmlException) {
                    VCUtils.VCUtils.LogWarn("Watcher skipped folder {0}: {1}", di.FullName, e.Message);
                    packageDirectories[di] = pkg;
                    continue;
                }
                if (pkg.Manifest != null) {
                    packageDirectories[di] = pkg;
                }
            }
            return packageDirectories;
        }

        /// <summary>
        /// Searches only this directory; recursion is left to SafeEnumerateFiles. When an exclusion
        /// is given, the filtered list is built here, and the exclusion is tested against the bare
        /// name.
        /// </summary>
        private IEnumerable<FileInfo> SafeGetFiles(DirectoryInfo directory, string searchPattern, Regex excludePattern) {
            try {
                var files = directory.EnumerateFiles(searchPattern, SearchOption.TopDirectoryOnly);
                // when an exclude pattern is provided, remove matching files
                return excludePattern != null ? files.Where(file => !excludePattern.IsMatch(file.Name)).ToList() : files;
            }
            catch (DirectoryNotFoundException)
            {
                return Enumerable.Empty<FileInfo>();
            }
            catch (System.Security.SecurityException)
            {
                return Enumerable.Empty<FileInfo>();
            }
            catch (UnauthorizedAccessException)
            {
                return Enumerable.Empty<FileInfo>();
            }
        }

        /// <summary>
        /// The listed access errors raised by this call give an empty sequence, so one unreadable
        /// folder does not stop the walk.
        /// </summary>
        private IEnumerable<DirectoryInfo> SafeGetSubdirectories(DirectoryInfo directory) {
            try
            {
                return directory.EnumerateDirectories("*", SearchOption.TopDirectoryOnly);
            }
            catch (DirectoryNotFoundException)
            {
            }
            catch (System.Security.SecurityException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            return Enumerable.Empty<DirectoryInfo>();
        }

        /// <summary>
        /// Each unpaused pass scans, processes new files, updates the status and then sleeps for
        /// whatever remains of the poll interval. ProcessStableFiles sleeps one second per try, so
        /// a pass that finds new files lasts at least that many seconds.
        /// </summary>
        private void WatcherMethod()
        {
            VCUtils.VCUtils.LogInfo("Watcher starting");

            while (!IsStopping)
            {
                if (IsPaused == false)
                {
                    DateTime start = DateTime.Now;

                    var newFiles = FindNewFiles();

                    // Null means the listing failed; FindNewFiles has already set StatusDetails.
                    if (newFiles != null)
                    {
                        bool allStable = ProcessStableFiles(newFiles);
                        MarkAs(allStable
                            ? WatchFolderStatus.Processing
                            : WatchFolderStatus.Processing);
                    }
                    else
                    {
                        MarkAs(WatchFolderStatus.Error);
                    }

                    DateTime end = DateTime.Now;
                    // The interval is read from configuration on every pass. For example, with
                    // DropboxPollSeconds 30 and a pass of 12 seconds, the thread sleeps 18
                    // seconds; a pass longer than 30 seconds goes straight into the next one.
                    double sleepTime = SoapApiService.GetInstance().GetGuiConfig().DropboxPollSeconds - (end - start).TotalSeconds;
                    if (sleepTime > 0)
                    {
                        VCUtils.VCUtils.LogDebug("Sleeping {0} in dropbox", sleepTime);
                        System.Threading.Thread.Sleep((int)(sleepTime * 1000));
                    }
                }
                else
                {
                    System.Threading.Thread.Sleep(1000);
                }
            }
            VCUtils.VCUtils.LogInfo("Watcher stopped");
        }

        /// <summary>
        /// Writes only when the status changes, so an unchanged folder costs no database update per
        /// poll. Each write uses its own unit of work.
        /// </summary>
        private void MarkAs(WatchFolderStatus status)
        {
            if (Dropbox_inst.Status != status)
            {
                Dropbox_inst.Status = status;
                using (var unit = new NHUtils.UnitOfWork())
                {
                    unit.session.Update(Dropbox_inst);
                }
            }
        }

        /// <summary>
        /// The baseline is replaced before any file is processed. A new file that is not handed off
        /// is therefore seen again only if ProcessStableFiles removes it from the baseline. On any
        /// error it returns null and the baseline stays as it was.
        /// </summary>
        private List<SeenFile> FindNewFiles()
        {
            try
            {
                var filesNow = ListFiles();
                List<SeenFile> newFiles;
                IList<SeenFile> filesBefore;
                string debugfileslist = filesNow.Select(sf => sf.Name).Aggregate("", (a, b) => a + "," + b);

                lock (FilesMtx)
                {
                    newFiles = filesNow.Except(FilesAfterLastScan).ToList();
                    filesBefore = FilesAfterLastScan;
                    FilesAfterLastScan = filesNow;
                }

                VCUtils.VCUtils.LogDebug("Files before {0}", filesBefore.Select(sf => sf.Name).Aggregate("", (a, b) => a + "," + b));
                VCUtils.VCUtils.LogDebug("Files after {0}", debugfileslist);

                return newFiles;
            }
            catch (Exception x)
            {
                VCUtils.VCUtils.LogError("Watcher couldn't list directory {0}, failed with exception {1}", Dropbox_inst.Directory, x);
                StatusDetails = string.Format("Unable to list file(s): {0}", x.Message);
            }
            return null;
        }

        /// <summary>
        /// Runs tries passes over all new files, one second apart. With tries 3, pass 0 records the
        /// size and returns false, pass 1 gives count 1, which is below 2, and pass 2 gives count 2
        /// and an open check, so the task is created. A file that stays unstable up to the last
        /// pass, or throws, is dropped from the baseline so the next scan treats it as new again.
        /// </summary>
        private bool ProcessStableFiles(List<SeenFile> newFiles)
        {
            if (newFiles == null) return false;
            if (!newFiles.Any()) return true;

            int configuredTries = SoapApiService.GetInstance().GetGuiConfig().FilesizeStableSeconds;
            // don't allow zero filesize tries as it can cause files to appear to be stable and ready to process
            int tries = Math.Max(2, configuredTries);
            Exception x = null;

            List<string> badfiles = new List<string>();
            for (int stablecount = 0; stablecount < tries; stablecount++)
            {
                foreach (var filename in newFiles.Select(sf => sf.Name))
            {
                    VCUtils.VCUtils.LogInfo("Watcher found new file: {0} try {1}", filename, stablecount);

                try
                {
                        var fileinfo = new FileInfo(filename);

                        // Sizes are in MiB, and a null limit means no bound. For example,
                        // 5,242,880 bytes is 5.0. Files outside the limits are skipped on every
                        // pass and are not marked bad, so they stay in the baseline and are not
                        // looked at again unless they change.
                        var sizeMb = fileinfo.Length/(1024.0*1024.0);
                        if ((Dropbox_inst.MaxFileSize != null && sizeMb > Dropbox_inst.MaxFileSize) ||
                            (Dropbox_inst.MinFileSize != null && sizeMb < Dropbox_inst.MinFileSize))
                            continue;
                        // Files last written before ModifiedSince are skipped in the same way,
                        // without being marked bad.
                        if (fileinfo.LastWriteTime < Dropbox_inst.ModifiedSince)
                            continue;

                        if (IsFileStable(filename, fileinfo.Length, tries))
                        {
                            var seenFile = new SeenFile(fileinfo.Length, filename, fileinfo.LastWriteTime);
                        // The seen check comes after the stability check, so a file already
                        // handled still waits through the passes before being skipped.
                        if (SeenFileHashes.Contains(seenFile))
                        {
                                VCUtils.VCUtils.LogDebug("Skipping {0}, seen already", filename);
                                continue;
                            }

                            // Clearing the entry means the file's stability count starts again
                            // from nothing if it comes back.
                            Filesizes.Remove(filename);

                            VCUtils.VCUtils.LogDebug("File marked stable: {0}", filename);

                            DropboxWatcher._ts.NewTaskInternal(filename, Dropbox_inst.TemplateId, TaskFileSourceType.TaskFileSourceTypeFilesystem, Dropbox_inst.Id);
                            // Marked seen only once its task exists, so a file whose task could
                            // not be created is tried again at the next scan.
                            SeenFileHashes.Add(seenFile);
                        }
                        else
                    {
                            // An unstable file is given up on only on the final pass; earlier
                            // passes just keep counting.
                            if (stablecount == tries-1)
                                {
                                    VCUtils.VCUtils.LogDebug("File was not stable: {0}", filename);
                                    badfiles.Add(filename);
                                    Filesizes.Remove(filename);
                            }
                    }
                }
                catch (Exception e)
                {
                    // Any failure here, including creating the task, marks the file bad so it is
                    // retried at the next scan. The last exception kept in x makes the method
                    // return false.
                    VCUtils.VCUtils.LogWarn("Watcher failed to process file {0}: {1}", filename, e);
                        badfiles.Add(filename);
                        Filesizes.Remove(filename);
                        x = e;
                        StatusDetails = string.Format("Unable to process file '{0}': {1}", filename, e.Message);
                }
            }
                // The one-second pause between passes is what turns the try count into a minimum
                // wait in seconds.
                Thread.Sleep(1000);
            }

            foreach (string badfile in badfiles)
            {
                lock (FilesMtx)
            {
                    // The matches are copied to an array before removal so that the list is not
                    // changed while it is being enumerated. The lock is needed because
                    // FindNewFiles swaps the same list.
                    FilesAfterLastScan.Where(f => f.Name == badfile).ToArray().ForEach(sf => FilesAfterLastScan.Remove(sf));
                }

                VCUtils.VCUtils.LogDebug("Removing {0}", badfile);
            }

            return x == null;
        }

        /// <summary>
        /// True only if the file can be opened for reading right now; Open throws while another
        /// process holds it with an incompatible share mode.
        /// </summary>
        static bool CanOpenFile(string filename)
        {
            FileStream s;
            try
            {
                s = File.Open(filename, FileMode.Open, FileAccess.Read);
            }
            catch (Exception)
            {
                return false;
            }
            if (s == null)
                return false;
            s.Close();
            return true;
        }

        /// <summary>
        /// stablecount here is the number of passes required, not the current count.
        /// </summary>
        bool IsFileStable(string filename, long size, int stablecount)
        {
            if (stablecount == 0) return true;

            try
            {
                FilesizeEntry fi = Filesizes[filename];
                if (fi.Filesize != size)
                {
                    VCUtils.VCUtils.LogInfo("Filesize changed from {0} to {1}", Filesizes[filename].Filesize, size);
                    fi.StableCount = 0;
                    fi.Filesize = size;
                    return false; //Seems inefficient but this keeps code below clean
                }

                fi.StableCount++;
                VCUtils.VCUtils.LogInfo("Filesize same, stablecount=={0}", fi.StableCount);
                // For example, with a required count of 4, the file is stable once its size has
                // held for 3 checks in a row and it can be opened.
                return (fi.StableCount >= stablecount - 1) && CanOpenFile(filename);

            }
            catch (KeyNotFoundException)
            {
                // First sighting: the size is recorded and the result is false, so at least one
                // more unchanged check is needed.
                FilesizeEntry fi = new FilesizeEntry();
                fi.StableCount = 0;
                fi.Filesize = size;
                Filesizes.Add(filename, fi);
                VCUtils.VCUtils.LogInfo("Creating new filesizeentry for {0}", filename);
                return false;
            }
        }
    }
}
