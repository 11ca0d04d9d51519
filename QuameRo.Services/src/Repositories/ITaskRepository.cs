/*
 * Declares the data-access contract for tasks, covering counting, filtering, paging and lookup by
 * id, along with saving a whole task, stream info, priority, flags and targeted edits.
 */
using System.Collections.Generic;
using DalleTra;
namespace QuameRo.Services.Repositories
{
    public interface ITaskRepository
    {
        /// <summary>
        /// Being params, this accepts any number of statuses in one call, including none.
        /// </summary>
        IList<TaskStatusCount> GetCountOfTasksWithStatus(params TaskStatus[] status);
        IList<Task> GetTasksWithStatus(TaskStatus status);
        long GetCountOfFilteredTasks(TaskFilter taskFilter);
        IList<int> GetTaskIdsMatching(TaskFilter taskFilter);
        IList<Task> GetPageOfFilteredTasks(int pageNumber, int pageSize, int[] orderBy, OrderDirection[] orderDirection, TaskFilter taskFilter);
        long GetCountOfAllTasks();
        void TrySaveTaskAndResetThumbnails(Task task);
        Task GetTaskById(int taskId);
        IEnumerable<Task> GetTasksById(IEnumerable<int> taskIds);
        void SaveStreamInfo(int taskId, StreamInfo streamInfo);
        IEnumerable<Task> SetPriority(IEnumerable<int> taskIds, PriorityType priority);
        IEnumerable<Task> ClearAtsDetailsForTasks(int[] taskIds);
        /// <summary>
        /// Each modifier is an action taking a task, and params lets callers pass several or none.
        /// </summary>
        void SaveChanges(int taskId, params System.Action<Task>[] modifiers);
        void SetReprocessOnEnd(int taskId, bool reprocessOnEnd);
    }
}
