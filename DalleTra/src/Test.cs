/*
 * Declares data-contract classes, one per named test, whose public fields carry that test's
 * settings in serialized form and hold no logic. A DataContractSerializer writes and reads only
 * the fields marked DataMember. It uses each field name as the element name, puts every class in
 * the same contract namespace, and orders elements by their Order values. On reading, an absent
 * element leaves the field at its default: null for nullable types, 0 for numbers, false for
 * flags. Renaming a field, renumbering an Order or changing the namespace changes the wire format
 * that writer and reader must share.
 */
using System.Runtime.Serialization;
using NHibernate.Mapping.Attributes;
using System.Xml.Serialization;
using NHUtils;

namespace DalleTra
{
    /// <summary>
    /// BlackFrameTest has 24 members with Order 0 to 23 and no gaps, so a member added at the end
    /// would take Order 24 and leave every earlier position unchanged. The nullable numeric
    /// settings can be left unset. The flags and SecsOrFramesType selectors are value types, and
    /// with EmitDefaultValue left at true they are always written, even when false or 0.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
        public class BlackFrameTest
        {
            [DataMember(Order = 0)]
            public DefaultOrCustomType LevelDefaultOrCustom;

            /// <summary>
            /// Level is a nullable int paired with LevelDefaultOrCustom. IsRequired = false is
            /// already the attribute's default, so the setting only makes optionality explicit; an
            /// absent element leaves null.
            /// </summary>
            [DataMember(Order = 1, IsRequired = false)]
            public int? Level;

            [DataMember(Order = 2)]
            public int PercentageOfFrame;

            [DataMember(Order = 3)]
            public RequiredOrAllowed RequiredOrAllowed;

            [DataMember(Order = 4)]
            public bool StartRangeEnabled;

            /// <summary>
            /// The three nullable values at Order 5 to 7 are followed by a single TimeSecsOrFrames
            /// selector at Order 8. The class stores the numbers as given and does no unit
            /// conversion.
            /// </summary>
            [DataMember(Order = 5, IsRequired = false)]
            public double? StartTime;

            [DataMember(Order = 6, IsRequired = false)]
            public double? EndTime;

            [DataMember(Order = 7, IsRequired = false)]
            public double? StartRangeTolerance;

            [DataMember(Order = 8)]
            public SecsOrFramesType TimeSecsOrFrames;

            /// <summary>
            /// A second group starts here and follows the same layout as the first: a flag, two
            /// nullable values, then its own selector, EndSecsOrFrames, at Order 12.
            /// </summary>
            [DataMember(Order = 9)]
            public bool EndRangeEnabled;

            [DataMember(Order = 10, IsRequired = false)]
            public double? EndRange;

            [DataMember(Order = 11, IsRequired = false)]
            public double? EndRangeTolerance;

            [DataMember(Order = 12)]
            public SecsOrFramesType EndSecsOrFrames;

            [DataMember(Order = 13)]
            public bool MaxTimeAtStart;

            /// <summary>
            /// MaxTimeAllowedAtStart has no IsRequired setting. Because IsRequired defaults to
            /// false, it is just as optional as the members marked explicitly, and the same holds
            /// for MaxTimeAllowedAtEnd at Order 17.
            /// </summary>
            [DataMember(Order = 14)]
            public double? MaxTimeAllowedAtStart;

            [DataMember(Order = 15)]
            public SecsOrFramesType MaxTimeAllowedAtStartSecsOrFrames;

            [DataMember(Order = 16)]
            public bool MaxTimeAtEnd;

            [DataMember(Order = 17)]
            public double? MaxTimeAllowedAtEnd;

            [DataMember(Order = 18)]
            public SecsOrFramesType MaxTimeAllowedAtEndSecsOrFrames;

            [DataMember(Order = 19)]
            public bool NotAtAnyOtherTime;

            [DataMember(Order = 20, IsRequired = false)]
            public double? MaxTimeAllowed;

            [DataMember(Order = 21)]
            public SecsOrFramesType MaxTimeAllowedSecsOrFrames;

            [DataMember(Order = 22)]
            public bool RejectOnError;

