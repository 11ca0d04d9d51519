/*
 * Holds the reporting and email server settings as one persisted row and one service data
 * contract. The NHibernate attributes map each property to a column, and the DataMember orders fix
 * the serialized order.
 */
namespace DalleTra
{
	using System;

    using NHibernate.Mapping.Attributes;
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://www.quamero.com/services")]
    [Class(Name = "ReportConfig")]
    public class ReportConfig
    {
        public ReportConfig()
        {
            // Port 25 is the standard SMTP port and is only the starting value; it is stored with
            // the rest.
            this.EmailServerPort = 25;
        }

        /// <summary>
        /// The assigned generator means the caller must set Id before saving. Id has no DataMember,
        /// so it is not part of the serialized contract.
        /// </summary>
        [Id(0, Name = "Id")]
        [Generator(1, Class = "assigned")]
        public virtual int Id { get; set; }


        [Property]
        [DataMember(Order = 0)]
        public virtual string ReportDefaultEmailAddress { get; set; }

        /// <summary>
        /// A StringClob type with an explicit SQL type stores this string in a text blob column,
        /// not a length-limited one; ReportXslFile uses the same mapping.
        /// </summary>
        [Property(0, Name = "ReportDefaultDirectory", Type = "StringClob")]
        [Column(1, Name = "ReportDefaultDirectory", SqlType = "BLOB SUB_TYPE 1")]
        [DataMember(Order = 1)]
        public virtual string ReportDefaultDirectory { get; set; }


        [Property]
        [DataMember(Order = 2)]
        public virtual DefaultOrCustomType ReportXslFileDefaultOrCustom { get; set; }

        [Property(0, Name = "ReportXslFile", Type = "StringClob")]
        [Column(1, Name = "ReportXslFile", SqlType = "BLOB SUB_TYPE 1")]
        [DataMember(Order = 3)]
        public virtual string ReportXslFile { get; set; }


        [Property]
        [DataMember(Order = 4)]
        public virtual string EmailServerHost { get; set; }

        [Property]
        [DataMember(Order = 5)]
        public virtual int EmailServerPort { get; set; }

        [Property]
        [DataMember(Order = 6)]
        public virtual string EmailServerFromAddress { get; set; }

        [Property]
        [DataMember(Order = 7)]
        public virtual string EmailServerCredentialsUsername { get; set; }

        [Property]
        [DataMember(Order = 8)]
        public virtual string EmailServerCredentialsPassword { get; set; }

        [Property]
        [DataMember(Order = 9)]
        public virtual CredentialsType EmailServerCredentialsType { get; set; }

        [Property]
        [DataMember(Order = 10)]
        public virtual bool EmailServerUseSsl { get; set; }
    }
}
