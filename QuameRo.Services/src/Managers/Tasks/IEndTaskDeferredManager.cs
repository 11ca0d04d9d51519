/*
 * Queues a task's end type, then ends that task by ID later.
 */
namespace QuameRo.Services.Managers.Tasks
{
    public interface IEndTaskDeferredManager
    {
        void EnqueueTaskForEnding(int taskId, DalleTra.EndTaskType endTaskType);
        void EndTask(int taskId);
    }
}