            /// <summary>
            /// Here, and in every other class that has both flags, DoCorrection comes right after
            /// RejectOnError, so the two always hold the last two positions of the contract.
            /// </summary>
            [DataMember(Order = 23)]
            public bool DoCorrection;
        }

    /// <summary>
    /// VideoSegmentDetectionTest runs from Order 0 to 6. BlackLevel is an optional int paired with
    /// BlackLevelDefaultOrCustom, the same pairing that LetterboxingTest and BlankingTest use.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class VideoSegmentDetectionTest
    {
        [DataMember(Order = 0)]
        public DefaultOrCustomType BlackLevelDefaultOrCustom;

        [DataMember(Order = 1, IsRequired = false)]
        public int? BlackLevel;

        [DataMember(Order = 2)]
        public int PercentageOfFrame;

        // Duration of Picture segments
        [DataMember(Order = 3)]
        public double? MinDurationRequired;

        /// <summary>
        /// This selector is written even when MinDurationRequired is null, because an enum is a
        /// value type and is emitted with its current value.
        /// </summary>
        [DataMember(Order = 4)]
        public SecsOrFramesType MinDurationRequiredSecsOrFrames;

        [DataMember(Order = 5)]
        public bool RequireDigitalSilence;

        [DataMember(Order = 6)]
        public bool RejectOnError;
    }

    /// <summary>
    /// FreezeFrameTest uses Order 0 to 14 with no gaps, even though blank lines sit before Order
    /// 11. It adds EndRangeDuration at Order 8, so members that share names with BlackFrameTest do
    /// not share Order numbers, and neither layout can be copied to the other.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class FreezeFrameTest
    {
        /// <summary>
        /// Sensitivity is a plain int here, not the SensitivityType that DropoutTest, StripeTest
        /// and CorruptFrameTest use, so its value is not limited to an enum's members.
        /// </summary>
        [DataMember(Order = 0)]
        public int Sensitivity;

        [DataMember(Order = 1)]
        public bool TimeRangeEnabled;

        [DataMember(Order = 2, IsRequired = false)]
        public double? StartTime;

        [DataMember(Order = 3, IsRequired = false)]
        public double? EndTime;

        [DataMember(Order = 4, IsRequired = false)]
        public double? StartRangeTolerance;

        [DataMember(Order = 5)]
        public SecsOrFramesType TimeSecsOrFrames;

        [DataMember(Order = 6)]
        public bool EndRangeEnabled;

        [DataMember(Order = 7, IsRequired = false)]
        public double? EndRange;

        /// <summary>
        /// EndRangeDuration is nullable like its neighbours. If the element is absent it reads back
        /// as null, not 0.
        /// </summary>
        [DataMember(Order = 8, IsRequired = false)]
        public double? EndRangeDuration;

        [DataMember(Order = 9, IsRequired = false)]
        public double? EndRangeTolerance;

        [DataMember(Order = 10)]
        public SecsOrFramesType EndSecsOrFrames;



        [DataMember(Order = 11)]
        public bool NotAtAnyOtherTime;

        [DataMember(Order = 12, IsRequired = false)]
        public double? MaxTimeAllowed;

        [DataMember(Order = 13)]
        public SecsOrFramesType MaxTimeAllowedSecsOrFrames;

        [DataMember(Order = 14)]
        public bool RejectOnError;
    }

