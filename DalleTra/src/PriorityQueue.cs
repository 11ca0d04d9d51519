/*
 * Holds items in priority levels, with lower priority numbers served first and first-in, first-out
 * order within a level. The queue keeps a list of levels sorted by ascending priority, each owning
 * a linked list of items. Enqueue finds or inserts the level through GetPriorityLevel, and Dequeue
 * and Peek read the head of the first level. Every operation takes the same lock object. Empty
 * levels are dropped, so the first level, when present, always has an item.
 */
namespace DalleTra
{
	using System;
    using System.Collections.Generic;
    using System.Linq;
    using NHibernate.Mapping;

    public class PriorityQueue<T> : IEnumerable<T>
    {
        /// <summary>
        /// Sorted by ascending priority, with no empty level and no two levels of the same
        /// priority.
        /// </summary>
        private List<PriorityQueueList<T>> lists;
        private Object lockObject = new Object();

        public PriorityQueue()
        {
            lists = new List<PriorityQueueList<T>>();
        }

        public IEnumerator<T> GetEnumerator()
        {
            // The lock stays held while the caller is iterating, because the iterator resumes
            // inside it between yields.
            lock (lockObject)
                foreach(var pri in lists)
                    foreach (var item in pri) yield return item;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        public int Count()
        {
            var count = 0;
            lock(lockObject) foreach (var pri in lists) count += pri.items.Count;
            return count;
        }

        public T Dequeue()
        {
            lock (this.lockObject)
            {
                // An empty queue returns default(T), so a caller cannot tell it apart from a
                // stored default value.
                if (lists.Count == 0) return default(T);

                var i = lists[0].items.First;
                lists[0].items.RemoveFirst();
                // Removing the emptied level keeps lists[0] non-empty, which Dequeue and Peek rely
                // on to read First without a null check.
                if (lists[0].items.Count() == 0) lists.RemoveAt(0);
                return i.Value;
            }
        }

        public T Peek()
        {
            lock (this.lockObject)
            {
                if (lists.Count == 0) return default(T);

                return lists[0].items.First.Value;
            }
        }

        public void Enqueue(T item, int pri)
        {
            lock (this.lockObject)
                GetPriorityLevel(pri).items.AddLast(item);
        }

        public bool TryMovePriority(T item, int pri)
        {
            lock (this.lockObject)
            {
                foreach (var list in lists)
                {
                    // Contains and Remove use default equality and act on the first match only;
                    // the method returns straight after changing the collection, so the foreach
                    // never continues over it.
                    if (list.items.Contains(item)) 
                    {
                       list.items.Remove(item);
                       if (list.items.Count() == 0) lists.Remove(list);
                       // Enqueue re-enters the lock, which Monitor allows on the same thread, and
                       // puts the item at the tail of its new level, even when that is the level
                       // it left.
                       Enqueue(item, pri);
                       return true;
                    }
                }
            }
            return false;
        }

        private PriorityQueueList<T> GetPriorityLevel(int pri)
        {
            lock (this.lockObject)
            {
                int i;
                for (i = 0; i < lists.Count; ++i)
                {
                    var item = lists[i];
                    // Because levels are sorted, the first larger priority marks the insert point;
                    // for levels [1, 5] and pri 3, i stops at 1 and the result is [1, 3, 5].
                    if (item.priority > pri) break;
                    if (item.priority == pri) return item;
                }

                // When no level is larger, i equals lists.Count and the new level is appended.
                lists.Insert(i, new PriorityQueueList<T>(pri));
                return lists[i];
            }
        }

        private class PriorityQueueList<TU> : IEnumerable<TU>
        {
            public LinkedList<TU> items;
            public int priority;

            public PriorityQueueList(int pri)
            {
                this.priority = pri;
                this.items = new LinkedList<TU>();
            }

            public IEnumerator<TU> GetEnumerator()
            {
                foreach (TU item in this.items) yield return item;
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                    return this.GetEnumerator();
            }
        }
    }
}
