/*
 * Tracks a batch of tasks started together: the cancellation source and task ids stay in process,
 * while only the status flags and counters are serialized.
 */
using System.Threading;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DalleTra
{
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class ActionResult
    {
        public ActionResult(CancellationTokenSource cancelSource, IList<int> taskIds) {
            CancelSource = cancelSource;
            TaskIds = taskIds;
            IsCanceled  = IsCompleted = IsFaulted = false;
            // TaskCount is copied once from the list size and has a private setter, so later
            // changes to the list leave it unchanged; a null list throws here.
            TaskCount = taskIds.Count;
            Operated  = Completed = 0;
        }

        public CancellationTokenSource CancelSource { get; private set; }
        public IList<int> TaskIds { get; private set; }

        [DataMember(Order=0)] public bool IsCanceled  { get; set; }
        [DataMember(Order=1)] public bool IsCompleted { get; set; }
        [DataMember(Order=2)] public bool IsFaulted   { get; set; }
        [DataMember(Order=3)] public int  TaskCount   { get; private set; }
        [DataMember(Order=4)] public int  Operated    { get; set; }
        [DataMember(Order=5)] public int  Completed   { get; set; }
    }
}
