namespace www.quamero.com.services {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="AudioStreams", Namespace="http://www.quamero.com/services", ItemName="AudioStreamInfo")]
    public class AudioStreams : System.Collections.Generic.List<www.quamero.com.services.AudioStreamInfo> {
    }
}
