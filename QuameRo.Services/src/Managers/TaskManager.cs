/*
 * Runs the task lifecycle for a grid of processing nodes. A priority queue of waiting tasks is
 * drained by a background thread, which pairs the head task with a node that has a free slot and
 * asks that node to spawn an ATS process; each running ATS is recorded in a shared AtsDict by node
 * and task id. Grid node offline and online events drop a node's ATS records and requeue its
 * tasks, and a timer stops processing tasks that have been idle too long. When a task ends, the
 * class works out where the input and output files should go, builds post-processing arguments
 * from ${...} placeholders, moves files on the remote node and can generate a report. Initialise
 * must run before StartQueueWatcher and any queue method, because the queue field is null until
 * then.
 */
using VCUtils;
using DalleTra;
using QuameRo.Services;
using System.Collections.Generic;
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using System.Linq;
using System.Text.RegularExpressions;
using System.ServiceModel.Description;
using QuameRo.Services.Models;
using QuameRo.Services.Models.Events;
using QuameRo.Services.Repositories;
using System.Runtime.CompilerServices;
using QuameRo.Services.Managers.Grid;

namespace QuameRo.Services.Managers
{
    public static class TaskManager 
    {
		/// <summary>
		/// The watcher waits at most this long for a new-task signal before it checks the queue
		/// again. A task left at the head because no node had a free slot is therefore retried at
		/// least every 10 seconds, even if nothing new is enqueued.
		/// </summary>
		private static TimeSpan TASK_QUEUE_WAIT_TIMEOUT = TimeSpan.FromSeconds(10);

        /// <summary>
        /// The only queue, created in Initialise. GetQueuedTask, GetQueuedTasks, StartQueueWatcher
        /// and _Enqueue dereference it, so calling them before Initialise throws
        /// NullReferenceException.
        /// </summary>
        private static FacilityQueue _taskQueueStandard;
        /// <summary>
        /// Shared registry of running ATS instances, looked up by task id and grouped by node id.
        /// Its atsSlotFreed event is passed to the queue, and the nested queue reads this same
        /// instance through the ats property.
        /// </summary>
        private static AtsDict _ats = new AtsDict();
        /// <summary>
        /// A ConditionalWeakTable does not keep its keys alive. Once an Ats is no longer referenced
        /// elsewhere, its ProgressThumbManager can be collected without any explicit removal.
        /// </summary>
        private static ConditionalWeakTable<Ats, ProgressThumbManager> _progThumbMap = new ConditionalWeakTable<Ats, ProgressThumbManager>();
        /// <summary>
        /// Performs every file operation (list, move, delete) on the node that ran the task, not on
        /// this machine.
        /// </summary>
        private static IRemoteServiceFacade _remoteServiceProxy = new RemoteServiceFacade(new Logger());

        private static readonly ITaskRepository _taskRepository = new TaskRepository();
        /// <summary>
        /// Held in a static field so the timer stays referenced; a System.Threading.Timer that
        /// nothing references can be collected, and its callbacks would then stop.
        /// </summary>
        private static Timer _inactiveTaskWatcher;

        static TaskManager()
        {
            
        }

        /// <summary>
        /// Must be called once before the queue is used. Each call builds a new queue, adds another
        /// pair of grid event handlers and starts another inactivity timer. The watcher thread is
        /// only created here; StartQueueWatcher starts it.
        /// </summary>
        public static void Initialise(IAvailableNodeSelector availableNodeSelector)
        {
            _taskQueueStandard = new FacilityQueue(_ats.atsSlotFreed, availableNodeSelector, "standard");

            // When a node goes offline, its ATS records are discarded and the tasks they belonged
            // to are cleared in the repository and requeued.
            GridManager.GridNodeOffline += new GridManager.GridNodeOfflineEventHandler(gridNodeOffline =>
            {
                VCUtils.VCUtils.LogDebug("Grid node `{0}` detected as  offline. Task Reallocation required.", gridNodeOffline.NodeId);
                _ReallocateTasks(gridNodeOffline.NodeId);
            });
            // When a node comes online, free slot counts for that node are refreshed and
            // atsSlotFreed is signalled before reallocation. Any ATS records still listed for the
            // node are then treated as stale, the same way as for an offline node.
            GridManager.GridNodeOnline += new GridManager.GridNodeOnlineEventHandler(gridNodeOnline =>
            {
                VCUtils.VCUtils.LogDebug("Grid node `{0}` detected as  online. Any Tasks already found to be running on this node will now be reallocated.", gridNodeOnline.NodeId);
                ats.UpdateGridManagerFreeSlots(gridNodeOnline.NodeId);
                ats.atsSlotFreed.Set();
                _ReallocateTasks(gridNodeOnline.NodeId);
            });

            // The due time is zero, so the first check runs as soon as the timer is created and
            // then every 10 seconds. Each tick compares every Processing task's ATS LastActiveAt
            // with the configured TaskInactiveMinutes.
            _inactiveTaskWatcher = new Timer((Object e) =>
            {
                try
                {
                    // Created lazily, so Stop is called only when at least one task has gone over
                    // the limit.
                    List<int> killMeTaskIds = null;

                    foreach (Task task in _taskRepository.GetTasksWithStatus(TaskStatus.Processing))
                    {
                        var ats = _ats.Get(task.Id);
                        // A Processing task with no ATS record cannot be judged for activity and
                        // is left alone on this tick.
                        if (ats == null)
                            continue;
                        // The cast truncates, so the comparison is on whole minutes. With
                        // TaskInactiveMinutes = 5, an idle time of 5.9 minutes gives 5, which is
                        // not greater than 5; the task is stopped once at least 6 full minutes
                        // have passed.
                        var minutesSinceLastActive = (int)DateTime.Now.Subtract(ats.LastActiveAt).TotalMinutes;
                        if (minutesSinceLastActive > SoapApiService.GetInstance().GetGuiConfig().TaskInactiveMinutes)
                        {
                            if (killMeTaskIds == null) killMeTaskIds = new List<int>();
                            killMeTaskIds.Add(task.Id);
                        }
                    }

                    // All overdue tasks are stopped in one call and given the
                    // StoppedDueToInactivity status.
                    if (killMeTaskIds != null)
                        SoapApiService.GetInstance().Stop(killMeTaskIds.ToArray(), AtsStatus.StoppedDueToInactivity);
                }
                catch (Exception ex) when (!(ex is NHibernate.HibernateException))
                {
                    // A failed tick is logged; a failed database access still ends the server, as
                    // once Ctrl-C or kill has had Firebird close the database.
                    VCUtils.VCUtils.LogError("Inactive task check failed: " + ex);
                }
            }, null, TimeSpan.FromSeconds(0), TimeSpan.FromSeconds(10));
        }

        /// <summary>
        /// Returns null when the task has no ATS record, or when its Ats has no manager attached.
        /// The manager is attached in FacilityQueue.StartTask right after the process is spawned.
        /// </summary>
        public static ProgressThumbManager ProgressThumbs(int taskId)
        {
            ProgressThumbManager ret = null;
            Ats ats = _ats.Get(taskId);
            if (ats != null)
                if (!_progThumbMap.TryGetValue(ats, out ret))
                    ret = null;

            return ret;
        }

        /// <summary>
        /// Exposes the same AtsDict instance held in _ats; the grid event handlers and the nested
        /// queue use this property.
        /// </summary>
        public static AtsDict ats
        {
            get { return _ats; }
        }

