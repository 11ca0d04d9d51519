/*
 * Declares the enumerations that describe video encoding settings (codec, profile, level,
 * descriptor kinds and essence wrapping), watch-folder state and a detail level, plus a generic
 * validation contract. Each enum is a data contract in one shared XML namespace, and every member
 * carries EnumMemberAttribute with no Value. A DataContractSerializer therefore writes and reads
 * members by their names. Codec, profile and level are separate enums with no link in the type
 * system. Pairing an H264 profile or level with the H264 codec is left to the code that uses them.
 */
namespace DalleTra {
/// <summary>
/// The namespace string is part of each enum's data contract name. Changing it, here or in any of
/// the other declarations, changes the contract that both ends of the service must agree on.
/// </summary>
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.quamero.com/services")]
public enum VideoCodecType {
    /// <summary>
    /// With no Value given, the member name itself is the serialized form. Renaming a member
    /// changes what goes on the wire, while changing only its number does not. Mpeg2 is 0, so a
    /// codec field that was never set reads as Mpeg2 rather than as no codec.
    /// </summary>
    [System.Runtime.Serialization.EnumMemberAttribute()]
    Mpeg2=0,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264=1,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Vc1=2,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Jpeg2000=3,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Dv25=4,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    DvcPro25=5,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    DvcPro50=6,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    DvcPro100=7,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    ProRes=8,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Mjpeg=9,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Dnxhd=10,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    UncompressedRgb=11,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    UncompressedYuv=12,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Mpeg4=13,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HuffYuv=14,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    AvidMeridien=15,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Hevc=16,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Canopus=17,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Dnxhr=18
}

/// <summary>
/// VideoProfileNone is 0, so an unset profile field reads as none. Profiles of all codecs share
/// this one numbering.
/// </summary>
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.quamero.com/services")]
public enum VideoProfileType {
    [System.Runtime.Serialization.EnumMemberAttribute()]
    VideoProfileNone=0,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264Baseline=1,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264Main=2,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264Extended=3,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264High=4,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264High10=5,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264High422=6,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264High444=7,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264High10Intra=8,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264High422Intra=9,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264High444Intra=10,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Mpeg2Simple=11,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Mpeg2Main=12,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Mpeg2Snr=13,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Mpeg2Spatial=14,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Mpeg2High=15,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Mpeg2422=16,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Mpeg2Mvp=17,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Vc1Simple=18,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Vc1Main=19,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Vc1Advanced=20,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    ProResNormal=21,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    ProResHq=22,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    ProResLt=23,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    ProResProxy=24,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    ProRes4444=25,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcMain=26,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcMain10=27,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcMainStill=28,

    /// <summary>
    /// ProRes4444Xq takes 29, after the HEVC entries, instead of sitting next to ProRes4444 at 25.
    /// Values within one codec family are therefore not contiguous. A check such as "between
    /// ProResNormal and ProRes4444" would miss this member, so a family has to be tested member by
    /// member.
    /// </summary>
    [System.Runtime.Serialization.EnumMemberAttribute()]
    ProRes4444Xq=29,

    /// <summary>
    /// The HEVC profiles are likewise split: HevcMain to HevcMainStill are 26 to 28, and the rest
    /// continue from 30 after the ProRes entry at 29.
    /// </summary>
    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcMainIntra=30,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcMain10Intra=31,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcMain444=32,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcMain444Intra=33,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcMain42210=34,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcMain42210Intra=35,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcMain44410=36,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcMain44410Intra=37,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcMain12=38,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcMain12Intra=39,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcMain42212=40,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcMain42212Intra=41,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcMain44412=42,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcMain44412Intra=43
}

/// <summary>
/// VideoLevelNone is 0, the value an unset level field holds. Levels for VC-1, H264, MPEG-2 and
/// HEVC all share this one numbering.
/// </summary>
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.quamero.com/services")]
public enum VideoLevelType {
    [System.Runtime.Serialization.EnumMemberAttribute()]
    VideoLevelNone=0,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Vc1LevelLow=1,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Vc1LevelMedium=2,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Vc1LevelHigh=3,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Vc1LevelL0=4,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Vc1LevelL1=5,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Vc1LevelL2=6,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Vc1LevelL3=7,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Vc1LevelL4=8,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264Level10=9,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264Level1b=10,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264Level11=11,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264Level12=12,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264Level13=13,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264Level20=14,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264Level21=15,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264Level22=16,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264Level30=17,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264Level31=18,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264Level32=19,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264Level40=20,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264Level41=21,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264Level42=22,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264Level50=23,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264Level51=24,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Mpeg2LevelLow=25,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Mpeg2LevelMain=26,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Mpeg2LevelHigh1440=27,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Mpeg2LevelHigh=28,

