/*
 * Defines the data contracts that describe a check template and how it travels over the service.
 * Template is the root: it carries a format version, an id and a name, then groups of test
 * settings (file-level tests, MXF tests, video and audio configurations, output and report
 * options) and two lists of notes. Templates and Notes are collection contracts around Template
 * and Note, and TemplateRef is the short form used when only a name and note counts are needed.
 * Each test class ends with a RejectOnError flag next to its own parameters. Several MXF test
 * classes hold only private serialized fields, so their values arrive through deserialization
 * alone.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NHibernate.Mapping.Attributes;

namespace DalleTra
{
    /// <summary>
    /// No ItemName is given, so each entry is written under the default element name taken from the
    /// Template contract.
    /// </summary>
    [CollectionDataContract(
        Namespace = "http://www.quamero.com/services"
    )]
	public class Templates : Collection<Template>
	{
		/// <summary>
		/// The serializer needs a parameterless constructor to create the collection. Declaring the
		/// IList overload removes the implicit one, so this line has to stay.
		/// </summary>
		public Templates() {}
		/// <summary>
		/// Collection&lt;T&gt; built from an IList wraps that list instead of copying it, so later
		/// changes to the source list show up in this collection. A null argument throws
		/// ArgumentNullException.
		/// </summary>
		public Templates(IList<Template> from) : base(from) {}
	}

    /// <summary>
    /// The DataContractSerializer does not call constructors when it reads a message, so having no
    /// parameterless constructor does not stop TemplateRef from being deserialized. Fields are
    /// filled straight from the elements.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class TemplateRef
    {
        [DataMember(Order = 0)]
        public int    Id;
        [DataMember(Order = 1)]
        public string Name;
        /// <summary>
        /// These counts are plain numbers supplied by whoever builds the entry. Nothing in this
        /// class ties them to the Notes lists of a Template.
        /// </summary>
        [DataMember(Order = 2)]
        public int    UserNoteCount;
        [DataMember(Order = 3)]
        public int    SystemNoteCount;

        /// <summary>
        /// A lightweight listing entry carrying only the note counts instead of the full Template
        /// and its notes.
        /// </summary>
        public TemplateRef(int    id
                          ,string name
                          ,int    userNotes
                          ,int    sysNotes
        )
        {
            // The constructor only copies its four arguments into the matching fields and does no
            // checking. A null name or a negative count is stored as given.
            Id   = id;
            Name = name;
            UserNoteCount   = userNotes;
            SystemNoteCount = sysNotes;
        }
    }

    /// <summary>
    /// Template has no constructor or logic. It is a plain field bag, and member order on the wire
    /// follows the Order numbers 0 to 10.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class Template
    {
        /// <summary>
        /// Current template format number. The Version field holds the number a given template was
        /// written with, so the two can be compared when older templates are loaded.
        /// </summary>
        public const int VERSION = 27;

        /// <summary>
        /// Nothing in this class sets Version to VERSION. The value is whatever was assigned before
        /// serialization, or whatever the message held. For example, a template read back with
        /// Version 26 is one format step behind the constant 27.
        /// </summary>
        [DataMember(Order = 0)]
        public int        Version;

        [DataMember(Order = 1)]
        public int        Id;

        [DataMember(Order = 2)]
        public string     Name;

        /// <summary>
        /// The Order values fix the element sequence the DataContractSerializer writes and expects.
        /// New members should take the next free number rather than renumber existing ones.
        /// </summary>
        [DataMember(Order = 3)]
        public FileConfig FileTests;
        [DataMember(Order = 4)]
        public MxfTest    MxfTest;
        /// <summary>
        /// VideoTests and AudioTests use their own configuration types. Their element names come
        /// from the member names, not the type names.
        /// </summary>
        [DataMember(Order = 5)]
        public VideoConfigs VideoTests;
        [DataMember(Order = 6)]
        public AudioConfigs AudioTests;
        [DataMember(Order = 7)]
        public OutputOptionsType OutputOptions;
        /// <summary>
        /// IsRequired = false lets templates serialized without ReportOptions still deserialize,
        /// leaving the field null.
        /// </summary>
        [DataMember(Order = 8, IsRequired = false)]
        public ReportOptionsType ReportOptions;
        /// <summary>
        /// SystemNotes and UserNotes share the Notes type and are told apart only by member name,
        /// in the same way TemplateRef separates SystemNoteCount from UserNoteCount.
        /// </summary>
        [DataMember(Order = 9)]
        public Notes      SystemNotes;
        [DataMember(Order = 10)]
        public Notes      UserNotes;
    }

    /// <summary>
    /// Like Templates, this collection sets no ItemName, so each entry is written under the Note
    /// contract name.
    /// </summary>
    [CollectionDataContract(Namespace = "http://www.quamero.com/services")]
    public class Notes : Collection<Note> {}

    /// <summary>
    /// A single note. Created is a DateTime, so its Kind is serialized with it, and a value read
    /// back keeps the Kind it was written with.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class Note
    {
        [DataMember(Order = 0)]
        public string   Title;
        [DataMember(Order = 1)]
        public DateTime Created;
        [DataMember(Order = 2)]
        public string   Text;
    }

    /// <summary>
    /// Each member is an optional test. A null member is left out of the message, and templates
    /// that lack it still deserialize.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class FileConfig
    {
        [DataMember(Order = 0, IsRequired = false)]
        public ContainerTest               ContainerTest;
        [DataMember(Order = 1, IsRequired = false)]
        public MxfOpTest                   MxfOpTest;
        [DataMember(Order = 2, IsRequired = false)]
        public VideoCodecTest              VideoCodecTest;
        [DataMember(Order = 3, IsRequired = false)]
        public ContainerEssenceConsistencyTest ContainerEssenceConsistencyTest;
        [DataMember(Order = 4, IsRequired = false)]
        public ImfConformanceTest          ImfConformanceTest;
        /// <summary>
        /// This test carries nothing but its reject flag. Whether it runs at all depends only on
        /// whether the member is non-null.
        /// </summary>
        [DataMember(Order = 5, IsRequired = false)]
        public NetflixPhotonTest          NetflixPhotonTest;
        [DataMember(Order = 6, IsRequired = false)]
        public SpsPpsTest                  SpsPpsTest;
        [DataMember(Order = 7, IsRequired = false)]
        public MbaffTest                   MbaffTest;
        [DataMember(Order = 8, IsRequired = false)]
        public CabacTest                   CabacTest;
        [DataMember(Order = 9, IsRequired = false)]
        public EnhancedSyntaxTest          EnhancedSyntaxTest;
        [DataMember(Order = 10, IsRequired = false)]
        public FramesizeTest               FramesizeTest;
        [DataMember(Order = 11, IsRequired = false)]
        public ChromaSubsamplingTest       ChromaSubsamplingTest;
        [DataMember(Order = 12, IsRequired = false)]
        public PixelAspectRatioTest        PixelAspectRatioTest;
        [DataMember(Order = 13, IsRequired = false)]
        public FrameAspectRatioTest        FrameAspectRatioTest;
        [DataMember(Order = 14, IsRequired = false)]
        public CleanApertureTest           CleanApertureTest;
        [DataMember(Order = 15, IsRequired = false)]
        public ITunesCompatibilityTest     ITunesCompatibilityTest;
        [DataMember(Order = 16, IsRequired = false)]
        public SingleSampleDescriptionTest SingleSampleDescriptionTest;
        [DataMember(Order = 17, IsRequired = false)]
        public FramerateTest               FramerateTest;
        [DataMember(Order = 18, IsRequired = false)]
        public VideoBitDepthTest           VideoBitDepthTest;
        /// <summary>
        /// The field name differs from its type name, so the element written is
        /// VideoBitRateModeTest.
        /// </summary>
        [DataMember(Order = 19, IsRequired = false)]
        public BitRateModeTest             VideoBitRateModeTest;
        [DataMember(Order = 20, IsRequired = false)]
        public VideoBitrateTest            VideoBitrateTest;
        [DataMember(Order = 21, IsRequired = false)]
        public GopLengthTest               GopLengthTest;
        [DataMember(Order = 22, IsRequired = false)]
        public AdvancedGopLengthTest       AdvancedGopLengthTest;
        [DataMember(Order = 23, IsRequired = false)]
        public BufferSizeTest              BufferSizeTest;
        /// <summary>
        /// The same TextStreamTest type is reused for four caption and subtitle kinds, told apart
        /// only by the member name.
        /// </summary>
        [DataMember(Order = 24, IsRequired = false)]
        public TextStreamTest              ClosedCaps608Test;
        [DataMember(Order = 25, IsRequired = false)]
        public TextStreamTest              ClosedCaps708Test;
        [DataMember(Order = 26, IsRequired = false)]
        public TextStreamTest              DvbSubtitlesTest;
        [DataMember(Order = 27, IsRequired = false)]
        public TextStreamTest              TeletextTest;
        /// <summary>
        /// CaptionsTest is a separate type from TextStreamTest, so it can carry settings of its
        /// own.
        /// </summary>
        [DataMember(Order = 28, IsRequired = false)]
        public CaptionsTest                CaptionsTest;
        
        [DataMember(Order = 29, IsRequired = false)]
        public ActiveFormatTest            ActiveFormatTest;
        [DataMember(Order = 30, IsRequired = false)]
        public FileBitrateTest             FileBitrateTest;
        [DataMember(Order = 31, IsRequired = false)]
        public FileDurationTest            FileDurationTest;
        [DataMember(Order = 32, IsRequired = false)]
        public AudioTracksTest             AudioTracksTest;
        /// <summary>
        /// UseStartTimecodeTest and StartTimecodeTest are independent members. Either can be
        /// present without the other, and on the wire the first always comes before the second.
        /// </summary>
        [DataMember(Order = 33, IsRequired = false)]
        public UseStartTimecodeTest        UseStartTimecodeTest;
        [DataMember(Order = 34, IsRequired = false)]
        public StartTimecodeTest           StartTimecodeTest;
        [DataMember(Order = 35, IsRequired = false)]
        public DontCopyAVDelayTest         DontCopyAVDelayTest;
        /// <summary>
        /// One DropFrameTest type serves both the container and the video stream, each under its
        /// own member.
        /// </summary>
        [DataMember(Order = 36, IsRequired = false)]
        public DropFrameTest               ContainerDropFrameTest;
        [DataMember(Order = 37, IsRequired = false)]
        public DropFrameTest               VideoDropFrameTest;
        [DataMember(Order = 38, IsRequired = false)]
        public TimecodeContinuityTest      TimecodeContinuityTest;
        [DataMember(Order = 39, IsRequired = false)]
        public Smpte328DetectionTest       Smpte328DetectionTest;
        [DataMember(Order = 40, IsRequired = false)]
        public MOOVAtomTest                MOOVAtomTest;
        [DataMember(Order = 41, IsRequired = false)]
        public ColorSpacePropertiesTest    ColorSpacePropertiesTest;
        /// <summary>
        /// Order 42 is the highest number in use here, so a new FileConfig member would take 43.
        /// </summary>
        [DataMember(Order = 42, IsRequired = false)]
        public AS02PackageConformanceTest AS02PackageConformanceTest;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class ImfConformanceTest
    {
        /// <summary>
        /// The only setting is RejectOnError. The test is switched on by a non-null
        /// ImfConformanceTest member in FileConfig.
        /// </summary>
        [DataMember(Order = 0)] public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class NetflixPhotonTest
    {
        [DataMember(Order = 0)] public bool RejectOnError;
    }

    /// <summary>
    /// Each OpN flag allows one operational pattern, and OpAtom is a separate flag. The
    /// OptionalFlag members hold a three-way choice rather than a plain yes/no.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class OperationalPatternTest
    {
        /// <summary>
        /// The nine OpNx flags are separate booleans, so any combination can be allowed at once.
        /// For example, Op1a and Op1b both true allows either pattern.
        /// </summary>
        [DataMember(Order = 0)] public bool Op1a;
        [DataMember(Order = 1)] public bool Op2a;
        [DataMember(Order = 2)] public bool Op3a;
        [DataMember(Order = 3)] public bool Op1b;
        [DataMember(Order = 4)] public bool Op2b;
        [DataMember(Order = 5)] public bool Op3b;
        [DataMember(Order = 6)] public bool Op1c;
        [DataMember(Order = 7)] public bool Op2c;
        [DataMember(Order = 8)] public bool Op3c;
        /// <summary>
        /// Orders 9 to 11 and 13 to 14 are interleaved with OpAtom at 12. Element order on the wire
        /// follows these numbers, not the declaration order.
        /// </summary>
        [DataMember(Order = 9)]
        public OptionalFlag ExternalEssence;
        [DataMember(Order = 10)]
        public OptionalFlag NonStreamable;
        [DataMember(Order = 11)]
        public OptionalFlag MultiTrack;
        /// <summary>
        /// OpAtom falls between the OptionalFlag members by Order, so on the wire it is written
        /// after MultiTrack and before MultiSource.
        /// </summary>
        [DataMember(Order = 12)] public bool OpAtom;
        [DataMember(Order = 13)]
        public OptionalFlag MultiSource;
        [DataMember(Order = 14)]
        public OptionalFlag MultiEssence;
        /// <summary>
        /// RejectOnError takes the last number, 15, and so is always the final element.
        /// </summary>
        [DataMember(Order = 15)] public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class KagSizeTest
    {
        /// <summary>
        /// Null leaves the size unset, which is distinct from zero.
        /// </summary>
        [DataMember(Order = 0)]           public int?  Size;
        [DataMember(Order = 1)] public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class RunInTest
    {
        /// <summary>
        /// MaxBytes is a long and not nullable. When the element is missing it stays at 0, because
        /// the serializer runs no initializers.
        /// </summary>
        [DataMember(Order = 0)]       public long MaxBytes;
        [DataMember(Order = 1)] public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class PartitionStatusTest
    {
        /// <summary>
        /// The five partition states are independent booleans, so a template can accept several of
        /// them at the same time.
        /// </summary>
        [DataMember(Order = 0)]   public bool ClosedComplete;
        [DataMember(Order = 1)]   public bool OpenIncomplete;
        [DataMember(Order = 2)] public bool ClosedIncomplete;
        [DataMember(Order = 3)]     public bool OpenComplete;
        [DataMember(Order = 4)]       public bool NotPresent;
        [DataMember(Order = 5)]   public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class HeaderFillTest
    {
        /// <summary>
        /// FillBytes and HeaderBytes in the next class are both plain longs. There is no nullable
        /// form, so a missing element reads as 0 rather than as unset.
        /// </summary>
        [DataMember(Order = 0)]   public long FillBytes;
        [DataMember(Order = 1)]   public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class HeaderByteCountTest
    {
        [DataMember(Order = 0)]   public long HeaderBytes;
        [DataMember(Order = 1)]   public bool RejectOnError;
    }

	[DataContract(Namespace = "http://www.quamero.com/services")]
	public class ExtendedBoolValueTest
	{
        /// <summary>
        /// The value is an ExtendedBool rather than a bool, so this test can hold more choices than
        /// BoolValueTest, which sits next to it.
        /// </summary>
        [DataMember(Order = 0)]   public ExtendedBool Value;
        [DataMember(Order = 1)]   public bool RejectOnError;
    }

	[DataContract(Namespace = "http://www.quamero.com/services")]
	public class BoolValueTest
	{
		/// <summary>
		/// A generic single-value test. Its meaning comes from the FileConfig or MXF member that
		/// holds it, not from this class.
		/// </summary>
		[DataMember(Order = 0)]   public bool Value;
		[DataMember(Order = 1)]   public bool RejectOnError;
	}

	[DataContract(Namespace = "http://www.quamero.com/services")]
	public class LongValueTest
	{
		/// <summary>
		/// Unlike the bounds in LongMinMaxTest, Value is not nullable, so it always carries a
		/// number and defaults to 0.
		/// </summary>
		[DataMember(Order = 0)]   public long Value;
		[DataMember(Order = 1)]   public bool RejectOnError;
	}

	[DataContract(Namespace = "http://www.quamero.com/services")]
	public class LongMinMaxTest
	{
		/// <summary>
		/// Either bound may be null, which leaves that side open; with both null, no range is
		/// given.
		/// </summary>
		[DataMember(Order = 0)]   public long? Min;
		[DataMember(Order = 1)]   public long? Max;
		[DataMember(Order = 2)]   public bool RejectOnError;
	}

	[DataContract(Namespace = "http://www.quamero.com/services")]
	public class RipPresentTest
	{
		/// <summary>
		/// Only a reject flag. Whether the test runs at all depends on the owning member being
		/// present.
		/// </summary>
		[DataMember(Order = 0)]   public bool RejectOnError;
	}

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class LocationTest
    {
        /// <summary>
        /// Header, Body and Footer are written in Order sequence 0, 1 and 3, with the private
        /// ExcludeFirst between Body and Footer.
        /// </summary>
        [DataMember(Order = 0)]         public MxfLocation Header;
        [DataMember(Order = 1)]           public MxfLocation Body;
        /// <summary>
        /// A private member is still serialized because it carries DataMember, but code outside the
        /// class cannot set it.
        /// </summary>
        [DataMember(Order = 2)]  private bool ExcludeFirst;
        [DataMember(Order = 3)]         public MxfLocation Footer;
        /// <summary>
        /// IsRepeated is private like ExcludeFirst, so it can only be set from a serialized
        /// message.
        /// </summary>
        [DataMember(Order = 4)]    private bool IsRepeated;
        /// <summary>
        /// HeaderOrBodyOrFooter is public, unlike the two private flags around it, so code can set
        /// it directly.
        /// </summary>
        [DataMember(Order = 5)]    public bool HeaderOrBodyOrFooter;
        [DataMember(Order = 6)] public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class WrappingTypeTest
    {
        [DataMember(Order = 0)]      public WrappingType Wrapping;
        [DataMember(Order = 1)] public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class IndexTableTest
    {
        /// <summary>
        /// Every member here is private yet serialized, so values can only come in through
        /// deserialization.
        /// </summary>
        [DataMember(Order = 0)]       private int?         EditRateNum;
        /// <summary>
        /// EditRateNum and EditRateDenom form a pair of nullable ints. Either may be null on its
        /// own, since nothing here requires both.
        /// </summary>
        [DataMember(Order = 1)]     private int?         EditRateDenom;
        [DataMember(Order = 2)]        private int?          DurationMin;
        /// <summary>
        /// DurationMin and DurationMax form a range pair with the same nullable rule as the bounds
        /// in LongMinMaxTest.
        /// </summary>
        [DataMember(Order = 3)]        private int?         DurationMax;
        [DataMember(Order = 4)]   private int? EUByteCountMin;
        [DataMember(Order = 5)]   private int? EUByteCountMax;
        /// <summary>
        /// EUByteCountConstant is a bool, not nullable, so a missing element reads as false.
        /// </summary>
        [DataMember(Order = 6)] private bool EUByteCountConstant;
        [DataMember(Order = 7)]         private int? SliceCount;
        /// <summary>
        /// The four OptionalFlag members hold the same three-way choice used in
        /// OperationalPatternTest.
        /// </summary>
        [DataMember(Order = 8)]      private OptionalFlag SingleIndexLocation;
        [DataMember(Order = 9)]      private OptionalFlag SingleEssenceLocation;
        [DataMember(Order = 10)]         private OptionalFlag ForwardIndexDirection;
        [DataMember(Order = 11)]     private OptionalFlag IndexEntryArray;
        /// <summary>
        /// RejectOnError is private here too, unlike in most test classes, so it cannot be changed
        /// from outside after deserialization.
        /// </summary>
        [DataMember(Order = 12)]     private bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class RatioTest
    {
        /// <summary>
        /// Private and serialized only, so a ratio value reaches this type through deserialization
        /// alone.
        /// </summary>
        [DataMember(Order = 0)]        private int Numerator;
        /// <summary>
        /// For example, a 16:9 ratio arrives as Numerator 16 and Denominator 9. A missing element
        /// leaves 0, because no constructor runs.
        /// </summary>
        [DataMember(Order = 1)]      private int Denominator;
        [DataMember(Order = 2)]  private bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class PicFrameSizeTest
    {
        /// <summary>
        /// FrameSize is kept as free text, with no parsing in this class.
        /// </summary>
        [DataMember(Order = 0)]   private string FrameSize;
        [DataMember(Order = 1)]      private bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class PictureEssenceCodingTest
    {
        /// <summary>
        /// An array, so one test can allow several codings. A missing element leaves it null rather
        /// than empty.
        /// </summary>
        [DataMember(Order = 0)]   private PictureEssenceCoding[] Codings;
        [DataMember(Order = 1)]   private bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class ReferenceLevelsTest
    {
        /// <summary>
        /// BlackRef and WhiteRef are independent nullable ints, so either level can be left unset.
        /// </summary>
        [DataMember(Order = 0)]   private int? BlackRef;
        [DataMember(Order = 1)]   private int? WhiteRef;
        [DataMember(Order = 2)]  private bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class VideoLineMapTest
    {
        /// <summary>
        /// LineMaps is kept as a single string. Any splitting into separate line numbers happens
        /// outside this class.
        /// </summary>
        [DataMember(Order = 0)]   private string LineMaps;
        [DataMember(Order = 1)]  private bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class TimecodeTrackTest
    {
        /// <summary>
        /// RequireContinuous is a plain bool, while DropFrame uses the three-way OptionalFlag.
        /// </summary>
        [DataMember(Order = 0)]          public bool RequireContinuous;
        [DataMember(Order = 1)]                  public OptionalFlag DropFrame;
        [DataMember(Order = 2)]             public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class FieldDominanceTest
    {
        /// <summary>
        /// FirstField holds the expected dominance as an MxfFieldDominance value.
        /// </summary>
        [DataMember(Order = 0)]                public MxfFieldDominance FirstField;
        [DataMember(Order = 1)]            public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class SignalStandardTest
    {
        /// <summary>
        /// Standard is a raw int, not an enum, so any number is accepted here.
        /// </summary>
        [DataMember(Order = 0)]                   public int Standard;
        [DataMember(Order = 1)]            public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class PictureOffsetsTest
    {
        /// <summary>
        /// All eight offsets are nullable, so a template can constrain some offsets and leave the
        /// rest open.
        /// </summary>
        [DataMember(Order = 0)]         public int? StoredFTwo;
        [DataMember(Order = 1)]        public int? DisplayFTwo;
        [DataMember(Order = 2)]   public int? SampledX;
        [DataMember(Order = 3)]   public int? SampledY;
        [DataMember(Order = 4)]  public int? DisplayX;
        [DataMember(Order = 5)]  public int? DisplayY;
        [DataMember(Order = 6)]                 public int? ImageStart;
        [DataMember(Order = 7)]            public int? ImageEnd;
        [DataMember(Order = 8)]              public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class ActiveFormatDescriptorTest
    {
        /// <summary>
        /// AllowedFormats packs the accepted formats into one string, with no splitting in this
        /// class.
        /// </summary>
        [DataMember(Order = 0)]        public string AllowedFormats;
        [DataMember(Order = 1)]        public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class ColorSitingTest
    {
        /// <summary>
        /// ColorSiting holds the expected value as an MxfColorSiting.
        /// </summary>
        [DataMember(Order = 0)]                  public MxfColorSiting ColorSiting;
        [DataMember(Order = 1)]               public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class PaddingBitsTest
    {
        /// <summary>
        /// PaddingBits is a plain int and defaults to 0 when the element is missing.
        /// </summary>
        [DataMember(Order = 0)]               public int PaddingBits;
        [DataMember(Order = 1)]            public bool RejectOnError;
    }
}
