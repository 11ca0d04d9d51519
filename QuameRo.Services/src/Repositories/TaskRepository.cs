/*
 * Runs the task queries and updates, each inside its own NHibernate unit of work. Reads use
 * UnitOfWork; writes go through UnitOfWorkSerial, and most of them share Modify, which loads each
 * task by id, tests a predicate, applies a change and returns only the tasks it changed. The
 * filtered count, id and page queries all build their HQL through FilterQuery, and only the page
 * query asks OrderClause for an order by.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using DalleTra;
using NHibernate;
using NHUtils;

namespace QuameRo.Services.Repositories
{
    /// <summary>
    /// The tasks in the database. A filter's empty status or result list restricts nothing; Hours
    /// keeps the tasks started within that many hours, Filter those whose file or template name
    /// contains it. OrderBy numbers are the Order of Task's data members.
    /// </summary>
    public class TaskRepository : ITaskRepository
    {
        public IList<TaskStatusCount> GetCountOfTasksWithStatus(params TaskStatus[] status)
        {
            using (var u = new UnitOfWork())
            {
                // Only statuses that have at least one task appear; count(*) comes back as an
                // object, so Convert.ToInt32 turns it into an int.
                return u.session.CreateQuery("select t.Status, count(*) from Task t where t.Status in (:status) group by t.Status")
                    .SetParameterList("status", status)
                    .List<object[]>()
                    .Select(row => new TaskStatusCount { Status = (TaskStatus)row[0], TaskCount = Convert.ToInt32(row[1]) })
                    .ToList();
            }
        }

        public IList<Task> GetTasksWithStatus(TaskStatus status)
        {
            using (var u = new UnitOfWork())
            {
                // Ordered with the lowest Id first.
                return u.session.CreateQuery("from Task t where t.Status = :status order by t.Id")
                    .SetParameter("status", status).List<Task>();
            }
        }

        public long GetCountOfFilteredTasks(TaskFilter taskFilter)
        {
            using (var u = new UnitOfWork())
                return FilterQuery(u.session, "select count(*) ", taskFilter, null, null).UniqueResult<long>();
        }

        public IList<int> GetTaskIdsMatching(TaskFilter taskFilter)
        {
            using (var u = new UnitOfWork())
                return FilterQuery(u.session, "select t.Id ", taskFilter, null, null).List<int>();
        }

        public IList<Task> GetPageOfFilteredTasks(int pageNumber, int pageSize, int[] orderBy, OrderDirection[] orderDirection, TaskFilter taskFilter)
        {
            using (var u = new UnitOfWork())
            {
                var query = FilterQuery(u.session, "", taskFilter, orderBy, orderDirection);
                // A pageSize of 0 or less returns every match; pages are 1-based and a pageNumber
                // below 1 counts as 1, so page 3 with a size of 20 skips 40 tasks.
                if (pageSize > 0)
                    query.SetFirstResult((Math.Max(pageNumber, 1) - 1) * pageSize).SetMaxResults(pageSize);
                return query.List<Task>();
            }
        }

        public long GetCountOfAllTasks()
        {
            using (var u = new UnitOfWork())
                return u.session.CreateQuery("select count(*) from Task t").UniqueResult<long>();
        }

        public void TrySaveTaskAndResetThumbnails(Task task)
        {
            try
            {
                using (var u = new UnitOfWorkSerial())
                {
                    u.session.SaveOrUpdate(task);
                    // The task's thumbnails are deleted in the same unit of work as the save.
                    u.session.CreateQuery("delete from Thumbnail tn where tn.TaskId = :id").SetParameter("id", task.Id).ExecuteUpdate();
                }
            }
            catch (Exception e)
            {
                // A failure is logged and swallowed; the caller gets no sign that the save did not
                // happen.
                VCUtils.VCUtils.LogError(e, "Unable to save task {0}", task.Id);
            }
        }

        public Task GetTaskById(int taskId)
        {
            using (var u = new UnitOfWork())
                return u.session.Get<Task>(taskId);
        }

        public IEnumerable<Task> GetTasksById(IEnumerable<int> taskIds)
        {
            using (var u = new UnitOfWork())
            {
                // Ids with no task are simply absent, and the result follows Id order, not the
                // order given.
                return u.session.CreateQuery("from Task t where t.Id in (:ids) order by t.Id")
                    .SetParameterList("ids", taskIds.ToArray()).List<Task>();
            }
        }

        public void SaveStreamInfo(int taskId, StreamInfo streamInfo)
        {
            using (var u = new UnitOfWorkSerial())
            {
                // StreamInfo uses the task's id as its key, so an old row is deleted and flushed
                // before the new one is saved under the same id.
                var old = u.session.Get<StreamInfo>(taskId);
                if (old != null)
                {
                    u.session.Delete(old);
                    u.session.Flush();
                }
                streamInfo.Id = taskId;
                u.session.Save(streamInfo);
                // The task's FileSize is copied from the stream info; a missing task is left
                // alone.
                var task = u.session.Get<Task>(taskId);
                if (task != null)
                    task.FileSize = streamInfo.FileSize;
            }
        }

        public IEnumerable<Task> SetPriority(IEnumerable<int> taskIds, PriorityType priority)
        {
            return Modify(taskIds, t => t.Priority != priority, t => t.Priority = priority);
        }

        /// <summary>Puts the tasks that were running back to waiting, and returns them.</summary>
        public IEnumerable<Task> ClearAtsDetailsForTasks(int[] taskIds)
        {
            // Waiting and Complete tasks are neither changed nor returned; every other status goes
            // back to Waiting at 0 percent.
            return Modify(taskIds, t => t.Status != TaskStatus.Waiting && t.Status != TaskStatus.Complete, t =>
            {
                t.Status = TaskStatus.Waiting;
                t.PercentComplete = 0;
            });
        }

        public void SaveChanges(int taskId, params Action<Task>[] modifiers)
        {
            // The predicate always passes, so the modifiers run in the order given on the task, if
            // it exists.
            Modify(new[] { taskId }, t => true, t =>
            {
                foreach (var modify in modifiers)
                    modify(t);
            });
        }

        public void SetReprocessOnEnd(int taskId, bool reprocessOnEnd)
        {
            SaveChanges(taskId, t => t.ReprocessOnEnd = reprocessOnEnd);
        }

        /// <summary>
        /// Missing tasks and those failing applies are skipped. A repeated id gets the same session
        /// object again and applies is checked again, so SetPriority with ids 5, 5 changes task 5
        /// once and returns it once.
        /// </summary>
        private static IList<Task> Modify(IEnumerable<int> taskIds, Func<Task, bool> applies, Action<Task> modify)
        {
            var modified = new List<Task>();
            using (var u = new UnitOfWorkSerial())
            {
                foreach (var id in taskIds)
                {
                    var task = u.session.Get<Task>(id);
                    if (task == null || !applies(task))
                        continue;
                    modify(task);
                    u.session.Update(task);
                    modified.Add(task);
                }
            }
            return modified;
        }

        private static IQuery FilterQuery(ISession session, string select, TaskFilter filter, int[] orderBy, OrderDirection[] directions)
        {
            // The always-true 1 = 1 lets every filter below append its condition with and.
            var hql = new StringBuilder(select + "from Task t where 1 = 1");
            var parameters = new Dictionary<string, object>();
            if (filter != null)
            {
                if (filter.Status != null && filter.Status.Length > 0)
                {
                    hql.Append(" and t.Status in (:status)");
                    parameters["status"] = filter.Status;
                }
                if (filter.Results != null && filter.Results.Length > 0)
                {
                    hql.Append(" and t.CheckResult in (:results)");
                    parameters["results"] = filter.Results;
                }
                // Hours and StartDate both bound StartedDate from below, and both apply; with
                // Hours at 24 the bound is the local time 24 hours ago.
                if (filter.Hours.HasValue)
                {
                    hql.Append(" and t.StartedDate >= :since");
                    parameters["since"] = DateTime.Now.AddHours(-filter.Hours.Value);
                }
                if (!string.IsNullOrEmpty(filter.Filter))
                {
                    hql.Append(" and (upper(t.Filename) like :text or upper(t.Template) like :text)");
                    // Both sides are upper-cased and the text is wrapped in %, so "abc" matches a
                    // file named xABCy.
                    parameters["text"] = "%" + filter.Filter.ToUpperInvariant() + "%";
                }
                if (filter.StartDate.HasValue)
                {
                    hql.Append(" and t.StartedDate >= :start");
                    parameters["start"] = filter.StartDate.Value;
                }
                if (filter.EndDate.HasValue)
                {
                    hql.Append(" and t.StartedDate <= :end");
                    parameters["end"] = filter.EndDate.Value;
                }
                if (filter.WatchFolderId.HasValue)
                {
                    hql.Append(" and t.DropboxId = :watchFolder");
                    parameters["watchFolder"] = filter.WatchFolderId.Value;
                }
            }
            // Only the page query passes an empty select, so only it is ordered; the count and id
            // queries stay unordered.
            if (select == "")
                hql.Append(" order by " + OrderClause(orderBy, directions));

            var query = session.CreateQuery(hql.ToString());
            foreach (var p in parameters)
            {
                // Array values, which are the status and result filters, are bound as parameter
                // lists of boxed elements; all other values are bound singly.
                if (p.Value is Array)
                    query.SetParameterList(p.Key, ((Array)p.Value).Cast<object>().ToArray());
                else
                    query.SetParameter(p.Key, p.Value);
            }
            return query;
        }

        private static string OrderClause(int[] orderBy, OrderDirection[] directions)
        {
            var columns = new List<string>();
            for (int i = 0; orderBy != null && i < orderBy.Length; i++)
            {
                // A number picks the Task property that has both an NHibernate Property attribute
                // and a DataMember with that Order; numbers that match no property are dropped.
                var member = typeof(Task).GetProperties().FirstOrDefault(p =>
                    p.GetCustomAttribute<NHibernate.Mapping.Attributes.PropertyAttribute>() != null &&
                    p.GetCustomAttribute<DataMemberAttribute>()?.Order == orderBy[i]);
                if (member == null)
                    continue;
                // A column sorts descending only when a direction is given at the same index and
                // it is Descending.
                bool descending = directions != null && i < directions.Length && directions[i] == OrderDirection.Descending;
                columns.Add("t." + member.Name + (descending ? " desc" : " asc"));
            }
            // Id descending always comes last, which gives a fixed order among equal keys; with no
            // usable orderBy the clause is just t.Id desc.
            columns.Add("t.Id desc");
            return string.Join(", ", columns);
        }
    }
}