    /// <summary>
    /// H264Level52 is 29, placed after the MPEG-2 levels rather than next to H264Level51 at 24. The
    /// H264 levels do not form one unbroken range of values.
    /// </summary>
    [System.Runtime.Serialization.EnumMemberAttribute()]
    H264Level52=29,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcLevel10Main=30,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcLevel20Main=31,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcLevel21Main=32,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcLevel30Main=33,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcLevel31Main=34,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcLevel40Main=35,

    /// <summary>
    /// From HevcLevel40Main onward, HEVC levels come in Main/High pairs with consecutive values,
    /// for example HevcLevel40Main=35 and HevcLevel40High=36. Below it, HevcLevel10Main to
    /// HevcLevel31Main have only a Main member.
    /// </summary>
    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcLevel40High=36,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcLevel41Main=37,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcLevel41High=38,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcLevel50Main=39,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcLevel50High=40,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcLevel51Main=41,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcLevel51High=42,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcLevel52Main=43,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcLevel52High=44,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcLevel60Main=45,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcLevel60High=46,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcLevel61Main=47,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcLevel61High=48,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcLevel62Main=49,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    HevcLevel62High=50
}

/// <summary>
/// MpegDescriptor is the only member and also the default value 0. An unset descriptor field cannot
/// be told apart from one set on purpose.
/// </summary>
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.quamero.com/services")]
public enum VideoDescriptorType {
    [System.Runtime.Serialization.EnumMemberAttribute()]
    MpegDescriptor=0
}

/// <summary>
/// As with VideoDescriptorType, the single member AvcSubDescriptor is 0, the same as an unset
/// value.
/// </summary>
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.quamero.com/services")]
public enum VideoSubDescriptorType {
    [System.Runtime.Serialization.EnumMemberAttribute()]
    AvcSubDescriptor=0
}

/// <summary>
/// ClipWrapped is 0, so a wrapping field left unset holds ClipWrapped.
/// </summary>
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.quamero.com/services")]
public enum WrappingType {
    [System.Runtime.Serialization.EnumMemberAttribute()]
    ClipWrapped=0,
    
    [System.Runtime.Serialization.EnumMemberAttribute()]
    FrameWrapped=1
}

/// <summary>
/// The values are powers of two: 1, 2, 4 and 8. There is no member for 0, so an uninitialised field
/// of this type holds a number that matches none of them. The enum has no FlagsAttribute, so a
/// combined value such as Error | Warn (12) is not one of the declared members. It has no single
/// member name to be serialized under.
/// </summary>
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.quamero.com/services")]
 public enum WatchFolderStatus {
  [System.Runtime.Serialization.EnumMemberAttribute()]
    Paused = 1,
  
    [System.Runtime.Serialization.EnumMemberAttribute()]
    Processing = 2,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Error = 4,
    
    [System.Runtime.Serialization.EnumMemberAttribute()]
    Warn = 8
 }


}

namespace DalleTra.Types
{
    /// <summary>
    /// Unlike the enums above, this one sits in the DalleTra.Types namespace but uses the same
    /// contract namespace string.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.quamero.com/services")]
    public enum DetailLevel
    {
        /// <summary>
        /// IdNameOnly is 0, so a field or parameter of this type that is left unset holds
        /// IdNameOnly rather than Full.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IdNameOnly = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Full = 1,
    }
}

namespace DalleTra.Validation
{
    /// <summary>
    /// Generic check applied to a data transfer object of type T. One class can implement it for
    /// several T, so each dto type gets its own Validate overload.
    /// </summary>
    public interface IValidate<T>
    {
        /// <summary>
        /// Returns nothing. An implementation can signal that a dto is invalid only by throwing or
        /// through state outside this signature, and callers get no result value to test.
        /// </summary>
        void Validate(T dto);
    }
}
