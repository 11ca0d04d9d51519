using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace www.quamero.com.services {
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "DefaultOrCustomType", Namespace = "http://www.quamero.com/services")]
    public enum DefaultOrCustomType {
        [EnumMember]
        Default,
        [EnumMember]
        Custom,
        [EnumMember]
        Template,
    }
}
