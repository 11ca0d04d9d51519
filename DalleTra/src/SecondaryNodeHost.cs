/*
 * One secondary grid host row in the SecondaryNodeHosts table, linked to its primary through
 * PrimaryHostId. GridConfig orders its secondary hosts by HostIndex.
 */
using System.Runtime.Serialization;
using NHibernate.Mapping.Attributes;

namespace DalleTra
{
    [DataContract( Namespace = "http://www.quamero.com/services" )]
	[ClassAttribute( Name = "SecondaryNodeHost", Table = "SecondaryNodeHosts" )]
	public class SecondaryNodeHost
	{
		/// <summary>
		/// HostIndex is the assigned primary key, so callers must choose unique values before
		/// saving.
		/// </summary>
		[Id( 0, Name = "HostIndex", Column = "sec_host_idx" )]
		[Generator( Class = "assigned" )]
        [DataMemberAttribute( Order = 0 )]
        public virtual int HostIndex { get; set; }

        /// <summary>
        /// Limited to 255 characters and allowed to be null.
        /// </summary>
        [Property( Column = "sec_host", NotNull = false, Length = 255 )]
        [DataMemberAttribute( Order = 1 )]
        public virtual string HostName { get; set; }

        [Property( Column = "prim_host_id", NotNull = true )]
        [DataMemberAttribute( Order = 2 )]
        public virtual int PrimaryHostId { get; set; }

        [Property( Column = "preferred_concurrency", NotNull = false )]
        [DataMemberAttribute( Order = 3 )]
        public virtual int? PreferredConcurrency { get; set; }
	}
}
