using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace www.quamero.com.services {
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Namespace = "http://www.quamero.com/services")]
    [KnownType(typeof(BlankingDetailParams))]
    [KnownType(typeof(LoudnessDetailParams))]
    [KnownType(typeof(PeakDetailParams))]
    [KnownType(typeof(RgbLevelDetailParams))]
    [KnownType(typeof(ChromaLevelDetailParams))]
    [KnownType(typeof(BlackLevelDetailParams))]
    [KnownType(typeof(FieldOrderDetailParams))]
    [KnownType(typeof(AudioPhaseDetailParams))]
    [KnownType(typeof(TestToneDetailParams))]
    [KnownType(typeof(DialnormDetailParams))]
    public class DetailParams : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class BlankingDetailParams : DetailParams
    {
        [DataMember]
        public int Left { get; set; }
        [DataMember]
        public int Top { get; set; }
        [DataMember(Order = 2)]
        public int Right { get; set; }
        [DataMember(Order = 3)]
        public int Bottom { get; set; }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class LoudnessDetailParams : DetailParams
    {
        [DataMember]
        public double LoudnessDb { get; set; }
    }
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class PeakDetailParams : DetailParams
    {
        [DataMember]
        public double PeakDb { get; set; }
    }
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class RgbLevelDetailParams : DetailParams
    {
        [DataMember]
        public int RMin { get; set; }
        [DataMember(Order = 1)]
        public int RMax { get; set; }
        [DataMember(Order = 2)]
        public int GMin { get; set; }
        [DataMember(Order = 3)]
        public int GMax { get; set; }
        [DataMember(Order = 4)]
        public int BMin { get; set; }
        [DataMember(Order = 5)]
        public int BMax { get; set; }
    }
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class ChromaLevelDetailParams : DetailParams
    {
        [DataMember]
        public int YMin { get; set; }
        [DataMember(Order = 1)]
        public int YMax { get; set; }
        [DataMember(Order = 2)]
        public int UMin { get; set; }
        [DataMember(Order = 3)]
        public int UMax { get; set; }
        [DataMember(Order = 4)]
        public int VMin { get; set; }
        [DataMember(Order = 5)]
        public int VMax { get; set; }
    }
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class BlackLevelDetailParams : DetailParams
    {
        [DataMember]
        public int Min { get; set; }
        [DataMember(Order = 1)]
        public double MeanViolation { get; set; }
    }
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class FieldOrderDetailParams : DetailParams
    {
        [DataMember]
        public int TffFrames { get; set; }
        [DataMember(Order = 1)]
        public int BffFrames { get; set; }
        [DataMember(Order = 2)]
        public int ProgressiveFrames { get; set; }
    }
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class AudioPhaseDetailParams : DetailParams
    {
        [DataMember]
        public double Min { get; set; }
        [DataMember(Order = 1)]
        public double Mean { get; set; }
    }
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class TestToneDetailParams : DetailParams
    {
        [DataMember]
        public double MaxPowerDb { get; set; }
        [DataMember]
        public double MeanPowerDb { get; set; }
        [DataMember(Order = 2)]
        public int Channel { get; set; }
    }
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class DialnormDetailParams : DetailParams
    {
        [DataMember]
        public int Dialnorm { get; set; }
        [DataMember]
        public double OutputGainDb { get; set; }
    }
}
