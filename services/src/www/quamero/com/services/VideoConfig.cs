#pragma warning disable 1591

namespace www.quamero.com.services {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AvcSpsPpsTest", Namespace="http://www.quamero.com/services")]
    public class AvcSpsPpsTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<int> ProfileField;
        
        private System.Nullable<int> ProfileConstraintField;
        
        private System.Nullable<int> SpsFlagField;
        
        private System.Nullable<int> PpsFlagField;
        
        private System.Nullable<int> LevelField;
        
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
        public System.Nullable<int> Profile {
            get {
                return this.ProfileField;
            }
            set {
                this.ProfileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ProfileConstraint {
            get {
                return this.ProfileConstraintField;
            }
            set {
                this.ProfileConstraintField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SpsFlag {
            get {
                return this.SpsFlagField;
            }
            set {
                this.SpsFlagField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Nullable<int> PpsFlag {
            get {
                return this.PpsFlagField;
            }
            set {
                this.PpsFlagField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.Nullable<int> Level {
            get {
                return this.LevelField;
            }
            set {
                this.LevelField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="VideoConfig", Namespace="http://www.quamero.com/services")]
    public class VideoConfig : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private TrackSelectTest TrackSelectTestField;
        
        private TrackIdTest TrackIdTestField;
        
        private IgnoreVbiTest IgnoreVbiTestField;
        
        private ForceColorSpaceTest ForceColorSpaceTestField;
        
        private VideoSegmentDetectionTest VideoSegmentDetectionTestField;
        
        private LayoutTest VideoLayoutTestField;
        
        private LetterboxingTest LetterboxingTestField;
        
        private BlankingTest BlankingTestField;
        
        private LossOfChromaTest LossOfChromaTestField;
        
        private ChromaLevelTest ChromaLevelTestField;
        
        private BlackLevelTest BlackLevelTestField;
        
        private RgbGamutTest RgbGamutTestField;
        
        private HdrTest HdrTestField;
        
        private ColourBarsTest ColourBarsTestField;
        
        private BlackFrameTest BlackFrameTestField;
        
        private SingleColorTest SingleColorTestField;
        
        private FreezeFrameTest FreezeFrameTestField;
        
        private BlockinessTest BlockinessTestField;
        
        private FieldOrderTest FieldOrderTestField;
        
        private CadenceTest CadenceTestField;
        
        private DropoutTest DropoutTestField;
        
        private DigitalDropoutTest DigitalDropoutTestField;
        
        private StripeTest StripeTestField;
        
        private CorruptFrameTest CorruptFrameTestField;
        
        private FlashTest FlashTestField;
        
        private MediaOfflineTest MediaOfflineTestField;
        
        private DeadPixelTest DeadPixelTestField;
        
        private SDRInHDRTest SDRInHDRTestField;
        
        private HardingFPATest HardingFPATestField;
        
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
        public TrackIdTest TrackIdTest {
            get {
                return this.TrackIdTestField;
            }
            set {
                this.TrackIdTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public IgnoreVbiTest IgnoreVbiTest {
            get {
                return this.IgnoreVbiTestField;
            }
            set {
                this.IgnoreVbiTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public ForceColorSpaceTest ForceColorSpaceTest {
            get {
                return this.ForceColorSpaceTestField;
            }
            set {
                this.ForceColorSpaceTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public VideoSegmentDetectionTest VideoSegmentDetectionTest {
            get {
                return this.VideoSegmentDetectionTestField;
            }
            set {
                this.VideoSegmentDetectionTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public LayoutTest VideoLayoutTest {
            get {
                return this.VideoLayoutTestField;
            }
            set {
                this.VideoLayoutTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public LetterboxingTest LetterboxingTest {
            get {
                return this.LetterboxingTestField;
            }
            set {
                this.LetterboxingTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public BlankingTest BlankingTest {
            get {
                return this.BlankingTestField;
            }
            set {
                this.BlankingTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public LossOfChromaTest LossOfChromaTest {
            get {
                return this.LossOfChromaTestField;
            }
            set {
                this.LossOfChromaTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public ChromaLevelTest ChromaLevelTest {
            get {
                return this.ChromaLevelTestField;
            }
            set {
                this.ChromaLevelTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public BlackLevelTest BlackLevelTest {
            get {
                return this.BlackLevelTestField;
            }
            set {
                this.BlackLevelTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public RgbGamutTest RgbGamutTest {
            get {
                return this.RgbGamutTestField;
            }
            set {
                this.RgbGamutTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public HdrTest HdrTest {
            get {
                return this.HdrTestField;
            }
            set {
                this.HdrTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public ColourBarsTest ColourBarsTest {
            get {
                return this.ColourBarsTestField;
            }
            set {
                this.ColourBarsTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public BlackFrameTest BlackFrameTest {
            get {
                return this.BlackFrameTestField;
            }
            set {
                this.BlackFrameTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public SingleColorTest SingleColorTest {
            get {
                return this.SingleColorTestField;
            }
            set {
                this.SingleColorTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public FreezeFrameTest FreezeFrameTest {
            get {
                return this.FreezeFrameTestField;
            }
            set {
                this.FreezeFrameTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public BlockinessTest BlockinessTest {
            get {
                return this.BlockinessTestField;
            }
            set {
                this.BlockinessTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public FieldOrderTest FieldOrderTest {
            get {
                return this.FieldOrderTestField;
            }
            set {
                this.FieldOrderTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public CadenceTest CadenceTest {
            get {
                return this.CadenceTestField;
            }
            set {
                this.CadenceTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public DropoutTest DropoutTest {
            get {
                return this.DropoutTestField;
            }
            set {
                this.DropoutTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public DigitalDropoutTest DigitalDropoutTest {
            get {
                return this.DigitalDropoutTestField;
            }
            set {
                this.DigitalDropoutTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public StripeTest StripeTest {
            get {
                return this.StripeTestField;
            }
            set {
                this.StripeTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public CorruptFrameTest CorruptFrameTest {
            get {
                return this.CorruptFrameTestField;
            }
            set {
                this.CorruptFrameTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public FlashTest FlashTest {
            get {
                return this.FlashTestField;
            }
            set {
                this.FlashTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public MediaOfflineTest MediaOfflineTest {
            get {
                return this.MediaOfflineTestField;
            }
            set {
                this.MediaOfflineTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public DeadPixelTest DeadPixelTest {
            get {
                return this.DeadPixelTestField;
            }
            set {
                this.DeadPixelTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public SDRInHDRTest SDRInHDRTest {
            get {
                return this.SDRInHDRTestField;
            }
            set {
                this.SDRInHDRTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public HardingFPATest HardingFPATest {
            get {
                return this.HardingFPATestField;
            }
            set {
                this.HardingFPATestField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VideoSegmentDetectionTest", Namespace="http://www.quamero.com/services")]
    public class VideoSegmentDetectionTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private DefaultOrCustomType BlackLevelDefaultOrCustomField;
        
        private System.Nullable<int> BlackLevelField;
        
        private int PercentageOfFrameField;
        
        private System.Nullable<double> MinDurationRequiredField;
        
        private SecsOrFramesType MinDurationRequiredSecsOrFramesField;
        
        private bool RequireDigitalSilenceField;
        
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
        public DefaultOrCustomType BlackLevelDefaultOrCustom {
            get {
                return this.BlackLevelDefaultOrCustomField;
            }
            set {
                this.BlackLevelDefaultOrCustomField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Nullable<int> BlackLevel {
            get {
                return this.BlackLevelField;
            }
            set {
                this.BlackLevelField = value;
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
        public System.Nullable<double> MinDurationRequired {
            get {
                return this.MinDurationRequiredField;
            }
            set {
                this.MinDurationRequiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public SecsOrFramesType MinDurationRequiredSecsOrFrames {
            get {
                return this.MinDurationRequiredSecsOrFramesField;
            }
            set {
                this.MinDurationRequiredSecsOrFramesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool RequireDigitalSilence {
            get {
                return this.RequireDigitalSilenceField;
            }
            set {
                this.RequireDigitalSilenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
}

#pragma warning restore 1591
