/*
 * A key-value setting stored in the Setting table, with static helpers that write or read one
 * value by key, each inside its own unit of work. Both helpers treat a key as present only when
 * exactly one row matches it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Mapping.Attributes;
using System.Runtime.Serialization;
using NHUtils;


namespace DalleTra
{
    [DataContract( Namespace = "http://www.quamero.com/services" )]
	[ClassAttribute( Name = "Setting" )]
	public class Setting
	{
		/// <summary>
		/// Known keys that callers pass to SetSetting and GetSetting.
		/// </summary>
		public const string SETTING_KEY_SCHEMA_VERSION = "quamero.schema.version";
        public const string SETTING_KEY_REGISTERED_TO  = "quamero.registered.to";

		/// <summary>
		/// NHibernate needs a parameterless constructor to create the objects it loads.
		/// </summary>
		public Setting()
		{
		}

		public Setting( string key, string value ) 
		{
			this.SettingKey   = key;
			this.SettingValue = value;
		}
		
		public static void SetSetting( string key, string value )
		{
			string stmt = "from Setting setting where SettingKey = :key";
			
			using ( var uow = new UnitOfWorkSerial() )
			{
				var query = uow.session.CreateQuery( stmt );
				query.SetString( "key", key );

				// The query runs twice, once here and again to fetch the row. Zero matches and two
				// or more matches both fall through to inserting a new row, so a key already
				// duplicated gains one more row instead of being updated.
				if ( query.List().Count == 1 )
				{
					// modify existing setting
					Setting db_setting   = query.List<Setting>().ElementAt( 0 );
					db_setting.SettingValue = value;
					
					uow.session.Update( db_setting );
				}
				else
				{
					Setting newSetting = new Setting( key, value );
					
					uow.session.Save( newSetting );
				}
			}
		}
		
		public static string GetSetting( string key )
		{
			string stmt = "from Setting setting where SettingKey = :key";
			
			using ( var uow = new UnitOfWork() )
			{
				var query = uow.session.CreateQuery( stmt );
				query.SetString( "key", key );

				if ( query.List().Count == 1 )
				{
					// Zero or several matches both return null, so a duplicated key reads as
					// unset.
					return query.List<Setting>().FirstOrDefault().SettingValue;
				}
				else
				{
					return null;
				}
			}
		}

		[Id( 0, Name = "Id" )]
		[Generator( 1, Class = "sequence" )]
		public virtual int Id { 
			get; 
			set; 
		}

		[Property]
		[DataMemberAttribute( Order = 0 )]
		public virtual string SettingKey	
		{ 
			get; 
			set;
		}
		
		/// <summary>
		/// Stored as a text CLOB, so values are not bound by a column length.
		/// </summary>
		[Property( 0, Name = "SettingValue", Type = "StringClob" )]
		[Column( 1, Name = "SettingValue", SqlType = "BLOB SUB_TYPE 1" )]  // Firebird Specific
        [DataMemberAttribute( Order = 1 )]
        public virtual string SettingValue
		{ 
			get; 
			set; 
		}
	}
}
