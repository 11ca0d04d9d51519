using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DalleTra;
using QuameRo.Services.Managers.Grid;

namespace QuameRo.Services.Managers
{
    /// <summary>
    /// The ats processes that are running, per node. Removing one frees its slot: the node's free
    /// slots are recounted, atsSlotFreed wakes the queue, and the ats' RemoveEvent releases whoever
    /// waits for it to go.
    /// </summary>
    public class AtsDict
    {
        private readonly Dictionary<string, List<Ats>> _byNode = new Dictionary<string, List<Ats>>();

        public readonly AutoResetEvent atsSlotFreed = new AutoResetEvent(false);

        public Ats Get(int taskId)
        {
            lock (_byNode)
                return _byNode.Values.SelectMany(list => list).FirstOrDefault(a => a.TaskId == taskId);
        }

        public Ats Get(string node, int pid)
        {
            lock (_byNode)
                return GetAll(node).FirstOrDefault(a => a.ProcessId == pid);
        }

        public IEnumerable<Ats> GetAll(string node)
        {
            lock (_byNode)
            {
                List<Ats> list;
                return _byNode.TryGetValue(node, out list) ? list.ToList() : new List<Ats>();
            }
        }

        public void Add(string node, Ats ats)
        {
            lock (_byNode)
            {
                List<Ats> list;
                if (!_byNode.TryGetValue(node, out list))
                    _byNode[node] = list = new List<Ats>();
                list.Add(ats);
            }
            UpdateGridManagerFreeSlots(node);
        }

        public void Remove(string node, Ats ats)
        {
            lock (_byNode)
            {
                List<Ats> list;
                if (_byNode.TryGetValue(node, out list))
                    list.Remove(ats);
            }
            ats.RemoveEvent.Set();
            UpdateGridManagerFreeSlots(node);
            atsSlotFreed.Set();
        }

        public void Remove(string node)
        {
            foreach (var ats in GetAll(node))
                Remove(node, ats);
        }

        public void CountAll(out int count)
        {
            lock (_byNode)
                count = _byNode.Values.Sum(list => list.Count);
        }

        /// <summary>Records activity of the task's ats; a task with no ats yet is ignored.</summary>
        public void LastActiveAt(int taskId, DateTime? when)
        {
            var ats = Get(taskId);
            if (ats != null)
                ats.LastActiveAt = when ?? DateTime.Now;
        }

        /// <summary>Sets each node's free slots (or the one node's) to its slots less its running ats.</summary>
        public void UpdateGridManagerFreeSlots(string node = null)
        {
            var statuses = GridManager.GridConfig?.Statuses;
            if (statuses == null)
                return;
            lock (_byNode)
            {
                foreach (var status in statuses.Where(s => node == null || s.Key == node))
                {
                    List<Ats> list;
                    int running = _byNode.TryGetValue(status.Key, out list) ? list.Count : 0;
                    status.Value.FreeSlots = Math.Max(0, status.Value.Slots - running);
                }
            }
        }
    }
}
