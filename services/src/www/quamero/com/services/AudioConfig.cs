#pragma warning disable 1591

namespace www.quamero.com.services {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SDRInHDRTest", Namespace="http://www.quamero.com/services")]
    public partial class SDRInHDRTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private float ToleranceField;
        
        private int FailureLimitField;
        
        private bool AlertSdrRegionsField;
        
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
        public float Tolerance {
            get {
                return this.ToleranceField;
            }
            set {
                this.ToleranceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int FailureLimit {
            get {
                return this.FailureLimitField;
            }
            set {
                this.FailureLimitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool AlertSdrRegions {
            get {
                return this.AlertSdrRegionsField;
            }
            set {
                this.AlertSdrRegionsField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioConfig", Namespace="http://www.quamero.com/services")]
    public partial class AudioConfig : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private TrackSelectTest TrackSelectTestField;
        
        private DolbyProgramSelectTest DolbyProgramSelectTestField;
        
        private AudioGroup AudioGroupField;
        
        private AudioCodecTest AudioCodecTestField;
        
        private AudioChannelPositionsTest AudioChannelPositionsTestField;
        
        private AudioBitDepthTest AudioBitDepthTestField;
        
        private AudioSampleRateTest AudioSampleRateTestField;
        
        private AudioBitrateTest AudioBitrateTestField;
        
        private AudioChannelsTest AudioChannelsTestField;
        
        private AudioLengthTest AudioLengthTestField;
        
        private AudioFrequencyTest AudioFrequencyTestField;
        
        private DigitalSilenceWholeTrackTest DigitalSilenceWholeTrackTestField;
        
        private DigitalSilenceAtStartEndTest DigitalSilenceAtStartTestField;
        
        private DigitalSilenceAtStartEndTest DigitalSilenceAtEndTestField;
        
        private AudioClippingTest AudioClippingTestField;
        
        private AudioTransientTest AudioTransientTestField;
        
        private AudioDialnormTest AudioDialnormTestField;
        
        private LayoutTest AudioLayoutTestField;
        
        private AudioPhaseTest AudioPhaseTestField;
        
        private AudioMinLevelDurationTest AudioMinLevelDurationTestField;
        
        private AudioPeakLevelTest AudioPeakLevelTestField;
        
        private AudioLoudnessITest AudioLoudnessITestField;
        
        private AudioWindowedLoudness AudioLoudnessSTestField;
        
        private AudioWindowedLoudness AudioLoudnessMTestField;
        
        private AudioLoudnessRangeTest AudioLoudnessRangeTestField;
        
        private AudioPpmLevelTest AudioPpmLevelTestField;
        
        private NielsenWatermarkDetectionTest NielsenWatermarkDetectionTestField;
        
        private DualMonoDetectionTest DualMonoDetectionTestField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TrackSelectTest TrackSelectTest {
            get {
                return this.TrackSelectTestField;
            }
            set {
                this.TrackSelectTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public DolbyProgramSelectTest DolbyProgramSelectTest {
            get {
                return this.DolbyProgramSelectTestField;
            }
            set {
                this.DolbyProgramSelectTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public AudioGroup AudioGroup {
            get {
                return this.AudioGroupField;
            }
            set {
                this.AudioGroupField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public AudioCodecTest AudioCodecTest {
            get {
                return this.AudioCodecTestField;
            }
            set {
                this.AudioCodecTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public AudioChannelPositionsTest AudioChannelPositionsTest {
            get {
                return this.AudioChannelPositionsTestField;
            }
            set {
                this.AudioChannelPositionsTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public AudioBitDepthTest AudioBitDepthTest {
            get {
                return this.AudioBitDepthTestField;
            }
            set {
                this.AudioBitDepthTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public AudioSampleRateTest AudioSampleRateTest {
            get {
                return this.AudioSampleRateTestField;
            }
            set {
                this.AudioSampleRateTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public AudioBitrateTest AudioBitrateTest {
            get {
                return this.AudioBitrateTestField;
            }
            set {
                this.AudioBitrateTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public AudioChannelsTest AudioChannelsTest {
            get {
                return this.AudioChannelsTestField;
            }
            set {
                this.AudioChannelsTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public AudioLengthTest AudioLengthTest {
            get {
                return this.AudioLengthTestField;
            }
            set {
                this.AudioLengthTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public AudioFrequencyTest AudioFrequencyTest {
            get {
                return this.AudioFrequencyTestField;
            }
            set {
                this.AudioFrequencyTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public DigitalSilenceWholeTrackTest DigitalSilenceWholeTrackTest {
            get {
                return this.DigitalSilenceWholeTrackTestField;
            }
            set {
                this.DigitalSilenceWholeTrackTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public DigitalSilenceAtStartEndTest DigitalSilenceAtStartTest {
            get {
                return this.DigitalSilenceAtStartTestField;
            }
            set {
                this.DigitalSilenceAtStartTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public DigitalSilenceAtStartEndTest DigitalSilenceAtEndTest {
            get {
                return this.DigitalSilenceAtEndTestField;
            }
            set {
                this.DigitalSilenceAtEndTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public AudioClippingTest AudioClippingTest {
            get {
                return this.AudioClippingTestField;
            }
            set {
                this.AudioClippingTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public AudioTransientTest AudioTransientTest {
            get {
                return this.AudioTransientTestField;
            }
            set {
                this.AudioTransientTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public AudioDialnormTest AudioDialnormTest {
            get {
                return this.AudioDialnormTestField;
            }
            set {
                this.AudioDialnormTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public LayoutTest AudioLayoutTest {
            get {
                return this.AudioLayoutTestField;
            }
            set {
                this.AudioLayoutTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public AudioPhaseTest AudioPhaseTest {
            get {
                return this.AudioPhaseTestField;
            }
            set {
                this.AudioPhaseTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public AudioMinLevelDurationTest AudioMinLevelDurationTest {
            get {
                return this.AudioMinLevelDurationTestField;
            }
            set {
                this.AudioMinLevelDurationTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public AudioPeakLevelTest AudioPeakLevelTest {
            get {
                return this.AudioPeakLevelTestField;
            }
            set {
                this.AudioPeakLevelTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public AudioLoudnessITest AudioLoudnessITest {
            get {
                return this.AudioLoudnessITestField;
            }
            set {
                this.AudioLoudnessITestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public AudioWindowedLoudness AudioLoudnessSTest {
            get {
                return this.AudioLoudnessSTestField;
            }
            set {
                this.AudioLoudnessSTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public AudioWindowedLoudness AudioLoudnessMTest {
            get {
                return this.AudioLoudnessMTestField;
            }
            set {
                this.AudioLoudnessMTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public AudioLoudnessRangeTest AudioLoudnessRangeTest {
            get {
                return this.AudioLoudnessRangeTestField;
            }
            set {
                this.AudioLoudnessRangeTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public AudioPpmLevelTest AudioPpmLevelTest {
            get {
                return this.AudioPpmLevelTestField;
            }
            set {
                this.AudioPpmLevelTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public NielsenWatermarkDetectionTest NielsenWatermarkDetectionTest {
            get {
                return this.NielsenWatermarkDetectionTestField;
            }
            set {
                this.NielsenWatermarkDetectionTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public DualMonoDetectionTest DualMonoDetectionTest {
            get {
                return this.DualMonoDetectionTestField;
            }
            set {
                this.DualMonoDetectionTestField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioFrequencyTest", Namespace="http://www.quamero.com/services")]
    public partial class AudioFrequencyTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private ToneType ToneTypeField;
        
        private double FrequencyField;
        
        private bool TimeRangeEnabledField;
        
        private double PowerField;
        
        private double ToleranceField;
        
        private double StartTimeField;
        
        private SecsOrFramesType TimeSecsOrFramesField;
        
        private double DurationField;
        
        private SecsOrFramesType DurationSecsOrFramesField;
        
        private bool NotAtAnyOtherTimeField;
        
        private Channels ChannelsField;
        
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
        public ToneType ToneType {
            get {
                return this.ToneTypeField;
            }
            set {
                this.ToneTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public double Frequency {
            get {
                return this.FrequencyField;
            }
            set {
                this.FrequencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool TimeRangeEnabled {
            get {
                return this.TimeRangeEnabledField;
            }
            set {
                this.TimeRangeEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public double Power {
            get {
                return this.PowerField;
            }
            set {
                this.PowerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public double Tolerance {
            get {
                return this.ToleranceField;
            }
            set {
                this.ToleranceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public double StartTime {
            get {
                return this.StartTimeField;
            }
            set {
                this.StartTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public SecsOrFramesType TimeSecsOrFrames {
            get {
                return this.TimeSecsOrFramesField;
            }
            set {
                this.TimeSecsOrFramesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public double Duration {
            get {
                return this.DurationField;
            }
            set {
                this.DurationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public SecsOrFramesType DurationSecsOrFrames {
            get {
                return this.DurationSecsOrFramesField;
            }
            set {
                this.DurationSecsOrFramesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public bool NotAtAnyOtherTime {
            get {
                return this.NotAtAnyOtherTimeField;
            }
            set {
                this.NotAtAnyOtherTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public Channels Channels {
            get {
                return this.ChannelsField;
            }
            set {
                this.ChannelsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DigitalSilenceWholeTrackTest", Namespace="http://www.quamero.com/services")]
    public partial class DigitalSilenceWholeTrackTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private MustOrMustNot MustOrMustNotBeSilentField;
        
        private double SilenceThresholdField;
        
        private bool DigitalSilenceField;
        
        private Channels ChannelsField;
        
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
        public MustOrMustNot MustOrMustNotBeSilent {
            get {
                return this.MustOrMustNotBeSilentField;
            }
            set {
                this.MustOrMustNotBeSilentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SilenceThreshold {
            get {
                return this.SilenceThresholdField;
            }
            set {
                this.SilenceThresholdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool DigitalSilence {
            get {
                return this.DigitalSilenceField;
            }
            set {
                this.DigitalSilenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public Channels Channels {
            get {
                return this.ChannelsField;
            }
            set {
                this.ChannelsField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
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