        /// <summary>
        /// Searches a snapshot of the queue, so it can return a task whose status is no longer
        /// Waiting if the watcher has not discarded it yet.
        /// </summary>
        public static Task GetQueuedTask(int id)
        {
            return _taskQueueStandard.GetQueuedTask(id);
        }

        public static IEnumerable<Task> GetQueuedTasks(IEnumerable<int> taskIds)
        {
            return _taskQueueStandard.GetQueuedTasks(taskIds);
        }

        /// <summary>
        /// Starts the watcher thread built in Initialise. A second call on the same queue throws
        /// ThreadStateException, because a Thread can only be started once.
        /// </summary>
        public static void StartQueueWatcher()
        {
            _taskQueueStandard.Start();
        }

        /// <summary>
        /// Only the task is queued. The watcher looks the template up again by TemplateId when the
        /// task reaches the head of the queue.
        /// </summary>
        private static void _Enqueue(Task t, Template te)
        {
            _taskQueueStandard.Enqueue(t);
        }

        /// <summary>
        /// Discards every ATS record held for the node, clears the ATS details of the affected
        /// tasks in the repository, and requeues the tasks the repository returns.
        /// </summary>
        private static void _ReallocateTasks(string nodeId)
        {
            VCUtils.VCUtils.LogDebug("Attempting to reallocate tasks running on `{0}`", nodeId);

            // The records are copied to an array first because ats.Remove below changes the
            // dictionary the query reads.
            var ATSs = ats.GetAll(nodeId).ToArray(); // Take a snapshot of matching ATSs.

            IEnumerable<Task> reallocatedTasks = null;

            if (ATSs.Any())
            {
                // Duplicates are collapsed, so each task is cleared once even when the node holds
                // several records for it.
                var taskIds = ATSs.Select(a => a.TaskId).Distinct().ToArray();
                VCUtils.VCUtils.LogDebug("Removed ATS details for Tasks `{0}`.", string.Join(",", taskIds));

                reallocatedTasks = _taskRepository.ClearAtsDetailsForTasks(taskIds);
            }
            else
            {
                VCUtils.VCUtils.LogDebug("No running tasks were found on `{0}`. No reallocation necessary.", nodeId);
            }

            // Runs even when nothing was found, so the node's entry is always dropped. Removing it
            // before the requeue means the ReQueue threads' lookups do not find the records
            // discarded here.
            ats.Remove(nodeId);

            if (reallocatedTasks != null)
            {
                foreach (var reallocatedTask in reallocatedTasks)
                {
                    VCUtils.VCUtils.LogDebug("Requeued task `{0}`.", reallocatedTask.Id);

                    // A null template is passed; the queue looks the template up again by
                    // TemplateId when the task is dequeued.
                    ReQueue(reallocatedTask, null);
                }
            }
        }

        /// <summary>
        /// Can return null when no template has that id; NewTask checks for this.
        /// </summary>
        private static Template GetTemplate(int id)
        {
            return SoapApiService.GetInstance().GetTemplate(id);
        }

        /// <summary>
        /// Returns at once; the work runs on a new thread, so the caller is not blocked while an
        /// old ATS for the same task is still being removed.
        /// </summary>
        public static void ReQueue(Task t, Template te)
        {
            VCUtils.VCUtils.LogDebug("Requeuing {0}", t.Id);
            Thread reqthread = new Thread(() =>
            {
                // blocks if there's still an ats for this task id, waits for it to be removed
                // this is needed for a task being killed and requeued for the carry on option
                t.Status = TaskStatus.Waiting; // flag that it can be started again when it pops off the queue.
                // RemoveEvent.WaitOne has no timeout, so this thread waits until that event is
                // signalled, however long that takes.
                var old_ats = ats.Get(t.Id);
                if (old_ats != null)
                {
                    VCUtils.VCUtils.LogDebug("Still an ats instance running for taskid {0}, waiting...", t.Id);
                    old_ats.RemoveEvent.WaitOne();
                    VCUtils.VCUtils.LogDebug("unblocked in requeue on {0}", t.Id);
                }

                _Enqueue(t, te);

                Thread.Sleep(10000);
            });
            reqthread.Start();
        }

        /// <summary>
        /// Rejects a null task, and a task whose template cannot be found. Both cases are only
        /// logged and the task is not queued. A template that is supplied is used only for this
        /// check.
        /// </summary>
        public static void NewTask(Task ta, Template te)
        {
            if (ta == null)
            {
                VCUtils.VCUtils.LogError("Can't enqueue null task");
                return;
            }

            VCUtils.VCUtils.LogDebug("Enqueueing {0}", ta.Id);

            if (te == null)
            {
                te = GetTemplate(ta.TemplateId);
                if (te == null)
                {
                    VCUtils.VCUtils.LogError("Template ID {0} not found", ta.TemplateId);
                    return;
                }
            }

            _Enqueue(ta, te);
            // The signal named in this log line is sent inside Enqueue, which wakes the watcher
            // thread.
            VCUtils.VCUtils.LogDebug("newTaskWaiting.Set()");
        }

        /// <summary>
        /// Only queued tasks whose priority differs from the requested one are considered, and only
        /// those the queue managed to move are returned. Ids that are not in the queue are ignored.
        /// </summary>
        internal static IEnumerable<Task> ReprioritiseTasks(IEnumerable<int> taskIds, PriorityType priority)
        {
            var priorityChangingTasks = GetQueuedTasks(taskIds).Where(task => task.Priority != priority);

            var reprioritisedTasks = new List<Task>();

            foreach(var t in priorityChangingTasks)
            {
                // The priority is set on the task before the move because TryMovePriority reads
                // the new value from the task itself. The field keeps the new value even if the
                // move then fails.
                t.Priority = priority;

                if(_taskQueueStandard.TryMovePriority(t))
                    reprioritisedTasks.Add(t);
            }
            
            return reprioritisedTasks;
        }

        static string ExpandVar(string input, Dictionary<string, List<string>> map)
        {
            string ret = "";
            try
            {
                string type = input;
                string re = "";
                int index = 1;

                int p;

                //
                // N.B. If the regex splits into 2 then we'll end up with 1 or...
                // 
                //   @/*    - 1 regex (for all last component)
                //   @/re   - 1 regex (for matching files, use first file in list)
                //   @/re/* - 2 regex (1 to match out dir, other for files)
                //   @/*/*  - 2 regex 
                //   @/*/re - 2 

                if ((p = input.IndexOf('/')) >= 0)
                {
                    // Everything before the first '/' is the map key; with no '/' the whole input
                    // is the key, pattern stays "" and index stays 1.
                    type = input.Substring(0, p);

                    int p2 = input.IndexOf('/', p + 1);

                    if (p2 < 0)
                    {
                        re = input.Substring(p + 1);
                    }
                    else
                    {
                        re = input.Substring(p + 1, p2 - (p + 1));

                        string s = input.Substring(p2 + 1);

                        try
                        {
                            if (s == "*")
                                index = 0;
                            else
                                index = Int32.Parse(s);
                        }
                        catch {}
                    }
                }

                // An unknown key throws KeyNotFoundException. It is caught at the end of the
                // method, so the placeholder expands to "".
                List<string> vars = map[type];

                List<string> matches = new List<string>();

                if (vars == null)
                {
                    return "";
                }

                if (matches.Count == 0 && vars != null)
                {
                    // A lone * (as in @/* and @/*/*) matches every value.
                    Regex r = new Regex((re == "*" ? "" : re) + "$", RegexOptions.IgnoreCase);

                    foreach (string s in vars)
                    {
                        if (r.Matches(s).Count > 0)
                            matches.Add(s);
                    }
                }

                // An index of 0 (from "*") or a negative index joins every match. With matches
                // ["a.mxf", "b.mxf"] the result is "\"a.mxf\" \"b.mxf\"". A single indexed match
                // is returned without quotes.
                if (index <= 0)
                {
                    foreach (string s in matches)
                    {
                        if (ret != "")
                            ret += " ";

                        ret += "\"" + s + "\"";
                    }
                }
                else if (index <= matches.Count)
                {
                    ret = matches[index - 1];
                }
            }
            catch (KeyNotFoundException) { } // ignore
            return ret;
        }

