/*
 * Maps a user's role record to the UserRole table through NHibernate and exposes it as a data
 * contract.
 */
using NHibernate;
using NHibernate.Mapping.Attributes;
using System.Runtime.Serialization;
using NHUtils;

namespace DalleTra
{
    [DataContract( Namespace = "http://www.quamero.com/services" )]
	[ClassAttribute( Name = "Role", Table = "UserRole" )]
	public class Role
	{
		/// <summary>
		/// Ids come from a database sequence, and IsRequired is false so a serialised Role may
		/// leave the Id out.
		/// </summary>
		[Id( 0, Name="Id")]
        [Generator(1, Class = "sequence")]
        [DataMemberAttribute( Order = 0, IsRequired = false )]
        public virtual int Id { get; set; }

		[Property( Column = "RoleLevel")]
        [DataMemberAttribute( Order = 1 )]
        public virtual RoleLevel Level { get; set; }

        [Property( Column = "RoleUser" )]
        [DataMemberAttribute( Order = 2 )]
		public virtual string User { get; set; }
		
		/// <summary>
		/// Stored as raw bytes; this class does no hashing or checking of them.
		/// </summary>
		[Property]
        [DataMemberAttribute( Order = 3 )]
		public virtual byte[] Passphrase { get; set; }
	}
}
