/*
 * Declares the enums shared by the model, the services and their callers. Every enum is a
 * DataContract in API.Nspace with each member marked EnumMember, so DataContractSerializer writes
 * a value as its member name while the database keeps its int. Renaming a member therefore changes
 * the wire text, and reordering members without explicit values changes what stored ints mean.
 * Where values are written out, the numbers and any gaps between them are part of the contract.
 */
using System.Runtime.Serialization;

namespace DalleTra
{
    // The contract enums that the model and the services use. Where a client proxy shows the wire
    // shape, the members and values are the proxy's; the database stores the values as ints.

    [DataContract(Namespace = API.Nspace)]
    public enum TaskStatus
    {
        /// <summary>
        /// With no explicit values these count from 0: Waiting 0, Processing 1, PostProcessing 2,
        /// Complete 3, MovingFiles 4. New members belong after MovingFiles; one inserted earlier
        /// would shift the meaning of ints already stored.
        /// </summary>
        [EnumMember] Waiting,
        [EnumMember] Processing,
        [EnumMember] PostProcessing,
        [EnumMember] Complete,
        /// <summary>New in API version 1; older clients see Processing.</summary>
        [EnumMember] MovingFiles
    }

    /// <summary>
    /// Values are fixed: no member has 2, so Warning stays 3 and Reject 4. A stored int without a
    /// member, such as 2, still casts to TaskCheckResult but has no name to serialise.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public enum TaskCheckResult : int
    {
        [EnumMember] Failed = 0,
        [EnumMember] Passed = 1,
        [EnumMember] Warning = 3,
        [EnumMember] Reject = 4,
    }

    /// <summary>
    /// The member names, including lower-case ui and cloned, are the text sent on the wire, so
    /// renaming one changes the contract.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public enum TaskFileSourceType
    {
        [EnumMember] ui,
        [EnumMember] TaskFileSourceTypeFilesystem,
        [EnumMember] cloned
    }

    /// <summary>
    /// Its only member is 0, so a default PriorityType is LowestImpact; TaskRepository.SetPriority
    /// skips tasks already at the value asked for.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public enum PriorityType
    {
        [EnumMember] LowestImpact
    }

    /// <summary>
    /// Which completed tasks a report covers, by their check result or correction.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public enum ReportFilterType
    {
        /// <summary>No report.</summary>
        [EnumMember] None,
        /// <summary>
        /// None is 0, so a report filter left at its default asks for no report; All is 1.
        /// </summary>
        [EnumMember] All,
        [EnumMember] QCFailed,
        [EnumMember] QCFailedAndWarnings,
        [EnumMember] WarningsOnly,
        [EnumMember] PassAndWarnings,
        [EnumMember] WarningsAndCorrected,
        /// <summary>Tasks whose Corrected flag is set, whatever the result.</summary>
        [EnumMember] CorrectedOnly,
        /// <summary>Tasks whose result is the corrected one.</summary>
        [EnumMember] Corrected,
        /// <summary>Failed or corrected results.</summary>
        [EnumMember] Rejected
    }

    [DataContract(Namespace = API.Nspace)]
    public enum ReportItemType
    {
        [EnumMember] Task,
        [EnumMember] Template
    }

    /// <summary>
    /// These are consecutive numbers, not bit flags: with PDF at 0, PDF | XML would be 1, so the
    /// combined format has its own value 2.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public enum ReportFormatType : int
    {
        [EnumMember] PDF = 0,
        [EnumMember] XML = 1,
        [EnumMember] XML_and_PDF = 2,
        [EnumMember] SWITCH_FLAGS = 3,
    }

    /// <summary>
    /// TaskRepository.OrderClause sorts descending only for Descending; any other value, or a
    /// missing entry, sorts ascending.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public enum OrderDirection
    {
        [EnumMember] Ascending,
        [EnumMember] Descending
    }

    [DataContract(Namespace = API.Nspace)]
    public enum OutputDestination
    {
        [EnumMember] Default,
        [EnumMember] CustomDirectory,
        [EnumMember] InputFile
    }

    /// <summary>
    /// Passthrough is 0 here and in OutputFormat, but OperaSimpleMXF is 2 here and 1 there, so
    /// mapping between the two enums needs their names rather than their ints.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public enum EncodeOptionsType
    {
        [EnumMember] Passthrough,
        [EnumMember] ReEncode,
        [EnumMember] OperaSimpleMXF,
        [EnumMember] Mov,
        [EnumMember] Tifo
    }

    [DataContract(Namespace = API.Nspace)]
    public enum OutputFormat
    {
        [EnumMember] Passthrough,
        [EnumMember] OperaSimpleMXF
    }

