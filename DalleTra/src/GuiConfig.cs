/*
 * Persisted and serialised GUI settings: the registered name, polling and timing intervals, and
 * where temporary output is written. The constructor sets the interval defaults, which hold only
 * for objects created in code; values loaded by NHibernate overwrite them.
 */
using System;
using System.Runtime.Serialization;
using NHibernate.Mapping.Attributes;


namespace DalleTra
{
	
	[DataContract( Namespace = "http://www.quamero.com/services" )]	
	[ClassAttribute( Name = "GuiConfig" )]
	public class GuiConfig
	{
		public GuiConfig()
		{
			FilesizeStableSeconds = 10;
			DropboxPollSeconds    = 1;  
			TaskInactiveMinutes   = 10;
		}
		
		/// <summary>
		/// Assigned id: the caller supplies it before saving.
		/// </summary>
		[Id( 0, Name = "Id" )]
		[Generator( 1, Class = "assigned" )]
		public virtual int Id { 
			get; 
			set; 
		}

		[Property]
		[DataMember(Order = 0)]
		public virtual string RegisteredTo 
		{
			get;
			set;
		}

		[Property]
		[DataMember(Order = 1)]
		public virtual int DropboxPollSeconds 
		{
			get;
			set;
		}
		
		[Property]
        [DataMember( Order = 2 )]
		public virtual int FilesizeStableSeconds 
		{
			get;
			set;
		}
		
		[Property]
        [DataMember( Order = 3 )]
		public virtual int TaskInactiveMinutes
		{
			get;
			set;
		}

        [Property]
        [DataMember( Order = 4 )]
        public virtual DefaultOrCustomType TempOutputDirDefaultOrCustom
        {
            get;
            set;
        }
		
		/// <summary>
		/// Mapped as a text CLOB, so the path is not bound by a fixed column length.
		/// </summary>
		[Property( 0, Name = "TempOutputDir", Type = "StringClob" )]
		[Column( 1, Name = "TempOutputDir", SqlType = "BLOB SUB_TYPE 1" )]  // Firebird Specific
        [DataMember( Order = 5 )]
        public virtual string TempOutputDir 
		{
			get;
			set;
		}
	}
}
