using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace www.quamero.com.services {
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "ChromaSubsampling", Namespace = "http://www.quamero.com/services")]
    public enum ChromaSubsampling {
        [EnumMember]
        UnknownChromaSubsampling = 0,
        [EnumMember]
        Chroma420,
        [EnumMember]
        Chroma422,
        [EnumMember]
        Chroma444,
        [EnumMember]
        Chroma411,
    }
}
