/*
 * Declares data contracts for a configuration of checks, which the data contract serializer reads
 * and writes as XML in one shared namespace. MxfTest gathers many per-property container checks.
 * VideoConfigs and AudioConfigs hold lists of per-track VideoConfig and AudioConfig entries, and
 * each entry is a bundle of optional test objects. The types relate only by composition: a parent
 * member holds a test object. Several test types are reused under different member names, so the
 * element name, not the type, tells those settings apart. Order values fix the element sequence,
 * so adding or moving a member changes the XML the serializer expects.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace DalleTra
{
    /// <summary>
    /// Most test types here share one shape: the values to check come first and RejectOnError comes
    /// after them, usually as the highest Order.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class ColorRangeTest
    {
        /// <summary>
        /// A plain int with no nullable wrapper. If the element is missing on read, the field keeps
        /// 0, because the data contract serializer does not run constructors or field initializers.
        /// </summary>
        [DataMember(Order = 0)]
        public int ColorRange;
        [DataMember(Order = 1)]
        public bool RejectOnError;
    }
    /// <summary>
    /// Horizontal and Vertical are separate ints at Orders 0 and 1. The XML must list Horizontal
    /// before Vertical for both elements to be matched.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class SubsamplingTest
    {
        [DataMember(Order = 0)]
        public int Horizontal;
        [DataMember(Order = 1)]
        public int Vertical;
        [DataMember(Order = 2)]
        public bool RejectOnError;
    }
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class ComponentDepthTest
    {
        [DataMember(Order = 0)]
        public int ComponentDepth;
        [DataMember(Order = 1)]
        public bool RejectOnError;
    }
    /// <summary>
    /// MxfTest reuses this type for four members: the picture and sound essence container labels
    /// and the picture and sound element keys.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class MxfKeyTest
    {
        [DataMember(Order = 0)]
        public bool UseCustom;
        /// <summary>
        /// Both key strings may be omitted. A missing one is left null, so code reading
        /// PredefinedKey or CustomKey must allow for null whatever UseCustom holds.
        /// </summary>
        [DataMember(IsRequired = false, Order = 1)]
        public string PredefinedKey;
        [DataMember(IsRequired = false, Order = 2)]
        public string CustomKey;
        [DataMember(Order = 3)]
        public bool RejectOnError;
    }      
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class AvcCodedContentKindTest
    {
        [DataMember(Order = 0)]
        public AvcContentKind Kind;
        [DataMember(Order = 1)]
        public bool RejectOnError;
    }
    /// <summary>
    /// Five nullable ints let each property be left unset. An omitted element reads back as null
    /// rather than 0, which keeps "not given" distinct from an explicit 0.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class AvcSpsPpsTest
    {
        [DataMember(IsRequired = false, Order = 0)]
        public int? Profile;
        [DataMember(IsRequired = false, Order = 1)]
        public int? ProfileConstraint;
        [DataMember(IsRequired = false, Order = 2)]
        public int? SpsFlag;
        [DataMember(IsRequired = false, Order = 3)]
        public int? PpsFlag;
        [DataMember(IsRequired = false, Order = 4)]
        public int? Level;
        [DataMember(Order = 5)]
        public bool RejectOnError;
    }
    /// <summary>
    /// The members are private but still round-trip, because the data contract serializer handles
    /// fields marked DataMember whatever their access. Only the serializer and code inside this
    /// class can reach them.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class SoundEssenceCodingTest
    {
        /// <summary>
        /// An omitted Codings element leaves the array null, not empty.
        /// </summary>
        [DataMember(IsRequired = false, Order = 0)]
        private SoundEssenceCoding[] Codings;
        [DataMember(Order = 1)]
        private bool RejectOnError;
    }
    /// <summary>
    /// Follows the same private-field pattern as SoundEssenceCodingTest. The descriptor type and
    /// the flag pass through XML without a public accessor.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class VideoDescriptorTest
    {
        [DataMember(IsRequired = false, Order = 0)]
        private VideoDescriptorType DescriptorType;
        [DataMember(Order = 1)]
        private bool RejectOnError;
    }
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class VideoSubDescriptorTest
    {
        [DataMember(IsRequired = false, Order = 0)]
        private VideoSubDescriptorType SubDescriptorType;
        [DataMember(Order = 1)]
        private bool RejectOnError;
    }

    /// <summary>
    /// Serialized as a list whose item elements are named Rule, each holding one string. The
    /// Collection&lt;string&gt; base supplies adding, indexing and enumeration.
    /// </summary>
    [CollectionDataContract(ItemName = "Rule", Namespace = "http://www.quamero.com/services")]
    public class As11Rules : System.Collections.ObjectModel.Collection<string>
    {
    }
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class As11XProfileTest
    {
        /// <summary>
        /// The list element takes this member's name and holds the Rule children. For example, two
        /// rules become one As11Rules element with two Rule elements inside.
        /// </summary>
        [DataMember(IsRequired = false, Order = 0)]
        public As11Rules As11Rules;
        [DataMember(Order = 1)]
        public EmbeddedXmlDocuments EmbeddedXmlDocuments; 
        [DataMember(Order = 2)]
        public ExtraAudioLayoutModes ExtraAudioLayoutModes;
        [DataMember(Order = 3)]
        public PictureEssenceConstraints PictureEssenceConstraints;
        [DataMember(IsRequired = false, Order = 4)]
        public FileFormatSpecificationIdentificationLabel FileFormatSpecificationIdentificationLabel;
        [DataMember(Order = 5)]
        public bool RejectOnError;
    }
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class VersionTest
    {
        [DataMember(Order = 0)]
        public MxfVersion MxfVersion;
        [DataMember(Order = 1)]
        public bool RejectOnError;
    } 
    /// <summary>
    /// There are sixty-eight members, numbered Order 0 through 67 with no gaps. A new check added
    /// at the end would take Order 68, which leaves the existing sequence unchanged.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class MxfTest
    {
        [DataMember(Order = 0)]
        public As11UkDppMetadataTest As11UkDppMetadataTest;
        [DataMember(Order = 1)]
        public As11UkDppSyntaxTest As11UkDppSyntaxTest;
        [DataMember(Order = 2)]
        public As11XProfileTest As11XProfileTest;
        [DataMember(Order = 3)]
        public OperationalPatternTest OperationalPatternTest;
        [DataMember(Order = 4)]
        public VersionTest VersionTest;
        [DataMember(Order = 5)]
        public KagSizeTest KagSizeTest;
        [DataMember(Order = 6)]
        public RunInTest RunInTest;
        [DataMember(Order = 7)]
        public WrappingTypeTest WrappingTypeTest;
        /// <summary>
        /// The same TimecodeTrackTest type serves both the source package and the material package
        /// (Order 9). Only the member's element name separates the two settings in XML.
        /// </summary>
        [DataMember(Order = 8)]
        public TimecodeTrackTest SourcePackageTimecodeTest;
        [DataMember(Order = 9)]
        public TimecodeTrackTest MaterialPackageTimecodeTest;
        [DataMember(Order = 10)]
        public SdtiTimecodeContinuityTest SdtiTimecodeContinuityTest;
        [DataMember(Order = 11)]
        public IndexTableTest IndexTableTest;
        /// <summary>
        /// LocationTest is shared with EssenceLocationTest at Order 22, so both checks carry
        /// identical fields.
        /// </summary>
        [DataMember(Order = 12)]
        public LocationTest IndexTableLocationTest;
        /// <summary>
        /// PartitionStatusTest is used three times: header here, body at Order 16 and footer at
        /// Order 20.
        /// </summary>
        [DataMember(Order = 13)]
        public PartitionStatusTest HeaderPartitionStatusTest;
        [DataMember(Order = 14)]
        public HeaderFillTest HeaderFillTest;
        [DataMember(Order = 15)]
        public HeaderByteCountTest HeaderByteCountTest;
        [DataMember(Order = 16)]
        public PartitionStatusTest BodyPartitionStatusTest;
        /// <summary>
        /// LongMinMaxTest is the most reused type in this class. It covers partition counts and
        /// sizes, MPEG and AVC rates, GOP and B-picture limits, and several audio levels.
        /// </summary>
        [DataMember(Order = 17)]
        public LongMinMaxTest BodyPartitionCountTest;
        [DataMember(Order = 18)]
        public LongMinMaxTest BodyPartitionDurationTest;
        [DataMember(Order = 19)]
        public LongMinMaxTest BodyPartitionLengthTest;
        [DataMember(Order = 20)]
        public PartitionStatusTest FooterPartitionStatusTest;
        [DataMember(Order = 21)]
        public RipPresentTest RipPresentTest;
        [DataMember(Order = 22)]
        public LocationTest EssenceLocationTest;
        [DataMember(Order = 23)]
        public MxfKeyTest PictureEssenceContainerLabelTest;
        [DataMember(Order = 24)]
        public MxfKeyTest PictureElementKeyTest;
        [DataMember(Order = 25)]
        public PictureEssenceCodingTest PictureEssenceCodingTest;
        [DataMember(Order = 26)]
        public FieldDominanceTest FieldDominanceTest;
        [DataMember(Order = 27)]
        public SignalStandardTest SignalStandardTest;
        [DataMember(Order = 28)]
        public PictureOffsetsTest PictureOffsetsTest;
        [DataMember(Order = 29)]
        public ActiveFormatDescriptorTest ActiveFormatDescriptorTest;
        [DataMember(Order = 30)]
        public ColorSitingTest ColorSitingTest;
        [DataMember(Order = 31)]
        public PaddingBitsTest PaddingBitsTest;
        [DataMember(Order = 32)]
        public ColorRangeTest ColorRangeTest;
        [DataMember(Order = 33)]
        public SubsamplingTest SubsamplingTest;
        [DataMember(Order = 34)]
        public ComponentDepthTest ComponentDepthTest;
        /// <summary>
        /// PicFrameSizeTest appears for the stored, sampled and display frame sizes, at Orders 35
        /// to 37.
        /// </summary>
        [DataMember(Order = 35)]
        public PicFrameSizeTest StoredFrameSizeTest;
        [DataMember(Order = 36)]
        public PicFrameSizeTest SampledFrameSizeTest;
        [DataMember(Order = 37)]
        public PicFrameSizeTest DisplayFrameSizeTest;
        /// <summary>
        /// RatioTest also backs PicEditRateTest and, on the sound side, AudioSamplingRateTest at
        /// Order 61.
        /// </summary>
        [DataMember(Order = 38)]
        public RatioTest AspectRatioTest;
        [DataMember(Order = 39)]
        public RatioTest PicEditRateTest;
        [DataMember(Order = 40)]
        public ReferenceLevelsTest ReferenceLevelsTest;
        [DataMember(Order = 41)]
        public VideoLineMapTest VideoLineMapTest;
        [DataMember(Order = 42)]
        public VideoDescriptorTest VideoDescriptorTest;
        [DataMember(Order = 43)]
        public VideoSubDescriptorTest VideoSubDescriptorTest;
        [DataMember(Order = 44)]
        public LongMinMaxTest MpegBitRateTest;
        [DataMember(Order = 45)]
        public ExtendedBoolValueTest MpegIdenticalGopTest;
        [DataMember(Order = 46)]
        public LongMinMaxTest MpegMaxGopTest;
        [DataMember(Order = 47)]
        public LongMinMaxTest MpegMaxBPicCountTest;
        [DataMember(Order = 48)]
        public ExtendedBoolValueTest MpegConstantBPicFlagTest;
        [DataMember(Order = 49)]
        public LongValueTest MpegCodedContentTest;
        [DataMember(Order = 50)]
        public LongValueTest AvcDecodingDelayTest;
        [DataMember(Order = 51)]
        public AvcCodedContentKindTest AvcCodedContentKindTest;
        [DataMember(Order = 52)]
        public BoolValueTest AvcIdenticalGopIndicatorTest;
        [DataMember(Order = 53)]
        public LongValueTest AvcMaxGopSizeTest;
        [DataMember(Order = 54)]
        public LongValueTest AvcMaxBPicCountTest;
        [DataMember(Order = 55)]
        public LongMinMaxTest AvcMaxBitRateTest;
        [DataMember(Order = 56)]
        public LongMinMaxTest AvcAvgBitRateTest;
        [DataMember(Order = 57)]
        public AvcSpsPpsTest AvcSpsPpsTest;
        /// <summary>
        /// From here to the end (Orders 58 to 67) the members are sound checks. MxfKeyTest returns
        /// here for the sound label and key.
        /// </summary>
        [DataMember(Order = 58)]
        public MxfKeyTest SoundEssenceContainerLabelTest;
        [DataMember(Order = 59)]
        public MxfKeyTest SoundElementKeyTest;
        [DataMember(Order = 60)]
        public SoundEssenceCodingTest SoundEssenceCodingTest;
        [DataMember(Order = 61)]
        public RatioTest AudioSamplingRateTest;
        [DataMember(Order = 62)]
        public BoolValueTest AudioLockedTest;
        [DataMember(Order = 63)]
        public LongMinMaxTest DialnormTest;
        [DataMember(Order = 64)]
        public LongMinMaxTest AudioRefLevelTest;
        [DataMember(Order = 65)]
        public LongValueTest ChannelCountTest;
        [DataMember(Order = 66)]
        public LongValueTest QuantizationBitsTest;
        [DataMember(Order = 67)]
        public LongMinMaxTest AudioAvgBytesPerSecTest;
    }
    /// <summary>
    /// Each item is written as a VideoTest element holding one VideoConfig, and the collection
    /// keeps the order of those elements.
    /// </summary>
    [CollectionDataContract(ItemName = "VideoTest", Namespace = "http://www.quamero.com/services")]
	public class VideoConfigs : System.Collections.ObjectModel.Collection<VideoConfig>
	{
	}
    /// <summary>
    /// All 29 members (Orders 0 to 28) may be absent, so an entry can carry any subset of tests.
    /// Code reading a VideoConfig has to allow for null in any test member.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class VideoConfig
	{
        /// <summary>
        /// TrackSelectTest sits at Order 0 here and in AudioConfig, so it is the first element of
        /// every entry.
        /// </summary>
        [DataMember(IsRequired = false, Order = 0)]	   
        public TrackSelectTest TrackSelectTest;

        [DataMember(IsRequired = false, Order = 1)]
        public TrackIdTest TrackIdTest;

        [DataMember(IsRequired = false, Order = 2)]
        public IgnoreVbiTest IgnoreVbiTest;	
        [DataMember(IsRequired = false, Order = 3)]
        public ForceColorSpaceTest ForceColorSpaceTest;	
        [DataMember(IsRequired = false, Order = 4)]
        public VideoSegmentDetectionTest VideoSegmentDetectionTest;

        /// <summary>
        /// LayoutTest is shared with AudioConfig.AudioLayoutTest, so a change to its fields affects
        /// video and audio entries alike.
        /// </summary>
        [DataMember(IsRequired = false, Order = 5)]
        public LayoutTest VideoLayoutTest;

        [DataMember(IsRequired = false, Order = 6)]
        public LetterboxingTest    LetterboxingTest;

        [DataMember(IsRequired = false, Order = 7)]
        public BlankingTest    BlankingTest;

        [DataMember(IsRequired = false, Order = 8)]
        public LossOfChromaTest    LossOfChromaTest;

        [DataMember(IsRequired = false, Order = 9)]
        public ChromaLevelTest ChromaLevelTest;

        [DataMember(IsRequired = false, Order = 10)]
        public BlackLevelTest    BlackLevelTest;	

        [DataMember(IsRequired = false, Order = 11)]
        public RgbGamutTest    RgbGamutTest;	
  
        [DataMember(IsRequired = false, Order = 12)]
        public HdrTest       HdrTest;	

        [DataMember(IsRequired = false, Order = 13)]
        public ColourBarsTest   ColourBarsTest;

        [DataMember(IsRequired = false, Order = 14)]
        public BlackFrameTest   BlackFrameTest;

        [DataMember(IsRequired = false, Order = 15)]
        public SingleColorTest     SingleColorTest;

        [DataMember(IsRequired = false, Order = 16)]
        public FreezeFrameTest   FreezeFrameTest;

        [DataMember(IsRequired = false, Order = 17)]
        public BlockinessTest BlockinessTest;	

        [DataMember(IsRequired = false, Order = 18)]
        public FieldOrderTest FieldOrderTest;	

        [DataMember(IsRequired = false, Order = 19)]
        public CadenceTest CadenceTest;

        [DataMember(IsRequired = false, Order = 20)]
        public DropoutTest DropoutTest;	

        [DataMember(IsRequired = false, Order = 21)]
        public DigitalDropoutTest DigitalDropoutTest;

        [DataMember(IsRequired = false, Order = 22)]
        public StripeTest StripeTest;	

        [DataMember(IsRequired = false, Order = 23)]
        public CorruptFrameTest CorruptFrameTest;

        [DataMember(IsRequired = false, Order = 24)]
        public FlashTest    FlashTest;	

        [DataMember(IsRequired = false, Order = 25)]
        public MediaOfflineTest  MediaOfflineTest;	
        
        [DataMember(IsRequired = false, Order = 26)]
        public DeadPixelTest     DeadPixelTest;

        [DataMember(IsRequired = false, Order = 27)]
        public SDRInHDRTest SDRInHDRTest;

        [DataMember(IsRequired = false, Order = 28)]
        public HardingFPATest HardingFPATest;
    }

    /// <summary>
    /// Each item is written as an AudioTest element holding one AudioConfig, in list order.
    /// </summary>
    [CollectionDataContract(ItemName = "AudioTest", Namespace = "http://www.quamero.com/services")]
	public class AudioConfigs : System.Collections.ObjectModel.Collection<AudioConfig>
	{
	}
    /// <summary>
    /// Twenty-eight members, Orders 0 to 27, all of which may be absent. As in VideoConfig, a
    /// missing test reads back as null.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class AudioConfig
	{
	    [DataMember(IsRequired = false, Order = 0)]
        public TrackSelectTest TrackSelectTest;

        [DataMember(IsRequired = false, Order = 1)]
        public DolbyProgramSelectTest DolbyProgramSelectTest;

        [DataMember(IsRequired = false, Order = 2)]
        public AudioGroup      AudioGroup;

        [DataMember(IsRequired = false, Order = 3)]
        public AudioCodecTest  AudioCodecTest;

        [DataMember(IsRequired = false, Order = 4)]
        public AudioChannelPositionsTest AudioChannelPositionsTest;

        [DataMember(IsRequired = false, Order = 5)]
        public AudioBitDepthTest  AudioBitDepthTest;

        [DataMember(IsRequired = false, Order = 6)]
        public AudioSampleRateTest AudioSampleRateTest;

        [DataMember(IsRequired = false, Order = 7)]
        public AudioBitrateTest AudioBitrateTest;

        [DataMember(IsRequired = false, Order = 8)]
        public AudioChannelsTest AudioChannelsTest;

        [DataMember(IsRequired = false, Order = 9)]
        public AudioLengthTest AudioLengthTest;

        [DataMember(IsRequired = false, Order = 10)]
        public AudioFrequencyTest AudioFrequencyTest;

        [DataMember(IsRequired = false, Order = 11)]
        public DigitalSilenceWholeTrackTest    DigitalSilenceWholeTrackTest;	

        /// <summary>
        /// One DigitalSilenceAtStartEndTest type serves both the start and the end of the track.
        /// The two are told apart only by member name, here and at Order 13.
        /// </summary>
        [DataMember(IsRequired = false, Order = 12)]
        public DigitalSilenceAtStartEndTest DigitalSilenceAtStartTest;

        [DataMember(IsRequired = false, Order = 13)]
        public DigitalSilenceAtStartEndTest DigitalSilenceAtEndTest;

        [DataMember(IsRequired = false, Order = 14)]
        public AudioClippingTest   AudioClippingTest;	

        [DataMember(IsRequired = false, Order = 15)]
        public AudioTransientTest  AudioTransientTest;

        [DataMember(IsRequired = false, Order = 16)]
        public AudioDialnormTest   AudioDialnormTest;	

        [DataMember(IsRequired = false, Order = 17)]
        public LayoutTest AudioLayoutTest;

        [DataMember(IsRequired = false, Order = 18)]
        public AudioPhaseTest      AudioPhaseTest;		

        [DataMember(IsRequired = false, Order = 19)]
        public AudioMinLevelDurationTest AudioMinLevelDurationTest;

        [DataMember(IsRequired = false, Order = 20)]
        public AudioPeakLevelTest  AudioPeakLevelTest;

        [DataMember(IsRequired = false, Order = 21)]
        public AudioLoudnessITest AudioLoudnessITest;	

        /// <summary>
        /// AudioWindowedLoudness is shared by the S and M loudness members (Orders 22 and 23).
        /// </summary>
        [DataMember(IsRequired = false, Order = 22)]
        public AudioWindowedLoudness AudioLoudnessSTest;

        [DataMember(IsRequired = false, Order = 23)]
        public AudioWindowedLoudness AudioLoudnessMTest;

        [DataMember(IsRequired = false, Order = 24)]
        public AudioLoudnessRangeTest AudioLoudnessRangeTest;

        [DataMember(IsRequired = false, Order = 25)]
        public AudioPpmLevelTest AudioPpmLevelTest;

        [DataMember(IsRequired = false, Order = 26)]
        public NielsenWatermarkDetectionTest NielsenWatermarkDetectionTest;

        [DataMember(IsRequired = false, Order = 27)]
        public DualMonoDetectionTest DualMonoDetectionTest;
    }

    /// <summary>
    /// Level is nullable next to the non-nullable LevelDefaultOrCustom. The selector is always
    /// written, while a missing Level element reads back as null.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class LossOfChromaTest
    {
        [DataMember(Order = 0)]
		public DefaultOrCustomType LevelDefaultOrCustom;
        [DataMember(IsRequired = false, Order = 1)]
		public int? Level;
        /// <summary>
        /// Tolerance is a plain int, so an omitted element gives 0, not null.
        /// </summary>
        [DataMember(Order = 2)]
		public int Tolerance;
        [DataMember(Order = 3)]
		public bool RejectOnError;
	};
    /// <summary>
    /// The Y and UV groups each have a mode selector and optional lower and upper ints.
    /// DoCorrection follows RejectOnError at Order 12.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class ChromaLevelTest
    {
        [DataMember(Order = 0)]
		public DefaultOrCustomType YLevelDefaultOrCustom;
        /// <summary>
        /// Lower and upper bounds are independent nullables. With YLevelLower given and YLevelUpper
        /// omitted, the object reads back with a value and a null.
        /// </summary>
        [DataMember(IsRequired = false, Order = 1)]
        public int? YLevelLower;
        [DataMember(IsRequired = false, Order = 2)]
        public int? YLevelUpper;
        /// <summary>
        /// The float members here are not nullable, so any that are omitted read back as 0.
        /// </summary>
        [DataMember(Order = 3)]
        public float YLevelMaxOutsideRange;
        [DataMember(Order = 4)]
        public float YLevelToleranceLow;
        [DataMember(Order = 5)]
        public float YLevelToleranceHigh;
        [DataMember(Order = 6)]
        public LowPassFilterType LowPassFilter;
        /// <summary>
        /// If omitted, this enum field reads back as its zero value, whatever member that is.
        /// </summary>
        [DataMember(IsRequired = false, Order = 7)]
        public DefaultOrCustomType UVLevelDefaultOrCustom;
        [DataMember(IsRequired = false, Order = 8)]
        public int? UVLevelLower;
        [DataMember(IsRequired = false, Order = 9)]
        public int? UVLevelUpper;
        [DataMember(Order = 10)]
        public float UVLevelMaxOutsideRange;
        [DataMember(Order = 11)]
        public bool RejectOnError;
        [DataMember(Order = 12)]
        public bool DoCorrection;
    };
    /// <summary>
    /// Same layout as the Y half of ChromaLevelTest, except that a single LevelTolerance replaces
    /// the separate low and high tolerances.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class RgbGamutTest
    {
        [DataMember(Order = 0)]
		public DefaultOrCustomType LevelDefaultOrCustom;
        [DataMember(IsRequired = false, Order = 1)]
        public int? LevelLower;
        [DataMember(IsRequired = false, Order = 2)]
        public int? LevelUpper;
        [DataMember(Order = 3)]
        public float LevelMaxOutsideRange;
        [DataMember(Order = 4)]
        public float LevelTolerance;
        [DataMember(Order = 5)]
        public LowPassFilterType LowPassFilter;
        [DataMember(Order = 6)]
        public bool RejectOnError;
        [DataMember(Order = 7)]
        public bool DoCorrection;
    }
    /// <summary>
    /// Has a single optional Level where ChromaLevelTest and RgbGamutTest have lower and upper
    /// bounds.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class BlackLevelTest
    {
        [DataMember(Order = 0)]
		public DefaultOrCustomType LevelDefaultOrCustom;
        [DataMember(IsRequired = false, Order = 1)]
        public int? Level;
        [DataMember(Order = 2)]
        public float LevelMaxOutsideRange;
        [DataMember(Order = 3)]
        public bool RejectOnError;
        [DataMember(Order = 4)]
        public bool DoCorrection;
    }
    /// <summary>
    /// MaxTimeAllowed and PercentageOfFrame are doubles, so fractional values such as 2.5 survive a
    /// round trip. IgnoreBelow is the only nullable member.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class SingleColorTest
    {
        [DataMember(Order = 0)]
		public double MaxTimeAllowed;
        [DataMember(Order = 1)]
		public SecsOrFramesType TimeSecsOrFrames;
        [DataMember(Order = 2)]
		public double PercentageOfFrame;
        [DataMember(IsRequired = false, Order = 3)]
		public int? IgnoreBelow;
        [DataMember(Order = 4)]
		public bool RejectOnError;
    }
}
