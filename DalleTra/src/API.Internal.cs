/*
 * Translates display strings for video codecs, chroma subsampling, colour spaces, containers,
 * field orders and audio codecs into the API's enum values. It does this through static lookup
 * tables, each a LookupHelper wrapping a dictionary queried by exact key. Several strings map to
 * the same enum value, so a lookup cannot be reversed to recover the original string. Thumbnail is
 * an NHibernate-mapped entity holding one image per task. AbstractTruncatedStringType shortens
 * strings to Length before binding them as command parameters, and TruncatedString takes that
 * Length from a "length" mapping parameter, falling back to 50.
 */
using NHibernate.Mapping.Attributes;
using System;
using System.Data;
using System.Xml.Serialization;
using NHibernate.SqlTypes;
using NHibernate.Type;
using NHibernate.UserTypes;
using VCUtils;


namespace DalleTra
{
    public class TemplateHelpers
    {
        /// <summary>
        /// Keys use the dictionary's default ordinal, case-sensitive comparer, so "dnxhd" does not
        /// match "DNxHD". All four Canopus names collapse to VideoCodecType.Canopus. Example:
        /// lookup("DV") returns Dv25.
        /// </summary>
        public static LookupHelper<VideoCodecType> videoCodecHelper = 
            new LookupHelper<VideoCodecType>
            (new System.Collections.Generic.Dictionary<string, VideoCodecType>()
            {
                {"DNxHD", VideoCodecType.Dnxhd},
                {"DV", VideoCodecType.Dv25},
                {"DVCPRO HD", VideoCodecType.DvcPro100},
                {"DVCPRO25", VideoCodecType.DvcPro25},
                {"DVCPRO50", VideoCodecType.DvcPro50},
                {"AVC/H.264", VideoCodecType.H264},
                {"HEVC/H.265", VideoCodecType.Hevc},
                {"HuffYUV", VideoCodecType.HuffYuv},
                {"Avid Meridien", VideoCodecType.AvidMeridien},
                {"Canopus HQ", VideoCodecType.Canopus},
                {"Canopus HQX", VideoCodecType.Canopus},
                {"Canopus DV", VideoCodecType.Canopus},
                {"Canopus Lossless", VideoCodecType.Canopus},
                {"JPEG 2000", VideoCodecType.Jpeg2000},
                {"M-JPEG", VideoCodecType.Mjpeg},
                {"MPEG-2", VideoCodecType.Mpeg2},
                {"ProRes", VideoCodecType.ProRes},
                {"VC-1", VideoCodecType.Vc1}
            });

        /// <summary>
        /// UnknownChromaSubsampling has no key here, so lookup can never produce it. An unmatched
        /// string fails instead of falling back to that value.
        /// </summary>
        public static LookupHelper<ChromaSubsampling> chromaSubsamplingHelper = 
            new LookupHelper<ChromaSubsampling>
            (new System.Collections.Generic.Dictionary<string, ChromaSubsampling>()
            {
                {"4:1:1", ChromaSubsampling.Chroma411},
                {"4:2:0", ChromaSubsampling.Chroma420},
                {"4:2:2", ChromaSubsampling.Chroma422},
                {"4:4:4", ChromaSubsampling.Chroma444}
            });

        /// <summary>
        /// Only three of the seven ColorSpaceType values have a key. CSUnknown, CSBT470, CSST240M
        /// and CSST428 cannot come from this table.
        /// </summary>
        public static LookupHelper<ColorSpaceType> colorSpaceHelper =
            new LookupHelper<ColorSpaceType>
            (new System.Collections.Generic.Dictionary<string, ColorSpaceType>()
            {
                {"ITU-R BT.601", ColorSpaceType.CSBT601},
                {"ITU-R BT.709", ColorSpaceType.CSBT709},
                {"ITU-R BT.2020", ColorSpaceType.CSBT2020}
            });

        /// <summary>
        /// "MP4", "F4V" and "M-JPEG 2000" all map to Mp4. Imf, Dpx, OpenExr and Dcp have no key.
        /// </summary>
        public static LookupHelper<ContainerType> containerHelper = 
            new LookupHelper<ContainerType>
            (new System.Collections.Generic.Dictionary<string, ContainerType>()
            {
                {"ASF", ContainerType.Asf},
                {"AVI", ContainerType.Avi},
                {"FLV", ContainerType.Flash},
                {"GXF", ContainerType.Gxf},
                {"LXF", ContainerType.Lxf},
                {"Matroska", ContainerType.Matroska},
                {"MOV", ContainerType.Mov},
                {"MP4", ContainerType.Mp4},
                {"F4V", ContainerType.Mp4},
                {"M-JPEG 2000", ContainerType.Mp4},
                {"MXF", ContainerType.Mxf},
                {"None", ContainerType.None},
                {"MPEG-PS", ContainerType.Ps},
                {"MPEG-TS", ContainerType.Ts}
            });

        /// <summary>
        /// The long "Baseband same as encoded flag" string is the only key for
        /// ConsistentFieldOrder, and it must match exactly, including case and spaces.
        /// </summary>
        public static LookupHelper<FieldOrderType> fieldOrderHelper = 
            new LookupHelper<FieldOrderType>
            (new System.Collections.Generic.Dictionary<string, FieldOrderType>()
            {
                {"Bottom field first", FieldOrderType.BottomFieldFirst},
                {"Progressive", FieldOrderType.Progressive},
                {"Pulldown", FieldOrderType.Pulldown},
                {"Top field first", FieldOrderType.TopFieldFirst},
                {"Baseband same as encoded flag", FieldOrderType.ConsistentFieldOrder}
            });