    /// <summary>Ordered from no access up to full access.</summary>
    [DataContract(Namespace = API.Nspace)]
    public enum RoleLevel
    {
        /// <summary>
        /// Values run 0 to 3 in this order, so a default RoleLevel is NotLoggedIn, and a member
        /// added in the middle would renumber those above it.
        /// </summary>
        [EnumMember] NotLoggedIn,
        [EnumMember] viewer,
        [EnumMember] operatorlevel,
        [EnumMember] admin
    }

    [DataContract(Namespace = API.Nspace)]
    public enum LoudnessMode
    {
        /// <summary>
        /// As with TaskFileSourceType, these lower-case names are the wire text.
        /// </summary>
        [EnumMember] ebur128,
        [EnumMember] atsc
    }

    [DataContract(Namespace = API.Nspace)]
    public enum LowPassFilterType
    {
        [EnumMember] None
    }

    [DataContract(Namespace = API.Nspace)]
    public enum TrackSelectorType
    {
        [EnumMember] audio_track
    }

    /// <summary>
    /// Explicit values with the unknown member at 0, so a default or unset field reads as
    /// UnknownFieldOrder.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public enum FieldOrderType : int
    {
        [EnumMember] UnknownFieldOrder = 0,
        [EnumMember] TopFieldFirst = 1,
        [EnumMember] BottomFieldFirst = 2,
        [EnumMember] Progressive = 3,
        [EnumMember] Pulldown = 4,
        [EnumMember] Repeated = 5,
        [EnumMember] ConsistentFieldOrder = 6,
    }

    /// <summary>
    /// Numbered 0 to 12 with MCUnknown at 0; because the numbers are written out, each stored int
    /// keeps its member even if the members are reordered in source.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public enum MatrixCoefficientsType : int
    {
        [EnumMember] MCUnknown = 0,
        [EnumMember] MCST428 = 1,
        [EnumMember] MCBT709 = 2,
        [EnumMember] MCFCC = 3,
        [EnumMember] MCBT601 = 4,
        [EnumMember] MCST240M = 5,
        [EnumMember] MCBT2020 = 6,
        [EnumMember] MCST2085 = 7,
        [EnumMember] MCCDNCLS = 8,
        [EnumMember] MCCDCLS = 9,
        [EnumMember] MCBT2100 = 10,
        [EnumMember] MCSGAMUT3 = 11,
        [EnumMember] MCSGAMUT3CINE = 12,
    }

    /// <summary>
    /// StNone at 0 is the default; the explicit numbers fix each stored int to its member.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public enum StreamType : int
    {
        [EnumMember] StNone = 0,
        [EnumMember] StContainer = 1,
        [EnumMember] StAudio = 2,
        [EnumMember] StVideo = 3,
        [EnumMember] StText = 4,
    }

    /// <summary>
    /// TFUnknown at 0 is the default for a field never set; the values run without gaps up to 13.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public enum TransferFunctionType : int
    {
        [EnumMember] TFUnknown = 0,
        [EnumMember] TFPQ = 1,
        [EnumMember] TFHLG = 2,
        [EnumMember] TFBT601 = 3,
        [EnumMember] TFBT709 = 4,
        [EnumMember] TFBT470 = 5,
        [EnumMember] TFST240M = 6,
        [EnumMember] TFLINEAR = 7,
        [EnumMember] TFLOG100 = 8,
        [EnumMember] TFLOG316 = 9,
        [EnumMember] TFIEC61966 = 10,
        [EnumMember] TFBT1361 = 11,
        [EnumMember] TFBT2020 = 12,
        [EnumMember] TFST428 = 13,
    }

    /// <summary>
    /// Implicit values: DppAuto 0, DppSd 1, DppHd 2, so a default field is DppAuto.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public enum UkDppShim
    {
        [EnumMember] DppAuto,
        [EnumMember] DppSd,
        [EnumMember] DppHd,
    }

    // Enums that only type a test's field: an "X or Y" name gives X and Y; where neither the name
    // nor a comment gives the choices, the one member is the unknown value at zero, named as the
    // proxies name theirs (UnknownFieldOrder, UnknownChromaSubsampling).

    [DataContract(Namespace = API.Nspace)]
    public enum SecsOrFramesType { [EnumMember] Secs, [EnumMember] Frames }

    /// <summary>
    /// Two-member choices count from 0, so each defaults to its first-named option: Open here, and
    /// Must, Required, Require, Ratio and Any below.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public enum OpenOrClosed { [EnumMember] Open, [EnumMember] Closed }

    [DataContract(Namespace = API.Nspace)]
    public enum MustOrMustNot { [EnumMember] Must, [EnumMember] MustNot }