    /// <summary>
    /// CaptionsTest's nullable doubles have no IsRequired setting but are optional through the
    /// attribute's default. Each time value at Orders 1, 4, 11 and 13 is followed by its own
    /// SecsOrFramesType selector, and each selector is written even when its value is null.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class CaptionsTest
    {
        [DataMember(Order = 0)]
        public bool SignalEnabled;

        [DataMember(Order = 1)]
        public double? SignalTime;

        [DataMember(Order = 2)]
        public SecsOrFramesType SignalTimeSecsOrFrames;

        [DataMember(Order = 3)]
        public bool ContentEnabled;

        [DataMember(Order = 4)]
        public double? ContentTime;

        [DataMember(Order = 5)]
        public SecsOrFramesType ContentTimeSecsOrFrames;

        /// <summary>
        /// Orders 6 to 10 are five independent booleans. Each is written on its own, so any
        /// combination, including all false, can be sent.
        /// </summary>
        [DataMember(Order = 6)]
        public bool Line21Cea608Enabled;

        [DataMember(Order = 7)]
        public bool A53Cea608Enabled;

        [DataMember(Order = 8)]
        public bool A53Cea708Enabled;

        [DataMember(Order = 9)]
        public bool Smpte436mCea608Enabled;

        [DataMember(Order = 10)]
        public bool Smpte436mCea708Enabled;

        [DataMember(Order = 11)]
        public double? StartDurationIgnore;

        [DataMember(Order = 12)]
        public SecsOrFramesType StartDurationSecsOrFrames;

        [DataMember(Order = 13)]
        public double? EndDurationIgnore;

        [DataMember(Order = 14)]
        public SecsOrFramesType EndDurationSecsOrFrames;

        [DataMember(Order = 15)]
        public bool RejectOnError;
    }

    /// <summary>
    /// LetterboxingTest keeps both the ratio fields (Orders 1 to 4) and the line-count fields
    /// (Orders 5 and 6), all nullable, next to one RatioOrLines selector. Every field is carried
    /// whatever the selector holds, so a reader gets null for whichever ones the sender left unset.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class LetterboxingTest
    {
        [DataMember(Order = 0)]
        public RatioOrLinesType RatioOrLines;

        [DataMember(Order = 1, IsRequired = false)]
        public int? RatioHorizontal;

        [DataMember(Order = 2, IsRequired = false)]
        public int? RatioVertical;

        [DataMember(Order = 3, IsRequired = false)]
        public double? CustomAspectNumerator;
        
        [DataMember(Order = 4, IsRequired = false)]
        public double? CustomAspectDenominator;

        [DataMember(Order = 5, IsRequired = false)]
        public int? LinesTopAndBottom;

        [DataMember(Order = 6, IsRequired = false)]
        public int? LinesLeftAndRight;

        /// <summary>
        /// Tolerance is a non-nullable int. It is always written and reads back as 0 when absent,
        /// so it cannot express "unset" the way the fields above it can.
        /// </summary>
        [DataMember(Order = 7)]
        public int Tolerance;

        [DataMember(Order = 8)]
        public DefaultOrCustomType BlackLevelDefaultOrCustom;

        [DataMember(Order = 9, IsRequired = false)]
        public int? BlackLevel;

        [DataMember(Order = 10)]
        public bool TolerateNoisyBorders;

        [DataMember(Order = 11)]
        public bool RejectOnError;
    }

    /// <summary>
    /// Unlike most classes here, BlankingTest has no RejectOnError member. Its four members end
    /// with TolerateNoisyBorders at Order 3.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class BlankingTest
    {
        [DataMember(Order = 0)]
        public DefaultOrCustomType BlackLevelDefaultOrCustom;

        [DataMember(Order = 1, IsRequired = false)]
        public int? BlackLevel;

        [DataMember(Order = 2)]
        public SensitivityType BlankingSensitivity;


        [DataMember(Order = 3)]
        public bool TolerateNoisyBorders;
    }

    /// <summary>
    /// BlockinessTest's MaxTimeBelowQuality is a non-nullable double. Unlike the nullable time
    /// values in the other classes, it is always written and reads back as 0 when absent.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class BlockinessTest
    {

        [DataMember(Order = 0)]
        public int QualityLevel;


        [DataMember(Order = 1)]
        public double MaxTimeBelowQuality;

        [DataMember(Order = 2)]
        public SecsOrFramesType MaxTimeBelowQualitySecsOrFrames;

        [DataMember(Order = 3)]
        public bool RejectOnError;
    }

    /// <summary>
    /// DropoutTest, StripeTest and CorruptFrameTest have the same three members in the same order,
    /// so their serialized bodies differ only in the class's contract name.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class DropoutTest
    {
        [DataMember(Order = 0)]
        public SensitivityType Sensitivity;

        [DataMember(Order = 1)]
        public bool RejectOnError;

        [DataMember(Order = 2)]
        public bool DoCorrection;
    }

