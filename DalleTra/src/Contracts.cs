/*
 * Declares plain data contracts that DataContractSerializer maps to and from XML in one shared
 * namespace: one class per test setting plus two collection types. The classes have public fields
 * only, with no constructors or logic, so an instance is filled either by the serializer or by
 * direct field assignment. On writing, fields go out in ascending Order. On reading, the same
 * sequence is expected, and any element that is absent leaves its field at the CLR default (0,
 * false or null). Most classes end with a RejectOnError flag and several also carry DoCorrection.
 * The audio classes share the Channels list of booleans. No class checks ranges or relations
 * between its fields, so inverted bounds, zero denominators and null strings all deserialize
 * unchanged.
 */
namespace DalleTra
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Every contract here uses the same Namespace, and incoming child elements must carry it to
    /// bind. An element in any other namespace is not matched, and its field stays at its default.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class ActiveFormatTest
    {
        /// <summary>
        /// Order fixes the element sequence Afd then RejectOnError. When reading,
        /// DataContractSerializer binds elements in this sequence, and one that arrives out of
        /// place is not assigned. Renumbering changes the wire format.
        /// </summary>
        [DataMember(Order = 0)]
        public int Afd;

        /// <summary>
        /// IsRequired defaults to false, so a message without this element still deserializes, with
        /// RejectOnError left false.
        /// </summary>
        [DataMember(Order = 1)]
        public bool RejectOnError;
    }

    /// <summary>
    /// The rate is stored as a ratio of two ints rather than a double. For example, 30000 and 1001
    /// give 30000 / 1001 ≈ 29.97. A missing denominator element deserializes as 0, so any code that
    /// divides must test for it.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class FramerateTest
    {
        [DataMember(Order = 0)]
        public int FramerateNumerator;

        [DataMember(Order = 1)]
        public int FramerateDenominator;

        [DataMember(Order = 2)]
        public bool RejectOnError;
    }

    /// <summary>
    /// Holds one int BitDepth and the reject flag. No range is enforced, so 0 results when the
    /// element is absent.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class VideoBitDepthTest
    {
        [DataMember(Order = 0)]
        public int BitDepth;

        [DataMember(Order = 1)]
        public bool RejectOnError;
    }

    /// <summary>
    /// Mode's type is declared elsewhere. The serializer writes it in Order 0, ahead of the flag.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class BitRateModeTest
    {
        [DataMember(Order = 0)]
        public BitRateMode Mode;

        [DataMember(Order = 1)]
        public bool RejectOnError;
    }

    /// <summary>
    /// Lower and upper are independent doubles. Nothing ties them together, so a pair with lower
    /// above upper deserializes as given.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class VideoBitrateTest
    {
        [DataMember(Order = 0)]
        public double VideoBitrateLower;

        [DataMember(Order = 1)]
        public double VideoBitrateUpper;

        [DataMember(Order = 2)]
        public bool RejectOnError;
    }

    /// <summary>
    /// A ratio held as two ints, like the frame rate. For instance, 1 and 1 give a quotient of 1.0.
    /// Both fields default to 0 when absent.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class PixelAspectRatioTest
    {
        [DataMember(Order = 0)]
        public int PixelAspectRatioNumerator;

        [DataMember(Order = 1)]
        public int PixelAspectRatioDenominator;

        [DataMember(Order = 2)]
        public bool RejectOnError;
    }

    /// <summary>
    /// Same shape as the pixel ratio. For example, 16 and 9 give 16 / 9 ≈ 1.778, and a 0
    /// denominator is passed through unchecked.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class FrameAspectRatioTest
    {
        [DataMember(Order = 0)]
        public int FrameAspectRatioNumerator;

        [DataMember(Order = 1)]
        public int FrameAspectRatioDenominator;

        [DataMember(Order = 2)]
        public bool RejectOnError;
    }

    /// <summary>
    /// Carries only the reject flag, so any other setting this test uses is not part of the
    /// message.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class CleanApertureTest
    {
        [DataMember(Order = 0)]
        public bool RejectOnError;
    }

    /// <summary>
    /// Flag-only contract; its XML is a single RejectOnError element.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class SingleSampleDescriptionTest
    {
        [DataMember(Order = 0)]
        public bool RejectOnError;
    }

    /// <summary>
    /// Flag-only contract, identical in shape to the two above.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class ITunesCompatibilityTest
    {
        [DataMember(Order = 0)]
        public bool RejectOnError;
    }

    /// <summary>
    /// One int length plus the flag. The advanced variant below describes GOP structure in much
    /// more detail.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class GopLengthTest
    {
        [DataMember(Order = 0)]
        public int GopLength;

        [DataMember(Order = 1)]
        public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class AdvancedGopLengthTest
    {
        [DataMember(Order = 0)]
        public bool FirstGopEnabled;

        [DataMember(Order = 1)]
        public string FirstGopI;

        [DataMember(Order = 2)]
        public string FirstGopP;

        /// <summary>
        /// Its type is shared by all three blocks, so a change to it alters FirstGopClosed,
        /// OtherGopClosed and LastGopClosed together.
        /// </summary>
        [DataMember(Order = 3)]
        public OpenOrClosed FirstGopClosed;

        [DataMember(Order = 4)]
        public bool OtherGopEnabled;

        [DataMember(Order = 5)]
        public string OtherGopI;

        [DataMember(Order = 6)]
        public string OtherGopP;

        [DataMember(Order = 7)]
        public OpenOrClosed OtherGopClosed;

        [DataMember(Order = 8)]
        public bool LastGopEnabled;

        [DataMember(Order = 9)]
        public string LastGopI;

        [DataMember(Order = 10)]
        public string LastGopP;

        [DataMember(Order = 11)]
        public OpenOrClosed LastGopClosed;

        /// <summary>
        /// This field named Order does not clash with the attribute's Order argument: the attribute
        /// sets its position to 12, and the field's own value is separate data.
        /// </summary>
        [DataMember(Order = 12)]
        public GopOrder Order;

        [DataMember(Order = 13)]
        public GopReport Report;

        [DataMember(Order = 14)]
        public bool RejectOnError;
    }

    /// <summary>
    /// Both bounds are nullable, so an absent element yields null rather than 0. This lets readers
    /// tell a bound that was not set from a bound of zero.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class BufferSizeTest
    {
        /// <summary>
        /// IsRequired = false is the default, spelled out here. With EmitDefaultValue also at its
        /// default, a null value is still written, as an element marked xsi:nil.
        /// </summary>
        [DataMember(Order = 0, IsRequired = false)]
        public int? MinSize;

        [DataMember(Order = 1, IsRequired = false)]
        public int? MaxSize;

        [DataMember(Order = 2)]
        public bool RejectOnError;
    }

    /// <summary>
    /// Holds one codec value of a type defined elsewhere, plus the reject flag.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class AudioCodecTest
    {
        [DataMember(Order = 0)]
        public AudioCodecType AudioCodec;

        [DataMember(Order = 1)]
        public bool RejectOnError;
    }

    /// <summary>
    /// Each bool is written as its own Channel element in list order. For instance, [true, false,
    /// true] becomes three Channel elements, and reading restores the same order. Position is the
    /// only link between an entry and a channel, because items carry no other data. An empty list
    /// and a null field serialize differently.
    /// </summary>
    [CollectionDataContract(ItemName = "Channel", Namespace = "http://www.quamero.com/services")]
    public class Channels : System.Collections.ObjectModel.Collection<bool>
    {
    }

    /// <summary>
    /// Holds a plain channel count with no Channels list. It is the only channel-related test here
    /// built that way.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class AudioChannelsTest
    {
        [DataMember(Order = 0)]
        public int NumberOfChannels;

        [DataMember(Order = 1)]
        public bool RejectOnError;
    }

    /// <summary>
    /// Same shape as the video bitrate bounds: two doubles with no enforced ordering.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class FileBitrateTest
    {
        [DataMember(Order = 0)]
        public double FileBitrateLower;

        [DataMember(Order = 1)]
        public double FileBitrateUpper;

        [DataMember(Order = 2)]
        public bool RejectOnError;
    }

    /// <summary>
    /// Each bound is split into hours, minutes, seconds and frames. For example, 0/30/0/0 to
    /// 1/0/0/0 spans 30 to 60 minutes. No frame rate is held here, so turning frames into time
    /// needs a rate from elsewhere.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class FileDurationTest
    {
        [DataMember(Order = 0)]
        public int FileDurationLowerHours;

        [DataMember(Order = 1)]
        public int FileDurationLowerMinutes;

        [DataMember(Order = 2)]
        public int FileDurationLowerSeconds;

        [DataMember(Order = 3)]
        public int FileDurationLowerFrames;

        [DataMember(Order = 4)]
        public int FileDurationUpperHours;

        [DataMember(Order = 5)]
        public int FileDurationUpperMinutes;

        [DataMember(Order = 6)]
        public int FileDurationUpperSeconds;

        [DataMember(Order = 7)]
        public int FileDurationUpperFrames;

        [DataMember(Order = 8)]
        public bool RejectOnError;
    }

    /// <summary>
    /// Each item is written as a ChanPos element, in list order. The item type itself is declared
    /// elsewhere.
    /// </summary>
    [CollectionDataContract(ItemName = "ChanPos", Namespace = "http://www.quamero.com/services")]
    public class ChanPositions : System.Collections.ObjectModel.Collection<ChanPos>
    {
    }

    /// <summary>
    /// A null ChanPositions field and an empty list serialize differently: as a nil element versus
    /// an element with no children.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class AudioChannelPositionsTest
    {
        [DataMember(Order = 0)]
        public ChanPositions ChanPositions;

        [DataMember(Order = 1)]
        public bool RejectOnError;
    }

    /// <summary>
    /// One int track count plus the reject flag.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class AudioTracksTest
    {
        [DataMember(Order = 0)]
        public int NumTracks;

        [DataMember(Order = 1)]
        public bool RejectOnError;
    }

    /// <summary>
    /// Holds only Source and has no RejectOnError, so a message built from it has no reject flag to
    /// send.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class UseStartTimecodeTest
    {
        [DataMember(Order = 0)]
        public TimeCodeSource Source;
    }

    /// <summary>
    /// All start fields, the FramesTolerance and the End fields are written every time, whatever
    /// RangeMethod holds. Readers therefore see zeros, not missing values, for the parts they
    /// ignore.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class StartTimecodeTest
    {
        [DataMember(Order = 0)]
        public StartTcRangeMethod RangeMethod;

        [DataMember(Order = 1)]
        public int Hours;

        [DataMember(Order = 2)]
        public int Minutes;

        [DataMember(Order = 3)]
        public int Seconds;

        [DataMember(Order = 4)]
        public int Frames;

        [DataMember(Order = 5)]
        public int FramesTolerance;

        [DataMember(Order = 6)]
        public int EndHours;

        [DataMember(Order = 7)]
        public int EndMinutes;

        [DataMember(Order = 8)]
        public int EndSeconds;

        [DataMember(Order = 9)]
        public int EndFrames;

        [DataMember(Order = 10)]
        public bool RejectOnError;

        /// <summary>
        /// DoCorrection comes after RejectOnError (Order 11), so both flags are ordered after the
        /// time fields.
        /// </summary>
        [DataMember(Order = 11)]
        public bool DoCorrection;
    }

    /// <summary>
    /// Has no data members and serializes as an empty element. Whether it appears in the message is
    /// the only information it carries.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class DontCopyAVDelayTest
    {
    }

    /// <summary>
    /// Holds a single Name string, which is null when the element is absent.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class AudioGroup
    {
        [DataMember(Order = 0)]
        public string Name;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class AudioLengthTest
    {
        [DataMember(Order = 0)]
        public bool RejectOnError;
    }

    /// <summary>
    /// Min and max are ints, with no check that min does not exceed max.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class AudioDialnormTest
    {
        [DataMember(Order = 0)]
        public int DialnormMin;

        [DataMember(Order = 1)]
        public int DialnormMax;

        [DataMember(Order = 2)]
        public bool RejectOnError;
    }

    /// <summary>
    /// Each level is paired with its own Enabled flag. The level is written even when the flag is
    /// false, so readers must test the flag before using it.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class AudioPeakLevelTest
    {
        [DataMember(Order = 0)]
        public bool MinPeakLevelEnabled;

        [DataMember(Order = 1)]
        public float MinPeakLevel;

        [DataMember(Order = 2)]
        public bool MaxPeakLevelEnabled;

        [DataMember(Order = 3)]
        public float MaxPeakLevel;

        [DataMember(Order = 4)]
        public PeakType Unit;

        [DataMember(Order = 5)]
        public float CorrectionThreshold;

        [DataMember(Order = 6)]
        public Channels Channels;

        [DataMember(Order = 7)]
        public bool RejectOnError;

        [DataMember(Order = 8)]
        public bool DoCorrection;
    }

    /// <summary>
    /// The floats for level and tolerance sit ahead of Mode and the gating flag. Channels follows,
    /// using the shared per-channel bool list.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class AudioLoudnessITest
    {
        [DataMember(Order = 0)]
        public float LoudnessLevel;

        [DataMember(Order = 1)]
        public float LoudnessTolerance;

        [DataMember(Order = 2)]
        public LoudnessMode Mode;

        [DataMember(Order = 3)]
        public bool DialogGating;

        [DataMember(Order = 4)]
        public Channels Channels;

        [DataMember(Order = 5)]
        public bool RejectOnError;

        [DataMember(Order = 6)]
        public bool DoCorrection;
    }

    /// <summary>
    /// This class has no Test suffix, unlike its neighbours. It still follows the same member
    /// layout, ending with RejectOnError and DoCorrection.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class AudioWindowedLoudness
    {
        [DataMember(Order = 0)]
        public float LoudnessLevel;

        [DataMember(Order = 1)]
        public float WindowLength;

        [DataMember(Order = 2)]
        public LoudnessViolations Violations;

        [DataMember(Order = 3)]
        public Channels Channels;

        [DataMember(Order = 4)]
        public bool RejectOnError;

        [DataMember(Order = 5)]
        public bool DoCorrection;
    }

    /// <summary>
    /// DoMin and DoMax gate RangeMin and RangeMax, and both ranges are always serialized regardless
    /// of the flags.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class AudioLoudnessRangeTest
    {
        [DataMember(Order = 0)]
        public bool DoMin;

        [DataMember(Order = 1)]
        public float RangeMin;

        [DataMember(Order = 2)]
        public bool DoMax;

        [DataMember(Order = 3)]
        public float RangeMax;

        [DataMember(Order = 4)]
        public Channels Channels;

        [DataMember(Order = 5)]
        public bool RejectOnError;
    }

    /// <summary>
    /// One of the few non-channel audio contracts that also carry DoCorrection.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class AudioBitDepthTest
    {
        [DataMember(Order = 0)]
        public int BitDepth;

        [DataMember(Order = 1)]
        public bool RejectOnError;

        [DataMember(Order = 2)]
        public bool DoCorrection;
    }

    /// <summary>
    /// SampleRate is a double, so rates with a fractional part can be carried, unlike the int bit
    /// depth.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class AudioSampleRateTest
    {
        [DataMember(Order = 0)]
        public double SampleRate;

        [DataMember(Order = 1)]
        public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class AudioBitrateTest
    {
        [DataMember(Order = 0)]
        public double AudioBitrateLower;

        [DataMember(Order = 1)]
        public double AudioBitrateUpper;

        [DataMember(Order = 2)]
        public bool RejectOnError;
    }

    /// <summary>
    /// Three Enabled/value pairs share one Channels list. Each value is a double that is written
    /// even when its flag is false.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class AudioPhaseTest
    {
        [DataMember(Order = 0)]
        public bool MinimumPhaseEnabled;

        [DataMember(Order = 1)]
        public double MinimumPhase;

        [DataMember(Order = 2)]
        public bool MeanPhaseEnabled;

        [DataMember(Order = 3)]
        public double MeanPhase;

        [DataMember(Order = 4)]
        public bool MaxMeanPhaseEnabled;

        [DataMember(Order = 5)]
        public double MaxMeanPhase;

        [DataMember(Order = 6)]
        public Channels Channels;

        [DataMember(Order = 7)]
        public bool RejectOnError;
    }

    /// <summary>
    /// Window is a double with no unit stated in this contract. An absent element leaves it 0.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class DualMonoDetectionTest
    {
        [DataMember(Order = 0)]
        public double Window;

        [DataMember(Order = 1)]
        public Channels Channels;

        [DataMember(Order = 2)]
        public bool RejectOnError;
    }

    /// <summary>
    /// StartTime and Duration each have their own SecsOrFramesType selector, so one field can be in
    /// seconds while the other is in frames. Both are written whatever TimeRangeEnabled holds.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class AudioFrequencyTest
    {
        [DataMember(Order = 0)]
        public ToneType ToneType;

        [DataMember(Order = 1)]
        public double Frequency;

        [DataMember(Order = 2)]
        public bool TimeRangeEnabled;

        [DataMember(Order = 3)]
        public double Power;

        [DataMember(Order = 4)]
        public double Tolerance;

        [DataMember(Order = 5)]
        public double StartTime;

        [DataMember(Order = 6)]
        public SecsOrFramesType TimeSecsOrFrames;

        [DataMember(Order = 7)]
        public double Duration;

        [DataMember(Order = 8)]
        public SecsOrFramesType DurationSecsOrFrames;

        [DataMember(Order = 9)]
        public bool NotAtAnyOtherTime;

        [DataMember(Order = 10)]
        public Channels Channels;

        [DataMember(Order = 11)]
        public bool RejectOnError;
    }

    /// <summary>
    /// Covers the whole track with one threshold, while the next class adds start and end
    /// durations.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class DigitalSilenceWholeTrackTest
    {
        [DataMember(Order = 0)]
        public MustOrMustNot MustOrMustNotBeSilent;

        [DataMember(Order = 1)]
        public double SilenceThreshold;

        [DataMember(Order = 2)]
        public bool DigitalSilence;

        [DataMember(Order = 3)]
        public Channels Channels;

        [DataMember(Order = 4)]
        public bool RejectOnError;

        [DataMember(Order = 5)]
        public bool DoCorrection;
    }

    /// <summary>
    /// Orders start at 1 here instead of 0. Only the relative sequence matters, so the XML layout
    /// matches a 0-based numbering. Both durations are nullable and share one unit selector.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class DigitalSilenceAtStartEndTest
    {
        [DataMember(Order = 1)]
        public double? DurationAtStart;

        [DataMember(Order = 2)]
        public double? DurationAtEnd;

        [DataMember(Order = 3)]
        public SecsOrFramesType DurationSecsOrFrames;

        [DataMember(Order = 4)]
        public MustOrMustNot MustOrMustNotBeSilent;

        [DataMember(Order = 5)]
        public double SilenceThreshold;

        [DataMember(Order = 6)]
        public bool DigitalSilence;

        [DataMember(Order = 7)]
        public Channels Channels;

        [DataMember(Order = 8)]
        public bool RejectOnError;

        [DataMember(Order = 9)]
        public bool DoCorrection;
    }

    /// <summary>
    /// Same Enabled/level pattern as the peak test, with double levels and a Mode value instead of
    /// a unit.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class AudioPpmLevelTest
    {
        [DataMember(Order = 0)]
        public bool MinPpmLevelEnabled;

        [DataMember(Order = 1)]
        public double MinPpmLevel;

        [DataMember(Order = 2)]
        public bool MaxPpmLevelEnabled;

        [DataMember(Order = 3)]
        public double MaxPpmLevel;

        [DataMember(Order = 4)]
        public PpmMode Mode;

        [DataMember(Order = 5)]
        public Channels Channels;

        [DataMember(Order = 6)]
        public bool RejectOnError;

        [DataMember(Order = 7)]
        public bool DoCorrection;
    }

    /// <summary>
    /// Three blocks each pair an Enabled flag with an any-or-specific selector and a Sids string,
    /// with the high-frequency block using its own selector and string. The strings are passed on
    /// unparsed and are null when absent.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class NielsenWatermarkDetectionTest
    {
        [DataMember(Order = 0)]
        public bool Naes2Enabled;

        [DataMember(Order = 1)]
        public SidsAnyOrSpecific Naes2SidsAnyOrSpecific;

        [DataMember(Order = 2)]
        public string Naes2Sids;

        [DataMember(Order = 3)]
        public bool Naes2HighFrequencyEnabled;

        [DataMember(Order = 4)]
        public SidsAnyOrSpecific Naes2HighFrequencySidsAnyOrSpecific;

        [DataMember(Order = 5)]
        public string Naes2HighFrequencySids;

        [DataMember(Order = 6)]
        public bool Naes6Enabled;

        [DataMember(Order = 7)]
        public SidsAnyOrSpecific Naes6SidsAnyOrSpecific;

        [DataMember(Order = 8)]
        public string Naes6Sids;

        [DataMember(Order = 9)]
        public Channels Channels;

        [DataMember(Order = 10)]
        public bool RejectOnError;
    }

    /// <summary>
    /// Level and Duration are doubles, with Duration's unit chosen by DurationSecsOrFrames.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class AudioMinLevelDurationTest
    {
        [DataMember(Order = 0)]
        public double Level;

        [DataMember(Order = 1)]
        public double Duration;

        [DataMember(Order = 2)]
        public SecsOrFramesType DurationSecsOrFrames;

        [DataMember(Order = 3)]
        public Channels Channels;

        [DataMember(Order = 4)]
        public bool RejectOnError;
    }

    /// <summary>
    /// Has no RejectOnError. The two durations, each with its own unit selector, come first,
    /// followed by start and end timecode parts behind StartEnabled and EndEnabled. All fields are
    /// written whatever the flags hold.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class LayoutTest
    {
        [DataMember(Order = 0)]
        public LayoutType LayoutType;

        [DataMember(Order = 1)]
        public double StartDuration;

        [DataMember(Order = 2)]
        public SecsOrFramesType StartDurationSecsOrFrames;

        [DataMember(Order = 3)]
        public double EndDuration;

        [DataMember(Order = 4)]
        public SecsOrFramesType EndDurationSecsOrFrames;

        [DataMember(Order = 5)]
        public bool StartEnabled;

        [DataMember(Order = 6)]
        public int StartHours;

        [DataMember(Order = 7)]
        public int StartMinutes;

        [DataMember(Order = 8)]
        public int StartSeconds;

        [DataMember(Order = 9)]
        public int StartFrames;

        [DataMember(Order = 10)]
        public bool EndEnabled;

        [DataMember(Order = 11)]
        public int EndHours;

        [DataMember(Order = 12)]
        public int EndMinutes;

        [DataMember(Order = 13)]
        public int EndSeconds;

        [DataMember(Order = 14)]
        public int EndFrames;
    }

    /// <summary>
    /// Holds a sensitivity value, the shared Channels list and the reject flag.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class AudioClippingTest
    {
        [DataMember(Order = 0)]
        public SensitivityType Sensitivity;

        [DataMember(Order = 1)]
        public Channels Channels;

        [DataMember(Order = 2)]
        public bool RejectOnError;
    }

    /// <summary>
    /// Same member layout as the clipping test, with an identical element sequence.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class AudioTransientTest
    {
        [DataMember(Order = 0)]
        public SensitivityType Sensitivity;

        [DataMember(Order = 1)]
        public Channels Channels;

        [DataMember(Order = 2)]
        public bool RejectOnError;
    }

    /// <summary>
    /// One int TrackId, which defaults to 0 when the element is missing.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class TrackIdTest
    {
        [DataMember(Order = 0)]
        public int TrackId;

        [DataMember(Order = 1)]
        public bool RejectOnError;
    }

    /// <summary>
    /// Holds a Selector int together with a SelectorType that determines how it is read. It has no
    /// reject flag.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class TrackSelectTest
    {
        [DataMember(Order = 0)]
        public int Selector;

        [DataMember(Order = 1)]
        public TrackSelectorType SelectorType;
    }

    /// <summary>
    /// Holds only a Selector int and no flag, so it matches neither the track-select layout nor the
    /// test classes above.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class DolbyProgramSelectTest
    {
        [DataMember(Order = 0)]
        public int Selector;
    }
}
