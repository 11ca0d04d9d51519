/*
 * Holds the grid layout: one primary node host with an optional preferred concurrency, a set of
 * secondary hosts, and a map of runtime status per secondary host, all exposed through a data
 * contract. Only the Id, the primary host name and its preferred concurrency carry NHibernate
 * mapping attributes; the secondary host array and the status map carry data contract attributes
 * only. Every read of SecondaryNodeHosts returns a fresh array sorted by HostIndex. The two Has
 * methods are the checks for whether a primary host or any secondary host is configured.
 */
using System;
using System.Runtime.Serialization;
using NHibernate.Mapping.Attributes;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;

namespace DalleTra
{
    [DataContract( Namespace = "http://www.quamero.com/services" )]
	[ClassAttribute( Name = "GridConfig" )]
	public class GridConfig
	{
        /// <summary>
        /// Backing store kept in the order it was assigned; sorting happens only when the property
        /// is read.
        /// </summary>
        private SecondaryNodeHost[] _secondaryNostHosts;

		/// <summary>
		/// The id is assigned rather than generated, so the caller must set it before the object is
		/// saved.
		/// </summary>
		[Id( 0, Name = "Id" )]
		[Generator( 1, Class = "assigned" )]
        public virtual int Id { get; set; }

		[Property]
		[DataMember( Order = 0 )]
		public virtual string PrimaryNodeHost { get; set; }

		[Property( Column = "PREFERRED_CONCURRENCY", NotNull = false )]
        [DataMemberAttribute( Order = 1 )]
        public virtual int? PrimaryNodeHostPreferredConcurrency { get; set; }

        //
        // secondary hosts
        //
        [DataMemberAttribute( Order = 2 )]
        public virtual SecondaryNodeHost[] SecondaryNodeHosts
        {
            get
            {
                if ( _secondaryNostHosts != null )
                {
                    // Sorts a copy by HostIndex and treats null entries as index 0; OrderBy is
                    // stable, so ties keep their assigned order. Example: indices 3, null, 1 come
                    // back as null, 1, 3. Changing the returned array does not change the stored
                    // one.
                    return _secondaryNostHosts.OrderBy( host => { return host == null ? 0 : host.HostIndex; } ).ToArray();
                }
                else
                {
                    return null;
                }
            }
            set
            {
                _secondaryNostHosts = value;
            }
        }

        //
        // dictionary of known secondary hosts and their status. Keyed on hostname.
        //
        [DataMemberAttribute( Order = 3 )]
        public virtual Dictionary<string, Status> Statuses
        { 
            // Keyed by host name and never created by this class, so it stays null until a caller
            // assigns it.
            get; 
            set; 
        }

        [DataContractAttribute( Namespace = "http://www.quamero.com/services" )]
        public enum HostStatus
        {
            [EnumMember]
            Down,               // host explicitly reported it has gone down - send no more tasks here
            [EnumMember]
            Up,                 // host is up and running
            [EnumMember]
            Unknown,            // host has not been contacted since service was started
        }

        /// <summary>
        /// Per-host runtime state; HostLastContactedAtUtc has no DataMember, so it is left out of
        /// serialised output.
        /// </summary>
        [DataContractAttribute( Namespace = "http://www.quamero.com/services" )]
        public class Status
        {
            // constructor
            public Status( int index )
            {
                // A new status starts as Unknown with zero slots, and HostLastContactedAtUtc stays
                // at DateTime.MinValue.
                HostStatus = HostStatus.Unknown;
                FreeSlots = 0;
                Slots = 0;
                Index = index;
            }

            // last contacted time
            public DateTime HostLastContactedAtUtc { get; set; }

            [DataMemberAttribute( Order = 0 )]
            public HostStatus HostStatus;

            [DataMemberAttribute( Order = 1 )]
            public int Index;

            [DataMemberAttribute( Order = 2 )]
            public int FreeSlots;

            [DataMemberAttribute( Order = 3 )]
            public int Slots;

            [DataMemberAttribute( Order = 4 )]
            public string StatusDescription { get; set; }

            [DataMemberAttribute( Order = 5 )]
            public bool ShowWarning { get; set; }
        }

        //
        // methods
        //
        public virtual bool HasPrimaryNodeSpecified()
        {
            // Null and empty both count as unspecified; a name of only spaces counts as specified.
            return !string.IsNullOrEmpty( PrimaryNodeHost );
        }

        public virtual bool HasSecondaryNodesSpecified()
        {
            // Goes through the getter, so each call sorts the array twice; a non-null empty array
            // counts as unspecified.
            return SecondaryNodeHosts != null && SecondaryNodeHosts.Length > 0;
        }
	}
}
