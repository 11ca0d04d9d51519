/*
 * Returns two counts from reprioritising tasks: how many were requeued and how many were
 * persisted.
 */
using System.Runtime.Serialization;

namespace DalleTra
{
    [DataContractAttribute( Namespace = "http://www.quamero.com/services" )]
    public class ReprioritiseTasksResult
    {
        [DataMemberAttribute( Order = 0 )]
        public int RequeuedTaskCount { get; set; }

        [DataMemberAttribute( Order = 1 )]
        public int PersistedTaskCount { get; set; }
    }
}
