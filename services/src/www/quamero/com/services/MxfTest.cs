namespace www.quamero.com.services {


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MxfTest", Namespace="http://www.quamero.com/services")]
    public class MxfTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private As11UkDppMetadataTest As11UkDppMetadataTestField;
        
        private As11UkDppSyntaxTest As11UkDppSyntaxTestField;
        
        private As11XProfileTest As11XProfileTestField;
        
        private OperationalPatternTest OperationalPatternTestField;
        
        private VersionTest VersionTestField;
        
        private KagSizeTest KagSizeTestField;
        
        private RunInTest RunInTestField;
        
        private WrappingTypeTest WrappingTypeTestField;
        
        private TimecodeTrackTest SourcePackageTimecodeTestField;
        
        private TimecodeTrackTest MaterialPackageTimecodeTestField;
        
        private SdtiTimecodeContinuityTest SdtiTimecodeContinuityTestField;
        
        private IndexTableTest IndexTableTestField;
        
        private LocationTest IndexTableLocationTestField;
        
        private PartitionStatusTest HeaderPartitionStatusTestField;
        
        private HeaderFillTest HeaderFillTestField;
        
        private HeaderByteCountTest HeaderByteCountTestField;
        
        private PartitionStatusTest BodyPartitionStatusTestField;
        
        private LongMinMaxTest BodyPartitionCountTestField;
        
        private LongMinMaxTest BodyPartitionDurationTestField;
        
        private LongMinMaxTest BodyPartitionLengthTestField;
        
        private PartitionStatusTest FooterPartitionStatusTestField;
        
        private RipPresentTest RipPresentTestField;
        
        private LocationTest EssenceLocationTestField;
        
        private MxfKeyTest PictureEssenceContainerLabelTestField;
        
        private MxfKeyTest PictureElementKeyTestField;
        
        private PictureEssenceCodingTest PictureEssenceCodingTestField;
        
        private FieldDominanceTest FieldDominanceTestField;
        
        private SignalStandardTest SignalStandardTestField;
        
        private PictureOffsetsTest PictureOffsetsTestField;
        
        private ActiveFormatDescriptorTest ActiveFormatDescriptorTestField;
        
        private ColorSitingTest ColorSitingTestField;
        
        private PaddingBitsTest PaddingBitsTestField;
        
        private ColorRangeTest ColorRangeTestField;
        
        private SubsamplingTest SubsamplingTestField;
        
        private ComponentDepthTest ComponentDepthTestField;
        
        private PicFrameSizeTest StoredFrameSizeTestField;
        
        private PicFrameSizeTest SampledFrameSizeTestField;
        
        private PicFrameSizeTest DisplayFrameSizeTestField;
        
        private RatioTest AspectRatioTestField;
        
        private RatioTest PicEditRateTestField;
        
        private ReferenceLevelsTest ReferenceLevelsTestField;
        
        private VideoLineMapTest VideoLineMapTestField;
        
        private VideoDescriptorTest VideoDescriptorTestField;
        
        private VideoSubDescriptorTest VideoSubDescriptorTestField;
        
        private LongMinMaxTest MpegBitRateTestField;
        
        private ExtendedBoolValueTest MpegIdenticalGopTestField;
        
        private LongMinMaxTest MpegMaxGopTestField;
        
        private LongMinMaxTest MpegMaxBPicCountTestField;
        
        private ExtendedBoolValueTest MpegConstantBPicFlagTestField;
        
        private LongValueTest MpegCodedContentTestField;
        
        private LongValueTest AvcDecodingDelayTestField;
        
        private AvcCodedContentKindTest AvcCodedContentKindTestField;
        
        private BoolValueTest AvcIdenticalGopIndicatorTestField;
        
        private LongValueTest AvcMaxGopSizeTestField;
        
        private LongValueTest AvcMaxBPicCountTestField;
        
        private LongMinMaxTest AvcMaxBitRateTestField;
        
        private LongMinMaxTest AvcAvgBitRateTestField;
        
        private AvcSpsPpsTest AvcSpsPpsTestField;
        
        private MxfKeyTest SoundEssenceContainerLabelTestField;
        
        private MxfKeyTest SoundElementKeyTestField;
        
        private SoundEssenceCodingTest SoundEssenceCodingTestField;
        
        private RatioTest AudioSamplingRateTestField;
        
        private BoolValueTest AudioLockedTestField;
        
        private LongMinMaxTest DialnormTestField;
        
        private LongMinMaxTest AudioRefLevelTestField;
        
        private LongValueTest ChannelCountTestField;
        
        private LongValueTest QuantizationBitsTestField;
        
        private LongMinMaxTest AudioAvgBytesPerSecTestField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public As11UkDppMetadataTest As11UkDppMetadataTest {
            get {
                return this.As11UkDppMetadataTestField;
            }
            set {
                this.As11UkDppMetadataTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public As11UkDppSyntaxTest As11UkDppSyntaxTest {
            get {
                return this.As11UkDppSyntaxTestField;
            }
            set {
                this.As11UkDppSyntaxTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public As11XProfileTest As11XProfileTest {
            get {
                return this.As11XProfileTestField;
            }
            set {
                this.As11XProfileTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OperationalPatternTest OperationalPatternTest {
            get {
                return this.OperationalPatternTestField;
            }
            set {
                this.OperationalPatternTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VersionTest VersionTest {
            get {
                return this.VersionTestField;
            }
            set {
                this.VersionTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public KagSizeTest KagSizeTest {
            get {
                return this.KagSizeTestField;
            }
            set {
                this.KagSizeTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public RunInTest RunInTest {
            get {
                return this.RunInTestField;
            }
            set {
                this.RunInTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public WrappingTypeTest WrappingTypeTest {
            get {
                return this.WrappingTypeTestField;
            }
            set {
                this.WrappingTypeTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public TimecodeTrackTest SourcePackageTimecodeTest {
            get {
                return this.SourcePackageTimecodeTestField;
            }
            set {
                this.SourcePackageTimecodeTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public TimecodeTrackTest MaterialPackageTimecodeTest {
            get {
                return this.MaterialPackageTimecodeTestField;
            }
            set {
                this.MaterialPackageTimecodeTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public SdtiTimecodeContinuityTest SdtiTimecodeContinuityTest {
            get {
                return this.SdtiTimecodeContinuityTestField;
            }
            set {
                this.SdtiTimecodeContinuityTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public IndexTableTest IndexTableTest {
            get {
                return this.IndexTableTestField;
            }
            set {
                this.IndexTableTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public LocationTest IndexTableLocationTest {
            get {
                return this.IndexTableLocationTestField;
            }
            set {
                this.IndexTableLocationTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public PartitionStatusTest HeaderPartitionStatusTest {
            get {
                return this.HeaderPartitionStatusTestField;
            }
            set {
                this.HeaderPartitionStatusTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public HeaderFillTest HeaderFillTest {
            get {
                return this.HeaderFillTestField;
            }
            set {
                this.HeaderFillTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public HeaderByteCountTest HeaderByteCountTest {
            get {
                return this.HeaderByteCountTestField;
            }
            set {
                this.HeaderByteCountTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public PartitionStatusTest BodyPartitionStatusTest {
            get {
                return this.BodyPartitionStatusTestField;
            }
            set {
                this.BodyPartitionStatusTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public LongMinMaxTest BodyPartitionCountTest {
            get {
                return this.BodyPartitionCountTestField;
            }
            set {
                this.BodyPartitionCountTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public LongMinMaxTest BodyPartitionDurationTest {
            get {
                return this.BodyPartitionDurationTestField;
            }
            set {
                this.BodyPartitionDurationTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public LongMinMaxTest BodyPartitionLengthTest {
            get {
                return this.BodyPartitionLengthTestField;
            }
            set {
                this.BodyPartitionLengthTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public PartitionStatusTest FooterPartitionStatusTest {
            get {
                return this.FooterPartitionStatusTestField;
            }
            set {
                this.FooterPartitionStatusTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public RipPresentTest RipPresentTest {
            get {
                return this.RipPresentTestField;
            }
            set {
                this.RipPresentTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public LocationTest EssenceLocationTest {
            get {
                return this.EssenceLocationTestField;
            }
            set {
                this.EssenceLocationTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public MxfKeyTest PictureEssenceContainerLabelTest {
            get {
                return this.PictureEssenceContainerLabelTestField;
            }
            set {
                this.PictureEssenceContainerLabelTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public MxfKeyTest PictureElementKeyTest {
            get {
                return this.PictureElementKeyTestField;
            }
            set {
                this.PictureElementKeyTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public PictureEssenceCodingTest PictureEssenceCodingTest {
            get {
                return this.PictureEssenceCodingTestField;
            }
            set {
                this.PictureEssenceCodingTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public FieldDominanceTest FieldDominanceTest {
            get {
                return this.FieldDominanceTestField;
            }
            set {
                this.FieldDominanceTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public SignalStandardTest SignalStandardTest {
            get {
                return this.SignalStandardTestField;
            }
            set {
                this.SignalStandardTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public PictureOffsetsTest PictureOffsetsTest {
            get {
                return this.PictureOffsetsTestField;
            }
            set {
                this.PictureOffsetsTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public ActiveFormatDescriptorTest ActiveFormatDescriptorTest {
            get {
                return this.ActiveFormatDescriptorTestField;
            }
            set {
                this.ActiveFormatDescriptorTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public ColorSitingTest ColorSitingTest {
            get {
                return this.ColorSitingTestField;
            }
            set {
                this.ColorSitingTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public PaddingBitsTest PaddingBitsTest {
            get {
                return this.PaddingBitsTestField;
            }
            set {
                this.PaddingBitsTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public ColorRangeTest ColorRangeTest {
            get {
                return this.ColorRangeTestField;
            }
            set {
                this.ColorRangeTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public SubsamplingTest SubsamplingTest {
            get {
                return this.SubsamplingTestField;
            }
            set {
                this.SubsamplingTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public ComponentDepthTest ComponentDepthTest {
            get {
                return this.ComponentDepthTestField;
            }
            set {
                this.ComponentDepthTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public PicFrameSizeTest StoredFrameSizeTest {
            get {
                return this.StoredFrameSizeTestField;
            }
            set {
                this.StoredFrameSizeTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public PicFrameSizeTest SampledFrameSizeTest {
            get {
                return this.SampledFrameSizeTestField;
            }
            set {
                this.SampledFrameSizeTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=37)]
        public PicFrameSizeTest DisplayFrameSizeTest {
            get {
                return this.DisplayFrameSizeTestField;
            }
            set {
                this.DisplayFrameSizeTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=38)]
        public RatioTest AspectRatioTest {
            get {
                return this.AspectRatioTestField;
            }
            set {
                this.AspectRatioTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=39)]
        public RatioTest PicEditRateTest {
            get {
                return this.PicEditRateTestField;
            }
            set {
                this.PicEditRateTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=40)]
        public ReferenceLevelsTest ReferenceLevelsTest {
            get {
                return this.ReferenceLevelsTestField;
            }
            set {
                this.ReferenceLevelsTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=41)]
        public VideoLineMapTest VideoLineMapTest {
            get {
                return this.VideoLineMapTestField;
            }
            set {
                this.VideoLineMapTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=42)]
        public VideoDescriptorTest VideoDescriptorTest {
            get {
                return this.VideoDescriptorTestField;
            }
            set {
                this.VideoDescriptorTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=43)]
        public VideoSubDescriptorTest VideoSubDescriptorTest {
            get {
                return this.VideoSubDescriptorTestField;
            }
            set {
                this.VideoSubDescriptorTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=44)]
        public LongMinMaxTest MpegBitRateTest {
            get {
                return this.MpegBitRateTestField;
            }
            set {
                this.MpegBitRateTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=45)]
        public ExtendedBoolValueTest MpegIdenticalGopTest {
            get {
                return this.MpegIdenticalGopTestField;
            }
            set {
                this.MpegIdenticalGopTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=46)]
        public LongMinMaxTest MpegMaxGopTest {
            get {
                return this.MpegMaxGopTestField;
            }
            set {
                this.MpegMaxGopTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=47)]
        public LongMinMaxTest MpegMaxBPicCountTest {
            get {
                return this.MpegMaxBPicCountTestField;
            }
            set {
                this.MpegMaxBPicCountTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=48)]
        public ExtendedBoolValueTest MpegConstantBPicFlagTest {
            get {
                return this.MpegConstantBPicFlagTestField;
            }
            set {
                this.MpegConstantBPicFlagTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=49)]
        public LongValueTest MpegCodedContentTest {
            get {
                return this.MpegCodedContentTestField;
            }
            set {
                this.MpegCodedContentTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=50)]
        public LongValueTest AvcDecodingDelayTest {
            get {
                return this.AvcDecodingDelayTestField;
            }
            set {
                this.AvcDecodingDelayTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=51)]
        public AvcCodedContentKindTest AvcCodedContentKindTest {
            get {
                return this.AvcCodedContentKindTestField;
            }
            set {
                this.AvcCodedContentKindTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=52)]
        public BoolValueTest AvcIdenticalGopIndicatorTest {
            get {
                return this.AvcIdenticalGopIndicatorTestField;
            }
            set {
                this.AvcIdenticalGopIndicatorTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=53)]
        public LongValueTest AvcMaxGopSizeTest {
            get {
                return this.AvcMaxGopSizeTestField;
            }
            set {
                this.AvcMaxGopSizeTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=54)]
        public LongValueTest AvcMaxBPicCountTest {
            get {
                return this.AvcMaxBPicCountTestField;
            }
            set {
                this.AvcMaxBPicCountTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=55)]
        public LongMinMaxTest AvcMaxBitRateTest {
            get {
                return this.AvcMaxBitRateTestField;
            }
            set {
                this.AvcMaxBitRateTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=56)]
        public LongMinMaxTest AvcAvgBitRateTest {
            get {
                return this.AvcAvgBitRateTestField;
            }
            set {
                this.AvcAvgBitRateTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=57)]
        public AvcSpsPpsTest AvcSpsPpsTest {
            get {
                return this.AvcSpsPpsTestField;
            }
            set {
                this.AvcSpsPpsTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=58)]
        public MxfKeyTest SoundEssenceContainerLabelTest {
            get {
                return this.SoundEssenceContainerLabelTestField;
            }
            set {
                this.SoundEssenceContainerLabelTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=59)]
        public MxfKeyTest SoundElementKeyTest {
            get {
                return this.SoundElementKeyTestField;
            }
            set {
                this.SoundElementKeyTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=60)]
        public SoundEssenceCodingTest SoundEssenceCodingTest {
            get {
                return this.SoundEssenceCodingTestField;
            }
            set {
                this.SoundEssenceCodingTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=61)]
        public RatioTest AudioSamplingRateTest {
            get {
                return this.AudioSamplingRateTestField;
            }
            set {
                this.AudioSamplingRateTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=62)]
        public BoolValueTest AudioLockedTest {
            get {
                return this.AudioLockedTestField;
            }
            set {
                this.AudioLockedTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=63)]
        public LongMinMaxTest DialnormTest {
            get {
                return this.DialnormTestField;
            }
            set {
                this.DialnormTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=64)]
        public LongMinMaxTest AudioRefLevelTest {
            get {
                return this.AudioRefLevelTestField;
            }
            set {
                this.AudioRefLevelTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=65)]
        public LongValueTest ChannelCountTest {
            get {
                return this.ChannelCountTestField;
            }
            set {
                this.ChannelCountTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=66)]
        public LongValueTest QuantizationBitsTest {
            get {
                return this.QuantizationBitsTestField;
            }
            set {
                this.QuantizationBitsTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=67)]
        public LongMinMaxTest AudioAvgBytesPerSecTest {
            get {
                return this.AudioAvgBytesPerSecTestField;
            }
            set {
                this.AudioAvgBytesPerSecTestField = value;
            }
        }
    }
}
