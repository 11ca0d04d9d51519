/*
 * Carries out the ending of a task with a given end type.
 */
using DalleTra;

namespace QuameRo.Services.Managers.Tasks
{
    public interface IEndTaskDeferredRunner
    {
        void EndTask(int taskId, EndTaskType endTaskType);
    }
}
