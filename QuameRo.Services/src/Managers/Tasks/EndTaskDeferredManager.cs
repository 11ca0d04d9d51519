/*
 * Holds, per task ID, how each task should be ended until EndTask is called for it, then hands it
 * to the runner at most once per queued entry. Enqueueing the same ID again replaces the earlier
 * end type, so the last one wins. The map is guarded by a static lock shared by every instance,
 * while each instance has its own map.
 */
using System.Collections.Generic;
using System.Linq;
using DalleTra;

namespace QuameRo.Services.Managers.Tasks
{
    public sealed class EndTaskDeferredManager : IEndTaskDeferredManager
    {
        private static object _mapLock = new object();

        // taskId to EndTaskType
        private IDictionary<int, EndTaskType> endTaskTypeMap = new Dictionary<int, EndTaskType>();
        private IEndTaskDeferredRunner _endTaskDeferredRunner;

        public EndTaskDeferredManager(IEndTaskDeferredRunner endTaskDeferredRunner)
        {
            _endTaskDeferredRunner = endTaskDeferredRunner;
        }

        public void EnqueueTaskForEnding(int taskId, EndTaskType endTaskType)
        {
            lock (_mapLock)
            {
                endTaskTypeMap[taskId] = endTaskType;
            }
        }

        public void EndTask(int taskId)
        {
            EndTaskType endTaskType = null;
            var canProceed = false;
            lock (_mapLock)
            {
                if(endTaskTypeMap.TryGetValue(taskId, out endTaskType))
                {
                    //We're doing it; removed under the same lock, so a second EndTask call for
                    //this task finds nothing and does not start it again
                    endTaskTypeMap.Remove(taskId);
                    canProceed = true;
                }
            }

            // The runner is called outside the lock, so a slow runner does not block enqueues or
            // counts; an ID never queued, or already ended, raises KeyNotFoundException.
            if(canProceed)
            {
                _endTaskDeferredRunner.EndTask(taskId, endTaskType);
            }
            else
            {
                throw new KeyNotFoundException(string.Format("Unable to find taskID [{0}] in dictionary of tasks to end.", taskId));
			}
        }

        public int GetQueuedTaskCount()
        {
            lock (_mapLock)
            {
                return endTaskTypeMap.Count();
            }
        }
    }
}