        static string ExpandVars(string input, Dictionary<string, List<string>> map)
        {
            if (String.IsNullOrEmpty(input))
                return "";

            string ret = "";

            // p3 is the position just after the last text consumed; p is the start of the next
            // "${" and p2 is its closing brace.
            int p, p2, p3 = 0;
            while ((p = input.IndexOf("${", p3)) >= 0)
            {
                ret += input.Substring(p3, p - p3);

                p += 2;

                p2 = input.IndexOf('}', p);
                
                // With no closing brace, the rest of the input is dropped. "x ${in" gives "x ",
                // because p3 is set to the length and the tail copy below is skipped.
                if (p2 < 0)
                {
                    p3 = input.Length;
                    break;
                }

                ret += ExpandVar(input.Substring(p, p2 - p), map);

                p3 = p2 + 1;
            }

            // Appends any literal text after the last placeholder; when the input ends with '}',
            // p3 equals the length and nothing is added.
            if (p3 >= 0 && p3 < input.Length)
                ret += input.Substring(p3, input.Length - p3);

            return ret;
        }

        /// <summary>
        /// Wraps a single value's ToString in a one-element list so that scalar entries have the
        /// same shape as the out lists; o must not be null.
        /// </summary>
        private static List<string> ToList(object o)
        {
            return new List<string>() { o.ToString() };
        }

        /// <summary>
        /// Returns null when post-processing is switched off, when PostProcessCommand is empty, or
        /// when post-processing is limited to tasks with output and there were no output files.
        /// Otherwise it returns PostProcessArgs with every placeholder expanded.
        /// </summary>
        static string ExpandPostProcessArgs(
            TaskCheckResult taskCheckResult,
            CorrectionType corrections,
            OutputOptionsType templateOutputOptionsType,
            string inFile,
            List<string> outFiles)
        {
            // build up the args for the post processing and run it, if desired

            outFiles = new List<string>(outFiles);
            outFiles.Sort(); // Extra insurance as the Html is not always getting created as the last of the outfiles by TaskManager (and with all paths resolved)

            string args = templateOutputOptionsType.PostProcessCommand;

            if (!templateOutputOptionsType.PostProcess
                || String.IsNullOrEmpty(args)
                || (templateOutputOptionsType.PostProcessOnlyIfOutput && (outFiles.Count == 0)))
                    return null; // No post-processing. Nothing to tidy up.


            Dictionary<string, List<string>> map = new Dictionary<string, List<string>>();
            // For an input of C:\media\clip.mxf, in_base is "clip" and in_dir is "C:\media".
            string in_base = Path.GetFileNameWithoutExtension(inFile);
            string in_dir = Path.GetDirectoryName(inFile);

            map["in"] = ToList(inFile);
            map["in_base"] = ToList(in_base);
            map["in_dir"] = ToList(in_dir);
            map["out"] = new List<string>();
            map["out_base"] = new List<string>();
            map["out_dir"] = new List<string>();
            // result and corrections hold the enum names produced by ToString, so a pattern in an
            // args placeholder can match against them.
            map["result"] = ToList(taskCheckResult);
            map["corrections"] = ToList(corrections);

            // The out, out_base and out_dir lists are filled in the same order, so the same index
            // selects matching entries from each list.
            foreach (string filename in outFiles)
            {
                map["out"].Add(filename);
                map["out_base"].Add(Path.GetFileNameWithoutExtension(filename));
                map["out_dir"].Add(Path.GetDirectoryName(filename));
            }

            return ExpandVars(templateOutputOptionsType.PostProcessArgs, map);
        }

        /// <summary>
        /// Decides what happens once an ATS reports its exit, and records it in the returned
        /// result: the final paths, the status, alerts and the requeue or abort flags. Files are
        /// not moved here; the caller acts on IsFileMovingRequired and the other flags.
        /// </summary>
        public static EndTaskProcessingResult EndTaskProcessing(Task t, EndTaskType endTask, Template te, string node, DateTime timestampForOutputFiles)
        {
            EndTaskProcessingResult endTaskProcessingResult = new EndTaskProcessingResult(t.Filename);
            endTaskProcessingResult.PercentComplete = t.PercentComplete;

            // if the template has been removed while validating, we need a handler
            // for when te is null. For now, I'm completing the task with a fail msg.
            if (te == null)
            {
                // Returns straight away, so the result gets no CompletedDate and PercentComplete
                // keeps the task's current value.
                endTaskProcessingResult.FailureMessage = "Template '" + t.Template + "' was deleted during processing.";
                return endTaskProcessingResult;
            }

            if (t.ReprocessOnEnd)
            {
                // Reprocessing asks the caller to clear, requeue and abort the task, and skips the
                // handling of the exit status.
                endTaskProcessingResult.ClearTaskRequired = true;
                endTaskProcessingResult.RequeueRequired = true;
                endTaskProcessingResult.Abort = true;
                return endTaskProcessingResult;
            }

            switch (endTask.Task)
            {
                case AtsExitStatus.TaskCompleted:

                    // Any non-zero CorrectionType counts as corrected, whether the corrections
                    // were to audio, video or both.
                    t.Corrected = endTask.Corrections != 0;
                    endTaskProcessingResult.Corrected = t.Corrected;

                    try
                    {
                        SetFinalInputFile(endTaskProcessingResult, t.Filename, t.CheckResult, te.OutputOptions);
                        // If SetFinalInputFile succeeds and this call throws, FinalInputFile is
                        // already set but the output file lists are not. The catch below only logs
                        // the exception, and processing continues.
                        SetFinalOutputFiles(endTaskProcessingResult, t.Filename, t.TempOutputDir, t.CheckResult, t.Corrected, t.AlertsNoCorrections, endTask, te.OutputOptions, node, timestampForOutputFiles);
                    }
                    catch (Exception e)
                    {
                        VCUtils.VCUtils.LogError("Exception in MoveFile: {0}", e);
                    }

                    // FinalOutputFilenames may still be null if the call above threw, so an empty
                    // list is passed instead of null.
                    endTaskProcessingResult.PostProcArgs = ExpandPostProcessArgs(t.CheckResult, endTask.Corrections, te.OutputOptions,
                            endTaskProcessingResult.FinalInputFile, endTaskProcessingResult.FinalOutputFilenames != null ? new List<string>(endTaskProcessingResult.FinalOutputFilenames) : new List<string>());

                    if (endTaskProcessingResult.IsFileMovingRequired())
                    {
                        endTaskProcessingResult.Status = TaskStatus.MovingFiles; // Bit of a hack at present. If we're moving something and we've post procceses, the status will be wrong.
                    }
                    else if (!endTaskProcessingResult.IsPostProcessingRequired())
                    {
                        endTaskProcessingResult.Status = TaskStatus.Complete; // If we are not moving or post processing, the task is ended.
                    }
                    else
                    {
                        // Post-processing is still to run, so the status remains Processing rather
                        // than Complete.
                        endTaskProcessingResult.Status = TaskStatus.Processing;
                    }

                    break;

                case AtsExitStatus.TaskFailed:
                    endTaskProcessingResult.Status = TaskStatus.Complete;
                    endTaskProcessingResult.CheckResult = TaskCheckResult.Failed;
                    break;

                // Licence errors only set a failure message, and the status keeps whatever value
                // the result already had. Like every other status handled in this switch, they
                // then receive the completion date and 100% below.
                case AtsExitStatus.TaskLicenceError:
                    endTaskProcessingResult.FailureMessage = "There was a problem processing this file due to a licensing error.";
                    break;

                case AtsExitStatus.TaskLicenceOptionError:
                    endTaskProcessingResult.FailureMessage = "The codec needed to process this file is not licensed.";
                    break;

                // Hitting the concurrency limit requeues the task, and returns early so that no
                // completion date is set.
                case AtsExitStatus.TaskConcurrencyLimit:
                    endTaskProcessingResult.RequeueRequired = true;
                    endTaskProcessingResult.Abort = true;
                    return endTaskProcessingResult;
            }
            endTaskProcessingResult.CompletedDate= DateTime.Now;
            endTaskProcessingResult.PercentComplete = 100;
            return endTaskProcessingResult;
        }

