/*
 * Ends each task on its own new thread so the remote caller is not kept waiting; the output-file
 * timestamp is taken at the moment EndTask is called.
 */
using System;
using System.Threading;
using VCUtils;
using QuameRo.Services.Repositories;
using DalleTra;

namespace QuameRo.Services.Managers.Tasks
{
    public sealed class EndTaskDeferredOnANewThread : IEndTaskDeferredRunner
    {
        private readonly ITaskRepository _taskRepository;

        public EndTaskDeferredOnANewThread(ITaskRepository taskRepository)
        {
            _taskRepository = taskRepository;
        }

        public void EndTask(int taskId, EndTaskType endTaskType)
        {
            var endTaskDeferred = new EndTaskDeferred(taskId, endTaskType, DateTime.Now, _taskRepository);
            Thread worker = new Thread(() =>
            {
                // Every exception is caught and logged, since an unhandled exception on this
                // thread would terminate the process.
                try
                {
                    endTaskDeferred.Run();
                }
                catch (Exception ex)
                {
                    VCUtils.VCUtils.LogError("Exception in EndTaskDeferred: ", ex);
                }
            });

            //We can't wait for this to finish because it is invoked remotely and can take a long time.
            worker.Start();
        }
    }
}
