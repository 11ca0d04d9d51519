/*
 * Holds the state of one ats process run for a task on a node, with events that other threads can
 * signal. It also locates the ats executable relative to this assembly.
 */
using System;
using System.IO;
using System.Threading;
using System.Reflection;

namespace DalleTra
{
    public class Ats
    {
        private int _ProcessId;
        private int _TaskId;
        private string _NodeId;
        private int _NodeIdx;

        /// <summary>
        /// Volatile, so a thread reading Status sees the latest write from another thread without
        /// taking a lock.
        /// </summary>
        public volatile AtsStatus Status;

        public AutoResetEvent ExitEvent;
        public AutoResetEvent RemoveEvent;
        
        /// <summary>
        /// Directory of the executing assembly, computed once when the type is first used.
        /// </summary>
        private static Uri thisLocation=new Uri(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath));

        /* BEWARE: 64bit takes precedence over 32bit regardless of System */
        public static string AtsPath() {
            // Both paths go two directories up from the assembly, then into ats/bin64 or
            // ats/bin32.
            string path64=Path.Combine(thisLocation.LocalPath, "..", "..", "ats", "bin64", "ats.exe");
            string path32=Path.Combine(thisLocation.LocalPath, "..", "..", "ats", "bin32", "ats.exe");
            // The 32-bit path is returned even when that file does not exist either.
            return System.IO.File.Exists(path64) ? path64 : path32;
        }
        
        public Ats(int processId, int taskId,string nodeId, int nodeIdx)
        {
            _ProcessId = processId;
            _TaskId = taskId;
            _NodeId = nodeId;
            _NodeIdx = nodeIdx;
            Status = AtsStatus.NotStarted;
            // Each event releases one waiter per Set and then resets itself.
            ExitEvent = new AutoResetEvent(false);
            RemoveEvent = new AutoResetEvent(false);
            LastActiveAt = DateTime.Now;
        }
        public int ProcessId { get { return _ProcessId; } }
        public int TaskId { get { return _TaskId; } }
        public string NodeId { get { return _NodeId; } }
        public int NodeIdx { get { return _NodeIdx; } }
        public DateTime LastActiveAt { get; set; }
    }
}