        /// <summary>
        /// Generates the automatic report for a finished task if the template's report options and
        /// filter allow it. t supplies the result used by the filter, the alerts and the report
        /// name, while tup is the task passed to the report itself. Any exception, including the
        /// ones thrown here for bad XSL settings, is stored as a warning alert on the task and not
        /// rethrown.
        /// </summary>
        public static void EndTaskDoReport(Task t, Task tup, Template te, ReportConfig rp)
        {
            VCUtils.VCUtils.LogInfo("EndTaskDoReport");

            try
            {
                if (te == null) return;
                ReportOptionsType ro = te.ReportOptions;
                if (ro == null || (!ro.EmailEnable && !ro.DirectoryEnable)) return;

                VCUtils.VCUtils.LogInfo("Filter is {0}", ro.Filter);
                // Filters as the code tests them: PassAndWarnings lets through Passed or Warning;
                // WarningsOnly lets through Warning; QCFailed and Rejected let through Reject;
                // Corrected lets through Reject or Passed; CorrectedOnly needs t.Corrected. Any
                // other filter value lets every result through.
                switch (ro.Filter)
                {
                    case ReportFilterType.None:
                        return;
                    case ReportFilterType.PassAndWarnings:
                        if (t.CheckResult != TaskCheckResult.Passed
                            && t.CheckResult != TaskCheckResult.Warning
                            && t.CheckResult != TaskCheckResult.Passed)
                                return;
                        break;
                    case ReportFilterType.WarningsOnly:
                        if (t.CheckResult != TaskCheckResult.Warning) return;
                        break;
                    case ReportFilterType.QCFailed:
                        if (t.CheckResult != TaskCheckResult.Reject) return;
                        break;
                    case ReportFilterType.Corrected:
                        if (t.CheckResult != TaskCheckResult.Reject
                            && t.CheckResult != TaskCheckResult.Passed)
                                return;
                        break;
                    case ReportFilterType.CorrectedOnly:
                        if (!t.Corrected) return;
                        break;
                    case ReportFilterType.Rejected:
                        if (t.CheckResult != TaskCheckResult.Reject
                            && t.CheckResult != TaskCheckResult.Reject)
                                return;
                        break;
                }

                var warnings = new List<string>();

                VCUtils.VCUtils.LogInfo(string.Format("Directory options: {0}, {1}, `{2}`", ro.DirectoryEnable, ro.ReportDestination, ro.Directory));

                // dir stays null when saving to a directory is turned off or the destination value
                // is not listed. In that case no file name is built below and the report can only
                // be emailed.
                string dir = null;
                if (ro.DirectoryEnable)
                {
                    switch (ro.ReportDestination)
                    {
                        case OutputDestination.Default:
                            dir = rp.ReportDefaultDirectory;
                            // A missing default folder becomes a warning and does not stop the
                            // report, which can still be emailed.
                            if (string.IsNullOrEmpty(dir)) warnings.Add("`Admin &rarr; Settings &rarr; Report Settings &rarr; Default Save Folder` not set");
                            break;
                        case OutputDestination.CustomDirectory:
                            dir = ro.Directory;
                            break;
                        case OutputDestination.InputFile:
                            dir = Path.GetDirectoryName(t.Filename);
                            break;
                    }
                }

                VCUtils.VCUtils.LogInfo(string.Format("Email options: {0}, {1}, `{2}`", ro.EmailEnable, ro.EmailDefaultOrCustom, ro.Email));

                string email = null;
                if (ro.EmailEnable)
                {
                    var useDefaultEmail = ro.EmailDefaultOrCustom == DefaultOrCustomType.Default;

                    email = useDefaultEmail ? rp.ReportDefaultEmailAddress : ro.Email;

                    if (useDefaultEmail && string.IsNullOrEmpty(email))
                    {
                        warnings.Add("`Admin &rarr; Settings &rarr; Report Settings &rarr; Default Email` not set");
                    }
                    else
                    {
                        List<string> invalid = new List<string>();
                        // RemoveInvalid returns the addresses that remain and fills invalid with
                        // the rejected ones. Each non-empty rejected address becomes a warning
                        // naming the settings screen it came from.
                        email = VCUtils.VCUtils.RemoveInvalid(email, ref invalid);

                        foreach (string i in invalid)
                        {
                            if (!string.IsNullOrEmpty(i))
                                warnings.Add(
                                    string.Format("Invalid email address '{0}' ({1})", 
                                        i, useDefaultEmail ? "Admin &rarr; Settings &rarr; Report Settings &rarr; Default Email" : "Templates &rarr; General Settings &rarr; Auto Generate Report &rarr; Email &rarr; Custom"));
                        }
                    }
                }

                // All warnings are saved as a single alert on the stored task; the report is still
                // generated afterwards with whatever settings remain.
                if (warnings.Any())
                {
                    _taskRepository.SaveChanges(t.Id, persistedTask =>
                    {
                        persistedTask.AddAlert(new TaskAlert { Type = "System", Level = AlertLevel.AlWarning, Detail = string.Format("Unable to auto generate report:{0}{1}", Environment.NewLine, string.Join(Environment.NewLine, warnings.ToArray())) });
                    });
                }

                string filename = ReportManager.GetReportName(new List<Task> { t }, ro.ReportNameFormat);
                string fn = null;
                if (ro.DirectoryEnable && !string.IsNullOrEmpty(dir))
                {
                    fn = Path.Combine(dir, filename);
                    VCUtils.VCUtils.LogInfo("Filename will be {0}", fn);
                }

                string xsl = null;
                // A Custom template setting uses the template's XSL file. Default uses the global
                // XSL file only when the global setting is itself Custom, and otherwise passes
                // null. Template and any unlisted value throw, and the outer catch turns that into
                // a task alert.
                switch (ro.ReportXslFileDefaultOrCustom)
                {
                    case DefaultOrCustomType.Custom:
                        xsl = ro.ReportXslFile;
                        break;

                    case DefaultOrCustomType.Default:
                        if (rp.ReportXslFileDefaultOrCustom == DefaultOrCustomType.Custom)
                            xsl = rp.ReportXslFile;

                        break;

                    case DefaultOrCustomType.Template:
                        throw new Exception("Cannot select Template in this context");

                    default:
                        throw new Exception("Unexpected configuration for report xsl in TaskManager");
                }

                ReportManager.DoReport(new List<Task> { tup }, new List<Template> { te }, ro.Format, fn, email, rp, filename, ro.IncludeStylesheet, xsl);
            }
            catch (Exception ex)
            {
                _taskRepository.SaveChanges(t.Id, persistedTask =>
                {
                    persistedTask.AddAlert(new TaskAlert { Type = "System", Level = AlertLevel.AlWarning, Detail = ex.Message });
                });
            }
        }