    /// <summary>
    /// DigitalDropoutTest holds four pairs of a boolean and a SensitivityType at Orders 0 to 7,
    /// then RejectOnError at 8. Each sensitivity is written even when the boolean before it is
    /// false.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class DigitalDropoutTest
    {
        [DataMember(Order = 0)]
        public bool Speckles;

        [DataMember(Order = 1)]
        public SensitivityType SpecklesSensitivity;

        [DataMember(Order = 2)]
        public bool ChromaBlocks;

        [DataMember(Order = 3)]
        public SensitivityType ChromaSensitivity;

        [DataMember(Order = 4)]
        public bool LumaBlocks;

        [DataMember(Order = 5)]
        public SensitivityType LumaSensitivity;

        [DataMember(Order = 6)]
        public bool RepeatedTile;

        [DataMember(Order = 7)]
        public SensitivityType RepeatedTileSensitivity;
		
        [DataMember(Order = 8)]
        public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class StripeTest
    {
        [DataMember(Order = 0)]
        public SensitivityType Sensitivity;

        [DataMember(Order = 1)]
        public bool RejectOnError;

        [DataMember(Order = 2)]
        public bool DoCorrection;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class CorruptFrameTest
    {
        [DataMember(Order = 0)]
        public SensitivityType Sensitivity;

        [DataMember(Order = 1)]
        public bool RejectOnError;

        [DataMember(Order = 2)]
        public bool DoCorrection;
    }

    /// <summary>
    /// FlashTest holds two enum selectors followed by three independent booleans. All of them are
    /// value types, so every member appears in each serialized instance.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class FlashTest
    {
        [DataMember(Order = 0)]
        public PSETestStandard Standard;

        [DataMember(Order = 1)]
        public PSEParameterType CheckType;

        [DataMember(Order = 2)]
        public bool CheckForExtended;

        [DataMember(Order = 3)]
        public bool CheckForRed;

        [DataMember(Order = 4)]
        public bool CheckForPatterns;

        [DataMember(Order = 5)]
        public bool RejectOnError;

        [DataMember(Order = 6)]
        public bool DoCorrection;
    }

    /// <summary>
    /// RejectOnError is the only member here, so a serialized instance carries one boolean and
    /// nothing else. Several other classes below have the same one-member shape.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class MediaOfflineTest
    {
        [DataMember(Order = 0)]
        public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class DeadPixelTest
    {
        [DataMember(Order = 0)]
        public bool RejectOnError;

        [DataMember(Order = 1)]
        public bool DoCorrection;
    }

    /// <summary>
    /// ColorSpacePropertiesTest alternates a boolean with a required-value enum three times at
    /// Orders 0 to 5. Each enum is written whatever its boolean holds.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class ColorSpacePropertiesTest
    {
        [DataMember(Order = 0)]
        public bool CheckPrimary;

        [DataMember(Order = 1)]
        public ColorPrimariesType PrimaryRequired;

        [DataMember(Order = 2)]
        public bool CheckTransfer;

        [DataMember(Order = 3)]
        public TransferFunctionType TransferRequired;

        [DataMember(Order = 4)]
        public bool CheckMatrix;

        [DataMember(Order = 5)]
        public MatrixCoefficientsType MatrixRequired;

        [DataMember(Order = 6)]
        public bool RejectOnError;

        [DataMember(Order = 7)]
        public bool DoCorrection;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class AS02PackageConformanceTest 
    { 
        [DataMember(Order = 0)]
        public bool RejectOnError;
    }

    /// <summary>
    /// ColourBarsTest has a time range at Orders 3 to 5 that uses one TimeSecsOrFrames selector at
    /// Order 6. As in FreezeFrameTest, the nullable values read back as null when absent.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class ColourBarsTest
    {
        [DataMember(Order = 0)]
        public ColorBarStandardType ColorBarStandard;

        [DataMember(Order = 1)]
        public int Tolerance;

        [DataMember(Order = 2)]
        public bool TimeRangeEnabled;

        [DataMember(Order = 3, IsRequired = false)]
        public double? StartTime;

        [DataMember(Order = 4, IsRequired = false)]
        public double? EndTime;

        [DataMember(Order = 5, IsRequired = false)]
        public double? RangeTolerance;

        [DataMember(Order = 6)]
        public SecsOrFramesType TimeSecsOrFrames;

        [DataMember(Order = 7)]
        public bool NotAtAnyOtherTime;

        [DataMember(Order = 8)]
        public bool RejectOnError;

        [DataMember(Order = 9)]
        public bool DoCorrection;
    }

    /// <summary>
    /// HdrTest alternates a boolean with an int at Orders 1 to 8, with each limit directly after
    /// its boolean.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class HdrTest
    {
        [DataMember(Order = 0)]
        public HdrStandardType HdrStandard;

        [DataMember(Order = 1)]
        public bool MaxFallMaxEnabled;

        /// <summary>
        /// This int and the ones at Orders 4, 6 and 8 are marked IsRequired = false but are not
        /// nullable. An absent element reads back as 0, and a 0 is still written because
        /// EmitDefaultValue is true, so the value alone cannot show whether it was set.
        /// </summary>
        [DataMember(Order = 2, IsRequired = false)]
        public int MaxFallMax;

        [DataMember(Order = 3)]
        public bool MaxFallErrorEnabled;

        [DataMember(Order = 4, IsRequired = false)]
        public int MaxFallError;

        [DataMember(Order = 5)]
        public bool MaxCllMaxEnabled;

        [DataMember(Order = 6, IsRequired = false)]
        public int MaxCllMax;

        [DataMember(Order = 7)]
        public bool MaxCllErrorEnabled;

        [DataMember(Order = 8, IsRequired = false)]
        public int MaxCllError;

        [DataMember(Order = 9)]
        public bool AlwaysCalculate;

        [DataMember(Order = 10)]
        public bool AlwaysReport;

        [DataMember(Order = 11)]
        public bool RejectOnError;
    }

    /// <summary>
    /// SDRInHDRTest's Tolerance is the only float among these classes; every other fractional
    /// setting is a double.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class SDRInHDRTest
    {
        [DataMember(Order = 0)]
        public float Tolerance;

        [DataMember(Order = 1)]
        public int FailureLimit;

        [DataMember(Order = 2)]
        public bool AlertSdrRegions;

        [DataMember(Order = 3)]
        public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class HardingFPATest
    {
        [DataMember(Order = 0)]
        public HardingFPAStandardType Standard;

        [DataMember(Order = 1)]
        public DefaultColorSpaceType DefaultColorSpace;

        [DataMember(Order = 2)]
        public bool RejectOnError;
    }


    /// <summary>
    /// FieldOrderTest holds two FieldOrderType members, FlaggedFieldOrder at Order 0 and
    /// BasebandFieldOrder at Order 3, with two booleans between them.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class FieldOrderTest
    {
        [DataMember(Order = 0)]
        public FieldOrderType FlaggedFieldOrder;


        [DataMember(Order = 1)]
        public bool BasebandEnabled;


        [DataMember(Order = 2)]
        public bool Simple;


        [DataMember(Order = 3)]
        public FieldOrderType BasebandFieldOrder;


        [DataMember(Order = 4)]
        public bool RejectOnError;
    }

    /// <summary>
    /// CadenceTest holds one CadenceType selector at Order 1 among five booleans. The selector is
    /// written even when CheckCadence is false.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class CadenceTest
    {
        [DataMember(Order = 0)]
        public bool CheckCadence;

        [DataMember(Order = 1)]
        public CadenceType CadenceRequired;

        [DataMember(Order = 2)]
        public bool CheckCadenceBreaks;

        [DataMember(Order = 3)]
        public bool ReportCadence;

        [DataMember(Order = 4)]
        public bool CheckForPoorCadence;

        [DataMember(Order = 5)]
        public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class IgnoreVbiTest
    {
        [DataMember(Order = 0)]
        public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class ContainerTest
    {
        [DataMember(Order = 0)]
        public ContainerType Container;

        [DataMember(Order = 1)]
        public bool RejectOnError;
    }


    /// <summary>
    /// MxfOpTest holds one OperationalPattern selector followed by three booleans. Every member is
    /// a value type and is always present when serialized.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class MxfOpTest
    {
        [DataMember(Order = 0)]
        public OperationalPattern Op;

        [DataMember(Order = 1)]
        public bool RequireClosed;

        [DataMember(Order = 2)]
        public bool RequireComplete;

        [DataMember(Order = 3)]
        public bool RejectOnError;
    }


    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class MOOVAtomTest
    {
        [DataMember(Order = 0)]
        public bool RejectOnError;
    }

    /// <summary>
    /// VideoCodecTest's three enum members are all value types, so codec, profile and level are
    /// each written in every instance, with none of them optional.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class VideoCodecTest
    {
        [DataMember(Order = 0)]
        public VideoCodecType VideoCodec;

        [DataMember(Order = 1)]
        public VideoProfileType VideoProfile;

        [DataMember(Order = 2)]
        public VideoLevelType VideoLevel;

        [DataMember(Order = 3)]
        public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class MbaffTest
    {
        [DataMember(Order = 0)]
        public bool MbaffRequired;

        [DataMember(Order = 1)]
        public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class CabacTest
    {
        [DataMember(Order = 0)]
        public bool CabacRequired;

        [DataMember(Order = 1)]
        public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class As11UkDppMetadataTest
    {
        [DataMember(Order = 0)]
        public UkDppShim Shim;

        [DataMember(Order = 1)]
        public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class As11UkDppSyntaxTest
    {
        [DataMember(Order = 0)]
        public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class SpsPpsTest
    {
        [DataMember(Order = 0)]
        public bool RejectOnError;
    }


    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class ContainerEssenceConsistencyTest
    {
        [DataMember(Order = 0)]
        public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class SdtiTimecodeContinuityTest
    {
        [DataMember(Order = 0)]
        public bool RejectOnError;
    }

    /// <summary>
    /// DisallowWrap is this class's only setting besides RejectOnError, and both are plain
    /// booleans.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class TimecodeContinuityTest
    {
        [DataMember(Order = 0)]
        public bool DisallowWrap;

        [DataMember(Order = 1)]
        public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class Smpte328DetectionTest
    {
        [DataMember(Order = 0)]
        public bool RejectOnError;
    }

    /// <summary>
    /// EnhancedSyntaxTest's CheckContainer and CheckElementaryStream are independent booleans, so
    /// either, both or neither can be set.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class EnhancedSyntaxTest
    {
        [DataMember(Order = 0)]
        public bool CheckContainer;

        [DataMember(Order = 1)]
        public bool CheckElementaryStream;

        [DataMember(Order = 2)]
        public bool RejectOnError;
    }

    /// <summary>
    /// FramesizeTest's HorizontalSize and VerticalSize are non-nullable ints. They are always
    /// written and read back as 0 when absent.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class FramesizeTest
    {
        [DataMember(Order = 0)]
        public int HorizontalSize;

        [DataMember(Order = 1)]
        public int VerticalSize;

        [DataMember(Order = 2)]
        public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class ChromaSubsamplingTest
    {
        [DataMember(Order = 0)]
        public ChromaSubsampling Subsampling;

        [DataMember(Order = 1)]
        public bool RejectOnError;
    }

    /// <summary>
    /// TextStreamTest pairs a RequireOrDisallow selector with an optional teletext type.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class TextStreamTest
    {
        [DataMember(Order = 0)]
        public RequireOrDisallow Require;

        /// <summary>
        /// This member has the same name as its enum type, which C# allows. Being nullable, it is
        /// written as nil when unset and reads back as null when absent.
        /// </summary>
        [DataMember(Order = 1)]
        public TeletextType? TeletextType;

        [DataMember(Order = 2)]
        public bool RejectOnError;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class DropFrameTest
    {
        [DataMember(Order = 0)]
        public DropFrameType DropFrame;

        [DataMember(Order = 1)]
        public bool RejectOnError;
    }

    /// <summary>
    /// ForceColorSpaceTest has one member and, like BlankingTest, no RejectOnError.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class ForceColorSpaceTest
    {
        [DataMember(Order = 0)]
        public ColorSpaceType ColorSpace;
    }
}
