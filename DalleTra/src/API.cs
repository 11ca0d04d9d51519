/*
 * Defines the XML namespace constant and the enums and option classes exchanged as WCF data
 * contracts. Every contract here uses API.Nspace, and enums are serialized by member name. The
 * constant therefore fixes the wire contract, while most enum numbers do not. AtsStatus is the
 * only type without DataContract or EnumMember attributes. OutputOptionsType and ReportOptionsType
 * fix their element order with DataMember Order.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.Serialization;

namespace DalleTra
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public struct API
    {
        /// <summary>
        /// Every data contract in this document uses this namespace. Changing it changes the
        /// qualified names of all serialized types, so existing clients no longer match.
        /// </summary>
        public const string Nspace = "http://www.quamero.com/services";
    }

    /// <summary>
    /// Members take values 0 to 3 in declared order. DataContractSerializer writes the names, but
    /// any code that stores or compares the numbers depends on this order. Utils.FailTask uses
    /// AlFatal.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public enum AlertLevel
    {
        [EnumMember] AlInfo,
        [EnumMember] AlWarning,
        [EnumMember] AlReject,
        [EnumMember] AlFatal
    }

    [DataContract(Namespace = API.Nspace)]
    public enum AtsExitStatus
    {
        [EnumMember] TaskCompleted,
        [EnumMember] TaskFailed,
        [EnumMember] TaskConcurrencyLimit,
        [EnumMember] TaskLicenceError,
        [EnumMember] TaskLicenceOptionError
    }

    /// <summary>
    /// Unlike its neighbours, this enum has no DataContract or EnumMember attributes.
    /// </summary>
    public enum AtsStatus
    {
        NotStarted,
        Processing,
        StoppedDueToLicenceLimit,
        StoppedNormally,
        Unknown,
        EndTaskCalled,
        StoppedByUser,
        StoppedByStreamInfoHandler,
        StoppedDueToInactivity
    }

    /// <summary>
    /// DolbyE has no key in TemplateHelpers.audioCodecHelper, so it cannot come from a template
    /// lookup.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public enum AudioCodecType
    {
        [EnumMember] Mpeg1Mpeg2,
        [EnumMember] Pcm,
        [EnumMember] Aac,
        [EnumMember] Amr,
        [EnumMember] Wma,
        [EnumMember] DolbyAc3,
        [EnumMember] DolbyDigitalPlus,
        [EnumMember] DolbyE
    }

    /// <summary>
    /// Any is pinned at 255, so members added before it do not change its value. Unknown through
    /// InterlacedFrameAndField are 0 to 4.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public enum AvcContentKind
    {
        [EnumMember] Unknown,
        [EnumMember] ProgressiveFrame,
        [EnumMember] InterlacedField,
        [EnumMember] InterlacedFrame,
        [EnumMember] InterlacedFrameAndField,
        [EnumMember] Any = 255
    }

    [DataContract(Namespace = API.Nspace)]
    public enum BitRateMode
    {
        [EnumMember] CBR,
        [EnumMember] VBR
    }

    /// <summary>
    /// Each value is set explicitly from 0 to 14, so reordering the members keeps their numbers. A
    /// new member needs a fresh number.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public enum CadenceType
    {
        [EnumMember] CadenceUnknown = 0,
        [EnumMember] CadenceProgressive = 1,
        [EnumMember] CadenceTFF = 2,
        [EnumMember] CadenceBFF = 3,
        [EnumMember] Cadence23TFF = 4,
        [EnumMember] Cadence23BFF = 5,
        [EnumMember] Cadence24to25Prog = 6,
        [EnumMember] Cadence24to25TFF = 7,
        [EnumMember] Cadence24to25BFF = 8,
        [EnumMember] Cadence2224 = 9,
        [EnumMember] Cadence2332TFF = 10,
        [EnumMember] Cadence2332BFF = 11,
        [EnumMember] Cadence25to30TFF = 12,
        [EnumMember] Cadence25to30BFF = 13,
        [EnumMember] Cadence25to30Prog = 14
    }

    /// <summary>
    /// Any is 0 and so is default(ChanPos); an unset field reads as Any.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public enum ChanPos
    {
        [EnumMember] Any,
        [EnumMember] Left,
        [EnumMember] Right,
        [EnumMember] Center,
        [EnumMember] LeftCenter,
        [EnumMember] RightCenter,
        [EnumMember] LFE,
        [EnumMember] LeftSurround,
        [EnumMember] RightSurround,
        [EnumMember] CenterSurround,
        [EnumMember] LeftRearSurround,
        [EnumMember] RightRearSurround,
        [EnumMember] LeftTotal,
        [EnumMember] RightTotal
    }

    /// <summary>
    /// UnknownChromaSubsampling is 0 and the default. Chroma411 is last with value 4, although the
    /// lookup table lists it first.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public enum ChromaSubsampling
    {
        [EnumMember] UnknownChromaSubsampling,
        [EnumMember] Chroma420,
        [EnumMember] Chroma422,
        [EnumMember] Chroma444,
        [EnumMember] Chroma411
    }

    [DataContract(Namespace = API.Nspace)]
    public enum ColorBarStandardType
    {
        [EnumMember] AnyColorBars,
        [EnumMember] SmpteSd,
        [EnumMember] SmpteHd,
        [EnumMember] Ebu75,
        [EnumMember] Ebu100
    }

    /// <summary>
    /// Values are explicit from 0 to 13, with CPUnknown as the default 0.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public enum ColorPrimariesType
    {
        [EnumMember] CPUnknown = 0,
        [EnumMember] CPBT709 = 1,
        [EnumMember] CPBT470 = 2,
        [EnumMember] CPBT601 = 3,
        [EnumMember] CPST240M = 4,
        [EnumMember] CPGENERICFILM = 5,
        [EnumMember] CPBT2020 = 6,
        [EnumMember] CPST428 = 7,
        [EnumMember] CPSTRP431 = 8,
        [EnumMember] CPSTEG432 = 9,
        [EnumMember] CPEBU3213 = 10,
        [EnumMember] CPSGAMUT3 = 11,
        [EnumMember] CPSGAMUT3CINE = 12,
        [EnumMember] CPST2065 = 13
    }

    [DataContract(Namespace = API.Nspace)]
    public enum ColorSpaceType
    {
        [EnumMember] CSUnknown,
        [EnumMember] CSBT601,
        [EnumMember] CSBT709,
        [EnumMember] CSBT2020,
        [EnumMember] CSBT470,
        [EnumMember] CSST240M,
        [EnumMember] CSST428
    }
    
    /// <summary>
    /// None is 0, so an unset ContainerType reads as None. It is also the value of the "None" key
    /// in containerHelper.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public enum ContainerType
    {
        [EnumMember] None,
        [EnumMember] Ts,
        [EnumMember] Ps,
        [EnumMember] Mxf,
        [EnumMember] Mp4,
        [EnumMember] Mov,
        [EnumMember] Asf,
        [EnumMember] Avi,
        [EnumMember] Lxf,
        [EnumMember] Gxf,
        [EnumMember] Flash,
        [EnumMember] Matroska,
        [EnumMember] Imf,
        [EnumMember] Dpx,
        [EnumMember] OpenExr,
        [EnumMember] Dcp
    }

    [DataContract(Namespace = API.Nspace)]
    public enum CorrectionAlgorithm
    {
        [EnumMember] Patent,
        [EnumMember] Clamping
    }

    /// <summary>
    /// CtNoneRequested is 0 and is the value of a default-initialised field.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public enum CorrectionType
    {
        [EnumMember] CtNoneRequested,
        [EnumMember] CtAudio,
        [EnumMember] CtVideo,
        [EnumMember] CtBoth,
        [EnumMember] CtNonePossible,
        [EnumMember] CtUndetermined
    }

    [DataContract(Namespace = API.Nspace)]
    public enum CredentialsType
    {
        [EnumMember] None,
        [EnumMember] Basic,
        [EnumMember] NTLM,
        [EnumMember] Digest,
        [EnumMember] Kerberos,
        [EnumMember] Negotiate
    }


    /// <summary>
    /// DataMember Order fixes element order 0 to 48 in the serialized XML, and the serializer
    /// expects elements in that order when reading. A new field should take Order 49 or higher so
    /// existing positions stay the same. These are public fields, not properties.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public class OutputOptionsType
    {
        [DataMember(Order = 0)]
        public PriorityType Priority;
        [DataMember(Order = 1)]
        public bool ProcessingLimit;
        /// <summary>
        /// With IsRequired false, the element may be missing; it then stays null. The same applies
        /// to the other nullable members here.
        /// </summary>
        [DataMember(Order = 2, IsRequired = false)]
        public int? SecondsToProcess;
        [DataMember(Order = 3)]
        public bool AggregateAlerts;
        [DataMember(Order = 4, IsRequired = false)]
        public int? AggregationNumber;
        [DataMember(Order = 5)]
        public bool StopOnReject;
        [DataMember(Order = 6)]
        public bool StopOnWarnings;
        [DataMember(Order = 7, IsRequired = false)]
        public int? MaxWarnings;
        [DataMember(Order = 8)]
        public bool AlertDetail;
        [DataMember(Order = 9)]
        public string AlertLanguage;
        [DataMember(Order = 10)]
        public bool DisablePosterFrame;
        [DataMember(Order = 11, IsRequired = false)]
        public float? PosterFrameDelay;
        [DataMember(Order = 12)]
        public string VideoCorrectedSuffix;
        [DataMember(Order = 13)]
        public bool VideoCorrectedDate;
        [DataMember(Order = 14)]
        public bool VideoCorrectedTime;
        [DataMember(Order = 15)]
        public string AudioCorrectedSuffix;
        [DataMember(Order = 16)]
        public bool AudioCorrectedDate;
        [DataMember(Order = 17)]
        public bool AudioCorrectedTime;
        [DataMember(Order = 18)]
        public string BothCorrectedSuffix;
        [DataMember(Order = 19)]
        public bool BothCorrectedDate;
        [DataMember(Order = 20)]
        public bool BothCorrectedTime;
        /// <summary>
        /// A nested contract. If it is absent from the message, the field stays null.
        /// </summary>
        [DataMember(Order = 21)]
        public EncodeOptionsType EncodeOptions;
        [DataMember(Order = 22)]
        public CorrectionAlgorithm CorrectionAlgorithm;
        [DataMember(Order = 23)]
        public bool JoinMonoInput;
        [DataMember(Order = 24)]
        public bool PassInputMove;
        [DataMember(Order = 25)]
        public string PassInputDirectory;
        [DataMember(Order = 26)]
        public bool WarningInputMove;
        [DataMember(Order = 27)]
        public string WarningInputDirectory;
        [DataMember(Order = 28)]
        public bool RejectInputMove;
        [DataMember(Order = 29)]
        public string RejectInputDirectory;
        [DataMember(Order = 30)]
        public bool CorrectedOutputPassMove;
        [DataMember(Order = 31)]
        public string CorrectedOutputPassDirectory;
        [DataMember(Order = 32)]
        public bool CorrectedOutputRejectMove;
        [DataMember(Order = 33)]
        public string CorrectedOutputRejectDirectory;
        [DataMember(Order = 34)]
        public bool AlwaysOutput;
        [DataMember(Order = 35)]
        public string NoneCorrectedSuffix;
        [DataMember(Order = 36)]
        public bool NoneCorrectedDate;
        [DataMember(Order = 37)]
        public bool NoneCorrectedTime;
        [DataMember(Order = 38)]
        public bool AlwaysOutputPassMove;
        [DataMember(Order = 39)]
        public string AlwaysOutputPassDirectory;
        [DataMember(Order = 40)]
        public bool AlwaysOutputWarningMove;
        [DataMember(Order = 41)]
        public string AlwaysOutputWarningDirectory;
        [DataMember(Order = 42)]
        public bool AlwaysOutputRejectMove;
        [DataMember(Order = 43)]
        public string AlwaysOutputRejectDirectory;
        [DataMember(Order = 44)]
        public bool PostProcess;
        [DataMember(Order = 45)]
        public string PostProcessCommand;
        [DataMember(Order = 46)]
        public string PostProcessArgs;
        [DataMember(Order = 47)]
        public bool PostProcessOnlyIfOutput;
        [DataMember(Order = 48)]
        public bool PostProcessDelete;
    }

    [DataContract(Namespace = API.Nspace)]
    public enum DefaultColorSpaceType
    {
        [EnumMember] DefaultColorSpaceNone,
        [EnumMember] DefaultColorSpaceBT601,
        [EnumMember] DefaultColorSpaceBT709,
        [EnumMember] DefaultColorSpaceBT2020
    }

    /// <summary>
    /// ReportConfigValidator treats Custom as the value that requires an existing XSL path. Default
    /// and Template skip that check.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public enum DefaultOrCustomType
    {
        [EnumMember] Default,
        [EnumMember] Custom,
        [EnumMember] Template
    }

    [DataContract(Namespace = API.Nspace)]
    public enum DropFrameType
    {
        [EnumMember] NonDrop,
        [EnumMember] DropFrame
    }

    /// <summary>
    /// EnumMember Value sets the wire names, so EMBEDDED_XML_NONE is serialized as
    /// "EMBEDDED-XML-NONE". Renaming the C# member keeps the wire form, but changing Value breaks
    /// existing messages.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public enum EmbeddedXmlDocuments
    {
        [EnumMember(Value = "EMBEDDED-XML-NONE")] EMBEDDED_XML_NONE,
        [EnumMember(Value = "EMBEDDED-XML-DM-FOR-PROGRAMMES")] EMBEDDED_XML_DM_FOR_PROGRAMMES
    }

    /// <summary>
    /// Elements are ordered 0 to 11 by DataMember Order, and new fields should follow at 12 or
    /// higher.
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public class ReportOptionsType
    {
        [DataMember(Order = 0)]
        public ReportFilterType Filter;
        [DataMember(Order = 1)]
        public string ReportNameFormat;
        [DataMember(Order = 2)]
        public ReportFormatType Format;
        [DataMember(Order = 3)]
        public bool DirectoryEnable;
        [DataMember(Order = 4)]
        public OutputDestination ReportDestination;
        [DataMember(Order = 5)]
        public string Directory;
        [DataMember(Order = 6)]
        public bool EmailEnable;
        [DataMember(Order = 7)]
        public DefaultOrCustomType EmailDefaultOrCustom;
        [DataMember(Order = 8)]
        public string Email;
        [DataMember(Order = 9)]
        public bool IncludeStylesheet;
        /// <summary>
        /// Mirrors the ReportConfig field of the same name that ReportConfigValidator checks. When
        /// it is Custom, ReportXslFile must name an existing file.
        /// </summary>
        [DataMember(Order = 10)]
        public DefaultOrCustomType ReportXslFileDefaultOrCustom;
        [DataMember(Order = 11)]
        public string ReportXslFile;
    }

}
