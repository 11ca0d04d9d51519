using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace VCUtils.JobManagement
{
    /// <summary>
    /// The processes added to a Job end when this process ends. Windows did that with a job object;
    /// here the Job ends them itself when the process exits.
    /// </summary>
    public class Job
    {
        private readonly List<int> _pids = new List<int>();

        public Job()
        {
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => Close();
        }

        public bool AddProcess(int pid)
        {
            try
            {
                Process.GetProcessById(pid);
            }
            catch (ArgumentException)
            {
                return false;
            }
            lock (_pids)
            {
                _pids.Add(pid);
            }
            return true;
        }

        // Ends every added process that is still running.
        private void Close()
        {
            lock (_pids)
            {
                foreach (var pid in _pids)
                {
                    try
                    {
                        var process = Process.GetProcessById(pid);
                        if (!process.HasExited)
                            process.Kill();
                    }
                    catch (Exception)
                    {
                        // already gone
                    }
                }
                _pids.Clear();
            }
        }
    }
}