        /// <summary>
        /// "MPEG-1" and "MPEG-2" both give Mpeg1Mpeg2, and "ADPCM" gives Pcm. DolbyE has no key.
        /// "MPEG-2" is also a key in videoCodecHelper, but the tables are separate dictionaries, so
        /// the two do not clash.
        /// </summary>
        public static LookupHelper<AudioCodecType> audioCodecHelper = 
            new LookupHelper<AudioCodecType>
            (new System.Collections.Generic.Dictionary<string, AudioCodecType>()
            {
                {"AAC", AudioCodecType.Aac},
                {"AMR", AudioCodecType.Amr},
                {"AC-3", AudioCodecType.DolbyAc3},
                {"E-AC-3", AudioCodecType.DolbyDigitalPlus},
                {"MPEG-1", AudioCodecType.Mpeg1Mpeg2},
                {"MPEG-2", AudioCodecType.Mpeg1Mpeg2},
                {"PCM", AudioCodecType.Pcm},
                {"ADPCM", AudioCodecType.Pcm},
                {"WMA", AudioCodecType.Wma}
            });

        public class LookupHelper<T>
        {
            /// <summary>
            /// The constructor keeps a reference to the dictionary passed in, not a copy. Any later
            /// change to that dictionary is seen by lookup.
            /// </summary>
            System.Collections.Generic.Dictionary<string, T> map;

            public LookupHelper(System.Collections.Generic.Dictionary<string, T> m)
            {
                map = m;
            }

            public T lookup(string name)
            {
                // The dictionary indexer throws KeyNotFoundException for a name that is not a key
                // and ArgumentNullException for null. There is no default value.
                return map[name];
            }
        }
    }

    [Class(Name = "Thumbnail")]
    public class Thumbnail
    {
        /// <summary>
        /// NHibernate needs this parameterless constructor to build instances when loading rows.
        /// </summary>
        public Thumbnail()
        {
        }

        /// <summary>
        /// Id is left unset here; the sequence generator assigns it when the entity is saved.
        /// </summary>
        public Thumbnail(int _TaskId, int _ThumbnailId, byte[] _Image)
        {
            TaskId = _TaskId;
            ThumbnailId = _ThumbnailId;
            Image = _Image;
        }

        [Id(0, Name = "Id")]
        [Generator(1, Class = "sequence")]
        public virtual int Id { get; set; }

        /// <summary>
        /// TaskId and ThumbnailId share the index name PerTaskThumbIndex, so schema generation puts
        /// both columns in one index.
        /// </summary>
        [Property(Index = "PerTaskThumbIndex")]
        public virtual int TaskId { get; set; }

        [Property(Index = "PerTaskThumbIndex")]
        public virtual int ThumbnailId { get; set; }

        [Property]
        public virtual byte[] Image { get; set; }
    }

    /// <summary>
    /// Abstract class used to explicitly truncate string
    /// </summary>
    public abstract class AbstractTruncatedStringType : AbstractStringType
    {
        /// <summary>
        /// This abstract definition is overridden with a readonly property of type int
        /// </summary> 
        public abstract int Length { get; }

        /// <summary>
        /// This constructor passes a StringSqlType with no length. The column size then comes from
        /// the mapping, while Length still controls truncation.
        /// </summary>
        internal AbstractTruncatedStringType() : base(new StringSqlType())
        {
        }

        internal AbstractTruncatedStringType(StringSqlType sqlType) : base(sqlType)
        {
        }
        /// <summary>
        /// Sets the parameter of a DbCommand to the string value, truncated to <c>Length</c>.
        /// </summary>
        /// <param name="cmd">A DbCommand object</param>
        /// <param name="value">The string value</param>
        /// <param name="index">The index</param>
        public override void Set(System.Data.Common.DbCommand cmd, object value, int index, NHibernate.Engine.ISessionImplementor session)
        {
            // The cast throws InvalidCastException if the mapped value is not a string.
            var s = (string)value;

            // Example: with Length 50, a 60-character string is cut to its first 50 characters. A
            // string of 50 characters or fewer is bound unchanged.
            if (s.Length > Length)
            {
                s = s.Substring(0, Length);
            }

            base.Set(cmd, s, index, session);
        }
    }

	/// <summary>
	/// Truncates string type to a given length or to the default length if no length is supplied (defaults to 50).
	/// </summary>
	class TruncatedString : AbstractTruncatedStringType, IParameterizedType
	{
        /// <summary>
        /// Default truncation limit.
        /// </summary>
        const int DefaultLimit = 50;

	    /// <summary>
	    /// Starts at DefaultLimit, so an instance that never receives parameters truncates at 50.
	    /// </summary>
	    private int _length = DefaultLimit;

	    public override int Length
	    {
	        get { return this._length; }
	    }

	    /// <summary>
		/// The name of the type.
		/// </summary>
		public override string Name
		{
			get {return "TruncatedString";}
		}

        /// <summary>
        /// Sets the parameter values of the target IParameterizedType instance.
        /// </summary>
        /// <param name="parameters">The IDictionary of parameter values</param>
        public void SetParameterValues(System.Collections.Generic.IDictionary<string, string> parameters) 
        {
            string lengthValue;
            // The checks short-circuit. A null dictionary, a missing "length" key or an unparsable
            // value all reach the fallback. Example: {"length": "20"} sets 20, and {"length":
            // "abc"} gives 50.
            if ( parameters == null || !parameters.TryGetValue("length", out lengthValue) || !int.TryParse(lengthValue, out this._length) )
            {
                // int.TryParse writes 0 to its out argument when it fails. Without this reset, a
                // bad value would leave the length at 0.
                this._length = DefaultLimit;
            }
        }
	}
}
