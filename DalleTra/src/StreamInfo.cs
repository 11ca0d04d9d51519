/*
 * Describes a media file's size, hash, timing and its video and audio streams, both as a persisted
 * entity and as a service data contract. The stream collections are split in two. The serialized
 * properties have no mapping, and each NH property is mapped to a list table while bridging to its
 * serialized counterpart. Timing and metadata references cascade, so they are saved and deleted
 * with this record.
 */
namespace DalleTra
{
	using System;
    using System.Collections.Generic;

    using NHibernate.Mapping.Attributes;

    using NHibernate;
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://www.quamero.com/services")]
    [Class(Name = "StreamInfo")]
    public class StreamInfo
    {
        /// <summary>
        /// Backing fields are set only when an NH property setter runs, which happens during
        /// loading.
        /// </summary>
        private IList<VideoStreamInfo> _VideoStreams;
        private IList<AudioStreamInfo> _AudioStreams;
        private IList<AudioStreamInfo> _ProcessedAudioStreams;

        /// <summary>
        /// Assigned ids must be set by the caller before saving; Id is not serialized.
        /// </summary>
        [Id(0,Name="Id")]
        [Generator(1, Class="assigned")]
        public virtual int Id { get; set; }

        [Property]
        [DataMember(Order=0)] public virtual long FileSize { get; set; }

        [Property]
        [DataMember(Order=1)] public virtual long? FileHash { get; set; }

        /// <summary>
        /// Cascade all means the referenced Time is saved, updated and deleted along with this
        /// record.
        /// </summary>
        [ManyToOne(Cascade="all")]
        [DataMember(Order=2)] public virtual Time Duration { get; set; }

        [Property]
        [DataMember(Order=3)] public virtual string FileTypeName { get; set; }

        [Property]
        [DataMember(Order=4)] public virtual string OperationalPattern { get; set; }

        [ManyToOne(Cascade="all")]
        [DataMember(Order=5, IsRequired=false)] public virtual Time TimeCodeOffset { get; set; }
        
        [Property]
        [DataMember(Order=6)] public virtual string TimeCodeSource { get; set; }


        /// <summary>
        /// Not mapped; it is reached only through VideoStreamsNH.
        /// </summary>
        [DataMember(Order=7)]
        public virtual VideoStreams VideoStreams { get; set; }
        
        [DataMember(Order=8)]
        public virtual AudioStreams AudioStreams  { get; set; }

        [DataMember(Order=9)]
        public virtual AudioStreams ProcessedAudioStreams { get; set; }

        /// <summary>
        /// Stored as rows of strings keyed by the owner id, with idx keeping their order.
        /// </summary>
        [DataMember(Order=10)]
        [List(0, Name="ExternalReferences", Cascade="all")]
        [Key(1, Column="id")]
        [Index(2, Column="idx")]
        [Element(3, Type ="String", Column="elt")]
        public virtual IList<string> ExternalReferences  { get; set; }
        
        [ManyToOne(Cascade="all")]
        [DataMember(Order=11, IsRequired=false)]
        public virtual MxfMetadata MxfMetadata  { get; set; }


        [List(0, Name="VideoStreamsNH", Cascade="all")]
        [Key(1, Column="streaminfo_id")]
        [Index(2, Column="stream_idx")]
        [OneToMany(3, Class="VideoStreamInfo")]
        public virtual IList<VideoStreamInfo> VideoStreamsNH {
            // Before a load has set the field, the serialized collection is what gets persisted.
            get { return _VideoStreams ?? VideoStreams; }
            set { 
                _VideoStreams = value;
                
                // A fresh wrapper is filled from the loaded list, and a null value leaves it empty
                // rather than null. Once set, the getter returns the stored list and not this
                // wrapper.
                VideoStreams = new VideoStreams();
                if(value != null) VideoStreams.AddRange(value);
            }
        }

        [List(0, Name="AudioStreamsNH", Cascade="all")]
        [Key(1, Column="streaminfo_id")]
        [Index(2, Column="stream_idx")]
        [OneToMany(3, Class="AudioStreamInfo")]
        public virtual IList<AudioStreamInfo> AudioStreamsNH {
            get { return _AudioStreams ?? AudioStreams; }
            set {
                _AudioStreams = value;
                
                AudioStreams = new AudioStreams();
                if(value != null) AudioStreams.AddRange(value);
            }
        }
        
        /// <summary>
        /// A separate key column lets both audio lists point at AudioStreamInfo rows without mixing
        /// the two sets.
        /// </summary>
        [List(0, Name="ProcessedAudioStreamsNH", Cascade="all")]
        [Key(1, Column="procstreaminfo_id")]
        [Index(2, Column="stream_idx")]
        [OneToMany(3, Class="AudioStreamInfo")]
        public virtual IList<AudioStreamInfo> ProcessedAudioStreamsNH {
            get { return _ProcessedAudioStreams ?? ProcessedAudioStreams; }
            set {
                _ProcessedAudioStreams = value;
                
                ProcessedAudioStreams = new AudioStreams();
                if(value != null) ProcessedAudioStreams.AddRange(value); 
            }
        }


    }
}