    [DataContract(Namespace = API.Nspace)]
    public enum RequiredOrAllowed { [EnumMember] Required, [EnumMember] Allowed }

    [DataContract(Namespace = API.Nspace)]
    public enum RequireOrDisallow { [EnumMember] Require, [EnumMember] Disallow }

    [DataContract(Namespace = API.Nspace)]
    public enum RatioOrLinesType { [EnumMember] Ratio, [EnumMember] Lines }

    [DataContract(Namespace = API.Nspace)]
    public enum SidsAnyOrSpecific { [EnumMember] Any, [EnumMember] Specific }

    /// <summary>A three-way choice rather than a plain yes/no.</summary>
    [DataContract(Namespace = API.Nspace)]
    public enum OptionalFlag { [EnumMember] No, [EnumMember] Yes, [EnumMember] Optional }

    /// <summary>
    /// A single-member enum: its one named value is 0, so UnknownExtendedBool is both its default
    /// and its only name; the same holds for each one-member enum below.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public enum ExtendedBool { [EnumMember] UnknownExtendedBool }

    [DataContract(Namespace = API.Nspace)]
    public enum SensitivityType { [EnumMember] UnknownSensitivity }

    [DataContract(Namespace = API.Nspace)]
    public enum ExtraAudioLayoutModes { [EnumMember] UnknownExtraAudioLayoutModes }

    [DataContract(Namespace = API.Nspace)]
    public enum FileFormatSpecificationIdentificationLabel { [EnumMember] UnknownFileFormatSpecificationIdentificationLabel }

    [DataContract(Namespace = API.Nspace)]
    public enum GopOrder { [EnumMember] UnknownGopOrder }

    [DataContract(Namespace = API.Nspace)]
    public enum GopReport { [EnumMember] UnknownGopReport }

    [DataContract(Namespace = API.Nspace)]
    public enum HardingFPAStandardType { [EnumMember] UnknownHardingFPAStandard }

    [DataContract(Namespace = API.Nspace)]
    public enum HdrStandardType { [EnumMember] UnknownHdrStandard }

    [DataContract(Namespace = API.Nspace)]
    public enum LayoutType { [EnumMember] UnknownLayout }

    [DataContract(Namespace = API.Nspace)]
    public enum LoudnessViolations { [EnumMember] UnknownLoudnessViolations }

    [DataContract(Namespace = API.Nspace)]
    public enum MxfColorSiting { [EnumMember] UnknownMxfColorSiting }

    [DataContract(Namespace = API.Nspace)]
    public enum MxfFieldDominance { [EnumMember] UnknownMxfFieldDominance }

    [DataContract(Namespace = API.Nspace)]
    public enum MxfLocation { [EnumMember] UnknownMxfLocation }

    [DataContract(Namespace = API.Nspace)]
    public enum MxfVersion { [EnumMember] UnknownMxfVersion }

    [DataContract(Namespace = API.Nspace)]
    public enum OperationalPattern { [EnumMember] UnknownOperationalPattern }

    [DataContract(Namespace = API.Nspace)]
    public enum PSEParameterType { [EnumMember] UnknownPSEParameter }

    [DataContract(Namespace = API.Nspace)]
    public enum PSETestStandard { [EnumMember] UnknownPSETestStandard }

    [DataContract(Namespace = API.Nspace)]
    public enum PeakType { [EnumMember] UnknownPeak }

    [DataContract(Namespace = API.Nspace)]
    public enum PictureEssenceCoding { [EnumMember] UnknownPictureEssenceCoding }

    [DataContract(Namespace = API.Nspace)]
    public enum PictureEssenceConstraints { [EnumMember] UnknownPictureEssenceConstraints }

    [DataContract(Namespace = API.Nspace)]
    public enum PpmMode { [EnumMember] UnknownPpmMode }

    [DataContract(Namespace = API.Nspace)]
    public enum SoundEssenceCoding { [EnumMember] UnknownSoundEssenceCoding }

    /// <summary>
    /// Unlike the one-member enums around it, this one names two methods, and StartTimeAndTolerance
    /// at 0 is the default.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public enum StartTcRangeMethod { [EnumMember] StartTimeAndTolerance, [EnumMember] StartAndEndRange }

    [DataContract(Namespace = API.Nspace)]
    public enum TeletextType { [EnumMember] UnknownTeletext }

    [DataContract(Namespace = API.Nspace)]
    public enum TimeCodeSource { [EnumMember] UnknownTimeCodeSource }

    [DataContract(Namespace = API.Nspace)]
    public enum ToneType { [EnumMember] UnknownTone }
}
