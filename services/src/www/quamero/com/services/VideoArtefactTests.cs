namespace www.quamero.com.services {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BlackFrameTest", Namespace="http://www.quamero.com/services")]
    public class BlackFrameTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private DefaultOrCustomType LevelDefaultOrCustomField;
        
        private System.Nullable<int> LevelField;
        
        private int PercentageOfFrameField;
        
        private RequiredOrAllowed RequiredOrAllowedField;
        
        private bool StartRangeEnabledField;
        
        private System.Nullable<double> StartTimeField;
        
        private System.Nullable<double> EndTimeField;
        
        private System.Nullable<double> StartRangeToleranceField;
        
        private SecsOrFramesType TimeSecsOrFramesField;
        
        private bool EndRangeEnabledField;
        
        private System.Nullable<double> EndRangeField;
        
        private System.Nullable<double> EndRangeToleranceField;
        
        private SecsOrFramesType EndSecsOrFramesField;
        
        private bool MaxTimeAtStartField;
        
        private System.Nullable<double> MaxTimeAllowedAtStartField;
        
        private SecsOrFramesType MaxTimeAllowedAtStartSecsOrFramesField;
        
        private bool MaxTimeAtEndField;
        
        private System.Nullable<double> MaxTimeAllowedAtEndField;
        
        private SecsOrFramesType MaxTimeAllowedAtEndSecsOrFramesField;
        
        private bool NotAtAnyOtherTimeField;
        
        private System.Nullable<double> MaxTimeAllowedField;
        
        private SecsOrFramesType MaxTimeAllowedSecsOrFramesField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DefaultOrCustomType LevelDefaultOrCustom {
            get {
                return this.LevelDefaultOrCustomField;
            }
            set {
                this.LevelDefaultOrCustomField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Nullable<int> Level {
            get {
                return this.LevelField;
            }
            set {
                this.LevelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int PercentageOfFrame {
            get {
                return this.PercentageOfFrameField;
            }
            set {
                this.PercentageOfFrameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public RequiredOrAllowed RequiredOrAllowed {
            get {
                return this.RequiredOrAllowedField;
            }
            set {
                this.RequiredOrAllowedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool StartRangeEnabled {
            get {
                return this.StartRangeEnabledField;
            }
            set {
                this.StartRangeEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.Nullable<double> StartTime {
            get {
                return this.StartTimeField;
            }
            set {
                this.StartTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.Nullable<double> EndTime {
            get {
                return this.EndTimeField;
            }
            set {
                this.EndTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.Nullable<double> StartRangeTolerance {
            get {
                return this.StartRangeToleranceField;
            }
            set {
                this.StartRangeToleranceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public SecsOrFramesType TimeSecsOrFrames {
            get {
                return this.TimeSecsOrFramesField;
            }
            set {
                this.TimeSecsOrFramesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public bool EndRangeEnabled {
            get {
                return this.EndRangeEnabledField;
            }
            set {
                this.EndRangeEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public System.Nullable<double> EndRange {
            get {
                return this.EndRangeField;
            }
            set {
                this.EndRangeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public System.Nullable<double> EndRangeTolerance {
            get {
                return this.EndRangeToleranceField;
            }
            set {
                this.EndRangeToleranceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public SecsOrFramesType EndSecsOrFrames {
            get {
                return this.EndSecsOrFramesField;
            }
            set {
                this.EndSecsOrFramesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public bool MaxTimeAtStart {
            get {
                return this.MaxTimeAtStartField;
            }
            set {
                this.MaxTimeAtStartField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public System.Nullable<double> MaxTimeAllowedAtStart {
            get {
                return this.MaxTimeAllowedAtStartField;
            }
            set {
                this.MaxTimeAllowedAtStartField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public SecsOrFramesType MaxTimeAllowedAtStartSecsOrFrames {
            get {
                return this.MaxTimeAllowedAtStartSecsOrFramesField;
            }
            set {
                this.MaxTimeAllowedAtStartSecsOrFramesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public bool MaxTimeAtEnd {
            get {
                return this.MaxTimeAtEndField;
            }
            set {
                this.MaxTimeAtEndField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public System.Nullable<double> MaxTimeAllowedAtEnd {
            get {
                return this.MaxTimeAllowedAtEndField;
            }
            set {
                this.MaxTimeAllowedAtEndField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public SecsOrFramesType MaxTimeAllowedAtEndSecsOrFrames {
            get {
                return this.MaxTimeAllowedAtEndSecsOrFramesField;
            }
            set {
                this.MaxTimeAllowedAtEndSecsOrFramesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public bool NotAtAnyOtherTime {
            get {
                return this.NotAtAnyOtherTimeField;
            }
            set {
                this.NotAtAnyOtherTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public System.Nullable<double> MaxTimeAllowed {
            get {
                return this.MaxTimeAllowedField;
            }
            set {
                this.MaxTimeAllowedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public SecsOrFramesType MaxTimeAllowedSecsOrFrames {
            get {
                return this.MaxTimeAllowedSecsOrFramesField;
            }
            set {
                this.MaxTimeAllowedSecsOrFramesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SingleColorTest", Namespace="http://www.quamero.com/services")]
    public class SingleColorTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double MaxTimeAllowedField;
        
        private SecsOrFramesType TimeSecsOrFramesField;
        
        private double PercentageOfFrameField;
        
        private System.Nullable<int> IgnoreBelowField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double MaxTimeAllowed {
            get {
                return this.MaxTimeAllowedField;
            }
            set {
                this.MaxTimeAllowedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SecsOrFramesType TimeSecsOrFrames {
            get {
                return this.TimeSecsOrFramesField;
            }
            set {
                this.TimeSecsOrFramesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public double PercentageOfFrame {
            get {
                return this.PercentageOfFrameField;
            }
            set {
                this.PercentageOfFrameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Nullable<int> IgnoreBelow {
            get {
                return this.IgnoreBelowField;
            }
            set {
                this.IgnoreBelowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="FreezeFrameTest", Namespace="http://www.quamero.com/services")]
    public class FreezeFrameTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int SensitivityField;
        
        private bool TimeRangeEnabledField;
        
        private System.Nullable<double> StartTimeField;
        
        private System.Nullable<double> EndTimeField;
        
        private System.Nullable<double> StartRangeToleranceField;
        
        private SecsOrFramesType TimeSecsOrFramesField;
        
        private bool EndRangeEnabledField;
        
        private System.Nullable<double> EndRangeField;
        
        private System.Nullable<double> EndRangeDurationField;
        
        private System.Nullable<double> EndRangeToleranceField;
        
        private SecsOrFramesType EndSecsOrFramesField;
        
        private bool NotAtAnyOtherTimeField;
        
        private System.Nullable<double> MaxTimeAllowedField;
        
        private SecsOrFramesType MaxTimeAllowedSecsOrFramesField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Sensitivity {
            get {
                return this.SensitivityField;
            }
            set {
                this.SensitivityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TimeRangeEnabled {
            get {
                return this.TimeRangeEnabledField;
            }
            set {
                this.TimeRangeEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.Nullable<double> StartTime {
            get {
                return this.StartTimeField;
            }
            set {
                this.StartTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Nullable<double> EndTime {
            get {
                return this.EndTimeField;
            }
            set {
                this.EndTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.Nullable<double> StartRangeTolerance {
            get {
                return this.StartRangeToleranceField;
            }
            set {
                this.StartRangeToleranceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public SecsOrFramesType TimeSecsOrFrames {
            get {
                return this.TimeSecsOrFramesField;
            }
            set {
                this.TimeSecsOrFramesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public bool EndRangeEnabled {
            get {
                return this.EndRangeEnabledField;
            }
            set {
                this.EndRangeEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.Nullable<double> EndRange {
            get {
                return this.EndRangeField;
            }
            set {
                this.EndRangeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.Nullable<double> EndRangeDuration {
            get {
                return this.EndRangeDurationField;
            }
            set {
                this.EndRangeDurationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public System.Nullable<double> EndRangeTolerance {
            get {
                return this.EndRangeToleranceField;
            }
            set {
                this.EndRangeToleranceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public SecsOrFramesType EndSecsOrFrames {
            get {
                return this.EndSecsOrFramesField;
            }
            set {
                this.EndSecsOrFramesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public bool NotAtAnyOtherTime {
            get {
                return this.NotAtAnyOtherTimeField;
            }
            set {
                this.NotAtAnyOtherTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public System.Nullable<double> MaxTimeAllowed {
            get {
                return this.MaxTimeAllowedField;
            }
            set {
                this.MaxTimeAllowedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public SecsOrFramesType MaxTimeAllowedSecsOrFrames {
            get {
                return this.MaxTimeAllowedSecsOrFramesField;
            }
            set {
                this.MaxTimeAllowedSecsOrFramesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="BlockinessTest", Namespace="http://www.quamero.com/services")]
    public class BlockinessTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int QualityLevelField;
        
        private double MaxTimeBelowQualityField;
        
        private SecsOrFramesType MaxTimeBelowQualitySecsOrFramesField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int QualityLevel {
            get {
                return this.QualityLevelField;
            }
            set {
                this.QualityLevelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public double MaxTimeBelowQuality {
            get {
                return this.MaxTimeBelowQualityField;
            }
            set {
                this.MaxTimeBelowQualityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public SecsOrFramesType MaxTimeBelowQualitySecsOrFrames {
            get {
                return this.MaxTimeBelowQualitySecsOrFramesField;
            }
            set {
                this.MaxTimeBelowQualitySecsOrFramesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="FieldOrderTest", Namespace="http://www.quamero.com/services")]
    public class FieldOrderTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private FieldOrderType FlaggedFieldOrderField;
        
        private bool BasebandEnabledField;
        
        private bool SimpleField;
        
        private FieldOrderType BasebandFieldOrderField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FieldOrderType FlaggedFieldOrder {
            get {
                return this.FlaggedFieldOrderField;
            }
            set {
                this.FlaggedFieldOrderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool BasebandEnabled {
            get {
                return this.BasebandEnabledField;
            }
            set {
                this.BasebandEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool Simple {
            get {
                return this.SimpleField;
            }
            set {
                this.SimpleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public FieldOrderType BasebandFieldOrder {
            get {
                return this.BasebandFieldOrderField;
            }
            set {
                this.BasebandFieldOrderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CadenceTest", Namespace="http://www.quamero.com/services")]
    public class CadenceTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool CheckCadenceField;
        
        private CadenceType CadenceRequiredField;
        
        private bool CheckCadenceBreaksField;
        
        private bool ReportCadenceField;
        
        private bool CheckForPoorCadenceField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CheckCadence {
            get {
                return this.CheckCadenceField;
            }
            set {
                this.CheckCadenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public CadenceType CadenceRequired {
            get {
                return this.CadenceRequiredField;
            }
            set {
                this.CadenceRequiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool CheckCadenceBreaks {
            get {
                return this.CheckCadenceBreaksField;
            }
            set {
                this.CheckCadenceBreaksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool ReportCadence {
            get {
                return this.ReportCadenceField;
            }
            set {
                this.ReportCadenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool CheckForPoorCadence {
            get {
                return this.CheckForPoorCadenceField;
            }
            set {
                this.CheckForPoorCadenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DigitalDropoutTest", Namespace="http://www.quamero.com/services")]
    public class DigitalDropoutTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool SpecklesField;
        
        private SensitivityType SpecklesSensitivityField;
        
        private bool ChromaBlocksField;
        
        private SensitivityType ChromaSensitivityField;
        
        private bool LumaBlocksField;
        
        private SensitivityType LumaSensitivityField;
        
        private bool RepeatedTileField;
        
        private SensitivityType RepeatedTileSensitivityField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Speckles {
            get {
                return this.SpecklesField;
            }
            set {
                this.SpecklesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SensitivityType SpecklesSensitivity {
            get {
                return this.SpecklesSensitivityField;
            }
            set {
                this.SpecklesSensitivityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool ChromaBlocks {
            get {
                return this.ChromaBlocksField;
            }
            set {
                this.ChromaBlocksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public SensitivityType ChromaSensitivity {
            get {
                return this.ChromaSensitivityField;
            }
            set {
                this.ChromaSensitivityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool LumaBlocks {
            get {
                return this.LumaBlocksField;
            }
            set {
                this.LumaBlocksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public SensitivityType LumaSensitivity {
            get {
                return this.LumaSensitivityField;
            }
            set {
                this.LumaSensitivityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public bool RepeatedTile {
            get {
                return this.RepeatedTileField;
            }
            set {
                this.RepeatedTileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public SensitivityType RepeatedTileSensitivity {
            get {
                return this.RepeatedTileSensitivityField;
            }
            set {
                this.RepeatedTileSensitivityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="FlashTest", Namespace="http://www.quamero.com/services")]
    public class FlashTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private PSETestStandard StandardField;
        
        private PSEParameterType CheckTypeField;
        
        private bool CheckForExtendedField;
        
        private bool CheckForRedField;
        
        private bool CheckForPatternsField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PSETestStandard Standard {
            get {
                return this.StandardField;
            }
            set {
                this.StandardField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public PSEParameterType CheckType {
            get {
                return this.CheckTypeField;
            }
            set {
                this.CheckTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool CheckForExtended {
            get {
                return this.CheckForExtendedField;
            }
            set {
                this.CheckForExtendedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool CheckForRed {
            get {
                return this.CheckForRedField;
            }
            set {
                this.CheckForRedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool CheckForPatterns {
            get {
                return this.CheckForPatternsField;
            }
            set {
                this.CheckForPatternsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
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