        /// <summary>
        /// The directory is listed on the named node. Failures are logged and rethrown with their
        /// stack intact, so the caller can add its own alert.
        /// </summary>
        private static string[] EnumOutputFiles(string dir, string nodeName)
        {
            try
            {

                return _remoteServiceProxy.GetAllFilesRemote(dir, nodeName);
            }
            catch (Exception e)
            {
                VCUtils.VCUtils.LogError(e, "Error getting output files in path `{0}` from remote node `{1}`", dir, nodeName);
                throw;
            }
        }

        /// <summary>
        /// By default, FinalInputFile is the input's current path, which means no move. Reject,
        /// Passed and Warning results with their move option switched on point it into the
        /// configured folder; for example D:\in\a.mxf with a pass folder of E:\ok becomes
        /// E:\ok\a.mxf. Other results, such as Failed, keep the input where it is.
        /// </summary>
        public static void SetFinalInputFile(EndTaskProcessingResult endTaskProcessingResult, string taskFilePath, TaskCheckResult taskCheckResult, OutputOptionsType templateOutputOptions)
        {
            endTaskProcessingResult.FinalInputFile = taskFilePath;
            var filename = Path.GetFileName(taskFilePath);

            switch (taskCheckResult)
            {
                case TaskCheckResult.Reject:
                    if (templateOutputOptions.RejectInputMove)
                    {
                        SetFinalInputFile("On Reject", templateOutputOptions.RejectInputDirectory, filename, endTaskProcessingResult);
                    }
                    break;

                case TaskCheckResult.Passed:
                    if (templateOutputOptions.PassInputMove)
                    {
                        SetFinalInputFile("On Pass", templateOutputOptions.PassInputDirectory, filename, endTaskProcessingResult);
                    }
                    break;

                case TaskCheckResult.Warning:
                    if (templateOutputOptions.WarningInputMove)
                    {
                        SetFinalInputFile("On Warning", templateOutputOptions.WarningInputDirectory, filename, endTaskProcessingResult);
                    }
                    break;
            }
        }

        private static void SetFinalInputFile(
            string destinationDirectoryTypeDescription,
            string destinationDirectory,
            string inputFileName,
            EndTaskProcessingResult endTaskProcessingResult)
        {
            // Cleared first so that a missing folder leaves null, which MoveFiles treats as no
            // move, rather than the original path.
            endTaskProcessingResult.FinalInputFile = null;

            if (destinationDirectory == null)
            {
                endTaskProcessingResult.AddSystemWarningAlert("The input file could not be moved as the '" + destinationDirectoryTypeDescription + " move to' directory was not specified.");

                return;
            }

            // Only null is treated as missing; an empty folder string gives just the file name.
            endTaskProcessingResult.FinalInputFile = Path.Combine(destinationDirectory, inputFileName);
        }

        /// <summary>
        /// Chooses the suffix, the date and time suffix and the destination folder for output
        /// files, plus a warning when a configured folder is missing. Uncorrected tasks use the
        /// NoneCorrected settings. Corrected tasks use the Audio, Video or Both settings by
        /// correction type; any other correction value leaves the suffix null and the date suffix
        /// empty.
        /// </summary>
        private static FileMoveConfiguration GetFileMoveConfiguration(
            bool taskCorrected,
            OutputOptionsType templateOutputOptions,
            EndTaskType endTask,
            string inputFileDir,
            TaskCheckResult taskCheckResult,
            bool taskAlertsNoCorrections,
            DateTime timestampForOutputFiles)
        {
            string dateTimeSuffix = "";

            string suffix = null;
            string defSuffix = null;
            string moveTo = null;
            string warning = "";

            if (!taskCorrected)
            {
                suffix = templateOutputOptions.NoneCorrectedSuffix;
                defSuffix = "_nocorr";
                dateTimeSuffix = GetFormattedDateTimeSuffix(timestampForOutputFiles, templateOutputOptions.NoneCorrectedDate, templateOutputOptions.NoneCorrectedTime);
            }
            else
            {
                switch (endTask.Corrections)
                {
                    case CorrectionType.CtAudio:
                        suffix = templateOutputOptions.AudioCorrectedSuffix;
                        defSuffix = "_audcorr";
                        dateTimeSuffix = GetFormattedDateTimeSuffix(timestampForOutputFiles, templateOutputOptions.AudioCorrectedDate, templateOutputOptions.AudioCorrectedTime);
                        break;
                    case CorrectionType.CtVideo:
                        suffix = templateOutputOptions.VideoCorrectedSuffix;
                        defSuffix = "_vidcorr";
                        dateTimeSuffix = GetFormattedDateTimeSuffix(timestampForOutputFiles, templateOutputOptions.VideoCorrectedDate, templateOutputOptions.VideoCorrectedTime);
                        break;
                    case CorrectionType.CtBoth:
                        suffix = templateOutputOptions.BothCorrectedSuffix;
                        defSuffix = "_vidaudcorr";
                        dateTimeSuffix = GetFormattedDateTimeSuffix(timestampForOutputFiles, templateOutputOptions.BothCorrectedDate, templateOutputOptions.BothCorrectedTime);
                        break;
                }
            }

            // ok, we have a suffix in `suffix`.
            // (It will be null or "" if the option for outputting corrected files with no suffix is selected)

            // next, lets work out where we're moving the file to, or not

            if (!taskCorrected)
            {
                // no corrections
                moveTo = inputFileDir; // input dir
                                       // reject..
                if (taskCheckResult == TaskCheckResult.Reject)
                {
                    if (templateOutputOptions.AlwaysOutputRejectMove)
                        moveTo = GetDestinationOutputFileDirectory("On input file Reject",
                            templateOutputOptions.AlwaysOutputRejectDirectory, out warning);
                }
                else if (taskCheckResult == TaskCheckResult.Warning)
                {
                    if (templateOutputOptions.AlwaysOutputWarningMove)
                        moveTo = GetDestinationOutputFileDirectory("On input file Warning",
                            templateOutputOptions.AlwaysOutputWarningDirectory, out warning);
                }
                else
                {
                    // pass
                    if (templateOutputOptions.AlwaysOutputPassMove)
                        moveTo = GetDestinationOutputFileDirectory("On input file Pass",
                            templateOutputOptions.AlwaysOutputPassDirectory, out warning);
                }
            }
            else if (taskAlertsNoCorrections && templateOutputOptions.CorrectedOutputRejectMove)
            {
                // we're corrected, but no corrections were needed
                moveTo = GetDestinationOutputFileDirectory("On input file Reject",
                    templateOutputOptions.CorrectedOutputRejectDirectory, out warning);
            }
            else if (!taskAlertsNoCorrections && templateOutputOptions.CorrectedOutputPassMove)
            {
                // corrected, and corrections made
                moveTo = GetDestinationOutputFileDirectory("On input file Pass",
                    templateOutputOptions.CorrectedOutputPassDirectory, out warning);
            }
            else
            {
                //
                // we're staying in the input dir
                //
                moveTo = inputFileDir;
                // Only outputs of a corrected task that stay in the input folder get the default
                // suffix, and only when both suffixes are empty. A video-corrected clip.mxf then
                // becomes clip_vidcorr.mxf instead of sharing its input's name.
                if ((suffix == null || suffix.Length == 0) && (dateTimeSuffix == null || dateTimeSuffix.Length == 0))
                    suffix = defSuffix; // give them a suffix so it doesn't overright itself (if we're staying in same dir)
            }

            return new FileMoveConfiguration(dateTimeSuffix, suffix, moveTo, warning);
        }

