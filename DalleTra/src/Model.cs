/*
 * Defines an alert record that is both persisted through NHibernate mapping attributes and sent
 * over the wire as a data contract, along with a collection wrapper for alerts and a name/value
 * metadata pair. Each TaskAlert property carries a mapping attribute that sets its column and
 * type, and a DataMember order that fixes its position on the wire. The properties are virtual so
 * NHibernate can create proxies for lazy loading.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using NHibernate;
using NHibernate.Mapping.Attributes;
using VCUtils;

namespace DalleTra
{
    [Class(Name = "TaskAlert")]
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class TaskAlert
    {
        /// <summary>
        /// NHibernate assigns the identifier from a database sequence when the alert is saved.
        /// </summary>
        [Id(0, Name = "Id")]
        [Generator(1, Class = "sequence")]
        [DataMember(Order = 0)]
        public virtual int Id { set; get; }

        /// <summary>
        /// The Type property is stored in the AlertType column.
        /// </summary>
        [Property(Column = "AlertType")]
        [DataMember(Order = 1)]
        public virtual string Type { set; get; }

        [Property]
        [DataMember(Order = 2)]
        public virtual int AlertTypeId { set; get; }

        [Property(Column = "AlertLevel")]
        [DataMember(Order = 3)]
        public virtual AlertLevel Level { set; get; }

        [Property]
        [DataMember(Order = 4)]
        public virtual StreamType Location { set; get; }

        [Property]
        [DataMember(Order = 5)]
        public virtual int StreamIndex { set; get; }

        [Property]
        [DataMember(Order = 6)]
        public virtual long ChannelMask { set; get; }

        /// <summary>
        /// This property has no mapping attribute, so it is never stored. It is recomputed from
        /// ChannelMask on each read, and the cast to ulong keeps all 64 bits when the long is
        /// negative. The empty setter lets deserialization assign a value, which is then dropped.
        /// </summary>
        [DataMember(Order = 7)]
        public virtual string ChannelMaskStr
        {
            get
            {
                return VCUtils.VCUtils.ChannelMaskToString( (ulong)ChannelMask );
            }
            set
            {
                // just a dumb host required property
            }
        }


        /// <summary>
        /// Detail_Deprecated maps to the Detail column, and the Detail property below maps to
        /// Detail2. Both are stored as Firebird text blobs.
        /// </summary>
        [Property(0, Type = "StringClob")]
        [Column(1, Name = "Detail", SqlType = "BLOB SUB_TYPE 1")]
        [DataMember(Order = 8)]
        public virtual string Detail_Deprecated { set; get; }

        [Property(0, Type = "StringClob")]
        [Column(1, Name = "Detail2", SqlType = "BLOB SUB_TYPE 1")]
        [DataMember(Order = 9)]
        public virtual string Detail { set; get; }


        /// <summary>
        /// With cascade all, saving or deleting the alert also saves or deletes the referenced
        /// Time. IsRequired false lets the member be missing from incoming messages.
        /// </summary>
        [ManyToOne(
            Cascade = "all")]
        [DataMember(Order = 10, IsRequired = false)]
        public virtual Time BeginTime { set; get; }

        [Property]
        [DataMember(Order = 11)]
        public virtual int BeginThumbId { set; get; }


        [ManyToOne(
            Cascade = "all")]
        [DataMember(Order = 12, IsRequired = false)]
        public virtual Time EndTime { set; get; }

        [Property]
        [DataMember(Order = 13)]
        public virtual int EndThumbId { set; get; }

        [Property]
        [DataMember(Order = 14)]
        public virtual int ProblemThumbId { set; get; }


        [Property]
        [DataMember(Order = 15)]
        public virtual CorrectionType Corrected { set; get; }


        [ManyToOne(
            Cascade = "all")]
        [DataMember(Order = 16)]
        public virtual DetailParams DetailParams { set; get; }

        /// <summary>
        /// This is nullable, so it is stored as null when no original level is recorded.
        /// </summary>
        [Property]
        [DataMember(Order = 17)]
        public virtual AlertLevel? OriginalLevel { set; get; }

        [Property(0, Type = "StringClob")]
        [Column(1, Name = "ReviewAudit", SqlType = "BLOB SUB_TYPE 1")]
        [DataMember(Order = 18)]
        public virtual string ReviewAudit { set; get; }

        [Property(Column = "LocationName")]
        [DataMember(Order = 19)]
        public virtual string LocationName { set; get; }
    }

    /// <summary>
    /// Serializes as a list in which each element is named Alerts.
    /// </summary>
    [CollectionDataContract(
        ItemName = "Alerts",
        Namespace = "http://www.quamero.com/services"
    )]
    public class TaskAlerts : Collection<TaskAlert> { }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class TaskMetadata
    {
        [DataMember]
        public string Name;
        [DataMember]
        public string Value;
    }
}
