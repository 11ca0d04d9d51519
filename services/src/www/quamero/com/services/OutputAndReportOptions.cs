using System.Runtime.Serialization;

namespace www.quamero.com.services
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OutputOptionsType", Namespace="http://www.quamero.com/services")]
    public class OutputOptionsType : object, System.Runtime.Serialization.IExtensibleDataObject
    {

        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private PriorityType PriorityField;

        private bool ProcessingLimitField;

        private System.Nullable<int> SecondsToProcessField;

        private bool AggregateAlertsField;

        private System.Nullable<int> AggregationNumberField;

        private bool StopOnRejectField;

        private bool StopOnWarningsField;

        private System.Nullable<int> MaxWarningsField;

        private bool AlertDetailField;

        private string AlertLanguageField;

        private bool DisablePosterFrameField;

        private System.Nullable<float> PosterFrameDelayField;

        private string VideoCorrectedSuffixField;

        private bool VideoCorrectedDateField;

        private bool VideoCorrectedTimeField;

        private string AudioCorrectedSuffixField;

        private bool AudioCorrectedDateField;

        private bool AudioCorrectedTimeField;

        private string BothCorrectedSuffixField;

        private bool BothCorrectedDateField;

        private bool BothCorrectedTimeField;

        private EncodeOptionsType EncodeOptionsField;

        private CorrectionAlgorithm CorrectionAlgorithmField;

        private bool JoinMonoInputField;

        private bool PassInputMoveField;

        private string PassInputDirectoryField;

        private bool WarningInputMoveField;

        private string WarningInputDirectoryField;

        private bool RejectInputMoveField;

        private string RejectInputDirectoryField;

        private bool CorrectedOutputPassMoveField;

        private string CorrectedOutputPassDirectoryField;

        private bool CorrectedOutputRejectMoveField;

        private string CorrectedOutputRejectDirectoryField;

        private bool AlwaysOutputField;

        private string NoneCorrectedSuffixField;

        private bool NoneCorrectedDateField;

        private bool NoneCorrectedTimeField;

        private bool AlwaysOutputPassMoveField;

        private string AlwaysOutputPassDirectoryField;

        private bool AlwaysOutputWarningMoveField;

        private string AlwaysOutputWarningDirectoryField;

        private bool AlwaysOutputRejectMoveField;

        private string AlwaysOutputRejectDirectoryField;

        private bool PostProcessField;

        private string PostProcessCommandField;

        private string PostProcessArgsField;

        private bool PostProcessOnlyIfOutputField;

        private bool PostProcessDeleteField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PriorityType Priority
        {
            get
            {
                return this.PriorityField;
            }
            set
            {
                this.PriorityField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ProcessingLimit
        {
            get
            {
                return this.ProcessingLimitField;
            }
            set
            {
                this.ProcessingLimitField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SecondsToProcess
        {
            get
            {
                return this.SecondsToProcessField;
            }
            set
            {
                this.SecondsToProcessField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool AggregateAlerts
        {
            get
            {
                return this.AggregateAlertsField;
            }
            set
            {
                this.AggregateAlertsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.Nullable<int> AggregationNumber
        {
            get
            {
                return this.AggregationNumberField;
            }
            set
            {
                this.AggregationNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool StopOnReject
        {
            get
            {
                return this.StopOnRejectField;
            }
            set
            {
                this.StopOnRejectField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public bool StopOnWarnings
        {
            get
            {
                return this.StopOnWarningsField;
            }
            set
            {
                this.StopOnWarningsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.Nullable<int> MaxWarnings
        {
            get
            {
                return this.MaxWarningsField;
            }
            set
            {
                this.MaxWarningsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public bool AlertDetail
        {
            get
            {
                return this.AlertDetailField;
            }
            set
            {
                this.AlertDetailField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string AlertLanguage
        {
            get
            {
                return this.AlertLanguageField;
            }
            set
            {
                this.AlertLanguageField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public bool DisablePosterFrame
        {
            get
            {
                return this.DisablePosterFrameField;
            }
            set
            {
                this.DisablePosterFrameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public System.Nullable<float> PosterFrameDelay
        {
            get
            {
                return this.PosterFrameDelayField;
            }
            set
            {
                this.PosterFrameDelayField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string VideoCorrectedSuffix
        {
            get
            {
                return this.VideoCorrectedSuffixField;
            }
            set
            {
                this.VideoCorrectedSuffixField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public bool VideoCorrectedDate
        {
            get
            {
                return this.VideoCorrectedDateField;
            }
            set
            {
                this.VideoCorrectedDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public bool VideoCorrectedTime
        {
            get
            {
                return this.VideoCorrectedTimeField;
            }
            set
            {
                this.VideoCorrectedTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string AudioCorrectedSuffix
        {
            get
            {
                return this.AudioCorrectedSuffixField;
            }
            set
            {
                this.AudioCorrectedSuffixField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public bool AudioCorrectedDate
        {
            get
            {
                return this.AudioCorrectedDateField;
            }
            set
            {
                this.AudioCorrectedDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public bool AudioCorrectedTime
        {
            get
            {
                return this.AudioCorrectedTimeField;
            }
            set
            {
                this.AudioCorrectedTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public string BothCorrectedSuffix
        {
            get
            {
                return this.BothCorrectedSuffixField;
            }
            set
            {
                this.BothCorrectedSuffixField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public bool BothCorrectedDate
        {
            get
            {
                return this.BothCorrectedDateField;
            }
            set
            {
                this.BothCorrectedDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public bool BothCorrectedTime
        {
            get
            {
                return this.BothCorrectedTimeField;
            }
            set
            {
                this.BothCorrectedTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public EncodeOptionsType EncodeOptions
        {
            get
            {
                return this.EncodeOptionsField;
            }
            set
            {
                this.EncodeOptionsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public CorrectionAlgorithm CorrectionAlgorithm
        {
            get
            {
                return this.CorrectionAlgorithmField;
            }
            set
            {
                this.CorrectionAlgorithmField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public bool JoinMonoInput
        {
            get
            {
                return this.JoinMonoInputField;
            }
            set
            {
                this.JoinMonoInputField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public bool PassInputMove
        {
            get
            {
                return this.PassInputMoveField;
            }
            set
            {
                this.PassInputMoveField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public string PassInputDirectory
        {
            get
            {
                return this.PassInputDirectoryField;
            }
            set
            {
                this.PassInputDirectoryField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public bool WarningInputMove
        {
            get
            {
                return this.WarningInputMoveField;
            }
            set
            {
                this.WarningInputMoveField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public string WarningInputDirectory
        {
            get
            {
                return this.WarningInputDirectoryField;
            }
            set
            {
                this.WarningInputDirectoryField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public bool RejectInputMove
        {
            get
            {
                return this.RejectInputMoveField;
            }
            set
            {
                this.RejectInputMoveField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public string RejectInputDirectory
        {
            get
            {
                return this.RejectInputDirectoryField;
            }
            set
            {
                this.RejectInputDirectoryField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public bool CorrectedOutputPassMove
        {
            get
            {
                return this.CorrectedOutputPassMoveField;
            }
            set
            {
                this.CorrectedOutputPassMoveField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public string CorrectedOutputPassDirectory
        {
            get
            {
                return this.CorrectedOutputPassDirectoryField;
            }
            set
            {
                this.CorrectedOutputPassDirectoryField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public bool CorrectedOutputRejectMove
        {
            get
            {
                return this.CorrectedOutputRejectMoveField;
            }
            set
            {
                this.CorrectedOutputRejectMoveField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public string CorrectedOutputRejectDirectory
        {
            get
            {
                return this.CorrectedOutputRejectDirectoryField;
            }
            set
            {
                this.CorrectedOutputRejectDirectoryField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public bool AlwaysOutput
        {
            get
            {
                return this.AlwaysOutputField;
            }
            set
            {
                this.AlwaysOutputField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public string NoneCorrectedSuffix
        {
            get
            {
                return this.NoneCorrectedSuffixField;
            }
            set
            {
                this.NoneCorrectedSuffixField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public bool NoneCorrectedDate
        {
            get
            {
                return this.NoneCorrectedDateField;
            }
            set
            {
                this.NoneCorrectedDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=37)]
        public bool NoneCorrectedTime
        {
            get
            {
                return this.NoneCorrectedTimeField;
            }
            set
            {
                this.NoneCorrectedTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=38)]
        public bool AlwaysOutputPassMove
        {
            get
            {
                return this.AlwaysOutputPassMoveField;
            }
            set
            {
                this.AlwaysOutputPassMoveField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=39)]
        public string AlwaysOutputPassDirectory
        {
            get
            {
                return this.AlwaysOutputPassDirectoryField;
            }
            set
            {
                this.AlwaysOutputPassDirectoryField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=40)]
        public bool AlwaysOutputWarningMove
        {
            get
            {
                return this.AlwaysOutputWarningMoveField;
            }
            set
            {
                this.AlwaysOutputWarningMoveField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=41)]
        public string AlwaysOutputWarningDirectory
        {
            get
            {
                return this.AlwaysOutputWarningDirectoryField;
            }
            set
            {
                this.AlwaysOutputWarningDirectoryField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=42)]
        public bool AlwaysOutputRejectMove
        {
            get
            {
                return this.AlwaysOutputRejectMoveField;
            }
            set
            {
                this.AlwaysOutputRejectMoveField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=43)]
        public string AlwaysOutputRejectDirectory
        {
            get
            {
                return this.AlwaysOutputRejectDirectoryField;
            }
            set
            {
                this.AlwaysOutputRejectDirectoryField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=44)]
        public bool PostProcess
        {
            get
            {
                return this.PostProcessField;
            }
            set
            {
                this.PostProcessField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=45)]
        public string PostProcessCommand
        {
            get
            {
                return this.PostProcessCommandField;
            }
            set
            {
                this.PostProcessCommandField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=46)]
        public string PostProcessArgs
        {
            get
            {
                return this.PostProcessArgsField;
            }
            set
            {
                this.PostProcessArgsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=47)]
        public bool PostProcessOnlyIfOutput
        {
            get
            {
                return this.PostProcessOnlyIfOutputField;
            }
            set
            {
                this.PostProcessOnlyIfOutputField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=48)]
        public bool PostProcessDelete
        {
            get
            {
                return this.PostProcessDeleteField;
            }
            set
            {
                this.PostProcessDeleteField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportOptionsType", Namespace="http://www.quamero.com/services")]
    public class ReportOptionsType : object, System.Runtime.Serialization.IExtensibleDataObject
    {

        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private ReportFilterType FilterField;

        private string ReportNameFormatField;

        private ReportFormatType FormatField;

        private bool DirectoryEnableField;

        private OutputDestination ReportDestinationField;

        private string DirectoryField;

        private bool EmailEnableField;

        private DefaultOrCustomType EmailDefaultOrCustomField;

        private string EmailField;

        private bool IncludeStylesheetField;

        private DefaultOrCustomType ReportXslFileDefaultOrCustomField;

        private string ReportXslFileField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ReportFilterType Filter
        {
            get
            {
                return this.FilterField;
            }
            set
            {
                this.FilterField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReportNameFormat
        {
            get
            {
                return this.ReportNameFormatField;
            }
            set
            {
                this.ReportNameFormatField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public ReportFormatType Format
        {
            get
            {
                return this.FormatField;
            }
            set
            {
                this.FormatField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool DirectoryEnable
        {
            get
            {
                return this.DirectoryEnableField;
            }
            set
            {
                this.DirectoryEnableField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public OutputDestination ReportDestination
        {
            get
            {
                return this.ReportDestinationField;
            }
            set
            {
                this.ReportDestinationField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string Directory
        {
            get
            {
                return this.DirectoryField;
            }
            set
            {
                this.DirectoryField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public bool EmailEnable
        {
            get
            {
                return this.EmailEnableField;
            }
            set
            {
                this.EmailEnableField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public DefaultOrCustomType EmailDefaultOrCustom
        {
            get
            {
                return this.EmailDefaultOrCustomField;
            }
            set
            {
                this.EmailDefaultOrCustomField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string Email
        {
            get
            {
                return this.EmailField;
            }
            set
            {
                this.EmailField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public bool IncludeStylesheet
        {
            get
            {
                return this.IncludeStylesheetField;
            }
            set
            {
                this.IncludeStylesheetField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public DefaultOrCustomType ReportXslFileDefaultOrCustom
        {
            get
            {
                return this.ReportXslFileDefaultOrCustomField;
            }
            set
            {
                this.ReportXslFileDefaultOrCustomField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string ReportXslFile
        {
            get
            {
                return this.ReportXslFileField;
            }
            set
            {
                this.ReportXslFileField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MxfOpTest", Namespace="http://www.quamero.com/services")]
    public class MxfOpTest : object, System.Runtime.Serialization.IExtensibleDataObject
    {

        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private OperationalPattern OpField;

        private bool RequireClosedField;

        private bool RequireCompleteField;

        private bool RejectOnErrorField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OperationalPattern Op
        {
            get
            {
                return this.OpField;
            }
            set
            {
                this.OpField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RequireClosed
        {
            get
            {
                return this.RequireClosedField;
            }
            set
            {
                this.RequireClosedField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RequireComplete
        {
            get
            {
                return this.RequireCompleteField;
            }
            set
            {
                this.RequireCompleteField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool RejectOnError
        {
            get
            {
                return this.RejectOnErrorField;
            }
            set
            {
                this.RejectOnErrorField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VideoCodecTest", Namespace="http://www.quamero.com/services")]
    public class VideoCodecTest : object, System.Runtime.Serialization.IExtensibleDataObject
    {

        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private VideoCodecType VideoCodecField;

        private VideoProfileType VideoProfileField;

        private VideoLevelType VideoLevelField;

        private bool RejectOnErrorField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public VideoCodecType VideoCodec
        {
            get
            {
                return this.VideoCodecField;
            }
            set
            {
                this.VideoCodecField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public VideoProfileType VideoProfile
        {
            get
            {
                return this.VideoProfileField;
            }
            set
            {
                this.VideoProfileField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public VideoLevelType VideoLevel
        {
            get
            {
                return this.VideoLevelField;
            }
            set
            {
                this.VideoLevelField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool RejectOnError
        {
            get
            {
                return this.RejectOnErrorField;
            }
            set
            {
                this.RejectOnErrorField = value;
            }
        }
    }
}