        /// <summary>
        /// Formats the optional stamp with '-' and '_' separators and no colons, which Windows file
        /// names do not allow. The time-only form gives something like 14-05-09; with both flags
        /// off the result is empty.
        /// </summary>
        private static string GetFormattedDateTimeSuffix(DateTime source, bool includeDateComponents, bool includeTimeComponents)
        {
            if (includeDateComponents && includeTimeComponents)
            {
                return source.ToString("yyyy-MM-dd_HH-mm-ss");
            }

            if (includeDateComponents)
            {
                return source.ToString("yyyy-MM-dd");
            }

            if (includeTimeComponents)
            {
                return source.ToString("HH-mm-ss");
            }

            return string.Empty;
        }

        /// <summary>
        /// Output files are kept only for corrected tasks or when AlwaysOutput is set; otherwise
        /// the node's temp output folder is deleted and both lists come back empty. If listing the
        /// files fails, a warning alert is added and the exception is rethrown before either list
        /// is assigned.
        /// </summary>
        public static void SetFinalOutputFiles(
            EndTaskProcessingResult endTaskProcessingResult,
            string taskFilename, 
            string taskTempOutputDir,
            TaskCheckResult taskCheckResult,
            bool taskCorrected,
            bool taskAlertsNoCorrections,
            EndTaskType endTask,
            OutputOptionsType templateOutputOptions,
            string node,
            DateTime timestampForOutputFiles)
        {
            string[] tempOutputFilenames = null;
            string[] finalOutputFilenames = null;
            if (taskCorrected || templateOutputOptions.AlwaysOutput)
            {
                // get the output files
                var inputFileDir = Path.GetDirectoryName(taskFilename);

                // get the old (temp) output files
                try
                {
                    tempOutputFilenames = EnumOutputFiles(taskTempOutputDir, node);
                }
                catch (EndpointNotFoundException)
                {
                    // node not found
                    endTaskProcessingResult.AddSystemWarningAlert("There was a problem locating output files (if any) associated with this task. " +
                        "The remote node `{0}` could not be reached.", node);
                    throw;
                }
                catch (Exception)
                {
                    endTaskProcessingResult.AddSystemWarningAlert("There was a problem locating output files (if any) associated with this task.");
                    throw;
                }

                // get the old before -> new now mapping

                finalOutputFilenames = GetOutputFilePaths(
                    endTaskProcessingResult, taskCheckResult, taskCorrected, taskAlertsNoCorrections,
                    endTask, templateOutputOptions, inputFileDir, tempOutputFilenames, timestampForOutputFiles);
            }
            else
            {
                _remoteServiceProxy.TryDeleteDirectoryRemote(taskTempOutputDir, node);
            }

            // After a normal return neither list is null, and the two arrays share the same length
            // and index order.
            endTaskProcessingResult.TempOutputFileNames = tempOutputFilenames ?? new string[0];
            endTaskProcessingResult.FinalOutputFilenames = finalOutputFilenames ?? new string[0];
        }

        /// <summary>
        /// Returns an array parallel to tempOutputFilenames. Each entry is the destination folder
        /// plus the base name, the suffix, the date suffix and the original extension. When no
        /// destination folder is set, every entry stays null and MoveFiles skips those files.
        /// </summary>
        private static string[] GetOutputFilePaths(
            EndTaskProcessingResult endTaskProcessingResult,
            TaskCheckResult taskCheckResult, 
            bool taskCorrected, 
            bool taskAlertsNoCorrections,
            EndTaskType endTask, 
            OutputOptionsType templateOutputOptions, 
            string inputFileDir, 
            string[] tempOutputFilenames, 
            DateTime timestampForOutputFiles)
        {
            string[] finalOutputFilenames = new string[tempOutputFilenames.Length];

            FileMoveConfiguration fileMoveConfiguration = GetFileMoveConfiguration(taskCorrected, templateOutputOptions, endTask, inputFileDir, taskCheckResult, taskAlertsNoCorrections, timestampForOutputFiles);

            // add the warning
            if (fileMoveConfiguration.HasWarning())
            {
                endTaskProcessingResult.AddSystemWarningAlert(fileMoveConfiguration.Warning);
            }

            if (fileMoveConfiguration.OutputFileDirMoveTo != null)
            {
                // ok, we have the info...

                for (int i = 0; i < tempOutputFilenames.Length; ++i)
                {
                    var oldName = tempOutputFilenames[i];
                    var ext = Path.GetExtension(oldName);
                    var nameWithoutExt = Path.GetFileNameWithoutExtension(oldName);

                    // A null suffix adds nothing. For example, T:\tmp\clip.mxf with folder E:\out,
                    // suffix _audcorr and no date gives E:\out\clip_audcorr.mxf; the date suffix
                    // follows the text suffix with no separator.
                    finalOutputFilenames[i] = Path.Combine(fileMoveConfiguration.OutputFileDirMoveTo, nameWithoutExt + fileMoveConfiguration.Suffix + fileMoveConfiguration.DateTime + ext);
                }
            }
            return finalOutputFilenames;
        }
        
