/*
 * Exposes the task-runner callbacks as one shared WCF service instance that may serve concurrent
 * calls. A caller starts a task with StartTask, which loads the task and its template and returns
 * the configuration built by TaskManager. Later calls report progress, alerts, stream info and
 * thumbnails against the same task id. Several operations load the task in a serial unit of work,
 * change it and save it, then mark the task as active through TaskManager.ats.LastActiveAt.
 * EndTask does not finish the task itself: it flags the in-memory ats record and hands the task to
 * the deferred ending queue.
 */
using System;
using System.Threading;
using DalleTra;
using System.ServiceModel;
using NHUtils;
using QuameRo.Services.Managers;
using QuameRo.Services.Managers.StreamInfoReceived;
using QuameRo.Services.Managers.Tasks;
using VCUtils;

namespace QuameRo.Services
{
    /// <summary>
    /// Single instance mode with multiple concurrency means one object handles all calls at once,
    /// so its fields are set only in the constructor and never reassigned.
    /// </summary>
    [ServiceBehavior(Namespace = "http://www.quamero.com/services", InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class AtsService : Service, IAtsService
    {
        readonly IEndTaskDeferredManager _endTaskDeferredManager;
        readonly IStreamInfoReceivedManager _streamInfoReceivedManager;
        readonly ILogger _logger;

        public AtsService(IStreamInfoReceivedManager streamInfoReceivedManager, IEndTaskDeferredManager endTaskDeferredManager, ILogger logger)
        {
            _streamInfoReceivedManager = streamInfoReceivedManager;
            _endTaskDeferredManager = endTaskDeferredManager;
            _logger = logger;
        }

        public override void Startup()
        {
        }

        /// <summary>
        /// Throws a FaultException to the caller when the task id or its template is unknown;
        /// otherwise TaskManager.StartTask builds the config from both, and the task is updated
        /// before the unit of work closes.
        /// </summary>
        public TaskConfig StartTask(int TaskId)
        {
            using (new Instrument())
            {
                TaskConfig cfg;
                using (UnitOfWorkSerial uw = new UnitOfWorkSerial())
                {
                    Task task = uw.session.Get<Task>(TaskId);
                    if (task == null)
                    {
                        throw new FaultException("Bad TaskId");
                    }
                    Template template = SoapApiService.GetInstance().GetTemplate(task.TemplateId);
                    if (template == null)
                    {
                        throw new FaultException("Template doesn't exist");
                    }
                    cfg = TaskManager.StartTask(task, template);
                    uw.session.Update(task);
                }
                // Activity is recorded only after the unit of work is disposed, so it happens only
                // once the task has been loaded and updated without a fault.
                TaskManager.ats.LastActiveAt(TaskId, null);
                return cfg;
            }
        }

        public SystemConfig GetSystemConfig()
        {
            using (new Instrument())
            {
                return SoapApiService.GetInstance().GetSystemConfigUi();
            }
        }

        public void EndTask(int TaskId, EndTaskType endTask)
        {
            using (new Instrument())
            {
                VCUtils.VCUtils.LogDebug("endtask taskid " + TaskId);
                Ats ats = null;
                // Polls for the in-memory ats record, which may not exist yet: with tries starting
                // at 10 the loop makes up to 11 lookups and sleeps one second after each miss, so
                // a missing record blocks the call for about 11 seconds before the warning below.
                int tries = 10;
                do
                {
                    ats = TaskManager.ats.Get(TaskId);
                    if (ats != null)
                        break;
                    Thread.Sleep(1000);
                } while (tries-- > 0);

                if (ats == null)
                {
                    VCUtils.VCUtils.LogWarn("Can't find the ats instance for task id {0} during EndTask, exiting and not running EndTask activities (tries {1})", TaskId, tries);
                    return;
                }

                TaskManager.ats.LastActiveAt(TaskId, null);

                // The status is set before enqueueing, so the record already reads EndTaskCalled
                // when the deferred manager receives the task.
                ats.Status = AtsStatus.EndTaskCalled;
                VCUtils.VCUtils.LogDebug("Status of TaskId {0} is {1}", TaskId, ats.Status);

                _endTaskDeferredManager.EnqueueTaskForEnding(TaskId, endTask);
            }
        }

        public void SetTaskProgress(int TaskId, int Progress)
        {
            using (new Instrument())
            {
                using (UnitOfWorkSerial uw = new UnitOfWorkSerial())
                {
                    Task task = uw.session.Get<Task>(TaskId);
                    if (task == null)
                    {
                        // An unknown task id is ignored; returning here also skips the
                        // LastActiveAt call after the using blocks.
                        return;
                    }
                    task.PercentComplete = Progress;
                    uw.session.Update(task);
                }
            }
            TaskManager.ats.LastActiveAt(TaskId, null);
        }

        public void ReportTaskAlerts(int TaskId, TaskAlerts TaskAlerts)
        {
            using (new Instrument())
            {
                using (UnitOfWorkSerial uw = new UnitOfWorkSerial())
                {
                    Task task = uw.session.Get<Task>(TaskId);
                    if (task != null)
                    {
                        // Every alert in the batch is added to the task and saved with one Update;
                        // alerts for an unknown task are dropped.
                        foreach (TaskAlert alert in TaskAlerts)
                        {
                            task.AddAlert(alert);
                        }
                        uw.session.Update(task);
                    }
                }
                TaskManager.ats.LastActiveAt(TaskId, null);
            }
        }

        public ReportStreamInfoResult ReportStreamInfo(int TaskId, StreamInfo streamInfo)
        {
            using (new Instrument())
            {
                try
                {
                    // Activity is recorded only when the handler returns; any exception is logged
                    // with the task id and rethrown with a bare throw, which keeps its original
                    // stack trace.
                    var res = _streamInfoReceivedManager.HandleReportStreamInfo(TaskId, streamInfo);
                    TaskManager.ats.LastActiveAt(TaskId, null);
                    return res;
                }
                catch (Exception e)
                {
                    _logger.Error(e, "Exception encountered at ReportStreamInfo for TaskId `{0}`", TaskId);
                    throw;
                }
            }
        }

        public void SetPosterThumbnail(int TaskId, int thumbId)
        {
            using (new Instrument())
            {
                using (UnitOfWorkSerial uw = new UnitOfWorkSerial())
                {
                    Task task = uw.session.Get<Task>(TaskId);
                    if (task != null)
                    {
                        task.ThumbId = thumbId;
                        uw.session.Update(task);
                    }
                }
                TaskManager.ats.LastActiveAt(TaskId, null);
            }
        }

        public SetProgressThumbResult SetProgressThumb(int TaskId, TaskThumbs TaskThumbs)
        {
            using (new Instrument()) 
            {
                // Activity is recorded before the checks, so even a call that returns the default
                // result counts as activity.
                TaskManager.ats.LastActiveAt(TaskId, null);
                var thumbs = TaskManager.ProgressThumbs(TaskId);
                if (thumbs == null || TaskThumbs == null)
                {
                    return SetProgressThumbResult.Default;
                }
                // Only the first image in the batch reaches the progress tracker; an empty batch
                // still returns the tracker's current requirements.
                if (TaskThumbs.Count > 0)
                {
                    thumbs.PushThumb(TaskThumbs[0].Base64Jpeg);
                }
                return thumbs.Requirements();
            }
        }

        public void TaskThumbnails(int TaskId, TaskThumbs TaskThumbs)
        {
            using (new Instrument())
            {
                using (UnitOfWorkSerial uw = new UnitOfWorkSerial())
                {
                    Task task = uw.session.Get<Task>(TaskId);
                    if (task != null)
                    {
                        foreach (TaskThumbnail tb in TaskThumbs)
                        {
                            // Entries with Id 0 are skipped; each other entry becomes a new
                            // Thumbnail row keyed by task id and thumbnail id, the pair that
                            // ThumbnailRetrievalService queries.
                            if (tb.Id != 0)
                            {
                                Thumbnail thumb = new Thumbnail(task.Id, tb.Id, tb.Base64Jpeg);
                                uw.session.Save(thumb);
                            }
                        }
                    }
                }
                TaskManager.ats.LastActiveAt(TaskId, null);
            }
        }

        public void PostProcessingFinished(int TaskId, string alertText)
        {
            using (new Instrument())
            {
                VCUtils.VCUtils.LogInfo("Finished postprocessing command");

                using (UnitOfWorkSerial uw = new UnitOfWorkSerial())
                {
                    Task task = uw.session.Get<Task>(TaskId);
                    if (task != null)
                    {
                        // A null alertText adds no alert; any non-null text, even an empty one, is
                        // stored as an info-level PostProcess alert before the status is set to
                        // Complete.
                        if (alertText != null)
                        {
                            TaskAlert ta = new TaskAlert();
                            ta.Type = "PostProcess";
                            ta.Level = DalleTra.AlertLevel.AlInfo;
                            ta.Detail = alertText;
                            task.AddAlert(ta);
                        }
                        task.Status = TaskStatus.Complete;
                    }
                }
            }
        }
    }
}
