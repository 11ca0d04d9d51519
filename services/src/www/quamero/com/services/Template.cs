namespace www.quamero.com.services {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Template", Namespace="http://www.quamero.com/services")]
    public class Template : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int VersionField;
        
        private int IdField;
        
        private string NameField;
        
        private FileConfig FileTestsField;
        
        private MxfTest MxfTestField;
        
        private VideoConfigs VideoTestsField;
        
        private AudioConfigs AudioTestsField;
        
        private OutputOptionsType OutputOptionsField;
        
        private ReportOptionsType ReportOptionsField;
        
        private Notes SystemNotesField;
        
        private Notes UserNotesField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public FileConfig FileTests {
            get {
                return this.FileTestsField;
            }
            set {
                this.FileTestsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public MxfTest MxfTest {
            get {
                return this.MxfTestField;
            }
            set {
                this.MxfTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public VideoConfigs VideoTests {
            get {
                return this.VideoTestsField;
            }
            set {
                this.VideoTestsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public AudioConfigs AudioTests {
            get {
                return this.AudioTestsField;
            }
            set {
                this.AudioTestsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public OutputOptionsType OutputOptions {
            get {
                return this.OutputOptionsField;
            }
            set {
                this.OutputOptionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public ReportOptionsType ReportOptions {
            get {
                return this.ReportOptionsField;
            }
            set {
                this.ReportOptionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public Notes SystemNotes {
            get {
                return this.SystemNotesField;
            }
            set {
                this.SystemNotesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public Notes UserNotes {
            get {
                return this.UserNotesField;
            }
            set {
                this.UserNotesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FileConfig", Namespace="http://www.quamero.com/services")]
    public class FileConfig : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private ContainerTest ContainerTestField;
        
        private MxfOpTest MxfOpTestField;
        
        private VideoCodecTest VideoCodecTestField;
        
        private ContainerEssenceConsistencyTest ContainerEssenceConsistencyTestField;
        
        private ImfConformanceTest ImfConformanceTestField;
        
        private NetflixPhotonTest NetflixPhotonTestField;
        
        private SpsPpsTest SpsPpsTestField;
        
        private MbaffTest MbaffTestField;
        
        private CabacTest CabacTestField;
        
        private EnhancedSyntaxTest EnhancedSyntaxTestField;
        
        private FramesizeTest FramesizeTestField;
        
        private ChromaSubsamplingTest ChromaSubsamplingTestField;
        
        private PixelAspectRatioTest PixelAspectRatioTestField;
        
        private FrameAspectRatioTest FrameAspectRatioTestField;
        
        private CleanApertureTest CleanApertureTestField;
        
        private ITunesCompatibilityTest ITunesCompatibilityTestField;
        
        private SingleSampleDescriptionTest SingleSampleDescriptionTestField;
        
        private FramerateTest FramerateTestField;
        
        private VideoBitDepthTest VideoBitDepthTestField;
        
        private BitRateModeTest VideoBitRateModeTestField;
        
        private VideoBitrateTest VideoBitrateTestField;
        
        private GopLengthTest GopLengthTestField;
        
        private AdvancedGopLengthTest AdvancedGopLengthTestField;
        
        private BufferSizeTest BufferSizeTestField;
        
        private TextStreamTest ClosedCaps608TestField;
        
        private TextStreamTest ClosedCaps708TestField;
        
        private TextStreamTest DvbSubtitlesTestField;
        
        private TextStreamTest TeletextTestField;
        
        private CaptionsTest CaptionsTestField;
        
        private ActiveFormatTest ActiveFormatTestField;
        
        private FileBitrateTest FileBitrateTestField;
        
        private FileDurationTest FileDurationTestField;
        
        private AudioTracksTest AudioTracksTestField;
        
        private UseStartTimecodeTest UseStartTimecodeTestField;
        
        private StartTimecodeTest StartTimecodeTestField;
        
        private DontCopyAVDelayTest DontCopyAVDelayTestField;
        
        private DropFrameTest ContainerDropFrameTestField;
        
        private DropFrameTest VideoDropFrameTestField;
        
        private TimecodeContinuityTest TimecodeContinuityTestField;
        
        private Smpte328DetectionTest Smpte328DetectionTestField;
        
        private MOOVAtomTest MOOVAtomTestField;
        
        private ColorSpacePropertiesTest ColorSpacePropertiesTestField;
        
        private AS02PackageConformanceTest AS02PackageConformanceTestField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ContainerTest ContainerTest {
            get {
                return this.ContainerTestField;
            }
            set {
                this.ContainerTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MxfOpTest MxfOpTest {
            get {
                return this.MxfOpTestField;
            }
            set {
                this.MxfOpTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VideoCodecTest VideoCodecTest {
            get {
                return this.VideoCodecTestField;
            }
            set {
                this.VideoCodecTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public ContainerEssenceConsistencyTest ContainerEssenceConsistencyTest {
            get {
                return this.ContainerEssenceConsistencyTestField;
            }
            set {
                this.ContainerEssenceConsistencyTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public ImfConformanceTest ImfConformanceTest {
            get {
                return this.ImfConformanceTestField;
            }
            set {
                this.ImfConformanceTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public NetflixPhotonTest NetflixPhotonTest {
            get {
                return this.NetflixPhotonTestField;
            }
            set {
                this.NetflixPhotonTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public SpsPpsTest SpsPpsTest {
            get {
                return this.SpsPpsTestField;
            }
            set {
                this.SpsPpsTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public MbaffTest MbaffTest {
            get {
                return this.MbaffTestField;
            }
            set {
                this.MbaffTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public CabacTest CabacTest {
            get {
                return this.CabacTestField;
            }
            set {
                this.CabacTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public EnhancedSyntaxTest EnhancedSyntaxTest {
            get {
                return this.EnhancedSyntaxTestField;
            }
            set {
                this.EnhancedSyntaxTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public FramesizeTest FramesizeTest {
            get {
                return this.FramesizeTestField;
            }
            set {
                this.FramesizeTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public ChromaSubsamplingTest ChromaSubsamplingTest {
            get {
                return this.ChromaSubsamplingTestField;
            }
            set {
                this.ChromaSubsamplingTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public PixelAspectRatioTest PixelAspectRatioTest {
            get {
                return this.PixelAspectRatioTestField;
            }
            set {
                this.PixelAspectRatioTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public FrameAspectRatioTest FrameAspectRatioTest {
            get {
                return this.FrameAspectRatioTestField;
            }
            set {
                this.FrameAspectRatioTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public CleanApertureTest CleanApertureTest {
            get {
                return this.CleanApertureTestField;
            }
            set {
                this.CleanApertureTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public ITunesCompatibilityTest ITunesCompatibilityTest {
            get {
                return this.ITunesCompatibilityTestField;
            }
            set {
                this.ITunesCompatibilityTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public SingleSampleDescriptionTest SingleSampleDescriptionTest {
            get {
                return this.SingleSampleDescriptionTestField;
            }
            set {
                this.SingleSampleDescriptionTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public FramerateTest FramerateTest {
            get {
                return this.FramerateTestField;
            }
            set {
                this.FramerateTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public VideoBitDepthTest VideoBitDepthTest {
            get {
                return this.VideoBitDepthTestField;
            }
            set {
                this.VideoBitDepthTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public BitRateModeTest VideoBitRateModeTest {
            get {
                return this.VideoBitRateModeTestField;
            }
            set {
                this.VideoBitRateModeTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public VideoBitrateTest VideoBitrateTest {
            get {
                return this.VideoBitrateTestField;
            }
            set {
                this.VideoBitrateTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public GopLengthTest GopLengthTest {
            get {
                return this.GopLengthTestField;
            }
            set {
                this.GopLengthTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public AdvancedGopLengthTest AdvancedGopLengthTest {
            get {
                return this.AdvancedGopLengthTestField;
            }
            set {
                this.AdvancedGopLengthTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public BufferSizeTest BufferSizeTest {
            get {
                return this.BufferSizeTestField;
            }
            set {
                this.BufferSizeTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public TextStreamTest ClosedCaps608Test {
            get {
                return this.ClosedCaps608TestField;
            }
            set {
                this.ClosedCaps608TestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public TextStreamTest ClosedCaps708Test {
            get {
                return this.ClosedCaps708TestField;
            }
            set {
                this.ClosedCaps708TestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public TextStreamTest DvbSubtitlesTest {
            get {
                return this.DvbSubtitlesTestField;
            }
            set {
                this.DvbSubtitlesTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public TextStreamTest TeletextTest {
            get {
                return this.TeletextTestField;
            }
            set {
                this.TeletextTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public CaptionsTest CaptionsTest {
            get {
                return this.CaptionsTestField;
            }
            set {
                this.CaptionsTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public ActiveFormatTest ActiveFormatTest {
            get {
                return this.ActiveFormatTestField;
            }
            set {
                this.ActiveFormatTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public FileBitrateTest FileBitrateTest {
            get {
                return this.FileBitrateTestField;
            }
            set {
                this.FileBitrateTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public FileDurationTest FileDurationTest {
            get {
                return this.FileDurationTestField;
            }
            set {
                this.FileDurationTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public AudioTracksTest AudioTracksTest {
            get {
                return this.AudioTracksTestField;
            }
            set {
                this.AudioTracksTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public UseStartTimecodeTest UseStartTimecodeTest {
            get {
                return this.UseStartTimecodeTestField;
            }
            set {
                this.UseStartTimecodeTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public StartTimecodeTest StartTimecodeTest {
            get {
                return this.StartTimecodeTestField;
            }
            set {
                this.StartTimecodeTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public DontCopyAVDelayTest DontCopyAVDelayTest {
            get {
                return this.DontCopyAVDelayTestField;
            }
            set {
                this.DontCopyAVDelayTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public DropFrameTest ContainerDropFrameTest {
            get {
                return this.ContainerDropFrameTestField;
            }
            set {
                this.ContainerDropFrameTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=37)]
        public DropFrameTest VideoDropFrameTest {
            get {
                return this.VideoDropFrameTestField;
            }
            set {
                this.VideoDropFrameTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=38)]
        public TimecodeContinuityTest TimecodeContinuityTest {
            get {
                return this.TimecodeContinuityTestField;
            }
            set {
                this.TimecodeContinuityTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=39)]
        public Smpte328DetectionTest Smpte328DetectionTest {
            get {
                return this.Smpte328DetectionTestField;
            }
            set {
                this.Smpte328DetectionTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=40)]
        public MOOVAtomTest MOOVAtomTest {
            get {
                return this.MOOVAtomTestField;
            }
            set {
                this.MOOVAtomTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=41)]
        public ColorSpacePropertiesTest ColorSpacePropertiesTest {
            get {
                return this.ColorSpacePropertiesTestField;
            }
            set {
                this.ColorSpacePropertiesTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=42)]
        public AS02PackageConformanceTest AS02PackageConformanceTest {
            get {
                return this.AS02PackageConformanceTestField;
            }
            set {
                this.AS02PackageConformanceTestField = value;
            }
        }
    }
}
