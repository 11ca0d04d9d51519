namespace www.quamero.com.services {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="VideoStreams", Namespace="http://www.quamero.com/services", ItemName="VideoStreamInfo")]
    public class VideoStreams : System.Collections.Generic.List<www.quamero.com.services.VideoStreamInfo> {
    }
}