        /// <summary>
        /// Carries out the moves decided by EndTaskProcessing on the node, then tries to delete the
        /// temp output folder. Problems are returned as alerts in the result, and move failures are
        /// not thrown. taskOutputFileDestinations must be at least as long as
        /// taskOutputFileSources, because both are read with the same index.
        /// </summary>
        public static MoveFilesResult MoveFiles(
            string taskInputFileSource, 
            string taskInputFileDestination,
            string[] taskOutputFileSources,
            string[] taskOutputFileDestinations,
            string taskTempOutputDir, 
            bool taskStreamInfoExternalReferencesCountIsZero,
            string node,
            StreamInfo info = null)
        {
            var moveFilesResult = new MoveFilesResult();

            if (taskInputFileDestination != null && taskInputFileSource != taskInputFileDestination)
            {
                // The input is moved only when it has no external references or is AS-02. For any
                // other input with external references, only a warning is added.
                if((info != null && info.FileTypeName == "AS-02") | taskStreamInfoExternalReferencesCountIsZero)
                {
                    string actualSource, actualDestination;

                    if (info != null && info.FileTypeName == "AS-02")
                    {
                        // An AS-02 input moves as its whole folder. For D:\in\pkg\video.mxf going
                        // to E:\ok\video.mxf, the folder D:\in\pkg is moved to E:\ok\pkg.
                        var source = new DirectoryInfo(Path.GetDirectoryName(taskInputFileSource));
                        actualSource = Directory.GetParent(taskInputFileSource).FullName;
                        actualDestination = Path.Combine(Directory.GetParent(taskInputFileDestination).FullName, source.Name);
                    }
                    else
                    {
                        actualSource = taskInputFileSource;
                        actualDestination = taskInputFileDestination;
                    }

					VCUtils.VCUtils.LogInfo("Moving {0} to {1}", actualSource, actualDestination);
                    try
                    {
                        _remoteServiceProxy.MoveFileRemote(actualSource, actualDestination, node);
                        // MovedFilename records the source path that was moved: the folder for
                        // AS-02, otherwise the file.
                        moveFilesResult.MovedFilename = actualSource;
                        moveFilesResult.AddSystemAlert(AlertLevel.AlInfo, "Input file was successfully moved to {0}", actualDestination);
                    }
                    catch (Exception ex)
                    {
                        moveFilesResult.AddSystemAlert(AlertLevel.AlWarning, "Failed to move input file from {0} to {1}: {2}", actualSource, taskInputFileDestination, ex.Message);
                        VCUtils.VCUtils.LogError("Failed to move input file from {0} to {1}: {2}", taskInputFileSource, taskInputFileDestination, ex);
                    }
                }
                else
                {
                    moveFilesResult.AddSystemAlert(AlertLevel.AlWarning, "Not moving {0} as it has external references.", taskInputFileSource);
                }
            }

            if (taskOutputFileDestinations != null)
            {
                for (int i = 0; i < taskOutputFileSources.Length; ++i)
                {
                    var fs = taskOutputFileSources[i];
                    var fd = taskOutputFileDestinations[i];

                    // Files whose destination is the same as their source are already in place and
                    // are skipped.
                    if (fs != fd)
                    {
                        if (fd == null)
                        {
                            VCUtils.VCUtils.LogInfo("Unable to move source file {0} as the destination file path is unspecified.", fs, fd);
                            continue;
                        }

                        VCUtils.VCUtils.LogInfo("Moving {0} to {1}", fs, fd);

                        try
                        {
                            _remoteServiceProxy.MoveFileRemote(fs, fd, node);
                            // The array is allocated on the first successful move, so
                            // OutputFilenames stays null when no output was moved. Slots for files
                            // that were not moved stay null.
                            if (moveFilesResult.OutputFilenames == null)
                            {
                                moveFilesResult.OutputFilenames = new string[taskOutputFileSources.Length];
                            }
                            moveFilesResult.OutputFilenames[i] = fd;
                        }
                        catch (Exception ex)
                        {
                            moveFilesResult.AddSystemAlert(AlertLevel.AlWarning, "Failed to move output file from {0} to {1}: {2}", fs, fd, ex.Message);
                            VCUtils.VCUtils.LogError("Failed to move input file from {0} to {1}: {2}", fs, fd, ex);

                            try
                            {
                                // After a failed move, the source output is deleted from the node.
                                // A failure to delete is only logged, so the loop goes on to the
                                // next file.
                                _remoteServiceProxy.DeleteFileRemote(fs, node);
                            }
                            catch (Exception ex2)
                            {
                                VCUtils.VCUtils.LogError("Failed delete output: {0}", ex2);
                            }
                        }
                    }
                }
            }

            // Runs after every move attempt, whether or not the moves succeeded.
            _remoteServiceProxy.TryDeleteDirectoryRemote(taskTempOutputDir, node);
            
            return moveFilesResult;
        }

        /// <summary>
        /// Returns the folder unchanged, or null with a warning when the template leaves it unset.
        /// An empty string is returned as it is, without a warning.
        /// </summary>
        private static string GetDestinationOutputFileDirectory(
            string destinationDirectoryTypeDescription,
            string destinationDirectory,
            out string warning)
        {
            warning = "";
            
            if (destinationDirectory == null)
            {
                warning = "The output file(s) could not be moved as the '" + destinationDirectoryTypeDescription + ", create in' directory was not specified on the template.";
                return null;
            }

            return destinationDirectory;
        }

        /// <summary>
        /// Marks the task as Processing and builds the configuration for the ATS process. The node
        /// index is taken from the task's ATS record; if no record exists yet, it falls back to
        /// index 0 with a warning.
        /// </summary>
        internal static TaskConfig StartTask(Task t, Template te)
        {
            t.Status    = TaskStatus.Processing;
            t.StartedDate = DateTime.Now;
            TaskConfig cfg = new TaskConfig();

            Ats ats;
            if ((ats = _ats.Get(t.Id)) != null)
                t.NodeIdx = ats.NodeIdx;
            else
            {
                VCUtils.VCUtils.LogWarn("Using localhost as node");
                t.NodeIdx = 0;
            }

            cfg.input.filename  = t.Filename;
            cfg.Template        = te;
            // Output is written to the temp folder under the input's base name with no extension;
            // for clip.mxf it is TempOutputDir\clip.
            cfg.output.filename = Path.Combine(t.TempOutputDir, Path.GetFileNameWithoutExtension(t.Filename));

            // A template with no output options, or an unknown encode option, is treated as
            // passthrough.
            switch (te.OutputOptions != null ? te.OutputOptions.EncodeOptions : EncodeOptionsType.Passthrough)
            {
                case EncodeOptionsType.Passthrough:
                    cfg.output.format = OutputFormat.Passthrough;
                    break;
                case EncodeOptionsType.OperaSimpleMXF:
                    cfg.output.format = OutputFormat.OperaSimpleMXF;
                    break;
                default:
                    VCUtils.VCUtils.LogWarn("Unknown encode enum");
                    cfg.output.format = OutputFormat.Passthrough;
                    break;
            }

            return cfg;
        }

        /// <summary>
        /// Holds waiting tasks in priority order behind one lock. Enqueue and TryMovePriority
        /// signal newTaskWaiting, and the watcher thread wakes on that signal, or on the timeout,
        /// to start as many head tasks as there are free nodes for.
        /// </summary>
        private class FacilityQueue
        {
            private AutoResetEvent freeSlotEvent;

            private IAvailableNodeSelector _nodeSelector;
            private PriorityQueue<Task> taskQueue;
            private Thread _taskQueueWatcher;

            private AutoResetEvent newTaskWaiting;
            private string name;
            readonly object _taskQueueLock;

            /// <summary>
            /// The watcher thread is created here but does not run until Start is called.
            /// </summary>
            public FacilityQueue(AutoResetEvent freeSlotEvent, IAvailableNodeSelector nodeSelector, string name)
            {
                this.freeSlotEvent = freeSlotEvent;
                _nodeSelector = nodeSelector;
                this.name = name;
                newTaskWaiting = new AutoResetEvent(false);
                taskQueue = new PriorityQueue<Task>();

                _taskQueueWatcher = new Thread(new ThreadStart(TaskQueueWatcherMethod));

                _taskQueueLock = new object();
            }

            public void Start()
            {
                _taskQueueWatcher.Start();
            }

            /// <summary>
            /// The signal is sent after the lock is released. An AutoResetEvent keeps one pending
            /// signal, so several enqueues while the watcher is busy collapse into one wake-up;
            /// that is enough because the watcher drains the queue each time it wakes.
            /// </summary>
            public void Enqueue(Task t)
            {
                lock (_taskQueueLock)
                {
                    taskQueue.Enqueue(t, (int)t.Priority);
                }
                newTaskWaiting.Set();
            }

            /// <summary>
            /// On success the watcher is woken, so a task that has moved to the head is considered
            /// without waiting for the timeout.
            /// </summary>
            public bool TryMovePriority(Task t1)
            {
                bool success = false;

                lock (_taskQueueLock)
                {
                    success = taskQueue.TryMovePriority(t1, (int)t1.Priority);
                }

                if (success)
                    newTaskWaiting.Set();

                return success;
            }

