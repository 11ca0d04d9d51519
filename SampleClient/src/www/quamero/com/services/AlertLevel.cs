using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace www.quamero.com.services {
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "AlertLevel", Namespace = "http://www.quamero.com/services")]
    public enum AlertLevel {
        [EnumMember]
        AlInfo = 0,
        [EnumMember]
        AlWarning,
        [EnumMember]
        AlReject,
        [EnumMember]
        AlFatal,
    }
}
