/*
 * Carries a task's ats exit status and its correction type, serialized in that order.
 */
namespace DalleTra
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class EndTaskType
    {
        [DataMember(Order = 0)]
        public AtsExitStatus Task;

        [DataMember(Order = 1)]
        public CorrectionType Corrections;
    }
}
