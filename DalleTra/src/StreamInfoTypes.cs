/*
 * Declares the NHibernate entities that hold a task's stream details and MXF metadata, mapped by
 * NHibernate.Mapping.Attributes and sent as data contracts. Properties are virtual so that
 * NHibernate can proxy them. An MxfMetadata row owns its As11Type, which owns a UkDppType and an
 * ordered list of As11SegmentType; "all" cascades save and delete that tree together. VideoStreams
 * and AudioStreams wrap lists of stream info for the wire.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using NHibernate.Mapping.Attributes;

namespace DalleTra
{
    /// <summary>One video stream of a file, as ats reports it.</summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    [Class(Name = "VideoStreamInfo")]
    public class VideoStreamInfo
    {
        /// <summary>
        /// Ids come from a database sequence when the row is saved and, lacking DataMember, are not
        /// sent to clients; the same holds for the other sequence ids in this file.
        /// </summary>
        [Id(0, Name = "Id")]
        [Generator(1, Class = "sequence")]
        public virtual int Id { get; set; }

        /// <summary>
        /// DataMember Order fixes each element's position in the serialised XML, so a new member
        /// takes the next unused number.
        /// </summary>
        [Property]
        [DataMember(Order = 0)] public virtual string Codec { get; set; }

        /// <summary>
        /// NHibernate's default enum mapping stores each Enum property as its int.
        /// </summary>
        [Property]
        [DataMember(Order = 1)] public virtual VideoProfileType CodecProfileEnum { get; set; }

        [Property]
        [DataMember(Order = 2)] public virtual VideoLevelType CodecLevelEnum { get; set; }

        [Property]
        [DataMember(Order = 3)] public virtual int FrameWidth { get; set; }

        [Property]
        [DataMember(Order = 4)] public virtual int FrameHeight { get; set; }

        [Property]
        [DataMember(Order = 5)] public virtual double FrameAspect { get; set; }

        [Property]
        [DataMember(Order = 6)] public virtual double PixelAspect { get; set; }

        [Property]
        [DataMember(Order = 7)] public virtual double FrameRate { get; set; }

        [Property]
        [DataMember(Order = 8)] public virtual string ChromaSubsampling { get; set; }

        [Property]
        [DataMember(Order = 9)] public virtual string FieldOrder { get; set; }

        /// <summary>
        /// The text ColorSpace and the ColorSpaceEnum after it are both stored, as are the text and
        /// enum pairs that follow; nothing in this class keeps one in step with the other.
        /// </summary>
        [Property]
        [DataMember(Order = 10)] public virtual string ColorSpace { get; set; }

        [Property]
        [DataMember(Order = 11)] public virtual ColorSpaceType ColorSpaceEnum { get; set; }

        [Property]
        [DataMember(Order = 12)] public virtual string TransferFunction { get; set; }

        [Property]
        [DataMember(Order = 13)] public virtual TransferFunctionType TransferFunctionEnum { get; set; }

        [Property]
        [DataMember(Order = 14)] public virtual string ColorPrimaries { get; set; }

        [Property]
        [DataMember(Order = 15)] public virtual ColorPrimariesType ColorPrimariesEnum { get; set; }

        [Property]
        [DataMember(Order = 16)] public virtual string MatrixCoefficients { get; set; }

        [Property]
        [DataMember(Order = 17)] public virtual MatrixCoefficientsType MatrixCoefficientsEnum { get; set; }
    }

    /// <summary>One audio stream of a file, as ats reports it.</summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    [Class(Name = "AudioStreamInfo")]
    public class AudioStreamInfo
    {
        [Id(0, Name = "Id")]
        [Generator(1, Class = "sequence")]
        public virtual int Id { get; set; }

        [Property]
        [DataMember(Order = 0)] public virtual string Codec { get; set; }

        [Property]
        [DataMember(Order = 1)] public virtual int Channels { get; set; }
    }

    /// <summary>
    /// ItemName names each element VideoStreamInfo in the serialised list; the class adds nothing
    /// else to List.
    /// </summary>
    [CollectionDataContract(Namespace = "http://www.quamero.com/services", ItemName = "VideoStreamInfo")]
    public class VideoStreams : List<VideoStreamInfo>
    {
    }

    [CollectionDataContract(Namespace = "http://www.quamero.com/services", ItemName = "AudioStreamInfo")]
    public class AudioStreams : List<AudioStreamInfo>
    {
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    [Class(Name = "MxfMetadata")]
    public class MxfMetadata
    {
        [Id(0, Name = "Id")]
        [Generator(1, Class = "sequence")]
        public virtual int Id { get; set; }

        /// <summary>
        /// With no Order, MaterialStart is written before As11, since DataContractSerializer puts
        /// unordered members first.
        /// </summary>
        [Property]
        [DataMember] public virtual string MaterialStart { get; set; }

        /// <summary>
        /// Cascade all: saving, updating or deleting the MxfMetadata does the same to its As11Type.
        /// </summary>
        [ManyToOne(Cascade = "all")]
        [DataMember(Order = 1)] public virtual As11Type As11 { get; set; }
    }

    /// <summary>The AS-11 metadata of an MXF file: its UK DPP part and its segments.</summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    [Class(Name = "As11Type", Table = "AS11")]
    public class As11Type
    {
        [Id(0, Name = "Id")]
        [Generator(1, Class = "sequence")]
        public virtual int Id { get; set; }

        [ManyToOne(Cascade = "all")]
        [DataMember(Order = 0)] public virtual UkDppType UkDpp { get; set; }

        /// <summary>
        /// The segments are a one-to-many list keyed by SEGMENTS_ID, and segment_idx stores each
        /// one's position, so their order survives a save and load.
        /// </summary>
        [List(0, Name = "Segments", Cascade = "all")]
        [Key(1, Column = "SEGMENTS_ID")]
        [Index(2, Column = "segment_idx")]
        [OneToMany(3, Class = "As11SegmentType")]
        [DataMember(Order = 1)] public virtual IList<As11SegmentType> Segments { get; set; }
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    [Class(Name = "UkDppType", Table = "UKDPP")]
    public class UkDppType
    {
        [Id(0, Name = "Id")]
        [Generator(1, Class = "sequence")]
        public virtual int Id { get; set; }

        /// <summary>In frames; the text it was converted from is kept in TotalProgrammeDurationStr.</summary>
        [Property]
        [DataMember(Order = 0)] public virtual int TotalProgrammeDuration { get; set; }

        /// <summary>
        /// No conversion happens in this class; the frame count and its text are set independently.
        /// </summary>
        [Property]
        [DataMember(Order = 1)] public virtual string TotalProgrammeDurationStr { get; set; }
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    [Class(Name = "As11SegmentType", Table = "AS11SEGMENT")]
    public class As11SegmentType
    {
        [Id(0, Name = "Id")]
        [Generator(1, Class = "sequence")]
        public virtual int Id { get; set; }

        /// <summary>In frames; the text it was converted from is kept in PartDurationStr.</summary>
        [Property]
        [DataMember(Order = 0)] public virtual int PartDuration { get; set; }

        [Property]
        [DataMember(Order = 1)] public virtual string PartDurationStr { get; set; }
    }

    /// <summary>The system settings row: the services load and save it whole.</summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    [Class(Name = "SystemConfig")]
    public class SystemConfig
    {
        /// <summary>
        /// The generator is assigned, so the caller sets the Id before saving; unlike the sequence
        /// ids above, it is also a DataMember, so clients see and send it.
        /// </summary>
        [Id(0, Name = "Id")]
        [Generator(1, Class = "assigned")]
        [DataMember(Order = 0)]
        public virtual int Id { get; set; }
    }
}