            public Task GetQueuedTask(int id)
            {
                Task[] tasks;

                lock (_taskQueueLock)
                {
                    // The queue is copied inside the lock and searched outside it, so enqueuers
                    // and the watcher are held up only while the copy is made.
                    tasks = taskQueue.ToArray();
                }

                foreach (var t in tasks)
                {
                    if (t.Id == id)
                        return t;
                }

                return null;
            }

            public IEnumerable<Task> GetQueuedTasks(IEnumerable<int> ids)
            {
                Task[] tasks;

                lock (_taskQueueLock)
                {
                    tasks = taskQueue.ToArray();
                }

                var queuedTasks = new List<Task>();

                // Results follow the order of the requested ids. If the queue holds the same id
                // more than once, each copy is returned.
                foreach (var id in ids)
                {
                    foreach (var t in tasks)
                    {
                        if (t.Id == id)
                            queuedTasks.Add(t);
                    }
                }

                return queuedTasks;
            }

            /// <summary>
            /// Runs forever on the watcher thread. Each pass drains the queue while a node is
            /// available, and leaves the rest for the next signal or timeout. The outer catch logs
            /// any error, so the loop, and the thread, keep going.
            /// </summary>
            private void TaskQueueWatcherMethod()
            {
                while (true)
                {
                    try
                    {
						newTaskWaiting.WaitOne(TASK_QUEUE_WAIT_TIMEOUT);

                        while (taskQueue.Count() > 0)
                        {
                            KeyValuePair<string, GridConfig.Status> nodeAndStatus;
                            Task task;
                            lock (_taskQueueLock)
                            {
                                // remove cancelled or restarted tasks
                                while (taskQueue.Any() && taskQueue.Peek().Status != TaskStatus.Waiting)
                                {
                                    taskQueue.Dequeue();
                                }

                                // if somehow the que is empty, then break this inner loop. We should never hit this though
                                if (taskQueue.Count() == 0 || taskQueue.Peek() == null)
                                    break;

                                // The node is chosen for the head task's template, so a task that
                                // needs a licensed node is matched against licensed nodes.
                                var te = GetTemplate(taskQueue.Peek().TemplateId);

                                // Free slot counts are refreshed before each selection so that the
                                // node chosen reflects the tasks already started.
                                TaskManager.ats.UpdateGridManagerFreeSlots();
                                KeyValuePair<string, GridConfig.Status>? maybeAllocatedNode;
                                // A task that needs a licensed node goes to a licensed node when
                                // one is online; when none is online, it goes to the general
                                // selector.
                                if (_nodeSelector.NeedsLicensedNode(te))
                                {
                                    if(_nodeSelector.AnyOnlineNodeLicensed(te))
                                    {
                                        maybeAllocatedNode = _nodeSelector.GetLicensedNodeToProcessTask(LicenceConfig.GetInstance(), ats, GridManager.GridConfig.Statuses, te);
                                    }
                                    else
                                    {
                                        maybeAllocatedNode = _nodeSelector.GetNodeToProcessTask(LicenceConfig.GetInstance(), ats, GridManager.GridConfig.Statuses);
                                    }
                                }
                                else
                                {
                                    maybeAllocatedNode = _nodeSelector.GetNodeToProcessTask(LicenceConfig.GetInstance(), ats, GridManager.GridConfig.Statuses);
                                }

                                // The task is dequeued only after a node has been found. With no
                                // free slot it stays at the head, and tasks behind it also wait
                                // until the next signal or timeout.
                                if (!maybeAllocatedNode.HasValue || maybeAllocatedNode.Value.Value == null)
                                    break; // no free slots available, break inner loop into outer, and wait

                                nodeAndStatus = maybeAllocatedNode.Value;
                                task = taskQueue.Dequeue();
                            }

                            VCUtils.VCUtils.LogInfo(String.Format("Node {0} was selected for task {1}", nodeAndStatus.Key, task.Id));

                            VCUtils.VCUtils.LogDebug("Dequeued taskid is {0} in queue {1}", task.Id, name);
                            try
                            {
                                // Started outside the lock, because this makes a remote call;
                                // enqueuers are not blocked while it runs.
                                StartTask(task, GridManager.GridConfig, nodeAndStatus.Key, nodeAndStatus.Value);
                                Thread.Sleep(1000); // good idea to sleep
                            }
                            catch (Exception ex)
                            {
                                // A task that fails to start is marked failed in the repository
                                // and is not requeued.
                                _taskRepository.SaveChanges(task.Id, persistedTask =>
                                {
                                    DalleTra.Utils.FailTask(persistedTask, String.Format("Failed to start task: {0}", ex.Message));
                                });
                            }
                        }
                    }
                    catch (Exception inner)
                    {
                        VCUtils.VCUtils.LogError("Exception in TaskManager whilst trying to start task in queue {0}: {1}", name, inner);
                    }
                }
            }

            /// <summary>
            /// Asks the chosen node to spawn an ATS process for the task and records the result.
            /// Missing arguments are only logged. Errors before the spawn are rethrown, and the
            /// watcher then fails the task. Errors after the spawn are only logged, so a process
            /// that did start is not failed.
            /// </summary>
            private void StartTask(Task task, GridConfig gridConfig, string nodeId, GridConfig.Status status)
            {
                if (task == null || gridConfig == null || String.IsNullOrEmpty(nodeId) || status == null)
                {
                    VCUtils.VCUtils.LogInfo("Not starting task due to some parameters missing");
                    return;
                }

                int atsPid = 0;
                try
                {
                    string remoteEndpoint = "http://" + gridConfig.PrimaryNodeHost + "/AtsService.svc " + task.Id.ToString(); // here is where we sling the task to the grid node
                    VCUtils.VCUtils.LogInfo("starting task on {0} with {1} in queue {2}", nodeId, remoteEndpoint, name);
                    VCUtils.VCUtils.LogDebug("  it has {0} free slots", status.FreeSlots);
                    // The call goes to the chosen node's RemoteService.svc over a
                    // BasicHttpBinding. The string passed is the primary node's AtsService
                    // address, a space, then the task id.
                    var proxy = new RemoteServiceClient(new BasicHttpBinding(), new EndpointAddress("http://" + nodeId + "/RemoteService.svc"));

                    Template te = GetTemplate(task.TemplateId);

                    // The call returns the process id of the spawned ATS, which is stored in the
                    // new Ats record.
                    atsPid = proxy.StartProcessRemote(gridConfig.PrimaryNodeHost, nodeId, remoteEndpoint);
                    proxy.Close();
                }
                catch (Exception e)
                {
                    VCUtils.VCUtils.LogError("Exception thrown before ATS process for taskid {0} is spawned: {1}", task.Id, e);
                    throw;
                }

                try
                {
                    // The record carries the node id and the node's slot index. StartTask(Task,
                    // Template) later copies that index into the task's NodeIdx.
                    Ats ats = new Ats(atsPid, task.Id, nodeId, status.Index);

                    // The manager is attached before the record goes into _ats. Once the record
                    // can be found by task id, ProgressThumbs can therefore find its manager.
                    _progThumbMap.Add(ats, new ProgressThumbManager());

                    _ats.Add(nodeId, ats);
                }
                catch (Exception e)
                {
                    VCUtils.VCUtils.LogError("Exception thrown after ATS process for taskid {0} is spawned: {1}", task.Id, e);
                }
            }
        }
    }
}
