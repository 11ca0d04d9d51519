/*
 * Finishes a task after its process has ended, on whatever thread calls Run. It removes the task's
 * ats entry, asks TaskManager for an end-of-task result, then either saves an abort (requeuing if
 * asked) or applies the result, builds the report from an unproxied snapshot, saves, moves output
 * files with a final status and asks the task's node to start post-processing. Each repository
 * write goes through SaveChanges with the task ID and delegates that change the task, not by
 * saving the loaded object.
 */
using System;
using System.ServiceModel;
using VCUtils;
using QuameRo.Services.Models;
using QuameRo.Services.Repositories;
using DalleTra;
using NHUtils;

namespace QuameRo.Services.Managers.Tasks
{
    internal class EndTaskDeferred
    {
        private readonly int _taskId;
        private readonly EndTaskType _endTaskType;
        /// <summary>
        /// Captured when the runner builds this object, not when Run starts, and handed to
        /// EndTaskProcessing.
        /// </summary>
        private readonly DateTime _timestampForOutputFiles;
        private readonly ITaskRepository _taskRepository;

        public EndTaskDeferred(int taskId, EndTaskType endTaskType, DateTime timestampForOutputFiles, ITaskRepository taskRepository)
        {
            _taskId = taskId;
            _endTaskType = endTaskType;
            _timestampForOutputFiles = timestampForOutputFiles;
            _taskRepository = taskRepository;
        }

        public void Run()
        {
            VCUtils.VCUtils.LogDebug(string.Format("endtaskdeferred Running for TaskID [{0}]", _taskId));

            var tmpAts = TaskManager.ats.Get(_taskId);
            if (tmpAts == null)
            {
                VCUtils.VCUtils.LogWarn("Can't find the ats instance for task id {0} during EndTaskDeferred, exiting and not running EndTask activities", _taskId);
                return;
            }
            // Taken out of the ats before any end-task work, so the task no longer appears there
            // even if a later step throws.
            TaskManager.ats.Remove(tmpAts.NodeId, tmpAts);

            bool deleteDuringPostProc = false;

            Template template = null;
            EndTaskProcessingResult endTaskProcessingResult = null;
            var task = _taskRepository.GetTaskById(_taskId);
            if (task != null)
            {
                template = SoapApiService.GetInstance().GetTemplate(task.TemplateId);
                endTaskProcessingResult = TaskManager.EndTaskProcessing(task, _endTaskType, template, tmpAts.NodeId, _timestampForOutputFiles);
                // Remembers the template's delete-after-post-processing flag; it later decides
                // whether the final output files are passed to the node for deletion.
                if (template != null && template.OutputOptions.PostProcessDelete)
                {
                    deleteDuringPostProc = true;
                }
            }
            else
            {
                VCUtils.VCUtils.LogWarn("Can't find the task for task id {0}, exiting and not running EndTask activities. This probably happened because the task was deleted but the ats completed before it could be killed.", tmpAts.ProcessId);
                // A missing task is treated as an abort, so only the abort path below runs.
                endTaskProcessingResult = EndTaskProcessingResult.AbortResult();
            }


            if (endTaskProcessingResult.Abort)
            {
                // The abort result's changes are still persisted; requeuing, when the result asks
                // for it, happens after that save.
                _taskRepository.SaveChanges(_taskId, endTaskProcessingResult.ApplyTo);
                if (endTaskProcessingResult.RequeueRequired)
                {
                    TaskManager.ReQueue(task, template);
                }

                return;
            }

            // Applied to the loaded object first so the report below sees the end-of-task values;
            // the same delegate is re-applied through SaveChanges afterwards to persist them.
            endTaskProcessingResult.ApplyTo(task);


            var reportConfig = SoapApiService.GetInstance().GetReportConfig();
            // The report works on a detached copy of the task graph, unproxied to depth 99, rather
            // than the NHibernate-bound object.
            var snapshot = NHibernateProxyUtils.UnproxyObjectTree(task, NHibernateHelper.GetSessionFactory(), 99);
            TaskManager.EndTaskDoReport(task, snapshot, template, reportConfig);
            _taskRepository.SaveChanges(_taskId, endTaskProcessingResult.ApplyTo);
            
            if (endTaskProcessingResult != null && endTaskProcessingResult.IsFileMovingRequired())
            {
                //Get a fresh copy of the task containing the report info
                task = _taskRepository.GetTaskById(_taskId);
                if (task != null)
                {
                    MoveFilesResult moveFilesResult = null;

                    if (template != null)
                    {
                        // no point copying back if streaming (i.e. with external refs)
                        var copyBack = (task.StreamInfo == null || task.StreamInfo.ExternalReferences == null || task.StreamInfo.ExternalReferences.Count == 0);
                        moveFilesResult = TaskManager.MoveFiles(
                            task.Filename,
                            endTaskProcessingResult.FinalInputFile,
                            endTaskProcessingResult.TempOutputFileNames,
                            endTaskProcessingResult.FinalOutputFilenames,
                            task.TempOutputDir, copyBack, tmpAts.NodeId, task.StreamInfo);
                    }

                    TaskStatus newTaskStatus = task.Status;
                    // The status is set here only when file moving is required: PostProcessing if
                    // a post-process step follows, Complete otherwise.
                    if (!endTaskProcessingResult.IsPostProcessingRequired())
                    {
                        newTaskStatus = TaskStatus.Complete;
                    }
                    else
                    {
                        newTaskStatus = TaskStatus.PostProcessing;
                    }

                    Action<Task> changeStatus = delegate(Task t)
                    {
                        t.Status = newTaskStatus;
                    };

                    if (moveFilesResult == null)
                    {
                        _taskRepository.SaveChanges(_taskId, changeStatus);
                    }
                    else
                    {
                        // File-move results are applied before the status change, in a single
                        // SaveChanges call.
                        _taskRepository.SaveChanges(_taskId, moveFilesResult.ApplyTo, changeStatus);
                    }
                }
                else
                {
                    VCUtils.VCUtils.LogWarn("Can't find the task for task id {0}, exiting and not running EndTask activities. This probably happened because the task was deleted but the ats completed before it could be killed.", tmpAts.ProcessId);
                }
            }

            // Post-processing runs on the node that ran the task, reached at its RemoteService
            // endpoint; the final outputs are passed for deletion only when the template asked for
            // it, otherwise an empty array.
            if (endTaskProcessingResult.IsPostProcessingRequired())
            {
                RemoteServiceClient client = new RemoteServiceClient(new BasicHttpBinding(), new EndpointAddress("http://" + tmpAts.NodeId + "/RemoteService.svc"));
                string postProcCommand = template.OutputOptions.PostProcessCommand;
                string postProcArgs = endTaskProcessingResult.PostProcArgs;
                string[] andDeleteFiles = deleteDuringPostProc ? endTaskProcessingResult.FinalOutputFilenames : new string[0];

                VCUtils.VCUtils.LogInfo("Starting postprocessing command {0} with args {1}", postProcCommand, postProcArgs);

                client.StartPostProcessProcessRemote(_taskId, postProcCommand, postProcArgs, andDeleteFiles);
                client.Close();
            }
        }
    }
}
