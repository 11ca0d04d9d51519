namespace www.quamero.com.services {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ColorPrimariesType", Namespace="http://www.quamero.com/services")]
    public enum ColorPrimariesType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPUnknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPBT709 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPBT470 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPBT601 = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPST240M = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPGENERICFILM = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPBT2020 = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPST428 = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPSTRP431 = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPSTEG432 = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPEBU3213 = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPSGAMUT3 = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPSGAMUT3CINE = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPST2065 = 13,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ColorSpaceType", Namespace="http://www.quamero.com/services")]
    public enum ColorSpaceType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CSUnknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CSBT601 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CSBT709 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CSBT2020 = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CSBT470 = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CSST240M = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CSST428 = 6,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CorrectionType", Namespace="http://www.quamero.com/services")]
    public enum CorrectionType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CtNoneRequested = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CtAudio = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CtVideo = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CtBoth = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CtNonePossible = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CtUndetermined = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FieldOrderType", Namespace="http://www.quamero.com/services")]
    public enum FieldOrderType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownFieldOrder = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TopFieldFirst = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BottomFieldFirst = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Progressive = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pulldown = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Repeated = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ConsistentFieldOrder = 6,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MatrixCoefficientsType", Namespace="http://www.quamero.com/services")]
    public enum MatrixCoefficientsType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MCUnknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MCST428 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MCBT709 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MCFCC = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MCBT601 = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MCST240M = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MCBT2020 = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MCST2085 = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MCCDNCLS = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MCCDCLS = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MCBT2100 = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MCSGAMUT3 = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MCSGAMUT3CINE = 12,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportFormatType", Namespace="http://www.quamero.com/services")]
    public enum ReportFormatType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PDF = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        XML = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        XML_and_PDF = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SWITCH_FLAGS = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StreamType", Namespace="http://www.quamero.com/services")]
    public enum StreamType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StNone = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StContainer = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StAudio = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StVideo = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StText = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskCheckResult", Namespace="http://www.quamero.com/services")]
    public enum TaskCheckResult : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failed = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Passed = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warning = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reject = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransferFunctionType", Namespace="http://www.quamero.com/services")]
    public enum TransferFunctionType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFUnknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFPQ = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFHLG = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFBT601 = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFBT709 = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFBT470 = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFST240M = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFLINEAR = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFLOG100 = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFLOG316 = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFIEC61966 = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFBT1361 = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFBT2020 = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TFST428 = 13,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VideoLevelType", Namespace="http://www.quamero.com/services")]
    public enum VideoLevelType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VideoLevelNone = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vc1LevelLow = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vc1LevelMedium = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vc1LevelHigh = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vc1LevelL0 = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vc1LevelL1 = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vc1LevelL2 = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vc1LevelL3 = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vc1LevelL4 = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level10 = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level1b = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level11 = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level12 = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level13 = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level20 = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level21 = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level22 = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level30 = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level31 = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level32 = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level40 = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level41 = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level42 = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level50 = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level51 = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mpeg2LevelLow = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mpeg2LevelMain = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mpeg2LevelHigh1440 = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mpeg2LevelHigh = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Level52 = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel10Main = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel20Main = 31,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel21Main = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel30Main = 33,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel31Main = 34,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel40Main = 35,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel40High = 36,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel41Main = 37,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel41High = 38,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel50Main = 39,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel50High = 40,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel51Main = 41,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel51High = 42,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel52Main = 43,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel52High = 44,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel60Main = 45,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel60High = 46,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel61Main = 47,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel61High = 48,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel62Main = 49,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcLevel62High = 50,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VideoProfileType", Namespace="http://www.quamero.com/services")]
    public enum VideoProfileType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VideoProfileNone = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Baseline = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Main = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264Extended = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264High = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264High10 = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264High422 = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264High444 = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264High10Intra = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264High422Intra = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        H264High444Intra = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mpeg2Simple = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mpeg2Main = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mpeg2Snr = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mpeg2Spatial = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mpeg2High = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mpeg2422 = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mpeg2Mvp = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vc1Simple = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vc1Main = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vc1Advanced = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProResNormal = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProResHq = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProResLt = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProResProxy = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProRes4444 = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain10 = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMainStill = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProRes4444Xq = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMainIntra = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain10Intra = 31,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain444 = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain444Intra = 33,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain42210 = 34,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain42210Intra = 35,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain44410 = 36,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain44410Intra = 37,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain12 = 38,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain12Intra = 39,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain42212 = 40,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain42212Intra = 41,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain44412 = 42,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HevcMain44412Intra = 43,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WatchFolderStatus", Namespace="http://www.quamero.com/services")]
    public enum WatchFolderStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Paused = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Processing = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warn = 8,
    }
}
