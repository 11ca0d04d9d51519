#pragma warning disable 1591

namespace www.quamero.com.services {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LayoutTest", Namespace="http://www.quamero.com/services")]
    public class LayoutTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private LayoutType LayoutTypeField;
        
        private double StartDurationField;
        
        private SecsOrFramesType StartDurationSecsOrFramesField;
        
        private double EndDurationField;
        
        private SecsOrFramesType EndDurationSecsOrFramesField;
        
        private bool StartEnabledField;
        
        private int StartHoursField;
        
        private int StartMinutesField;
        
        private int StartSecondsField;
        
        private int StartFramesField;
        
        private bool EndEnabledField;
        
        private int EndHoursField;
        
        private int EndMinutesField;
        
        private int EndSecondsField;
        
        private int EndFramesField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LayoutType LayoutType {
            get {
                return this.LayoutTypeField;
            }
            set {
                this.LayoutTypeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double StartDuration {
            get {
                return this.StartDurationField;
            }
            set {
                this.StartDurationField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SecsOrFramesType StartDurationSecsOrFrames {
            get {
                return this.StartDurationSecsOrFramesField;
            }
            set {
                this.StartDurationSecsOrFramesField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public double EndDuration {
            get {
                return this.EndDurationField;
            }
            set {
                this.EndDurationField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public SecsOrFramesType EndDurationSecsOrFrames {
            get {
                return this.EndDurationSecsOrFramesField;
            }
            set {
                this.EndDurationSecsOrFramesField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool StartEnabled {
            get {
                return this.StartEnabledField;
            }
            set {
                this.StartEnabledField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int StartHours {
            get {
                return this.StartHoursField;
            }
            set {
                this.StartHoursField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public int StartMinutes {
            get {
                return this.StartMinutesField;
            }
            set {
                this.StartMinutesField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public int StartSeconds {
            get {
                return this.StartSecondsField;
            }
            set {
                this.StartSecondsField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public int StartFrames {
            get {
                return this.StartFramesField;
            }
            set {
                this.StartFramesField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public bool EndEnabled {
            get {
                return this.EndEnabledField;
            }
            set {
                this.EndEnabledField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int EndHours {
            get {
                return this.EndHoursField;
            }
            set {
                this.EndHoursField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public int EndMinutes {
            get {
                return this.EndMinutesField;
            }
            set {
                this.EndMinutesField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public int EndSeconds {
            get {
                return this.EndSecondsField;
            }
            set {
                this.EndSecondsField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public int EndFrames {
            get {
                return this.EndFramesField;
            }
            set {
                this.EndFramesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LetterboxingTest", Namespace="http://www.quamero.com/services")]
    public class LetterboxingTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private RatioOrLinesType RatioOrLinesField;
        
        private System.Nullable<int> RatioHorizontalField;
        
        private System.Nullable<int> RatioVerticalField;
        
        private System.Nullable<double> CustomAspectNumeratorField;
        
        private System.Nullable<double> CustomAspectDenominatorField;
        
        private System.Nullable<int> LinesTopAndBottomField;
        
        private System.Nullable<int> LinesLeftAndRightField;
        
        private int ToleranceField;
        
        private DefaultOrCustomType BlackLevelDefaultOrCustomField;
        
        private System.Nullable<int> BlackLevelField;
        
        private bool TolerateNoisyBordersField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RatioOrLinesType RatioOrLines {
            get {
                return this.RatioOrLinesField;
            }
            set {
                this.RatioOrLinesField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Nullable<int> RatioHorizontal {
            get {
                return this.RatioHorizontalField;
            }
            set {
                this.RatioHorizontalField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.Nullable<int> RatioVertical {
            get {
                return this.RatioVerticalField;
            }
            set {
                this.RatioVerticalField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Nullable<double> CustomAspectNumerator {
            get {
                return this.CustomAspectNumeratorField;
            }
            set {
                this.CustomAspectNumeratorField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.Nullable<double> CustomAspectDenominator {
            get {
                return this.CustomAspectDenominatorField;
            }
            set {
                this.CustomAspectDenominatorField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.Nullable<int> LinesTopAndBottom {
            get {
                return this.LinesTopAndBottomField;
            }
            set {
                this.LinesTopAndBottomField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.Nullable<int> LinesLeftAndRight {
            get {
                return this.LinesLeftAndRightField;
            }
            set {
                this.LinesLeftAndRightField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public int Tolerance {
            get {
                return this.ToleranceField;
            }
            set {
                this.ToleranceField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public DefaultOrCustomType BlackLevelDefaultOrCustom {
            get {
                return this.BlackLevelDefaultOrCustomField;
            }
            set {
                this.BlackLevelDefaultOrCustomField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public System.Nullable<int> BlackLevel {
            get {
                return this.BlackLevelField;
            }
            set {
                this.BlackLevelField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public bool TolerateNoisyBorders {
            get {
                return this.TolerateNoisyBordersField;
            }
            set {
                this.TolerateNoisyBordersField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BlankingTest", Namespace="http://www.quamero.com/services")]
    public class BlankingTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private DefaultOrCustomType BlackLevelDefaultOrCustomField;
        
        private System.Nullable<int> BlackLevelField;
        
        private SensitivityType BlankingSensitivityField;
        
        private bool TolerateNoisyBordersField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DefaultOrCustomType BlackLevelDefaultOrCustom {
            get {
                return this.BlackLevelDefaultOrCustomField;
            }
            set {
                this.BlackLevelDefaultOrCustomField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Nullable<int> BlackLevel {
            get {
                return this.BlackLevelField;
            }
            set {
                this.BlackLevelField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public SensitivityType BlankingSensitivity {
            get {
                return this.BlankingSensitivityField;
            }
            set {
                this.BlankingSensitivityField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool TolerateNoisyBorders {
            get {
                return this.TolerateNoisyBordersField;
            }
            set {
                this.TolerateNoisyBordersField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LossOfChromaTest", Namespace="http://www.quamero.com/services")]
    public class LossOfChromaTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private DefaultOrCustomType LevelDefaultOrCustomField;
        
        private System.Nullable<int> LevelField;
        
        private int ToleranceField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DefaultOrCustomType LevelDefaultOrCustom {
            get {
                return this.LevelDefaultOrCustomField;
            }
            set {
                this.LevelDefaultOrCustomField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Nullable<int> Level {
            get {
                return this.LevelField;
            }
            set {
                this.LevelField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int Tolerance {
            get {
                return this.ToleranceField;
            }
            set {
                this.ToleranceField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChromaLevelTest", Namespace="http://www.quamero.com/services")]
    public class ChromaLevelTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private DefaultOrCustomType YLevelDefaultOrCustomField;
        
        private System.Nullable<int> YLevelLowerField;
        
        private System.Nullable<int> YLevelUpperField;
        
        private float YLevelMaxOutsideRangeField;
        
        private float YLevelToleranceLowField;
        
        private float YLevelToleranceHighField;
        
        private LowPassFilterType LowPassFilterField;
        
        private DefaultOrCustomType UVLevelDefaultOrCustomField;
        
        private System.Nullable<int> UVLevelLowerField;
        
        private System.Nullable<int> UVLevelUpperField;
        
        private float UVLevelMaxOutsideRangeField;
        
        private bool RejectOnErrorField;
        
        private bool DoCorrectionField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DefaultOrCustomType YLevelDefaultOrCustom {
            get {
                return this.YLevelDefaultOrCustomField;
            }
            set {
                this.YLevelDefaultOrCustomField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> YLevelLower {
            get {
                return this.YLevelLowerField;
            }
            set {
                this.YLevelLowerField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> YLevelUpper {
            get {
                return this.YLevelUpperField;
            }
            set {
                this.YLevelUpperField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public float YLevelMaxOutsideRange {
            get {
                return this.YLevelMaxOutsideRangeField;
            }
            set {
                this.YLevelMaxOutsideRangeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public float YLevelToleranceLow {
            get {
                return this.YLevelToleranceLowField;
            }
            set {
                this.YLevelToleranceLowField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public float YLevelToleranceHigh {
            get {
                return this.YLevelToleranceHighField;
            }
            set {
                this.YLevelToleranceHighField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public LowPassFilterType LowPassFilter {
            get {
                return this.LowPassFilterField;
            }
            set {
                this.LowPassFilterField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public DefaultOrCustomType UVLevelDefaultOrCustom {
            get {
                return this.UVLevelDefaultOrCustomField;
            }
            set {
                this.UVLevelDefaultOrCustomField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.Nullable<int> UVLevelLower {
            get {
                return this.UVLevelLowerField;
            }
            set {
                this.UVLevelLowerField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public System.Nullable<int> UVLevelUpper {
            get {
                return this.UVLevelUpperField;
            }
            set {
                this.UVLevelUpperField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public float UVLevelMaxOutsideRange {
            get {
                return this.UVLevelMaxOutsideRangeField;
            }
            set {
                this.UVLevelMaxOutsideRangeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public bool DoCorrection {
            get {
                return this.DoCorrectionField;
            }
            set {
                this.DoCorrectionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BlackLevelTest", Namespace="http://www.quamero.com/services")]
    public class BlackLevelTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private DefaultOrCustomType LevelDefaultOrCustomField;
        
        private System.Nullable<int> LevelField;
        
        private float LevelMaxOutsideRangeField;
        
        private bool RejectOnErrorField;
        
        private bool DoCorrectionField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DefaultOrCustomType LevelDefaultOrCustom {
            get {
                return this.LevelDefaultOrCustomField;
            }
            set {
                this.LevelDefaultOrCustomField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Nullable<int> Level {
            get {
                return this.LevelField;
            }
            set {
                this.LevelField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public float LevelMaxOutsideRange {
            get {
                return this.LevelMaxOutsideRangeField;
            }
            set {
                this.LevelMaxOutsideRangeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool DoCorrection {
            get {
                return this.DoCorrectionField;
            }
            set {
                this.DoCorrectionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RgbGamutTest", Namespace="http://www.quamero.com/services")]
    public class RgbGamutTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private DefaultOrCustomType LevelDefaultOrCustomField;
        
        private System.Nullable<int> LevelLowerField;
        
        private System.Nullable<int> LevelUpperField;
        
        private float LevelMaxOutsideRangeField;
        
        private float LevelToleranceField;
        
        private LowPassFilterType LowPassFilterField;
        
        private bool RejectOnErrorField;
        
        private bool DoCorrectionField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DefaultOrCustomType LevelDefaultOrCustom {
            get {
                return this.LevelDefaultOrCustomField;
            }
            set {
                this.LevelDefaultOrCustomField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LevelLower {
            get {
                return this.LevelLowerField;
            }
            set {
                this.LevelLowerField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LevelUpper {
            get {
                return this.LevelUpperField;
            }
            set {
                this.LevelUpperField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public float LevelMaxOutsideRange {
            get {
                return this.LevelMaxOutsideRangeField;
            }
            set {
                this.LevelMaxOutsideRangeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public float LevelTolerance {
            get {
                return this.LevelToleranceField;
            }
            set {
                this.LevelToleranceField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public LowPassFilterType LowPassFilter {
            get {
                return this.LowPassFilterField;
            }
            set {
                this.LowPassFilterField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public bool DoCorrection {
            get {
                return this.DoCorrectionField;
            }
            set {
                this.DoCorrectionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="HdrTest", Namespace="http://www.quamero.com/services")]
    public class HdrTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private HdrStandardType HdrStandardField;
        
        private bool MaxFallMaxEnabledField;
        
        private int MaxFallMaxField;
        
        private bool MaxFallErrorEnabledField;
        
        private int MaxFallErrorField;
        
        private bool MaxCllMaxEnabledField;
        
        private int MaxCllMaxField;
        
        private bool MaxCllErrorEnabledField;
        
        private int MaxCllErrorField;
        
        private bool AlwaysCalculateField;
        
        private bool AlwaysReportField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HdrStandardType HdrStandard {
            get {
                return this.HdrStandardField;
            }
            set {
                this.HdrStandardField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MaxFallMaxEnabled {
            get {
                return this.MaxFallMaxEnabledField;
            }
            set {
                this.MaxFallMaxEnabledField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int MaxFallMax {
            get {
                return this.MaxFallMaxField;
            }
            set {
                this.MaxFallMaxField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool MaxFallErrorEnabled {
            get {
                return this.MaxFallErrorEnabledField;
            }
            set {
                this.MaxFallErrorEnabledField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int MaxFallError {
            get {
                return this.MaxFallErrorField;
            }
            set {
                this.MaxFallErrorField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool MaxCllMaxEnabled {
            get {
                return this.MaxCllMaxEnabledField;
            }
            set {
                this.MaxCllMaxEnabledField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int MaxCllMax {
            get {
                return this.MaxCllMaxField;
            }
            set {
                this.MaxCllMaxField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public bool MaxCllErrorEnabled {
            get {
                return this.MaxCllErrorEnabledField;
            }
            set {
                this.MaxCllErrorEnabledField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public int MaxCllError {
            get {
                return this.MaxCllErrorField;
            }
            set {
                this.MaxCllErrorField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public bool AlwaysCalculate {
            get {
                return this.AlwaysCalculateField;
            }
            set {
                this.AlwaysCalculateField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public bool AlwaysReport {
            get {
                return this.AlwaysReportField;
            }
            set {
                this.AlwaysReportField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ColourBarsTest", Namespace="http://www.quamero.com/services")]
    public class ColourBarsTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private ColorBarStandardType ColorBarStandardField;
        
        private int ToleranceField;
        
        private bool TimeRangeEnabledField;
        
        private System.Nullable<double> StartTimeField;
        
        private System.Nullable<double> EndTimeField;
        
        private System.Nullable<double> RangeToleranceField;
        
        private SecsOrFramesType TimeSecsOrFramesField;
        
        private bool NotAtAnyOtherTimeField;
        
        private bool RejectOnErrorField;
        
        private bool DoCorrectionField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ColorBarStandardType ColorBarStandard {
            get {
                return this.ColorBarStandardField;
            }
            set {
                this.ColorBarStandardField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Tolerance {
            get {
                return this.ToleranceField;
            }
            set {
                this.ToleranceField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool TimeRangeEnabled {
            get {
                return this.TimeRangeEnabledField;
            }
            set {
                this.TimeRangeEnabledField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Nullable<double> StartTime {
            get {
                return this.StartTimeField;
            }
            set {
                this.StartTimeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.Nullable<double> EndTime {
            get {
                return this.EndTimeField;
            }
            set {
                this.EndTimeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.Nullable<double> RangeTolerance {
            get {
                return this.RangeToleranceField;
            }
            set {
                this.RangeToleranceField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public SecsOrFramesType TimeSecsOrFrames {
            get {
                return this.TimeSecsOrFramesField;
            }
            set {
                this.TimeSecsOrFramesField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public bool NotAtAnyOtherTime {
            get {
                return this.NotAtAnyOtherTimeField;
            }
            set {
                this.NotAtAnyOtherTimeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public bool DoCorrection {
            get {
                return this.DoCorrectionField;
            }
            set {
                this.DoCorrectionField = value;
            }
        }
    }
}

#pragma warning restore 1591
