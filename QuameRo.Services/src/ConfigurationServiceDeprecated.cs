/*
 * Implements the configuration service contract by forwarding each call to the SoapApiService
 * given at construction, so all configuration state lives in that service and none here. Before
 * forwarding, each member calls DisplayDeprecatedWarning, which writes one console warning on the
 * first use of this instance and then stays silent. Most members pass their arguments through
 * unchanged and return the backing result as is. GetTemplates and GetTemplatesById are the members
 * that do more than forward: the first fills in a default detail level and builds lightweight
 * templates for the id-and-name level, and the second filters the forwarded result against the
 * requested ids.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Linq;
using DalleTra;
using DalleTra.Types;

namespace QuameRo.Services
{
    /// <summary>
    /// A single instance serves all callers and calls may run concurrently, so the warning flag and
    /// the forwarding target are shared by every request.
    /// </summary>
    [ServiceBehavior( Namespace = "http://www.quamero.com/services", InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple )]
    public class ConfigurationServiceDeprecated : Service, IConfigurationService
    {
		/// <summary>
		/// Target of every forwarded call; assigned once in the constructor and never replaced
		/// afterwards.
		/// </summary>
		private SoapApiService sas;
        /// <summary>
        /// Starts false and becomes true after the first warning, so later calls on this same
        /// instance print nothing more.
        /// </summary>
        private bool isDeprecatedWarningDisplayed;

        /// <summary>
        /// Nothing here checks the argument for null; a null service would surface as a
        /// NullReferenceException on the first forwarded call, not at construction.
        /// </summary>
        public ConfigurationServiceDeprecated( SoapApiService sas )
        {
            this.sas = sas;
        }
        
        /// <summary>
        /// No start-up work is needed because every member reads and writes through the backing
        /// service at call time.
        /// </summary>
        public override void Startup()
        {
        }

        /// <summary>
        /// Check-then-set: the first call writes the message and sets the flag, and later calls
        /// return at once; it is called at the top of every member, property getters included.
        /// </summary>
        private void DisplayDeprecatedWarning()
        {
            if ( !isDeprecatedWarningDisplayed )
            {
                Console.WriteLine( "*** WARNING: using deprecated API call to ConfigurationService ***" );
                isDeprecatedWarningDisplayed = true;
            }
        }
        
        #region IConfigurationService members

		/// <summary>
		/// The caller's stream is passed straight through, and whatever stream the backing service
		/// produces is returned; nothing here reads, rewinds or disposes either stream.
		/// </summary>
		public Stream UpgradeTemplates( Stream templatesXml )
		{
            DisplayDeprecatedWarning();
			return sas.UpgradeTemplates( templatesXml );
		}
		
        public int GetSystemNoteCount( int templateId )
        {
            DisplayDeprecatedWarning();
            return sas.GetSystemNoteCount( templateId );
        }
        
        public int GetUserNoteCount( int templateId )
        {
            DisplayDeprecatedWarning();
            return sas.GetUserNoteCount( templateId );
        }

        /// <summary>
        /// A null detail level is treated as Full. Example: detail = null becomes Full and falls
        /// through to the full fetch; detail = IdNameOnly takes the list branch instead.
        /// </summary>
        public IEnumerable<Template> GetTemplates( DetailLevel? detail )
        {
            DisplayDeprecatedWarning();
            if( !detail.HasValue )
            {
                detail = DetailLevel.Full;
            }
            if( detail == DetailLevel.IdNameOnly )
            {
                // Use faster API list in case of only names.
                var legacyTemplates = sas.ListTemplates();
                // Each list entry is copied into a new Template carrying only Name and Id, so in
                // this mode every other property keeps its default value and callers must not rely
                // on it.
                var templateList = new List<Template>();
                foreach( var t in legacyTemplates )
                {
                    var tt = new Template();
                    tt.Name = t.Name;
                    tt.Id = t.Id;
                    templateList.Add( tt );
                }

                return templateList;
            }

            sas.GetTemplates();
            // Any level other than IdNameOnly, including Full, returns the backing service's full
            // template set; the level itself is not passed on.
            return sas.GetTemplates();
        }
        
        public Template GetTemplate( int id )
        {
            DisplayDeprecatedWarning();
            return sas.GetTemplate( id );
        }
        
        /// <summary>
        /// Forwards the ids as an array, then keeps only returned templates whose Id appears in the
        /// request. Example: Ids = {3, 7}; if the backing call returns templates 3, 5 and 7, the
        /// result holds 3 and 7. Ids is enumerated once by ToArray and again by each Contains
        /// check, so a lazily built sequence is evaluated several times.
        /// </summary>
        public Templates GetTemplatesById( IEnumerable<int> Ids )
        {
            DisplayDeprecatedWarning();
            IEnumerable<Template> temps = sas.GetTemplatesById(Ids.ToArray());
            Templates result = new Templates();
            foreach ( Template t in temps )
            {
                if ( Ids.Contains( t.Id ) )
                    result.Add( t );
            }
            return result;
        }
        
        public Dropbox GetDropbox( int id )
        {
            DisplayDeprecatedWarning();
            return sas.GetDropbox( id );
        }
        
        public Template NewTemplate()
        {
            DisplayDeprecatedWarning();
            return sas.NewTemplate();
        }
        
        public int CopyTemplate( int id )
        {
            DisplayDeprecatedWarning();
            return sas.CopyTemplate( id );
        }
        
        public void DeleteTemplate( int id )
        {
            DisplayDeprecatedWarning();
            sas.DeleteTemplate( id );
        }
        
        public void SaveTemplate( Template modified )
        {
            DisplayDeprecatedWarning();
            sas.SaveTemplate( modified );
        }
        
        /// <summary>
        /// Overload that lets the caller permit a name shared with another template; the
        /// one-argument form leaves that choice to the backing service.
        /// </summary>
        public void SaveTemplate( Template modified, bool allowDuplicateNames )
        {
            DisplayDeprecatedWarning();
            sas.SaveTemplate( modified, allowDuplicateNames );
        }
        
        public Template SaveTemplateAsNew( Template template )
        {
            DisplayDeprecatedWarning();
            return sas.SaveTemplateAsNew( template );
        }
        
        public void SetReportConfig( ReportConfig config )
        {
            DisplayDeprecatedWarning();
            sas.SetReportConfig( config );
        }
        
        public ReportConfig GetReportConfig()
        {
            DisplayDeprecatedWarning();
            return sas.GetReportConfig();
        }

        /// <summary>
        /// Even a property read counts as a use here and can trigger the one-time warning.
        /// </summary>
        public string ReportDefaultDirectory
		{
			get
			{
                DisplayDeprecatedWarning();
				return sas.ReportDefaultDirectory;
			}
		}

		public string ReportDefaultEmailAddress
		{
			get
			{
                DisplayDeprecatedWarning();
				return sas.ReportDefaultEmailAddress;
			}
		}

        public void SetGuiConfig( GuiConfig config )
        {
            DisplayDeprecatedWarning();
            sas.SetGuiConfig( config );
        }
        
        public GuiConfig GetGuiConfig()
        {
            DisplayDeprecatedWarning();
            return sas.GetGuiConfig();
        }
        
        /// <summary>
        /// Settings are stored and read by string key entirely in the backing service; no key or
        /// value checking happens here.
        /// </summary>
        public void SetSetting( string key, string value )
        {
            DisplayDeprecatedWarning();
            sas.SetSetting( key, value );
        }
        
        public string GetSetting( string key )
        {
            DisplayDeprecatedWarning();
            return sas.GetSetting( key );
        }
        
        public void SetSystemConfigUi( SystemConfig config )
        {
            DisplayDeprecatedWarning();
            sas.SetSystemConfigUi( config );
        }
        
        public SystemConfig GetSystemConfigUi()
        {
            DisplayDeprecatedWarning();
            return sas.GetSystemConfigUi();
        }
        
        public int AddDropbox( Dropbox Dropbox )
        {
            DisplayDeprecatedWarning();
            return sas.AddDropbox( Dropbox );
        }

        public IEnumerable<Dropbox> ListDropboxes()
        {
            DisplayDeprecatedWarning();
            return sas.ListDropboxes();
        }
        
        public void UpdateDropbox( Dropbox Dropbox )
        {
            DisplayDeprecatedWarning();
            sas.UpdateDropbox( Dropbox );
        }

        public void PauseDropbox( int[] DropboxIds )
        {
            DisplayDeprecatedWarning();
            sas.PauseDropbox( DropboxIds );
        }
        
        public void ResumeDropbox( int[] DropboxIds )
        {
            DisplayDeprecatedWarning();
            sas.ResumeDropbox( DropboxIds );
        }

        public void DeleteDropbox( int[] DropboxIds )
        {
            DisplayDeprecatedWarning();
            sas.DeleteDropbox( DropboxIds );
        }

        /// <summary>
        /// Credentials are passed through as given; the role decision and any failure come from the
        /// backing service.
        /// </summary>
        public RoleLevel GetRoleLevel( string user, string pass )
        {
            DisplayDeprecatedWarning();
            return sas.GetRoleLevel( user, pass );
        }

        public void SetPassword( string user, string pass )
        {
            DisplayDeprecatedWarning();
            sas.SetPassword( user, pass );
        }

        public LicenceConfig GetLicenceConfig()
        {
            DisplayDeprecatedWarning();
            return sas.GetLicenceConfig();
        }

        /// <summary>
        /// The two flags choose what is backed up and the directory is passed through unchanged.
        /// </summary>
        public void Backup( bool templates, bool database, string directory )
        {
            DisplayDeprecatedWarning();
            sas.Backup( templates, database, directory );
        }
        
        public void RestoreTemplates( string templatesFile )
        {
            DisplayDeprecatedWarning();
            sas.RestoreTemplates( templatesFile );
        }
        
        public GridConfig GetGridConfigFromDb()
        {
            DisplayDeprecatedWarning();
            return sas.GetGridConfigFromDb();
        }

        public GridConfig GetGridConfig()
        {
            DisplayDeprecatedWarning();
            return sas.GetGridConfig();
        }
        
        public void SetGridConfig( GridConfig config )
        {
            DisplayDeprecatedWarning();
            sas.SetGridConfig( config );
        }
        
        /// <summary>
        /// Forwarded like every other member, so a client that only pings still triggers the
        /// warning.
        /// </summary>
        public int Ping( int SequenceNumber )
        {
            DisplayDeprecatedWarning();
            return sas.Ping( SequenceNumber );
        }
        
        public GridConfig.Status GetStatusForNode( string node )
        {
            DisplayDeprecatedWarning();
            return sas.GetStatusForNode( node );
        }
        
        public int AutoTemplate( int taskid, string templatename )
        {
            DisplayDeprecatedWarning();
            return sas.AutoTemplate( taskid, templatename );
        }
        
        /// <summary>
        /// The version string and the major, minor and build numbers are fetched by separate
        /// forwarded calls, one per member.
        /// </summary>
        public string GetVersion()
        {
            DisplayDeprecatedWarning();
            return sas.GetVersion();
        }

        public int GetVersionMajor()
        {
            DisplayDeprecatedWarning();
            return sas.GetVersionMajor();
        }

        public int GetVersionMinor()
        {
            DisplayDeprecatedWarning();
            return sas.GetVersionMinor();
        }

        public int GetVersionBuild()
        {
            DisplayDeprecatedWarning();
            return sas.GetVersionBuild();
        }

        #endregion
    }
}
