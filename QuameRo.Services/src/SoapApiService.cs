/*
 * Implements one WCF service object behind the private and public SOAP contracts. It covers
 * templates, configuration, watch folders (dropboxes), user roles, backup and licensing, grid
 * settings, and the lifecycle of file-checking tasks and their reports. Database access goes
 * through short-lived NHibernate units of work or repositories opened per call, while long-lived
 * state sits in static collaborators such as TaskManager, GridManager and DropboxWatcher. Startup
 * must run once first: it records the instance used by static helpers, brings up templates, queue,
 * grid and watchers, then requeues unfinished tasks on a background thread. Running tasks are
 * tracked as Ats entries in TaskManager.ats; stopping kills the node's process, and RemoteReaper
 * later settles the entry. Bulk filter operations run as background tasks tracked by a Guid handle
 * that clients poll, abort and remove.
 */
#region Imports

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using FirebirdSql.Data.Services;
using NHibernate;
using NHibernate.Linq;
using NHibernate.Util;
using VCUtils;
using QuameRo.Services.Managers;
using QuameRo.Services.Managers.Grid;
using QuameRo.Services.Managers.Tasks;
using QuameRo.Services.Managers.Templates;
using QuameRo.Services.Repositories;
using DalleTra;
using File = System.IO.File;
using DalleTra.Validation;
using DefaultOrCustomType = DalleTra.DefaultOrCustomType;
using HibernateUtils = NHUtils.NHibernateHelper;
using NHibernateProxyUtils = NHUtils.NHibernateProxyUtils;
using ReportFilterType = DalleTra.ReportFilterType;
using Task = DalleTra.Task;
using TaskStatus = DalleTra.TaskStatus;

#endregion

namespace QuameRo.Services
{
    
    /// <summary>
    /// With InstanceContextMode.Single and ConcurrencyMode.Multiple, WCF routes every client call
    /// to this one object and may run calls on several threads at once. Instance fields are only
    /// assigned in the constructor and Startup, and per-call data lives in locals and units of
    /// work. IncludeExceptionDetailInFaults sends details of unhandled exceptions back to clients,
    /// alongside the explicit FaultExceptions thrown below.
    /// </summary>
    [ServiceBehavior(
        Namespace = "http://www.qc-service.example/services",
        InstanceContextMode = InstanceContextMode.Single,
        ConcurrencyMode = ConcurrencyMode.Multiple,
        IncludeExceptionDetailInFaults = true)]
    public class SoapApiService : Service, IPrivateService, IPublicService
    {
        /// <summary>
        /// Set once by Startup and read through GetInstance, including by static helpers such as
        /// _TempDir and by StopTask. It stays null until Startup has run, so those paths need
        /// Startup first.
        /// </summary>
        private static SoapApiService Instance;
        /// <summary>
        /// Filled in by Startup from the shared licence configuration and used only by
        /// RefreshLicense; the other licence checks in this class read the static instance
        /// directly.
        /// </summary>
        private DalleTra.LicenceConfig LicenceConfig;
        /// <summary>
        /// Backs every template operation. Startup initialises it before ListDropboxes reads the
        /// template list for the watchers.
        /// </summary>
        private ITemplateManager _templateManager;
        private readonly IEndTaskDeferredManager _endTaskDeferredManager;
        private readonly IValidate<ReportConfig> _reportConfigValidator;
        private readonly IValidate<GridConfig> _gridConfigValidator;
        private readonly ITaskRepository _taskRepository;
        private readonly IRemoteServiceFacade _remoteServiceProxy;
        private readonly IGridConfigStatusManager _gridConfigStatusManager;
        private readonly IAvailableNodeSelector _availableNodeSelector;
        /// <summary>
        /// Progress records of background filter actions, keyed by the Guid handle returned to the
        /// client. The dictionary is static, created lazily by the first filter action, filled by
        /// ActionByFilter and emptied only by RemoveAction.
        /// </summary>
        private static ConcurrentDictionary<Guid, ActionResult> _actionResults;

        /// <summary>
        /// Runs the start-up sequence once per process: a second call finds Instance already set
        /// and returns without doing anything. Instance is assigned before any initialisation, so
        /// code reached from here that calls GetInstance already finds this object.
        /// </summary>
        public override void Startup()
        {
            // Sanity check - we should only need one instance of this.
            if (Instance != null)
            {
                return;
            }
            Instance = this;

            // Templates are initialised first because ListDropboxes, called further down, joins
            // each dropbox against the template list.
            _templateManager.Initialise();
            LicenceConfig = LicenceConfig.GetInstance();


            // Initialise Task queue and ATS manager.
            TaskManager.Initialise(_availableNodeSelector);
            // GridManager is seeded with the stored grid configuration, or a default one when none
            // is stored. Afterwards GetGridConfig answers from the manager's in-memory copy, not
            // from the database.
            GridManager.Initialise(_remoteServiceProxy, _gridConfigStatusManager, GetGridConfigFromDb());
            
            TaskManager.StartQueueWatcher();
            // Watchers are created only for the dropboxes ListDropboxes returns, and that list
            // leaves out any dropbox whose template no longer exists.
            DropboxWatcher.Startup(ListDropboxes(), this);
            // Interrupted tasks are reset and the waiting queue rebuilt on a separate thread, so
            // Startup returns without waiting for those database passes.
            new Thread(_Startup).Start();
        }

        /// <summary>
        /// Returns null until Startup has run.
        /// </summary>
        public static SoapApiService GetInstance()
        {
            return Instance;
        }

        // IPrivateService implementation

        #region IPrivateService implementation
        public Stream UpgradeTemplates(Stream templatesXml)
        {
            return _templateManager.UpgradeTemplates(templatesXml);
        }

        public int GetSystemNoteCount(int templateId)
        {
            return _templateManager.GetSystemNoteCount(templateId);
        }
        
        public int GetUserNoteCount(int templateId)
        {
            return _templateManager.GetUserNoteCount(templateId);
        }


        /// <summary>
        /// Filters the full template list in memory: a template is kept when its Id appears
        /// anywhere in ids, so duplicate ids still give one result each and unknown ids are
        /// ignored. The Where is deferred, so the filtering happens when the caller enumerates the
        /// result.
        /// </summary>
        public IEnumerable<TemplateRef> ListTemplatesById(int[] ids)
        {
            return ListTemplates().Where(template => Array.IndexOf(ids, template.Id) >= 0);
        }

        public IEnumerable<TemplateRef> ListTemplates()
        {
            return _templateManager.ListTemplates();
        }

        /// <summary>
        /// Unlike ListTemplatesById, a null ids array returns null rather than a sequence.
        /// Otherwise it lazily keeps the full templates whose Id is in ids; RunReport and GetReport
        /// call it with the distinct template ids of their tasks.
        /// </summary>
        public IEnumerable<Template> GetTemplatesById(int[] ids)
        {
            if (ids == null)
            {
                return null;
            }

            return GetTemplates().Where(x => Array.IndexOf(ids, x.Id) >= 0);
        }


        public IEnumerable<Template> GetTemplates()
        {
            return _templateManager.GetTemplates();
        }

        public Template GetTemplate(int id)
        {
            return _templateManager.GetTemplate(id);
        }

        /// <summary>
        /// Loads the persisted dropbox row by id in a non-transactional unit of work, or null when
        /// there is none. ListDropboxes, by contrast, returns newly built Dropbox objects that also
        /// carry the template name.
        /// </summary>
        public Dropbox GetDropbox(int id)
        {
            using (var u = new NHUtils.UnitOfWorkNoTransaction())
            {
                return u.session.Get<Dropbox>(id);
            }
        }

        /// <summary>
        /// AutoTemplate calls this to obtain a template with a fresh Id before saving its generated
        /// settings under that Id.
        /// </summary>
        public Template NewTemplate()
        {
            return _templateManager.NewTemplate();
        }

        public int CopyTemplate(int id)
        {
            return _templateManager.CopyTemplate(id);
        }

        public void DeleteTemplate(int id)
        {
            _templateManager.DeleteTemplate(id);
        }

        /// <summary>
        /// Saves with duplicate names refused; callers that need duplicates use the two-argument
        /// overload.
        /// </summary>
        public void SaveTemplate(Template modified)
        {
            SaveTemplate(modified, false);
        }

        public void SaveTemplate(Template modified, bool allowDuplicateNames)
        {
            _templateManager.SaveTemplate(modified, allowDuplicateNames);
        }

        public Template SaveTemplateAsNew(Template template)
        {
            return _templateManager.SaveTemplateAsNew(template);
        }

        public void SetReportConfig(ReportConfig config)
        {
            _reportConfigValidator.Validate(config);
            SaveSerial(config);
        }

        /// <summary>
        /// Reads the first stored ReportConfig. ReportDefaultDirectory and
        /// ReportDefaultEmailAddress read through this on every access, so they follow the latest
        /// saved settings.
        /// </summary>
        public ReportConfig GetReportConfig()
        {
            return SimpleRepository<ReportConfig>.GetFirstOrDefault();
        }

        public string ReportDefaultDirectory
        {
            get { return GetReportConfig().ReportDefaultDirectory; }
        }

        public string ReportDefaultEmailAddress
        {
            get { return GetReportConfig().ReportDefaultEmailAddress; }
        }

        public void SetGuiConfig(DalleTra.GuiConfig config)
        {
            SaveSerial(config);
        }

        public DalleTra.GuiConfig GetGuiConfig()
        {
            return SimpleRepository<DalleTra.GuiConfig>.GetFirstOrDefault();
        }

        public void SetGLIMConfig(DalleTra.GLIMConfig config)
        {
            SaveSerial(config);
        }

        public DalleTra.GLIMConfig GetGLIMConfig()
        {
            return SimpleRepository<DalleTra.GLIMConfig>.GetFirstOrDefault();
        }

        /// <summary>
        /// Shared writer for the configuration setters: SaveOrUpdate inserts the object when it is
        /// new and updates it otherwise, inside a serial unit of work that is disposed before the
        /// method returns.
        /// </summary>
        static void SaveSerial<T>(T item)
        {
            using (var u = new NHUtils.UnitOfWorkSerial())
            {
                u.session.SaveOrUpdate(item);
            }
        }

        public void SetSetting(string key, string value)
        {
            DalleTra.Setting.SetSetting(key, value);
        }

        public string GetSetting(string key)
        {
            return DalleTra.Setting.GetSetting(key);
        }

        /// <summary>
        /// Same write path as SaveSerial, written out inline.
        /// </summary>
        public void SetSystemConfigUi(DalleTra.SystemConfig config)
        {
            using (var u = new NHUtils.UnitOfWorkSerial())
            {
                u.session.SaveOrUpdate(config);
            }
        }

        public DalleTra.SystemConfig GetSystemConfigUi()
        {
            return SimpleRepository<DalleTra.SystemConfig>.GetFirstOrDefault();
        }

        /// <summary>
        /// Validates the dropbox, stores it with status Processing, and starts a watcher for it.
        /// Each check is built with its own fault-code string, so the rejected field can be told
        /// apart by code. The null check comes first because the later checks read the dropbox's
        /// properties.
        /// </summary>
        public int AddDropbox(DalleTra.Dropbox Dropbox)
        {
            new VCUtils.Throw.FaultExceptionWithFaultCode("Watch folder null")
                .IfNull(Dropbox, "Dropbox cannot be null");
            // Either glob longer than 512 characters trips this check; a null glob passes.
            new VCUtils.Throw.FaultExceptionWithFaultCode("Watch folder filename pattern")
                .If(
                    Dropbox.FilenameGlob != null && Dropbox.FilenameGlob.Length > 512 ||
                    Dropbox.ExcludeFilenameGlob != null && Dropbox.ExcludeFilenameGlob.Length > 512,
                    "Filename pattern must be less than 512 characters long");
            new VCUtils.Throw.FaultExceptionWithFaultCode("Watch folder name")
                .If(Dropbox.Name != null && Dropbox.Name.Length > 255, "Name must be less than 255 characters long");
            // New dropboxes start in Processing whatever status the caller sent.
            Dropbox.Status = DalleTra.WatchFolderStatus.Processing;

            int newId;
            using (var u = new NHUtils.UnitOfWorkSerial())
            {
                // Save returns the generated identifier as an object, cast to int here. The id is
                // then copied onto the caller's object so the watcher is created with it.
                newId = (int) u.session.Save(Dropbox);
            }

            Dropbox.Id = newId;

            // The second argument is true here and false in UpdateDropbox, the only two places in
            // this class that create single watchers.
            DropboxWatcher.CreateWatcherInstance(Dropbox, true);

            return newId;
        }

        /// <summary>
        /// Loads every dropbox ordered by Id and rebuilds each as a new Dropbox that also carries
        /// its template's name. Templates are first indexed by Id, so each dropbox costs one
        /// dictionary lookup. A dropbox whose TemplateId matches no loaded template is left out of
        /// the result, which also keeps Startup from creating a watcher for it.
        /// </summary>
        public IEnumerable<Dropbox> ListDropboxes()
        {
            IList<Dropbox> tmpDropboxes;
            using (var u = new NHUtils.UnitOfWorkNoTransaction())
            {
                tmpDropboxes = u.session.CreateQuery("from Dropbox dropbox order by Id").List<Dropbox>();
            }
            List<Dropbox> dropboxes = new List<Dropbox>();
            Dictionary<int, Template> templates = new Dictionary<int, Template>();
            // Null entries from the template manager are skipped; if two templates shared an Id,
            // the later one would win.
            GetTemplates().ToArray().ForEach(t =>
            {
                if (t != null)
                    templates[t.Id] = t;
            });
            foreach (DalleTra.Dropbox dropbox in tmpDropboxes)
            {
                DalleTra.Template template = null;
                if (templates.TryGetValue(dropbox.TemplateId, out template) && template != null)
                    dropboxes.Add(
                        new Dropbox(dropbox.Id, dropbox.Name, dropbox.Directory, dropbox.TemplateId, template.Name,
                            dropbox.Status, dropbox.FilenameGlob, dropbox.SearchDirectories, dropbox.ModifiedSince,
                            dropbox.MinFileSize, dropbox.MaxFileSize, dropbox.ExcludeFilenameGlob));
            }
            return dropboxes;
        }

        /// <summary>
        /// Writes the changes, then rebuilds the watcher: the old instance is removed by Id and a
        /// new one created from the updated object, so the running watcher uses the new settings.
        /// </summary>
        public void UpdateDropbox(DalleTra.Dropbox Dropbox)
        {
            using (var u = new NHUtils.UnitOfWorkSerial())
            {
                u.session.Update(Dropbox);
            }

            DropboxWatcher.Remove(Dropbox.Id);
            DropboxWatcher.CreateWatcherInstance(Dropbox, false);
        }

        /// <summary>
        /// Each id is handled in its own unit of work, so a failure on one id leaves the others'
        /// changes in place. Failures are collected and reported together once the loop ends. Ids
        /// with no row, or whose dropbox is not in Processing, are skipped silently, and a null
        /// array returns at once.
        /// </summary>
        public void PauseDropbox(int[] DropboxIds)
        {
            if (DropboxIds == null)
            {
                return;
            }

            List<int> errorIds = new List<int>();
            foreach (int id in DropboxIds)
            {
                try
                {
                    using (var u = new NHUtils.UnitOfWorkSerial())
                    {
                        DalleTra.Dropbox Dropbox = u.session.Get<DalleTra.Dropbox>(id);
                        if (Dropbox != null)
                        {
                            if (Dropbox.Status == DalleTra.WatchFolderStatus.Processing ||
                                Dropbox.Status == DalleTra.WatchFolderStatus.Processing)
                            {
                                // The stored status and the live watcher are both paused, in that
                                // order, inside the same unit of work.
                                Dropbox.Status = DalleTra.WatchFolderStatus.Paused;
                                u.session.Update(Dropbox);
                                DropboxWatcher.Pause(id);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    errorIds.Add(id);
                }
            }

            // Raises one fault if any id failed; the ids already handled keep their changes.
            ThrowFaultExceptionIfRequired(errorIds, "pausing");
        }

        /// <summary>
        /// Moves Paused dropboxes back to Processing and resumes their watchers, collecting failed
        /// ids as PauseDropbox does. The status change is made on the entity loaded in the session,
        /// with no explicit Update call.
        /// </summary>
        public void ResumeDropbox(int[] DropboxIds)
        {
            if (DropboxIds == null)
            {
                return;
            }

            List<int> errorIds = new List<int>();
            foreach (int id in DropboxIds)
            {
                try
                {
                    DalleTra.Dropbox Dropbox;
                    using (var u = new NHUtils.UnitOfWorkSerial())
                    {
                        Dropbox = u.session.Get<DalleTra.Dropbox>(id);
                        if (Dropbox != null && Dropbox.Status == DalleTra.WatchFolderStatus.Paused)
                        {
                            Dropbox.Status = DalleTra.WatchFolderStatus.Processing;
                        }
                    }

                    // The watcher is resumed for any dropbox that exists, including one that was
                    // not Paused.
                    if (Dropbox != null)
                    {
                        DropboxWatcher.Resume(id);
                    }
                }
                catch (Exception ex)
                {
                    errorIds.Add(id);
                }
            }

            ThrowFaultExceptionIfRequired(errorIds, "resuming");
        }

        /// <summary>
        /// For each existing dropbox the watcher is removed before its row is deleted. Missing ids
        /// are skipped and failures collected as in PauseDropbox.
        /// </summary>
        public void DeleteDropbox(int[] DropboxIds)
        {
            if (DropboxIds == null)
            {
                return;
            }

            List<int> errorIds = new List<int>();
            foreach (int id in DropboxIds)
            {
                try
                {
                    using (var u = new NHUtils.UnitOfWorkSerial())
                    {
                        DalleTra.Dropbox Dropbox = u.session.Get<DalleTra.Dropbox>(id);
                        if (Dropbox != null)
                        {
                            DropboxWatcher.Remove(id);
                            u.session.Delete(Dropbox);
                        }
                    }
                }
                catch (Exception ex)
                {
                    errorIds.Add(id);
                }
            }

            ThrowFaultExceptionIfRequired(errorIds, "deleting");
        }

        /// <summary>
        /// Returns the live watcher's status text when the dropbox row exists and null when it does
        /// not. When anything throws, the exception message is returned as the text instead of
        /// raising a fault.
        /// </summary>
        public string GetWatchFolderStatusDetails(int id)
        {
            try
            {
                using (var u = new NHUtils.UnitOfWorkSerial())
                {
                    DalleTra.Dropbox Dropbox = u.session.Get<DalleTra.Dropbox>(id);
                    if (Dropbox != null)
                    {
                        return DropboxWatcher.GetStatusDetails(id);
                    }
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

            return null;
        }

        /// <summary>
        /// Builds a message naming the operation and pluralising by count: one failed id gives
        /// "Exception thrown while deleting Watch Folder", two give "...Watch Folders". An empty
        /// list raises nothing.
        /// </summary>
        private void ThrowFaultExceptionIfRequired(IList<int> watchFolderIds, string operation)
        {
            VCUtils.Throw.FaultException
                .If(watchFolderIds != null && watchFolderIds.Any(),
                    string.Format("Exception thrown while {0} Watch Folder{1}", operation,
                        watchFolderIds.Count == 1 ? "" : "s"));
        }

        /// <summary>
        /// Loads every Role and returns the Level of the first whose User equals user and whose
        /// stored passphrase bytes, Base64-encoded, equal pass exactly; the caller therefore sends
        /// the passphrase already Base64-encoded. With no match the result is
        /// RoleLevel.NotLoggedIn.
        /// </summary>
        public DalleTra.RoleLevel GetRoleLevel(string user, string pass)
        {
            using (var u = new NHUtils.UnitOfWorkNoTransaction())
            {
                IList<DalleTra.Role> roles;

                roles = u.session.CreateQuery("from Role")
                    .List<DalleTra.Role>();

                foreach (DalleTra.Role role in roles)
                {
                    if (role.User == user && Convert.ToBase64String(role.Passphrase).Equals(pass))
                    {
                        return role.Level;
                    }
                }
                return RoleLevel.NotLoggedIn;
            }
        }

        /// <summary>
        /// Mirrors the comparison in GetRoleLevel: pass is Base64-decoded and the bytes are stored
        /// as the role's passphrase. A pass that is not valid Base64 makes Convert.FromBase64String
        /// throw before anything is updated. UniqueResult expects at most one role per user name,
        /// and an unknown user gets a "No such user" fault.
        /// </summary>
        public void SetPassword(string user, string pass)
        {
            DalleTra.Role role = null;

            using (var u = new NHUtils.UnitOfWorkSerial())
            {
                IQuery q = u.session.CreateQuery("from Role where User = :user");
                q.SetString("user", user);
                role = q.UniqueResult<DalleTra.Role>();

                if (role != null)
                {
                    role.Passphrase = Convert.FromBase64String(pass);
                    u.session.Update(role);
                    return;
                }

                throw new FaultException(new FaultReason("No such user"),
                    new FaultCode("Problem changing password"));
            }
        }

        public DalleTra.LicenceConfig GetLicenceConfig()
        {
            return DalleTra.LicenceConfig.GetInstance();
        }

        /// <summary>
        /// Checks the request in order (something selected, directory given, directory exists),
        /// then backs up the database and/or templates into that directory. Both parts share one
        /// local-time timestamp of the form yyyy-MM-dd_HH-mm-ss, so files from the same call can be
        /// matched up. The database part runs first, and if it fails the templates are not backed
        /// up.
        /// </summary>
        public void Backup(bool templates, bool database, String directory)
        {
            if (templates == false && database == false)
            {
                throw new FaultException(new FaultReason("No backup items selected"),
                    new FaultCode("Backup problem"));
            }
            string dateformat = "yyyy-MM-dd";
            string timeformat = "HH-mm-ss";
            string format = dateformat + "_" + timeformat;
            DateTime timeNow = DateTime.Now;
            string timestamp = timeNow.ToString(format);

            if (String.IsNullOrEmpty(directory))
            {
                throw new FaultException(new FaultReason("Backup location not specified"),
                    new FaultCode("Backup problem"));
            }

            if (!Directory.Exists(directory))
            {
                throw new FaultException(new FaultReason("Backup location doesn't exist"),
                    new FaultCode("Backup problem"));
            }

            if (database)
            {
                string databaseTmpBackupFile = string.Empty;
                string databaseBackupFile = string.Empty;
                try
                {
                    // The backup file is first written under the system temp folder and moved into
                    // the chosen directory only after Execute returns.
                    string databaseFile = "database-backup-" + timestamp + ".fbk";
                    databaseTmpBackupFile = Path.Combine(Path.GetTempPath(), databaseFile);
                    databaseBackupFile = Path.Combine(directory, databaseFile);

                    // The Firebird backup connects with the same connection string the NHibernate
                    // configuration uses, read from its connection.connection_string property.
                    var cfg = new NHibernate.Cfg.Configuration();
                    cfg.Configure();

                    FbBackup backup = new FbBackup();
                    backup.ConnectionString = cfg.GetProperty("connection.connection_string");
                    backup.BackupFiles.Add(new FbBackupFile(databaseTmpBackupFile, 2048));
                    backup.Verbose = true;
                    backup.Options = FbBackupFlags.IgnoreLimbo;
                    backup.Execute();
                    File.Move(databaseTmpBackupFile, databaseBackupFile);
                }
                catch (Exception ex)
                {
                    // Cleanup removes both the temp file and any file already moved into place.
                    // Errors during cleanup are ignored so that the original failure is the one
                    // reported.
                    try
                    {
                        if (!string.IsNullOrEmpty(databaseTmpBackupFile))
                        {
                            File.Delete(databaseTmpBackupFile);
                        }
                        if (!string.IsNullOrEmpty(databaseBackupFile))
                        {
                            File.Delete(databaseBackupFile);
                        }
                    }
                    catch (Exception)
                    {
                    }

                    // An exception with an empty message is replaced by a generic text, so the
                    // fault always carries a reason.
                    throw new FaultException(new FaultReason(string.IsNullOrEmpty(ex.Message)
                        ? "An exception has occurred while trying to backup database. Please contact support for further assistance."
                        : ex.Message),
                        new FaultCode("Backup problem"));
                }
            }

            if (templates)
            {
                try
                {
                    // Template backup failures are re-raised as faults that carry only the
                    // original message.
                    _templateManager.BackupTemplates(directory, timestamp);
                }
                catch (Exception ex)
                {
                    throw new FaultException(new FaultReason(ex.Message), new FaultCode("Backup problem"));
                }
            }
        }

        public void RestoreTemplates(string templatesFile)
        {
            _templateManager.RestoreTemplates(templatesFile);
        }

        /// <summary>
        /// Asks the licence object held since Startup to refresh and maps its integer result. 0
        /// means success and reloads the licence configuration, -2000 gets the message about the
        /// licensing server being unreachable, and any other value gets a generic failure fault.
        /// </summary>
        public void RefreshLicense()
        {
            int result = LicenceConfig.DoRefreshLicence();
            if (result == 0)
            {
                // Success.
                DalleTra.LicenceConfig.InitialiseFromObratia();
            }
            else if (result == -2000)
            {
                throw new FaultException(
                    new FaultReason(
                        "Could not reach the Obratia Licensing server. This could be a temporary problem. If the server does not have internet access then you will need to do an offline refresh."),
                    new FaultCode("Licensing"));
            }
            else
            {
                // Failure.
                throw new FaultException(new FaultReason("Failed to refresh the license."),
                    new FaultCode("Licensing"));
            }
        }

        /// <summary>
        /// Loads the grid configuration stored under Id 0 and attaches every SecondaryNodeHost row,
        /// since those live in their own table and SetGridConfig rewrites them wholesale. When no
        /// row exists, a default GridConfig is returned instead of null, so Startup always has a
        /// configuration to give GridManager.
        /// </summary>
        public GridConfig GetGridConfigFromDb()
        {
            GridConfig gridConfig;
            using (var u = new NHUtils.UnitOfWork())
            {
                gridConfig = u.session.Get<GridConfig>(0);
                if (gridConfig != null)
                {
                    gridConfig.SecondaryNodeHosts = u.session.Query<SecondaryNodeHost>()?.ToArray();
                }
            }

            if (gridConfig == null)
            {
                gridConfig = new GridConfig();
            }

            return gridConfig;
        }

        /// <summary>
        /// Answers from GridManager's in-memory configuration, which Startup seeds from the
        /// database and SetGridConfig updates.
        /// </summary>
        public GridConfig GetGridConfig()
        {
            return GridManager.GridConfig;
        }

        /// <summary>
        /// Validates, saves, and then pushes the configuration to GridManager. When
        /// SecondaryNodeHosts is non-null, every stored SecondaryNodeHost row is deleted and each
        /// supplied host saved, so the new list replaces the old one. A null list leaves the stored
        /// hosts untouched. GridUpdate runs only after the unit of work has been disposed.
        /// </summary>
        public void SetGridConfig(DalleTra.GridConfig config)
        {
            _gridConfigValidator.Validate(config);
            using (var u = new NHUtils.UnitOfWorkSerial())
            {
                u.session.SaveOrUpdate(config);

                if (config.SecondaryNodeHosts != null)
                {
                    u.session.Delete("from SecondaryNodeHost");
                    foreach (var secondaryNodeHost in config.SecondaryNodeHosts)
                    {
                        u.session.Save(secondaryNodeHost);
                    }
                }
            }

            GridManager.GridUpdate(config);
        }

        /// <summary>
        /// Echoes the sequence number so a caller can match replies to requests.
        /// </summary>
        public int Ping(int SequenceNumber)
        {
            return SequenceNumber;
        }

        /// <summary>
        /// Reads the live status GridManager holds for the named node.
        /// </summary>
        public GridConfig.Status GetStatusForNode(string node)
        {
            return GridManager.GridConfig.Statuses[node];
        }

        public SystemSummary GetSystemSummary()
        {
            return new SystemSummary() {GridConfig = GetGridConfig()};
        }

        /// <summary>
        /// Builds a new template from what a task detected about its file: container, first video
        /// stream, and every processed audio stream, then saves it under templatename and returns
        /// its Id. Each lookup that maps a detected value to a template enum has its own try, so an
        /// unrecognised value only omits that one test. A missing task raises a plain Exception; a
        /// task without StreamInfo raises a FaultException.
        /// </summary>
        public int AutoTemplate(int taskid, string templatename)
        {
            Task ttask;
            Template newTemplate;
            bool frameRateIsPal = false;

            using (var u = new NHUtils.UnitOfWork())
            {
                ttask = u.session.Get<Task>(taskid);
            }
            
            if (ttask == null)
            {
                throw new Exception("No task");
            }

            if (ttask.StreamInfo == null)
            {
                throw new FaultException(new FaultReason("Task did not return file details."),
                    new FaultCode("Can't auto-generate template"));
            }

            newTemplate = new Template();
            newTemplate.FileTests = new FileConfig();

            // If the file type name has no container mapping, ContainerTest is left unset.
            try
            {
                ContainerTest containerTest = new ContainerTest();
                containerTest.Container =
                    TemplateHelpers.containerHelper.lookup(ttask.StreamInfo.FileTypeName);
                newTemplate.FileTests.ContainerTest = containerTest;
            }
            catch
            {
            }

            // Every video test comes from the first video stream only. A file with no video
            // streams gets no video tests, and frameRateIsPal stays false, which selects the ATSC
            // loudness settings below.
            if (ttask.StreamInfo.VideoStreams.Count > 0)
            {
                try
                {
                    VideoCodecTest videoCodecTest = new VideoCodecTest();
                    videoCodecTest.VideoCodec =
                        TemplateHelpers.videoCodecHelper.lookup(ttask.StreamInfo.VideoStreams[0].Codec);
                    videoCodecTest.VideoProfile =
                        ttask.StreamInfo.VideoStreams[0].CodecProfileEnum;
                    videoCodecTest.VideoLevel = ttask.StreamInfo.VideoStreams[0].CodecLevelEnum;
                    newTemplate.FileTests.VideoCodecTest = videoCodecTest;
                }
                catch
                {
                }

                newTemplate.FileTests.FramesizeTest = new FramesizeTest();
                newTemplate.FileTests.FramesizeTest.HorizontalSize = ttask.StreamInfo.VideoStreams[0].FrameWidth;
                newTemplate.FileTests.FramesizeTest.VerticalSize = ttask.StreamInfo.VideoStreams[0].FrameHeight;

                try
                {
                    ChromaSubsamplingTest tmpTest = new ChromaSubsamplingTest();
                    tmpTest.Subsampling =
                        TemplateHelpers.chromaSubsamplingHelper.lookup(
                            ttask.StreamInfo.VideoStreams[0].ChromaSubsampling);
                    // Chroma subsampling is only tested when it maps to a known value.
                    if (tmpTest.Subsampling != ChromaSubsampling.UnknownChromaSubsampling)
                    {
                        newTemplate.FileTests.ChromaSubsamplingTest = tmpTest;
                    }
                }
                catch
                {
                }

                // Each ratio is snapped to a standard fraction when closeTo matches within 0.01,
                // trying the candidates in order; otherwise it is truncated to hundredths over
                // 100. For example 1.777 is within 0.01 of 1.78 and becomes 16/9, while 2.0
                // matches nothing and becomes 200/100.
                newTemplate.FileTests.FrameAspectRatioTest = new FrameAspectRatioTest();

                if (closeTo(ttask.StreamInfo.VideoStreams[0].FrameAspect, 1.33))
                {
                    newTemplate.FileTests.FrameAspectRatioTest.FrameAspectRatioNumerator = 4;
                    newTemplate.FileTests.FrameAspectRatioTest.FrameAspectRatioDenominator = 3;
                }
                else if (closeTo(ttask.StreamInfo.VideoStreams[0].FrameAspect, 1.78))
                {
                    newTemplate.FileTests.FrameAspectRatioTest.FrameAspectRatioNumerator = 16;
                    newTemplate.FileTests.FrameAspectRatioTest.FrameAspectRatioDenominator = 9;
                }
                else if (closeTo(ttask.StreamInfo.VideoStreams[0].FrameAspect, 1.85))
                {
                    newTemplate.FileTests.FrameAspectRatioTest.FrameAspectRatioNumerator = 185;
                    newTemplate.FileTests.FrameAspectRatioTest.FrameAspectRatioDenominator = 100;
                }
                else if (closeTo(ttask.StreamInfo.VideoStreams[0].FrameAspect, 2.21))
                {
                    newTemplate.FileTests.FrameAspectRatioTest.FrameAspectRatioNumerator = 221;
                    newTemplate.FileTests.FrameAspectRatioTest.FrameAspectRatioDenominator = 100;
                }
                else
                {
                    newTemplate.FileTests.FrameAspectRatioTest.FrameAspectRatioNumerator =
                        (int) (ttask.StreamInfo.VideoStreams[0].FrameAspect * 100);
                    newTemplate.FileTests.FrameAspectRatioTest.FrameAspectRatioDenominator = 100;
                }

                // Pixel aspect follows the same scheme: 0.889 is within 0.01 of 0.89 and becomes
                // 8/9, and 1.185 is within 0.01 of 1.19 and becomes 64/54.
                newTemplate.FileTests.PixelAspectRatioTest = new PixelAspectRatioTest();

                if (closeTo(ttask.StreamInfo.VideoStreams[0].PixelAspect, 1.0))
                {
                    newTemplate.FileTests.PixelAspectRatioTest.PixelAspectRatioNumerator = 1;
                    newTemplate.FileTests.PixelAspectRatioTest.PixelAspectRatioDenominator = 1;
                }
                else if (closeTo(ttask.StreamInfo.VideoStreams[0].PixelAspect, 0.89))
                {
                    newTemplate.FileTests.PixelAspectRatioTest.PixelAspectRatioNumerator = 8;
                    newTemplate.FileTests.PixelAspectRatioTest.PixelAspectRatioDenominator = 9;
                }
                else if (closeTo(ttask.StreamInfo.VideoStreams[0].PixelAspect, 1.19))
                {
                    newTemplate.FileTests.PixelAspectRatioTest.PixelAspectRatioNumerator = 64;
                    newTemplate.FileTests.PixelAspectRatioTest.PixelAspectRatioDenominator = 54;
                }
                else if (closeTo(ttask.StreamInfo.VideoStreams[0].PixelAspect, 1.07))
                {
                    newTemplate.FileTests.PixelAspectRatioTest.PixelAspectRatioNumerator = 16;
                    newTemplate.FileTests.PixelAspectRatioTest.PixelAspectRatioDenominator = 15;
                }
                else if (closeTo(ttask.StreamInfo.VideoStreams[0].PixelAspect, 1.42))
                {
                    newTemplate.FileTests.PixelAspectRatioTest.PixelAspectRatioNumerator = 64;
                    newTemplate.FileTests.PixelAspectRatioTest.PixelAspectRatioDenominator = 45;
                }
                else if (closeTo(ttask.StreamInfo.VideoStreams[0].PixelAspect, 1.33))
                {
                    newTemplate.FileTests.PixelAspectRatioTest.PixelAspectRatioNumerator = 4;
                    newTemplate.FileTests.PixelAspectRatioTest.PixelAspectRatioDenominator = 3;
                }
                else
                {
                    newTemplate.FileTests.PixelAspectRatioTest.PixelAspectRatioNumerator =
                        (int) (ttask.StreamInfo.VideoStreams[0].PixelAspect * 100);
                    newTemplate.FileTests.PixelAspectRatioTest.PixelAspectRatioDenominator = 100;
                }

                // Frame rates snap to exact fractions, so the NTSC-family rates keep their 1001
                // denominators: a measured 23.98 is within 0.01 of 23.976 and becomes 24000/1001.
                // Only 25 and 50 set frameRateIsPal. Unmatched rates are truncated to hundredths,
                // so 14.985 becomes 1498/100.
                newTemplate.FileTests.FramerateTest = new FramerateTest();

                if (closeTo(ttask.StreamInfo.VideoStreams[0].FrameRate, 23.976))
                {
                    newTemplate.FileTests.FramerateTest.FramerateNumerator = 24000;
                    newTemplate.FileTests.FramerateTest.FramerateDenominator = 1001;
                }
                else if (closeTo(ttask.StreamInfo.VideoStreams[0].FrameRate, 24.0))
                {
                    newTemplate.FileTests.FramerateTest.FramerateNumerator = 24;
                    newTemplate.FileTests.FramerateTest.FramerateDenominator = 1;
                }
                else if (closeTo(ttask.StreamInfo.VideoStreams[0].FrameRate, 25.0))
                {
                    frameRateIsPal = true;
                    newTemplate.FileTests.FramerateTest.FramerateNumerator = 25;
                    newTemplate.FileTests.FramerateTest.FramerateDenominator = 1;
                }
                else if (closeTo(ttask.StreamInfo.VideoStreams[0].FrameRate, 29.97))
                {
                    newTemplate.FileTests.FramerateTest.FramerateNumerator = 30000;
                    newTemplate.FileTests.FramerateTest.FramerateDenominator = 1001;
                }
                else if (closeTo(ttask.StreamInfo.VideoStreams[0].FrameRate, 30.0))
                {
                    newTemplate.FileTests.FramerateTest.FramerateNumerator = 30;
                    newTemplate.FileTests.FramerateTest.FramerateDenominator = 1;
                }
                else if (closeTo(ttask.StreamInfo.VideoStreams[0].FrameRate, 50.0))
                {
                    frameRateIsPal = true;
                    newTemplate.FileTests.FramerateTest.FramerateNumerator = 50;
                    newTemplate.FileTests.FramerateTest.FramerateDenominator = 1;
                }
                else if (closeTo(ttask.StreamInfo.VideoStreams[0].FrameRate, 59.94))
                {
                    newTemplate.FileTests.FramerateTest.FramerateNumerator = 60000;
                    newTemplate.FileTests.FramerateTest.FramerateDenominator = 1001;
                }
                else if (closeTo(ttask.StreamInfo.VideoStreams[0].FrameRate, 60.0))
                {
                    newTemplate.FileTests.FramerateTest.FramerateNumerator = 60;
                    newTemplate.FileTests.FramerateTest.FramerateDenominator = 1;
                }
                else
                {
                    newTemplate.FileTests.FramerateTest.FramerateNumerator =
                        (int) (ttask.StreamInfo.VideoStreams[0].FrameRate * 100);
                    newTemplate.FileTests.FramerateTest.FramerateDenominator = 100;
                }

                // One video test group is added with fixed thresholds for chroma level, black
                // level and RGB gamut; none of these values come from the stream.
                newTemplate.VideoTests = new VideoConfigs();
                newTemplate.VideoTests.Add(new VideoConfig());

                newTemplate.VideoTests[0].ChromaLevelTest = new ChromaLevelTest();
                newTemplate.VideoTests[0].ChromaLevelTest.UVLevelMaxOutsideRange = 1.0F;
                newTemplate.VideoTests[0].ChromaLevelTest.YLevelMaxOutsideRange = 1.0F;
                newTemplate.VideoTests[0].ChromaLevelTest.LowPassFilter = LowPassFilterType.None;

                newTemplate.VideoTests[0].BlackLevelTest = new BlackLevelTest();
                newTemplate.VideoTests[0].BlackLevelTest.LevelMaxOutsideRange = 1.0F;

                newTemplate.VideoTests[0].RgbGamutTest = new RgbGamutTest();
                newTemplate.VideoTests[0].RgbGamutTest.LevelMaxOutsideRange = 1.0F;
                newTemplate.VideoTests[0].RgbGamutTest.LevelTolerance = 5.0F;
                newTemplate.VideoTests[0].RgbGamutTest.LowPassFilter = LowPassFilterType.None;

                // Field order is only tested when the flagged order maps to a known value, and the
                // test is then enabled for baseband in simple mode.
                try
                {
                    FieldOrderTest tmpTest = new FieldOrderTest();
                    tmpTest.FlaggedFieldOrder =
                        TemplateHelpers.fieldOrderHelper.lookup(ttask.StreamInfo.VideoStreams[0].FieldOrder);
                    if (tmpTest.FlaggedFieldOrder != FieldOrderType.UnknownFieldOrder)
                    {
                        tmpTest.BasebandEnabled = true;
                        tmpTest.Simple = true;
                        newTemplate.VideoTests[0].FieldOrderTest = tmpTest;
                    }
                }
                catch
                {
                }
            }

            // One AudioConfig is added per processed audio stream at index i, so AudioTests[i]
            // always matches tmpAudio[i].
            newTemplate.AudioTests = new AudioConfigs();

            AudioStreams tmpAudio = ttask.StreamInfo.ProcessedAudioStreams;

            for (int i = 0; i < tmpAudio.Count; i++)
            {
                newTemplate.AudioTests.Add(new AudioConfig());

                TrackSelectTest tst = new TrackSelectTest();
                // Track selectors are 1-based: the first processed stream is selected as audio
                // track 1.
                tst.Selector = i + 1;
                tst.SelectorType = TrackSelectorType.audio_track;
                newTemplate.AudioTests[i].TrackSelectTest = tst;

                try
                {
                    AudioCodecTest audioCodecTest = new AudioCodecTest();
                    audioCodecTest.AudioCodec =
                        TemplateHelpers.audioCodecHelper.lookup(tmpAudio[i].Codec);
                    newTemplate.AudioTests[i].AudioCodecTest = audioCodecTest;
                }
                catch
                {
                }

                newTemplate.AudioTests[i].AudioChannelsTest = new AudioChannelsTest();
                newTemplate.AudioTests[i].AudioChannelsTest.NumberOfChannels = tmpAudio[i].Channels;

                newTemplate.AudioTests[i].AudioLoudnessITest = new AudioLoudnessITest();

                // PAL frame rates choose EBU R128 mode with level -23 and tolerance -1. Everything
                // else, including files without video, chooses ATSC mode with level -24 and
                // tolerance -2.
                if (frameRateIsPal)
                {
                    newTemplate.AudioTests[i].AudioLoudnessITest.Mode = LoudnessMode.ebur128;
                    newTemplate.AudioTests[i].AudioLoudnessITest.LoudnessLevel = -23.0F;
                    newTemplate.AudioTests[i].AudioLoudnessITest.LoudnessTolerance = -1.0F;
                }
                else
                {
                    newTemplate.AudioTests[i].AudioLoudnessITest.Mode = LoudnessMode.atsc;

                    newTemplate.AudioTests[i].AudioLoudnessITest.LoudnessLevel = -24.0F;
                    newTemplate.AudioTests[i].AudioLoudnessITest.LoudnessTolerance = -2.0F;
                }

                newTemplate.AudioTests[i].AudioLoudnessITest.Channels = new Channels();
                // One enabled flag is added per channel, so a 6-channel stream gets six true
                // entries in the loudness channel list.
                for (int j = 0; j < newTemplate.AudioTests[i].AudioChannelsTest.NumberOfChannels; j++)
                {
                    newTemplate.AudioTests[i].AudioLoudnessITest.Channels.Add(true);
                }
            }


            // The task's original template is looked up only to copy JoinMonoInput; if that
            // template no longer exists, the default false stays.
            Template oldTemplateUnproxied = GetTemplate(ttask.TemplateId);

            // Output naming and encoding use fixed values: separate suffixes for video-, audio-
            // and both-corrected files, each with date and time enabled, encoded as MOV.
            newTemplate.OutputOptions = new OutputOptionsType();
            newTemplate.OutputOptions.VideoCorrectedSuffix = "_vidcorr";
            newTemplate.OutputOptions.VideoCorrectedDate = true;
            newTemplate.OutputOptions.VideoCorrectedTime = true;

            newTemplate.OutputOptions.AudioCorrectedSuffix = "_audcorr";
            newTemplate.OutputOptions.AudioCorrectedDate = true;
            newTemplate.OutputOptions.AudioCorrectedTime = true;

            newTemplate.OutputOptions.BothCorrectedSuffix = "_vidaudcorr";
            newTemplate.OutputOptions.BothCorrectedDate = true;
            newTemplate.OutputOptions.BothCorrectedTime = true;

            newTemplate.OutputOptions.EncodeOptions = EncodeOptionsType.Mov;

            newTemplate.OutputOptions.JoinMonoInput = false;

            if (oldTemplateUnproxied != null)
            {
                newTemplate.OutputOptions.JoinMonoInput = oldTemplateUnproxied.OutputOptions.JoinMonoInput;
            }


            newTemplate.ReportOptions = new ReportOptionsType();
            newTemplate.Name = templatename;

            // We can't make a new initial template with an existing name.
            Template i1 = NewTemplate();
            // The generated template takes the placeholder's Id, so SaveTemplate stores it under
            // that Id.
            newTemplate.Id = i1.Id;

            try
            {
                SaveTemplate(newTemplate);
            }
            catch (Exception ex)
            {
                // On a failed save the placeholder is deleted so no empty template is left under
                // that Id. A failure of that delete is only logged, and the original exception is
                // rethrown either way.
                VCUtils.VCUtils.LogWarn("Can't create auto template: " + ex);
                try
                {
                    DeleteTemplate(i1.Id);
                }
                catch (Exception ex2)
                {
                    VCUtils.VCUtils.LogWarn("Can't delete autogenerated template: " + ex2);
                }

                throw;
            }

            return newTemplate.Id;
        }

        /// <summary>
        /// Absolute tolerance of 0.01, exclusive: 25.009 counts as 25.0, but 25.01 does not.
        /// </summary>
        bool closeTo(double val, double expected)
        {
            if (Math.Abs(val - expected) < 0.01)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds the dotted string from the same three numbers that GetVersionMajor,
        /// GetVersionMinor and GetVersionBuild return, so all four must be changed together.
        /// </summary>
        public string GetVersion()
        {
            return "" + 8 + "." + 2 + "." + 4;
        }

        public int GetVersionMajor()
        {
            return 8;
        }

        public int GetVersionMinor()
        {
            return 2;
        }

        public int GetVersionBuild()
        {
            return 4;
        }

        public string GetVersionStatus()
        {
            return "";
        }

        public string GetBuildId()
        {
            return "not set";
        }


        #endregion

        #region Constructors

        /// <summary>
        /// Receives every collaborator by injection and only stores them; nothing is initialised
        /// until Startup runs. The remote service facade arrives as remoteLicenceConfigProvider and
        /// is kept as _remoteServiceProxy, which Startup hands to GridManager.
        /// </summary>
        public SoapApiService(
            IEndTaskDeferredManager endTaskDeferedManager,
            ITaskRepository taskRepository,
            IValidate<GridConfig> gridConfigValidator,
            IValidate<ReportConfig> reportConfigValidator,
            IRemoteServiceFacade remoteLicenceConfigProvider,
            IGridConfigStatusManager gridConfigStatusManager,
            ITemplateManager templateManager,
            IAvailableNodeSelector availableNodeSelector)
        {
            _endTaskDeferredManager = endTaskDeferedManager;
            _gridConfigValidator = gridConfigValidator;
            _reportConfigValidator = reportConfigValidator;
            _taskRepository = taskRepository;
            _remoteServiceProxy = remoteLicenceConfigProvider;
            _gridConfigStatusManager = gridConfigStatusManager;
            _templateManager = templateManager;
            _availableNodeSelector = availableNodeSelector;
        }

        #endregion

        #region Projects

        /// <summary>
        /// Recovers tasks in two passes, each in its own unit of work. The first takes every task
        /// left in Processing or PostProcessing, clears its run data, sets it back to Waiting with
        /// a new temp output folder, and deletes its thumbnails. The second hands every task stored
        /// as Waiting to TaskManager.NewTask with a null template, rebuilding the in-memory queue.
        /// </summary>
        void _Startup()
        {
            string TaskQuery = "from Task task where status in (:processing, :postprocessing)";

            using (var u = new NHUtils.UnitOfWorkSerial())
            {
                IQuery q = u.session.CreateQuery(TaskQuery);

                q.SetEnum("processing", TaskStatus.Processing);
                q.SetEnum("postprocessing", TaskStatus.PostProcessing);

                foreach (DalleTra.Task t in q.List<DalleTra.Task>())
                {
                    DalleTra.Utils.ClearTask(t);
                    t.Status = TaskStatus.Waiting;
                    t.TempOutputDir = _TempDir();
                    u.session.Update(t);

                    // Delete old thumbnails, if any.
                    _DeleteThumbs(u, t.Id);
                }
            }


            string TaskQuery2 = "from Task task where status in (:waiting)";

            using (var u = new NHUtils.UnitOfWorkSerial())
            {
                IQuery q = u.session.CreateQuery(TaskQuery2);

                q.SetEnum("waiting", TaskStatus.Waiting);

                foreach (DalleTra.Task t in q.List<DalleTra.Task>())
                {
                    TaskManager.NewTask(t, null);
                }
            }
        }

        /// <summary>
        /// Builds a filter that admits every TaskStatus and every TaskCheckResult, so only Hours
        /// and the Filter text narrow the result, and delegates to GetPaged2.
        /// </summary>
        public GetPagedResult GetPaged(int PageSize, int PageNumber, int[] OrderBy, OrderDirection[] Direction, int? Hours,
            string Filter)
        {
            var taskFilter = new TaskFilter(Enum.GetValues(typeof(TaskStatus)).Cast<TaskStatus>().ToArray(),
                Enum.GetValues(typeof(TaskCheckResult)).Cast<TaskCheckResult>().ToArray(), Hours, Filter, null, null, null); 
            return GetPaged2(PageSize, PageNumber, OrderBy, Direction, taskFilter);
        }

        /// <summary>
        /// Fetches one page of filtered tasks together with the filtered count and the overall
        /// count. A negative PageSize is rejected. Null Status and Results on the filter, and a
        /// null OrderBy, become empty arrays before the repository sees them, and the caller's
        /// filter object is changed in place.
        /// </summary>
        public GetPagedResult GetPaged2(int PageSize, int PageNumber, int[] OrderBy, OrderDirection[] Direction,
            TaskFilter TaskFilter)
        {
            using (var trace = new VCUtils.Instrument())
            {
                VCUtils.Throw.ArgumentException.If(
                    PageSize < 0,
                    "PageSize must be a positive integer");

                // Do some default parsing on the Task Filter
               TaskFilter.Status = TaskFilter.Status ?? new TaskStatus[]{ };
               TaskFilter.Results = TaskFilter.Results ?? new TaskCheckResult[]{ };

                OrderBy = OrderBy ?? new int[] { };
                long matchedCount = 0;
                long totalCount = 0;
                IList<Task> tasks = null;

                var getPageOfFilteredTasks = new Action(() =>
                {
                    tasks = _taskRepository.GetPageOfFilteredTasks(PageNumber, PageSize, OrderBy, Direction, TaskFilter);
                });

                var getTotalCount = new Action(() => { totalCount = _taskRepository.GetCountOfAllTasks(); });

                var getMatchedCount = new Action(() =>
                {
                    matchedCount = _taskRepository.GetCountOfFilteredTasks(TaskFilter);
                });

                // The three repository calls run in parallel, each writing only its own captured
                // local. Parallel.ForEach returns only after all three finish, so every local is
                // filled when read below. An exception from any of them surfaces as an
                // AggregateException.
                Parallel.ForEach(
                    new[] {getTotalCount, getPageOfFilteredTasks, getMatchedCount},
                    action => action());

                // A null page from the repository is returned as an empty list.
                var result = new GetPagedResult
                {
                    Tasks = tasks ?? new List<Task>(),
                    PageCount = GetPageCount(PageSize, matchedCount),
                    MatchedCount = matchedCount,
                    TotalCount = totalCount
                };

                return result;
            }
        }

        /// <summary>
        /// Ceiling division with a minimum of one page. For example, 101 matches at 25 per page
        /// give 4 full pages plus a remainder, so 5, and 0 matches give 1. A page size below 1
        /// returns 0 before any division by it.
        /// </summary>
        private static long GetPageCount(int pageSize, long matchedCount)
        {
            if (pageSize < 1)
            {
                return 0;
            }

            var pageCount = matchedCount / pageSize;

            if (matchedCount % pageSize > 0)
            {
                pageCount++;
            }

            if (pageCount == 0)
            {
                pageCount = 1; // make sure there is always a page.
            }
            return pageCount;
        }

        /// <summary>
        /// Returns tasks, optionally limited to unfinished ones plus those completed within the
        /// last hours hours. When maxTasks is given and the match count exceeds it, it raises a
        /// fault instead. The count query shares the where-clause and parameters, so the limit is
        /// checked against exactly the set that would be returned.
        /// </summary>
        public IList<Task> GetTasks(int? hours, int? maxTasks)
        {
            using (var trace = new VCUtils.Instrument())
            {
                IList<Task> result;

                var query = "from Task task";

                if (hours != null)
                    query += " where Status != :complete or (Status = :complete and  CompletedDate > :date)";

                var countQuery = "select count(*) " + query;

                using (var u = new NHUtils.UnitOfWork())
                {
                    var q = u.session.CreateQuery(query);
                    var countQ = u.session.CreateQuery(countQuery);

                    if (hours != null)
                    {
                        var time = DateTime.Now;
                        // For hours = 24 the cut-off is the local time 24 hours ago; complete
                        // tasks that finished before it are excluded.
                        time = time.AddHours(-(hours ?? 0));
                        q.SetDateTime("date", time);
                        q.SetEnum("complete", TaskStatus.Complete);
                        countQ.SetDateTime("date", time);
                        countQ.SetEnum("complete", TaskStatus.Complete);
                    }

                    if (maxTasks != null)
                    {
                        // The count runs only when a limit is given: 1200 matches against maxTasks
                        // 1000 raise "Query returned 1200 tasks which is more than the limit of
                        // 1000 tasks".
                        var count = countQ.UniqueResult<long>();
                        if (count > maxTasks)
                            throw new FaultException(
                                new FaultReason(string.Format(
                                    "Query returned {0} tasks which is more than the limit of {1} tasks", count,
                                    maxTasks.Value)),
                                new FaultCode("Problem querying tasks"));
                    }

                    // A failing list query is logged, with its inner exception, and rethrown
                    // unchanged.
                    try
                    {
                        result = q.List<Task>();
                    }
                    catch (Exception ex)
                    {
                        VCUtils.VCUtils.LogError("Exception: {0}, Trace", ex, ex.StackTrace);

                        Exception exTmp = ex.InnerException;
                        if (exTmp != null)
                        {
                            VCUtils.VCUtils.LogError("Exception: {0}, Trace", exTmp, exTmp.StackTrace);
                        }

                        throw;
                    }
                }

                // Each task in the reply carries only its alert count; alerts and stream info are
                // cleared here and are returned separately by GetAlerts and GetStreamInfo.
                foreach (Task tasktask in result)
                {
                    tasktask.AlertCount = tasktask.TaskAlerts.Count;
                    tasktask.TaskAlerts = null;
                    tasktask.StreamInfo = null;
                }

                return result;
            }
        }

        /// <summary>
        /// Returns completed tasks matching a report filter, a date range and a template list,
        /// built as one HQL query. A non-null but empty TemplateIds returns an empty list without
        /// querying, while null means no template restriction. The date range applies only when
        /// both Start and End are given.
        /// </summary>
        public IList<DalleTra.Task> GetTasksFiltered(ReportFilterType Filter, DateTime? Start, DateTime? End,
            int[] TemplateIds)
        {
            using (var trace = new VCUtils.Instrument())
            {
                if (TemplateIds != null && TemplateIds.Length == 0)
                {
                    return new List<Task>();
                }

                // Without this, the IQuery is broken
                new DalleTra.Task();

                IList<DalleTra.Task> result;
                using (var u = new NHUtils.UnitOfWork())
                {
                    var query = new StringBuilder("from Task task where Status = :status ");

                    // CorrectedOnly filters on the Corrected flag, All adds no result clause, and
                    // every other filter restricts CheckResult to a list bound below.
                    if (Filter == ReportFilterType.CorrectedOnly)
                    {
                        query.Append("and Corrected = true ");
                    }
                    else if (Filter != ReportFilterType.All)
                    {
                        query.Append("and CheckResult in (:result) ");
                    }

                    if (Start != null && End != null)
                    {
                        query.Append("and CompletedDate >= :start and CompletedDate <= :end ");
                    }

                    if (TemplateIds != null)
                    {
                        query.Append("and TemplateId in (:templateids) ");
                    }

                    var q = u.session.CreateQuery(query.ToString());

                    q.SetEnum("status", TaskStatus.Complete);

                    // QCFailed binds Reject, QCFailedAndWarnings binds Reject and Warning,
                    // WarningsOnly binds Warning, and PassAndWarnings binds Passed and Warning.
                    if (Filter == ReportFilterType.QCFailed)
                    {
                        var enums = new TaskCheckResult[] {TaskCheckResult.Reject};
                        q.SetParameterList("result", enums);
                    }

                    if (Filter == ReportFilterType.QCFailedAndWarnings)
                    {
                        var enums = new TaskCheckResult[] {TaskCheckResult.Reject, TaskCheckResult.Warning};
                        q.SetParameterList("result", enums);
                    }

                    if (Filter == ReportFilterType.WarningsOnly)
                    {
                        var enums = new TaskCheckResult[] {TaskCheckResult.Warning};
                        q.SetParameterList("result", enums);
                    }

                    if (Filter == ReportFilterType.PassAndWarnings)
                    {
                        var enums = new TaskCheckResult[] {TaskCheckResult.Passed, TaskCheckResult.Warning};
                        q.SetParameterList("result", enums);
                    }

                    if (Filter == ReportFilterType.WarningsAndCorrected)
                    {
                        var enums = new TaskCheckResult[] {TaskCheckResult.Passed, TaskCheckResult.Warning};
                        q.SetParameterList("result", enums);
                    }

                    if (Start != null && End != null)
                    {
                        // The range is widened to whole days: Start becomes 00:00:00 of its day
                        // and End 23:59:59 of its day, so giving the same day for both covers that
                        // full day.
                        q.SetDateTime("start", new DateTime(Start.Value.Year, Start.Value.Month, Start.Value.Day, 0, 0, 0));
                        q.SetDateTime("end", new DateTime(End.Value.Year, End.Value.Month, End.Value.Day, 23, 59, 59));
                    }

                    if (TemplateIds != null)
                    {
                        q.SetParameterList("templateids", TemplateIds);
                    }

                    result = q.List<DalleTra.Task>();
                }


                foreach (Task task in result)
                {
                    task.AlertCount = task.TaskAlerts.Count;
                    task.TaskAlerts = null;
                    task.StreamInfo = null;
                }

                return result;
            }
        }

        /// <summary>
        /// Returns null for an unknown id. Otherwise the alert count is recorded, the alerts are
        /// dropped, and the task is unproxied into plain objects. Unlike the list methods,
        /// StreamInfo is left in place.
        /// </summary>
        public DalleTra.Task GetTask(int id)
        {
            using (var trace = new VCUtils.Instrument())
            {
                Task result = GetTaskById(id);

                if (result == null)
                {
                    return null;
                }

                result.AlertCount = result.TaskAlerts.Count;
                result.TaskAlerts = null;

                return NHibernateProxyUtils.UnproxyObjectTree(result, HibernateUtils.GetSessionFactory(), 99);
            }
        }


        /// <summary>
        /// Lists Waiting and Processing tasks one status at a time, skipping statuses with a zero
        /// count. A status with more than 50 tasks is replaced by one placeholder task with Id -1
        /// and a name such as "[120 tasks]" instead of loading them; statuses with 50 or fewer are
        /// loaded in full.
        /// </summary>
        public IEnumerable<Task> GetRunningTasks()
        {
            using (var trace = new VCUtils.Instrument())
            {
                var taskStatus = new[] {TaskStatus.Waiting, TaskStatus.Processing};
                // Submitted tasks!
                var submittedTasks = _taskRepository.GetCountOfTasksWithStatus(taskStatus);

                // Descending, so later statuses come first.
                var sortedTasks = submittedTasks.OrderByDescending(tsc => tsc.Status);

                // need to go through all task statuses.
                var tasks = new List<Task>();
                foreach (var taskStatusCount in sortedTasks)
                {
                    if (taskStatusCount.TaskCount > 0)
                    {
                        if (taskStatusCount.TaskCount > 50)
                        {
                            tasks.Add(new Task(-1, string.Format("[{0} tasks]", taskStatusCount.TaskCount), "",
                                taskStatusCount.Status, TaskFileSourceType.cloned));
                        }
                        else
                        {
                            tasks.AddRange(_taskRepository.GetTasksWithStatus(taskStatusCount.Status));
                        }
                    }
                }

                foreach (Task task in tasks)
                {
                    // Tasks here may have a null alert list, and that counts as zero alerts.
                    task.AlertCount = task.TaskAlerts == null ? 0 : task.TaskAlerts.Count;
                    task.TaskAlerts = null;
                    task.StreamInfo = null;
                }

                return tasks;
            }
        }

        /// <summary>
        /// The null-conditional yields a null StreamInfo for an unknown task id; otherwise the
        /// stored stream details are unproxied.
        /// </summary>
        public StreamInfo GetStreamInfo(int taskId)
        {
            using (var trace = new VCUtils.Instrument())
            {
                var tag = GetTaskById(taskId)?.StreamInfo;
                return NHibernateProxyUtils.UnproxyObjectTree(tag, HibernateUtils.GetSessionFactory(), 99);
            }
        }

        /// <summary>
        /// Unproxies the whole task and returns its alert list, the part that GetTask and the list
        /// methods strip out.
        /// </summary>
        public IList<TaskAlert> GetAlerts(int taskId)
        {
            using (var trace = new VCUtils.Instrument())
            {
                var tmpTask = GetTaskById(taskId);
                var tmpTask2 = NHibernateProxyUtils.UnproxyObjectTree(tmpTask, HibernateUtils.GetSessionFactory(), 99);
                return tmpTask2.TaskAlerts;
            }
        }

        public void Stop(int[] taskIds)
        {
            Stop(taskIds, AtsStatus.StoppedByUser);
        }

        /// <summary>
        /// Stops each task with the given Ats status. The Ats entries collected by StopTask are
        /// removed from TaskManager.ats only after every id has been handled.
        /// </summary>
        public void Stop(int[] taskIds, AtsStatus atsStatus)
        {
            using (var trace = new VCUtils.Instrument())
            {
                var pendingRemoves = new List<Ats>();

                foreach (var t in taskIds)
                {
                    StopTask(t, atsStatus, pendingRemoves);
                }

                foreach (var remove in pendingRemoves)
                {
                    TaskManager.ats.Remove(remove.NodeId, remove);
                }
            }
        }

        /// <summary>
        /// Stops one task and returns true only when it had to fail the stored task. A task running
        /// on a node gets its Ats status set, its process killed through that node's RemoteService
        /// endpoint, its Ats queued in pendingRemoves, and its temp output deleted. A task still
        /// waiting in the queue is marked Complete there instead. Unknown ids return false.
        /// </summary>
        bool StopTask(int id, AtsStatus atsStatus, List<Ats> pendingRemoves)
        {
            using (var u = new NHUtils.UnitOfWorkSerial())
            {
                bool operated = false;
                DalleTra.Task t = u.session.Get<DalleTra.Task>(id);

                if (t != null)
                {
                    // Kill it, if there's an ATS thread running it.
                    DalleTra.Ats tmp;
                    DalleTra.Task queuedTask;
                    if ((tmp = TaskManager.ats.Get(id)) != null)
                    {
                        // The status is set before the kill, so the reaper finds it when the
                        // process exits; StoppedByUser makes _atsReaperMethod do nothing further.
                        tmp.Status = atsStatus;

                        // This will call Exited() which will call reaper method
                        RemoteServiceClient rs =
                            new RemoteServiceClient(new BasicHttpBinding(),
                                new EndpointAddress("http://" + tmp.NodeId + "/RemoteService.svc"));

                        try
                        {
                            // A kill failure is only logged, so the stop still goes ahead when the
                            // process has already exited.
                            rs.KillProcessRemote(tmp.ProcessId);
                        }
                        catch (Exception ex)
                        {
                            VCUtils.VCUtils.LogWarn(
                                "Problem killing ats with pid {0} - it probably already exited",
                                tmp.ProcessId);
                        }

                        pendingRemoves.Add(tmp);
                        DeleteTempOutputFiles(t, tmp.NodeId);
                    }
                    else if ((queuedTask = TaskManager.GetQueuedTask(id)) != null)
                    {
                        // Marking the queued copy Complete is the only change made to a task that
                        // has not reached a node; the stored task is still failed below when it is
                        // not complete.
                        queuedTask.Status = TaskStatus.Complete;
                    }

                    // If it's not complete yet, fail the task
                    if (t.Status != TaskStatus.Complete)
                    {
                        string reason;
                        // The reason depends on the Ats status: with StoppedDueToInactivity it
                        // quotes TaskInactiveMinutes, as in "longer than 1 minute" or "longer than
                        // 30 minutes"; anything else reads as stopped by the user.
                        if (tmp != null && tmp.Status == AtsStatus.StoppedDueToInactivity)
                        {
                            int timeout = GetInstance().GetGuiConfig().TaskInactiveMinutes;
                            reason =
                                $"Task was stopped because it was inactive for longer than {timeout} {(timeout == 1 ? "minute" : "minutes")}.";
                        }
                        else
                        {
                            reason = "Task was stopped by user.";
                        }

                        DalleTra.Utils.FailTask(t, reason);
                        operated = true;
                    }
                }

                return operated;
            }
        }

        /// <summary>
        /// Deletes tasks and their thumbnails, stopping any that are still running first; a null
        /// array returns at once. As in Stop, Ats entries are removed from TaskManager.ats after
        /// every id has been handled.
        /// </summary>
        public void Delete(int[] taskIds)
        {
            using (var trace = new VCUtils.Instrument())
            {
                if (taskIds == null)
                {
                    return;
                }

                var pendingRemoves = new List<Ats>();

                foreach (var t in taskIds)
                {
                    DeleteTask(t, pendingRemoves);
                }

                foreach (var remove in pendingRemoves)
                {
                    TaskManager.ats.Remove(remove.NodeId, remove);
                }
            }
        }

        /// <summary>
        /// Handles running and queued tasks as StopTask does, always with StoppedByUser, but then
        /// deletes the task row and its thumbnails instead of failing it. Returns false only for an
        /// unknown id.
        /// </summary>
        private bool DeleteTask(int id, List<Ats> pendingRemoves)
        {
            using (var u = new NHUtils.UnitOfWorkSerial())
            {
                DalleTra.Task t = u.session.Get<DalleTra.Task>(id);

                if (t == null)
                    return false;

                DalleTra.Ats tmp;
                DalleTra.Task tmp2;
                if ((tmp = TaskManager.ats.Get(id)) != null)
                {
                    tmp.Status = AtsStatus.StoppedByUser;

                    RemoteServiceClient rs =
                        new RemoteServiceClient(new BasicHttpBinding(),
                            new EndpointAddress("http://" + tmp.NodeId + "/RemoteService.svc"));

                    try
                    {
                        rs.KillProcessRemote(tmp.ProcessId);
                    }
                    catch (Exception ex)
                    {
                        VCUtils.VCUtils.LogWarn(
                            "Problem killing ats with pid {0} - it probably already exited",
                            tmp.ProcessId);
                    }

                    pendingRemoves.Add(tmp);
                    DeleteTempOutputFiles(t, tmp.NodeId);
                }
                else if ((tmp2 = TaskManager.GetQueuedTask(id)) != null)
                {
                    tmp2.Status = TaskStatus.Complete;
                }

                u.session.Delete(t);
                _DeleteThumbs(u, id);
            }

            return true;
        }

        public void Clone(int[] taskIds)
        {
            CloneInternal(taskIds, TaskFileSourceType.ui);
        }

        /// <summary>
        /// Creates a new task for the same file and template as each given task, tagged with the
        /// given source type. Ids are handled in order, each in its own unit of work. An unknown id
        /// raises a fault that ends the loop, while clones already made for earlier ids remain.
        /// </summary>
        public void CloneInternal(int[] taskIds, TaskFileSourceType type)
        {
            using (var trace = new VCUtils.Instrument())
            {
                if (taskIds == null)
                {
                    return;
                }

                foreach (var id in taskIds)
                {
                    using (var u = new NHUtils.UnitOfWorkSerial())
                    {
                        DalleTra.Task t = u.session.Get<DalleTra.Task>(id);

                        if (t == null)
                        {
                            FaultReason r = new FaultReason(string.Format("Could not find Task with ID {0}.", id));
                            FaultCode c = new FaultCode("Task not found");
                            throw new FaultException(r, c);
                        }

                        NewTaskInternal(t.Filename, t.TemplateId, type, null);
                    }
                }
            }
        }

        // Priority
        /// <summary>
        /// Changes the priority of the given tasks in the queue and in the database.
        /// </summary>
        /// <param name="taskIds">The ids of the tasks.</param>
        /// <param name="priority">The new priority for the tasks.</param>
        public ReprioritiseTasksResult ReprioritiseTasks(int[] taskIds, PriorityType priority)
        {
            // A null or empty array raises a fault. Duplicate ids are removed first, so each task
            // is requeued and persisted once; the result reports how many tasks the scheduler
            // requeued and how many the repository updated.
            using (new VCUtils.Instrument())
            {
                VCUtils.Throw.FaultException.IfNull(taskIds, "No Tasks were specified for reprioritisation");
                VCUtils.Throw.FaultException.If(!taskIds.Any(),
                    "No Tasks were specified for reprioritisation");

                taskIds = taskIds.Distinct().ToArray();

                // Change the priority in the scheduler
                var requeuedTasks = TaskManager.ReprioritiseTasks(taskIds, priority);
                // Mark the change against the task in the database.
                var persistedTasks = _taskRepository.SetPriority(taskIds, priority);

                return new ReprioritiseTasksResult {RequeuedTaskCount = requeuedTasks.Count(), PersistedTaskCount = persistedTasks.Count()};
            }
        }

        // Do an operation on all tasks matching filter.
        // Improved perfomance this is all in one message.
         public Guid? StopByFilter(TaskFilter TaskFilter)
        {
            // Stops every task matching the filter in the background and returns the handle for
            // GetActionProgress. Operated counts tasks that were actually failed, Completed counts
            // every id visited. The finally block removes the collected Ats entries even when the
            // loop is cancelled or throws.
            return ActionByFilter(TaskFilter, "Stop", result =>
            {
                var pendingRemoves = new List<Ats>();
                try
                {
                    foreach (var taskId in result.TaskIds)
                    {
                        result.CancelSource.Token.ThrowIfCancellationRequested();
                        if (StopTask(taskId, AtsStatus.StoppedByUser, pendingRemoves))
                        {
                            result.Operated++;
                        }

                        result.Completed++;
                    }
                }
                finally
                {
                    foreach (var remove in pendingRemoves)
                    {
                        TaskManager.ats.Remove(remove.NodeId, remove);
                    }
                }
            });
        }

         public Guid? DeleteByFilter(TaskFilter TaskFilter)
         {
             // Background counterpart of Delete: Operated counts rows deleted, and the finally
             // block removes the Ats entries of tasks stopped so far even if the loop is
             // cancelled.
             return ActionByFilter(TaskFilter, "Delete", result =>
             {
                 var pendingRemoves = new List<Ats>();
                 try
                 {
                     foreach (var taskId in result.TaskIds)
                     {
                         result.CancelSource.Token.ThrowIfCancellationRequested();
                         if (DeleteTask(taskId, pendingRemoves))
                         {
                             result.Operated++;
                         }

                         result.Completed++;
                     }
                 }
                 finally
                 {
                     foreach (var remove in pendingRemoves)
                     {
                         TaskManager.ats.Remove(remove.NodeId, remove);
                     }
                 }
             });
         }


        public Guid? CloneByFilter(TaskFilter TaskFilter)
        {
            // Clones each matching task with source type cloned. A clone that throws is logged and
            // skipped without ending the loop, and Completed still advances; ids that no longer
            // exist count as completed but not operated.
            return ActionByFilter(TaskFilter, "Clone", result =>
            {
                foreach (var taskId in result.TaskIds)
                {
                    result.CancelSource.Token.ThrowIfCancellationRequested();
                    using (var u = new NHUtils.UnitOfWorkSerial())
                    {
                        DalleTra.Task t = u.session.Get<DalleTra.Task>(taskId);
                        if (t != null)
                        {
                            try
                            {
                                NewTaskInternal(t.Filename, t.TemplateId, type: TaskFileSourceType.cloned);
                                result.Operated++;
                            }
                            catch (Exception ex)
                            {
                                VCUtils.VCUtils.LogWarn("Exception during CloneByFilter: {0}", ex.Message);
                            }
                        }

                        result.Completed++;
                    }
                }
            });
        }

        public Guid? ReprioritiseByFilter(TaskFilter TaskFilter, PriorityType priority)
        {
            // The scheduler is updated for all matching ids before the database loop starts, so a
            // cancellation only stops the database updates. A task counts as operated only when
            // its priority actually changes; the new value is set on the entity loaded in the
            // serial unit of work, with no explicit Update call.
            return ActionByFilter(TaskFilter, "Reprioritize", result =>
            {
                var taskIds = result.TaskIds.Distinct();
                TaskManager.ReprioritiseTasks(taskIds, priority);
                using (var u = new NHUtils.UnitOfWorkSerial())
                {
                    foreach (var taskId in taskIds)
                    {
                        result.CancelSource.Token.ThrowIfCancellationRequested();
                        Task task = u.session.Get<Task>(taskId);
                        if (task != null && task.Priority != priority)
                        {
                            task.Priority = priority;
                            result.Operated++;
                        }

                        result.Completed++;
                    }
                }
            });
        }

        /// <summary>
        /// Starts a background action over the tasks matching the filter and returns a Guid handle
        /// for it. The matching ids are read once, before the action starts, so tasks that match
        /// later are not included. The ActionResult under the handle holds the ids, the
        /// cancellation source and the counters the action updates.
        /// </summary>
        private Guid? ActionByFilter(TaskFilter taskFilter, string actionName, Action<ActionResult> actionFn)
        {
            string operation = string.Format("'{0}' operation", actionName);
            VCUtils.Throw.FaultException.IfNull(taskFilter,
                string.Format("No filter was specified for {0}", operation));
            if (_actionResults == null)
            {
                // Only the first of two concurrent calls sets it, so neither loses its handle.
                Interlocked.CompareExchange(ref _actionResults, new ConcurrentDictionary<Guid, ActionResult>(), null);
            }

            // The handle is new for every call; if adding it still fails, null is returned and no
            // action starts.
            var handle = Guid.NewGuid();
            var cancelSource = new CancellationTokenSource();
            IList<int> taskIds;
            try
            {
                taskIds = _taskRepository.GetTaskIdsMatching(taskFilter);
                if (!_actionResults.TryAdd(handle, new ActionResult(cancelSource, taskIds)))
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // A failure while reading the matching ids is logged and reported through
                // Throw.FaultException.Now.
                VCUtils.VCUtils.LogWarn("Exception while starting {0}: {1}", operation, ex.Message);
                VCUtils.Throw.FaultException.Now(string.Format("Failed to start {0}", operation));
            }

            // The token goes to StartNew as well as into the actions. An abort before the task
            // starts cancels it without running it, and ThrowIfCancellationRequested inside the
            // action ends the task in the Canceled state.
            var task = System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                try
                {
                    ActionResult result;
                    if (_actionResults.TryGetValue(handle, out result))
                    {
                        actionFn(result);
                    }
                }
                catch (Exception ex)
                {
                    VCUtils.VCUtils.LogWarn("Exception during {0}: {1}", operation, ex.Message);
                    // Rethrowing leaves the task faulted or cancelled, so the matching
                    // continuation below records how it ended.
                    throw;
                }
            }, cancelSource.Token);

            // Only one of the three continuations runs, picked by how the task finished; each sets
            // the matching flag on the stored ActionResult.
            task.ContinueWith(t =>
            {
                ActionResult result;
                if (_actionResults.TryGetValue(handle, out result))
                {
                    result.IsCompleted = true;
                }
            }, TaskContinuationOptions.OnlyOnRanToCompletion);

            task.ContinueWith(t =>
            {
                ActionResult result;
                if (_actionResults.TryGetValue(handle, out result))
                {
                    result.IsFaulted = true;
                }
            }, TaskContinuationOptions.OnlyOnFaulted);

            task.ContinueWith(t =>
            {
                ActionResult result;
                if (_actionResults.TryGetValue(handle, out result))
                {
                    result.IsCanceled = true;
                }
            }, TaskContinuationOptions.OnlyOnCanceled);

            return handle;
        }

        /// <summary>
        /// Returns the live ActionResult for the handle, or null for an unknown handle. Before any
        /// filter action has run the dictionary does not exist yet; the resulting exception is
        /// logged and null is returned.
        /// </summary>
        public ActionResult GetActionProgress(Guid handle)
        {
            ActionResult result = null;
            try
            {
                _actionResults.TryGetValue(handle, out result);
            }
            catch (Exception ex)
            {
                VCUtils.VCUtils.LogWarn("Exception while getting progress for action with handle {0}: {1}",
                    handle.ToString(), ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Requests cancellation and returns at once. The action stops at its next
        /// ThrowIfCancellationRequested check, so the returned result may still show it running.
        /// </summary>
        public ActionResult AbortAction(Guid handle)
        {
            ActionResult result = null;
            try
            {
                if (_actionResults.TryGetValue(handle, out result))
                {
                    if (result.CancelSource != null)
                    {
                        result.CancelSource.Cancel();
                    }
                    else
                    {
                        VCUtils.VCUtils.LogInfo("CancellationTokenSource for action with handle {0} is null", handle.ToString());
                    }
                }
                else
                {
                    VCUtils.VCUtils.LogInfo("Action with handle {0} not found", handle.ToString());
                }
            }
            catch (Exception ex)
            {
                VCUtils.VCUtils.LogWarn("Exception while aborting action with handle {0}: {1}",
                    handle.ToString(), ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Drops the record for the handle; records stay until this is called, whether or not their
        /// action has finished.
        /// </summary>
        public void RemoveAction(Guid handle)
        {
            try
            {
                ActionResult result;
                _actionResults.TryRemove(handle, out result);
            }
            catch (Exception ex)
            {
                VCUtils.VCUtils.LogWarn("Exception while removing action with handle {0}: {1}",
                    handle.ToString(), ex.Message);
            }
        }

        #endregion

        #region Workers

        /// <summary>
        /// Tasks created through this call are tagged with source type ui.
        /// </summary>
        public int NewTask(string Filename, int TemplateId)
        {
            return NewTaskInternal(Filename, TemplateId, TaskFileSourceType.ui);
        }

        /// <summary>
        /// Creates and queues one task for Filename using the defaults of TemplateId. The template
        /// is checked before the filename, so a request missing both reports the missing template.
        /// The task is first saved empty to obtain its Id, then filled in and updated in the same
        /// unit of work. TaskManager receives it, with its template, only after that unit of work
        /// is disposed.
        /// </summary>
        public int NewTaskInternal(string Filename, int TemplateId, TaskFileSourceType type, int? dropboxId = null)
        {
            using (var trace = new VCUtils.Instrument())
            {
                VCUtils.VCUtils.LogInfo("NewTask called with {0}, {1}", Filename, TemplateId);

                // Get defaults
                Template t = GetTemplate(TemplateId);
                if (t == null)
                {
                    throw new FaultException(
                        new FaultReason("Could not create Task because the requested Template is missing"),
                        new FaultCode("Missing Template"));
                }

                if (string.IsNullOrEmpty(Filename))
                {
                    throw new FaultException(
                        new FaultReason("Could not create Task with empty/missing filename."),
                        new FaultCode("Missing Filename"));
                }

                Task newTask = new Task();

                // don't set the filename initially because it results in a LIKE query.
                using (var u = new NHUtils.UnitOfWorkSerial())
                {
                    u.session.Save(newTask);
                    newTask.TaskGuid = Guid.NewGuid();
                    newTask.Filename = Filename;
                    newTask.TemplateId = t.Id;
                    newTask.Template = t.Name;
                    // Every new task starts as Waiting with a Passed result, takes its priority
                    // from the template's output options, and gets a dropbox id of 0 when none is
                    // given.
                    newTask.CheckResult = TaskCheckResult.Passed;
                    newTask.Status = TaskStatus.Waiting;
                    newTask.FileSourceType = type;
                    newTask.Priority = t.OutputOptions.Priority;
                    newTask.TempOutputDir = _TempDir();
                    newTask.DropboxId = dropboxId ?? 0;

                    u.session.Update(newTask);
                }

                TaskManager.NewTask(newTask, t);

                return newTask.Id;
            }
        }

        /// <summary>
        /// Returns a new random folder name, from Path.GetRandomFileName, under the temp root. The
        /// root is the system temp path when the GUI config has no custom folder or is set to
        /// Default, otherwise the configured folder. It goes through GetInstance, so Startup must
        /// have run.
        /// </summary>
        private static string _TempDir()
        {
            var config = GetInstance().GetGuiConfig();

            return Path.Combine(
                String.IsNullOrEmpty(config.TempOutputDir) || config.TempOutputDirDefaultOrCustom == DefaultOrCustomType.Default
                    ? Path.GetTempPath()
                    : config.TempOutputDir,
                Path.GetRandomFileName()
            );
        }

        /// <summary>
        /// Deletes every Thumbnail row of the task within the caller's unit of work; both task
        /// deletion and the start-up reset call it.
        /// </summary>
        static void _DeleteThumbs(NHUtils.UnitOfWorkSerial u, int taskId)
        {
            u.session.Delete("from Thumbnail thumbnail where TaskId=" + taskId);
        }

        /// <summary>
        /// A Default directory choice is passed on as null, which RunReport replaces with the
        /// configured default report folder; otherwise the given Directory is used.
        /// </summary>
        public string WriteReport(int[] Ids, ReportFormatType Format, DefaultOrCustomType? DirectoryDefaultOrCustom,
            string Directory, DefaultOrCustomType? ReportXslFileDefaultOrCustom, string ReportXslFile)
        {
            return WriteReport2(Ids, null, Format, DirectoryDefaultOrCustom == DefaultOrCustomType.Default ? null : Directory,
                ReportXslFileDefaultOrCustom, ReportXslFile);
        }

        /// <summary>
        /// A Default email choice is passed on as null, which RunReport replaces with the
        /// configured default report address; otherwise the given Email is used.
        /// </summary>
        public string EmailReport(int[] Ids, ReportFormatType Format, DefaultOrCustomType? EmailDefaultOrCustom,
            string Email, bool AttachStylesheet, DefaultOrCustomType? ReportXslFileDefaultOrCustom,
            string ReportXslFile)
        {
            return EmailReport2(Ids, null, Format, EmailDefaultOrCustom == DefaultOrCustomType.Default ? null : Email,
                AttachStylesheet, ReportXslFileDefaultOrCustom, ReportXslFile);
        }

        /// <summary>
        /// Writes to a folder only; email output is disabled.
        /// </summary>
        public string WriteReport2(int[] Ids, string ReportName, ReportFormatType Format, string Directory,
            DefaultOrCustomType? ReportXslFileDefaultOrCustom, string ReportXslFile)
        {
            return RunReport(Ids, ReportName, Format, ReportItemType.Task, true, Directory, false, null, false,
                ReportXslFileDefaultOrCustom, ReportXslFile);
        }

        /// <summary>
        /// Emails only; folder output is disabled.
        /// </summary>
        public string EmailReport2(int[] Ids, string ReportName, ReportFormatType Format, string Email,
            bool AttachStylesheet, DefaultOrCustomType? ReportXslFileDefaultOrCustom, string ReportXslFile)
        {
            return RunReport(Ids, ReportName, Format, ReportItemType.Task, false, null, true, Email, AttachStylesheet,
                ReportXslFileDefaultOrCustom, ReportXslFile);
        }

        /// <summary>
        /// Validates the request, loads the selected tasks, unproxies them and their templates, and
        /// returns the result of ReportManager.DoReport. Checks run in order: ids present, at least
        /// one output enabled, licence valid, then a usable folder and email. An empty Directory or
        /// Email falls back to the configured default, and when that default is unset too the fault
        /// tells the user where to set it.
        /// </summary>
        public string RunReport(int[] Ids, string ReportName, ReportFormatType Format, ReportItemType Item,
            bool DirectoryEnabled, string Directory, bool EmailEnabled, string Email, bool IncludeStylesheet,
            DefaultOrCustomType? ReportXslFileDefaultOrCustom, string ReportXslFile)
        {
            using (var trace = new VCUtils.Instrument())
            {
                if (Ids == null || Ids.Length == 0)
                {
                    throw new FaultException(
                        new FaultReason("No Tasks were selected."),
                        new FaultCode("Problem running report"));
                }

                if (!DirectoryEnabled && !EmailEnabled)
                {
                    throw new FaultException(
                        new FaultReason(
                            "Please choose at least one output method for reports: File or Email."),
                        new FaultCode("Problem running report"));
                }

                if (!DalleTra.LicenceConfig.GetInstance().LicenceOk)
                {
                    throw new FaultException(
                        new FaultReason("Invalid license."),
                        new FaultCode("Problem running report"));
                }

                bool DirectoryIsEmpty = (Directory == null || Directory.Length == 0);
                bool EmailIsEmpty = (Email == null || Email.Length == 0);

                // With DirectoryEnabled and an empty Directory, Directory2 becomes the configured
                // default folder; with DirectoryEnabled false it is null and the folder checks
                // below are skipped.
                string Directory2 = DirectoryEnabled ? (DirectoryIsEmpty ? ReportDefaultDirectory : Directory) : null;
                string Email2 = EmailEnabled ? (EmailIsEmpty ? ReportDefaultEmailAddress : Email) : null;

                if (DirectoryEnabled)
                {
                    if (Directory2 == null || Directory2.Length == 0)
                    {
                        if (DirectoryIsEmpty)
                        {
                            throw new FaultException(
                                new FaultReason(
                                    "Default Save Folder for Reports has not been set. Please set this in Admin &rarr; Settings &rarr; Report Settings."),
                                new FaultCode("Problem running report"));
                        }
                        else
                        {
                            throw new FaultException(
                                new FaultReason("No save folder was provided."),
                                new FaultCode("Problem running report"));
                        }
                    }
                }

                if (EmailEnabled)
                {
                    if (Email2 == null || Email2.Length == 0)
                    {
                        if (EmailIsEmpty)
                        {
                            throw new FaultException(
                                new FaultReason(
                                    "Default Email for Reports has not been set. Please set this in Admin &rarr; Settings &rarr; Report Settings."),
                                new FaultCode("Problem running report"));
                        }
                        else
                        {
                            throw new FaultException(
                                new FaultReason("No email address was provided."),
                                new FaultCode("Problem running report"));
                        }
                    }
                }

                IList<DalleTra.Task> rawTasks;

                using (var u = new NHUtils.UnitOfWork())
                {
                    IQuery q;

                    if (Item == ReportItemType.Template)
                    {
                        // With Item set to Template, Ids are template ids and every task of those
                        // templates is reported.
                        q = u.session.CreateQuery("from Task task where TemplateId in (:ids) order by Id");
                    }
                    else
                    {
                        q = u.session.CreateQuery("from Task task where Id in (:ids) order by Id");
                    }

                    q.SetParameterList("ids", Ids);

                    rawTasks = q.List<DalleTra.Task>();
                }

                List<DalleTra.Task> tasks2 = new List<DalleTra.Task>();
                foreach (DalleTra.Task task in rawTasks)
                {
                    tasks2.Add(NHibernateProxyUtils.UnproxyObjectTree(task,
                        HibernateUtils.GetSessionFactory(), 99));
                }

                // Templates are loaded once per distinct template id, not once per task.
                int[] templateIds = tasks2.Select(x => x.TemplateId).Distinct().ToArray();

                List<DalleTra.Template> templates =
                    GetTemplatesById(templateIds).Select(x =>
                        NHibernateProxyUtils.UnproxyObjectTree(x, HibernateUtils.GetSessionFactory(), 99))
                        .ToList();

                // Everything from naming to DoReport is wrapped, so any failure here, including a
                // FaultException from the XSL choice, reaches the client as a fault with code
                // "Problem writing report" and the original message.
                try
                {
                    // get report name
                    string reportName = ReportManager.GetReportName(rawTasks, ReportName);

                    // get directory
                    string directory = null;
                    if (DirectoryEnabled)
                    {
                        // The output path is the chosen folder joined with the generated report
                        // name.
                        directory = Path.Combine(Directory2, reportName);
                    }

                    ReportConfig reportConfig = GetReportConfig();
                    string xslDefaultOrCustom = GetXslDefaultOrCustom(tasks2, reportConfig,
                        ReportXslFileDefaultOrCustom, ReportXslFile);

                    return ReportManager.DoReport(tasks2, templates, Format, directory, Email2,
                        reportConfig,
                        reportName, IncludeStylesheet, xslDefaultOrCustom);
                }
                catch (Exception ex)
                {
                    VCUtils.VCUtils.LogError("Problem writing report: " + ex);
                    throw new FaultException(new FaultReason(ex.Message), new FaultCode("Problem writing report"));
                }
            }
        }

        /// <summary>
        /// Builds the report for the given tasks and returns it as an in-memory stream. Null or
        /// empty ids, or ids that match no task, return null. The report is written with a
        /// DataContractSerializer and the chosen XSL into a MemoryStream that is handed to the
        /// caller.
        /// </summary>
        public Stream GetReport(int[] TaskIds, DefaultOrCustomType? ReportXslFileDefaultOrCustom, string ReportXslFile)
        {
            using (var trace = new VCUtils.Instrument())
            {
                if (TaskIds == null || TaskIds.Length == 0)
                {
                    return null;
                }


                var tasks = _taskRepository.GetTasksById(TaskIds).ToList()
                    .Select(t =>
                        NHibernateProxyUtils.UnproxyObjectTree(t, HibernateUtils.GetSessionFactory(), 99)).ToList();

                if (!tasks.Any())
                {
                    return null;
                }

                List<DalleTra.Template> templates = GetTemplatesById(
                    tasks.Select(x => x.TemplateId).Distinct().ToArray())
                    .Select(x => NHibernateProxyUtils.UnproxyObjectTree(x, HibernateUtils.GetSessionFactory(), 99))
                    .ToList();


                var dcs = new DataContractSerializer(typeof (DalleTra.Report));

                var report = ReportManager.CreateReport(tasks, templates);

                MemoryStream tmpStream = new MemoryStream();

                var config = GetReportConfig();
                string xslPath = GetXslDefaultOrCustom(tasks, config, ReportXslFileDefaultOrCustom, ReportXslFile);
                ReportManager.XslFile xslFile = new ReportManager.XslFile(config, xslPath);


                ReportManager.DoStreams(dcs, report, tmpStream, xslFile);

                // Rewinds so the reader starts at the first byte rather than at the end where
                // writing stopped.
                tmpStream.Seek(0, SeekOrigin.Begin);

                return tmpStream;
            }
        }

        /// <summary>
        /// Returns the flags file for a task.
        /// </summary>
        /// <param name="TaskId">The task to return the flags file for.</param>
        /// <returns>The flags file, or null if the task is not found.</returns>
        public Stream GetFlagsFile(int TaskId)
        {
            using (var trace = new VCUtils.Instrument())
            {

                var task = _taskRepository.GetTaskById(TaskId);
                if (task == null)
                {
                    return null;
                }

                // The report is built for this one task with no templates supplied, and only its
                // flags are written to the stream.
                var report = ReportManager.CreateReport(new List<Task> { task }, null);
                
                var flags = new MemoryStream();
                ReportManager.CreateFlagsFile(flags, report);

                flags.Seek(0, SeekOrigin.Begin);
                return flags;
            }
        }

        /// <summary>
        /// Chooses the XSL path for a report; null means none was chosen here. Custom requires the
        /// caller's own path. Template uses the first task whose template loads: its custom XSL if
        /// it has one, otherwise, without trying later templates, the report configuration's custom
        /// XSL if set. Default or no choice uses the report configuration's custom XSL when set.
        /// Any other value raises a fault.
        /// </summary>
        private string GetXslDefaultOrCustom(IList<DalleTra.Task> tasks,
            ReportConfig reportConfig,
            DefaultOrCustomType? reportXslFileDefaultOrCustom,
            string reportXslFile)
        {
            string result = null;

            switch (reportXslFileDefaultOrCustom)
            {
                case DefaultOrCustomType.Custom:
                    if (reportXslFile == null || reportXslFile.Length == 0)
                    {
                        throw new FaultException(
                            new FaultReason("No custom XSL was provided."),
                            new FaultCode("Problem running report"));
                    }

                    result = reportXslFile;

                    break;
                case DefaultOrCustomType.Template:

                    // take the xsl from the first template found
                    foreach (var task in tasks)
                    {
                        Template template = null;
                        try
                        {
                            // A template that fails to load is treated like a missing one, and the
                            // next task is tried.
                            template = GetTemplate(task.TemplateId);
                        }
                        catch (Exception ex)
                        {
                        }

                        if (template != null)
                        {
                            ReportOptionsType options = template.ReportOptions;
                            if (options.ReportXslFileDefaultOrCustom == DefaultOrCustomType.Custom)
                            {
                                result = options.ReportXslFile;
                            }

                            break;
                        }
                    }

                    if (result != null)
                    {
                        break;
                    }

                    if (reportConfig != null &&
                        reportConfig.ReportXslFileDefaultOrCustom == DefaultOrCustomType.Custom)
                    {
                        result = GetReportConfig().ReportXslFile;
                    }

                    break;
                case null:
                case DefaultOrCustomType.Default:
                    if (reportConfig != null &&
                        reportConfig.ReportXslFileDefaultOrCustom == DefaultOrCustomType.Custom)
                    {
                        result = GetReportConfig().ReportXslFile;
                    }

                    break;
                default:
                    throw new FaultException(
                        new FaultReason("Unexpected configuration (" + reportXslFileDefaultOrCustom +
                                        ") for report xsl."),
                        new FaultCode("Problem running report"));
            }

            return result;
        }

        IList<Task> GetTasks()
        {
            using (var u = new NHUtils.UnitOfWorkNoTransaction())
            {
                return u.session.CreateQuery("from Task task order by Id").List<Task>();
            }
        }

        /// <summary>
        /// Shared loader for GetTask, GetStreamInfo and GetAlerts; returns null for an unknown id.
        /// </summary>
        Task GetTaskById(int id)
        {
            using (var u = new NHUtils.UnitOfWorkNoTransaction())
            {
                return u.session.Get<Task>(id);
            }
        }

        #endregion

        #region ICheckService implementation

        /// <summary>
        /// Hands the node and process id to _atsReaperMethod, which settles the Ats entry for that
        /// process.
        /// </summary>
        public void RemoteReaper(string NodeId, int ProcessId)
        {
            using (var trace = new VCUtils.Instrument())
            {
                VCUtils.VCUtils.LogDebug("local remote reaper with " + NodeId + " and " + ProcessId);
                _atsReaperMethod(NodeId, ProcessId);
            }
        }

        #endregion

        #region IUiService implementation

        /// <summary>
        /// Changes only the stored priority of one task; unlike ReprioritiseTasks it leaves the
        /// scheduler's queue alone. Unknown ids are ignored.
        /// </summary>
        public void SetTaskPriority(int Id, PriorityType Priority)
        {
            using (var trace = new VCUtils.Instrument())
            {
                using (var u = new NHUtils.UnitOfWork())
                {
                    var t = u.session.Get<DalleTra.Task>(Id);
                    if (t == null)
                    {
                        return;
                    }

                    t.Priority = Priority;
                    u.session.Update(t);
                }
            }
        }

        /// <summary>
        /// Records a reviewer's note and an optional result override, appending lines to the task's
        /// ReviewAudit. The first review saves the pre-review result in OriginalResult, and later
        /// reviews leave it unchanged. An empty user name raises a fault, an unknown task id is
        /// ignored, and changes are made on the loaded entity without an explicit Update call.
        /// </summary>
        public void ReviewTask(int Id, string Username, string ReviewComments, TaskCheckResult? NewResult)
        {
            if (String.IsNullOrEmpty(Username))
            {
                throw new FaultException(new FaultReason("A user name was not supplied"),
                    new FaultCode("Could not add note"));
            }

            using (var u = new NHUtils.UnitOfWork())
            {
                DalleTra.Task tmp = u.session.Get<DalleTra.Task>(Id);
                if (tmp == null)
                {
                    return;
                }

                TaskCheckResult oldResult = tmp.CheckResult;
                if (tmp.OriginalResult == null)
                {
                    tmp.OriginalResult = oldResult;
                }

                if (NewResult != null)
                {
                    tmp.CheckResult = (TaskCheckResult) NewResult;
                }

                string old = tmp.ReviewAudit;
                const string format = "{0}: User {1}: {2}\n";
                // The "u" format ends with a Z; removing the last character leaves just the date
                // and time in the audit line.
                string date = DateTime.Now.ToString("u");
                date = date.Remove(date.Length - 1);
                string accumulate = "";
                // Failed is shown as "Stopped" in the audit text, for both the old and the new
                // result.
                string oldRes = oldResult == TaskCheckResult.Failed ? "Stopped" : oldResult.ToString();
                string newRes = NewResult == TaskCheckResult.Failed ? "Stopped" : NewResult.ToString();

                // Add a comment if there is one
                if (!String.IsNullOrEmpty(ReviewComments))
                {
                    // Trailing newlines are trimmed so each entry ends with exactly the one
                    // newline from the format string.
                    ReviewComments = Regex.Replace(ReviewComments, @"\n+$", string.Empty);
                    accumulate += string.Format(format, date, Username, ReviewComments);
                }

                // A status line is added only when the result really changes; setting a Warning
                // task to Passed adds "Status changed from Warning to Passed."
                if (NewResult != null)
                {
                    if (NewResult != oldResult)
                    {
                        accumulate += string.Format(format, date, Username,
                            string.Format("Status changed from {0} to {1}.", oldRes, newRes));
                    }
                }

                // New lines go after the existing audit text, so the audit reads oldest first. A
                // review that adds nothing keeps the old text, and an audit that ends up empty is
                // stored as null.
                if (old != null)
                {
                    if (accumulate == "")
                    {
                        accumulate = old;
                    }
                    else
                    {
                        accumulate = old + accumulate;
                    }
                }

                tmp.ReviewAudit = (accumulate == "" ? null : accumulate);
            }
        }

        /// <summary>
        /// Applies the ReviewTask audit scheme to one alert of the task, found by its id; an
        /// unknown task or alert id is ignored. After the alert's level may have changed, the
        /// task's CheckResult is recomputed from the highest alert level.
        /// </summary>
        public void ReviewAlert(int TaskId, int AlertId, string Username, string ReviewComments, AlertLevel? NewLevel)
        {
            if (String.IsNullOrEmpty(Username))
            {
                throw new FaultException(new FaultReason("A user name was not supplied"),
                    new FaultCode("Could not add note"));
            }

            using (var u = new NHUtils.UnitOfWork())
            {
                DalleTra.Task tmp = u.session.Get<DalleTra.Task>(TaskId);
                int alertInd = -1;
                if (tmp == null)
                {
                    return;
                }

                for (int i = 0; i < tmp.TaskAlerts.Count; i++)
                {
                    if (tmp.TaskAlerts[i].Id == AlertId)
                    {
                        alertInd = i;
                        break;
                    }
                }

                if (alertInd == -1)
                {
                    return;
                }

                AlertLevel oldLevel = tmp.TaskAlerts[alertInd].Level;
                if (tmp.TaskAlerts[alertInd].OriginalLevel == null)
                {
                    tmp.TaskAlerts[alertInd].OriginalLevel = oldLevel;
                }

                if (NewLevel != null)
                {
                    tmp.TaskAlerts[alertInd].Level = (AlertLevel) NewLevel;
                }

                string old = tmp.TaskAlerts[alertInd].ReviewAudit;
                const string format = "{0}: User {1}: {2}\n";
                string date = DateTime.Now.ToString("u");
                date = date.Remove(date.Length - 1);
                string accumulate = "";
                // Level names lose their first two characters for display, so AlInfo is shown as
                // Info. A null NewLevel gives an empty string, which is left as is, and Fatal is
                // shown as Stopped.
                string oldRes = oldLevel.ToString();
                string newRes = NewLevel.ToString();
                oldRes = oldRes.Remove(0, 2);
                if (!string.IsNullOrEmpty(newRes))
                {
                    newRes = newRes.Remove(0, 2);
                }

                if (newRes == "Fatal")
                {
                    newRes = "Stopped";
                }

                if (oldRes == "Fatal")
                {
                    oldRes = "Stopped";
                }

                // Add a comment if there is one
                if (!String.IsNullOrEmpty(ReviewComments))
                {
                    ReviewComments = Regex.Replace(ReviewComments, @"\n+$", string.Empty);
                    accumulate += string.Format(format, date, Username, ReviewComments);
                }

                if (NewLevel != null)
                {
                    if (NewLevel != oldLevel)
                    {
                        accumulate += string.Format(format, date, Username,
                            string.Format("Level changed from {0} to {1}.", oldRes, newRes));
                    }
                }

                if (old != null)
                {
                    if (accumulate == "")
                    {
                        accumulate = old;
                    }
                    else
                    {
                        accumulate = old + accumulate;
                    }
                }

                tmp.TaskAlerts[alertInd].ReviewAudit = (accumulate == "" ? null : accumulate);

                // The highest level among all alerts, starting from AlInfo, decides the task
                // result through TaskUtils.ResultFromLevel.
                AlertLevel highestLevel = AlertLevel.AlInfo;
                foreach (var alert in tmp.TaskAlerts)
                {
                    if (alert.Level > highestLevel)
                    {
                        highestLevel = alert.Level;
                    }
                }

                DalleTra.TaskCheckResult resfromlevel = DalleTra.TaskUtils.ResultFromLevel(highestLevel);

                // If the task has no OriginalResult yet, a changed result first saves the current
                // one there; otherwise only CheckResult changes, keeping the first recorded
                // original.
                if (!tmp.OriginalResult.HasValue)
                {
                    if (resfromlevel != tmp.CheckResult)
                    {
                        tmp.OriginalResult = tmp.CheckResult;
                        tmp.CheckResult = resfromlevel;
                    }
                }
                else
                {
                    if (resfromlevel != tmp.CheckResult)
                    {
                        tmp.CheckResult = resfromlevel;
                    }
                }
            }
        }

        /// <summary>
        /// Settles the Ats entry for a node and process according to the status set by whoever
        /// ended it. The entry is looked up repeatedly, one second apart: with tries starting at 10
        /// the loop makes at most 11 lookups, and if all miss, the warning is logged with tries at
        /// -1 and nothing else is done.
        /// </summary>
        private void _atsReaperMethod(string NodeId, int ProcessId)
        {
            DalleTra.Ats r = null;
            int tries = 10;
            do
            {
                r = TaskManager.ats.Get(NodeId, ProcessId);
                if (r != null)
                {
                    break;
                }

                Thread.Sleep(1000);
            } while (tries-- > 0);

            if (r == null)
            {
                VCUtils.VCUtils.LogWarn("_atsReaperMethod: Task for NodeId {0}, ProcessId {1} was null (tries == {2})!",
                    NodeId, ProcessId, tries);
                return;
            }

            VCUtils.VCUtils.LogDebug("_atsReaperMethod NodeId {0}, ProcessId {1}, TaskId {2}", NodeId, ProcessId,
                r.TaskId);

            switch (r.Status)
            {
                // A normal end: the status becomes StoppedNormally and the deferred end-of-task
                // work is started for the task. The Ats entry is not removed here.
                case AtsStatus.EndTaskCalled:
                    r.Status = AtsStatus.StoppedNormally;
                    VCUtils.VCUtils.LogDebug("In reaper, calling exit event to trigger endtaskdeferred");
                    _endTaskDeferredManager.EndTask(r.TaskId);
                    break;

                // Stop and Delete have already killed the process, deleted the temp output and
                // queued the Ats removal, so nothing is left to do.
                case AtsStatus.StoppedByUser:
                    VCUtils.VCUtils.LogDebug("In reaper, was stopped by user");
                    break;

                // Only the temp output is deleted and the entry removed; the task record is not
                // failed.
                case AtsStatus.StoppedByStreamInfoHandler:
                    using (var u = new NHUtils.UnitOfWorkSerial())
                    {
                        Task t = u.session.Get<Task>(r.TaskId);
                        if (t != null)
                        {
                            DeleteTempOutputFiles(t, r.NodeId);
                        }
                    }

                    TaskManager.ats.Remove(r.NodeId, r);
                    break;

                // Any other status is handled as an unexpected exit. The temp output is deleted,
                // the task failed with a generic message, and its report produced from an
                // unproxied copy with the current template and report configuration. The task is
                // then saved and the Ats entry removed.
                default:
                    VCUtils.VCUtils.LogDebug("In reaper, default case ({0}, taskid {1})", r.Status, r.TaskId);
                    using (var u = new NHUtils.UnitOfWorkSerial())
                    {
                        Task t = u.session.Get<Task>(r.TaskId);
                        if (t != null)
                        {
                            DeleteTempOutputFiles(t, r.NodeId);
                            DalleTra.Utils.FailTask(t, "There was a problem processing this file.");
                            var task = NHUtils.NHibernateProxyUtils.UnproxyObjectTree(t, HibernateUtils.GetSessionFactory(), 99);
                            TaskManager.EndTaskDoReport(t, task, GetTemplate(t.TemplateId), GetReportConfig());
                            u.session.Update(t);
                        }
                    }

                    TaskManager.ats.Remove(r.NodeId, r);
                    break;
            }
        }

        /// <summary>
        /// Asks the node that ran the task to delete the task's temp output folder through that
        /// node's RemoteService endpoint; tasks without a folder are skipped. It waits one second
        /// before starting. On success the client is closed; on failure the error is logged and the
        /// client aborted rather than closed.
        /// </summary>
        private void DeleteTempOutputFiles(DalleTra.Task t, string NodeId)
        {
            Thread.Sleep(1000);
            string deldir = t.TempOutputDir;
            if (deldir != null)
            {
                RemoteServiceClient rs =
                    new RemoteServiceClient(new BasicHttpBinding(),
                        new EndpointAddress("http://" + NodeId + "/RemoteService.svc"));

                VCUtils.VCUtils.LogInfo("Deleting dir {0}", deldir);

                try
                {
                    rs.DeleteDirectoryRemote(deldir);
                    rs.Close();
                }
                catch (Exception ex)
                {
                    VCUtils.VCUtils.LogWarn("Failed to delete directory {0} with exception {1}", deldir, ex);
                    rs.Abort();
                }
            }
        }

        /// <summary>
        /// Counts tasks completed more than daysOld days before now. The lower bound DateTime(0)
        /// leaves out tasks whose CompletedDate holds the minimum value;
        /// PurgeTasksCompletedBeforeDateInternal uses the same where-clause.
        /// </summary>
        public long NumberOfTasksOlderThan(int daysOld)
        {
            long result;
            DateTime tmp = DateTime.Now;
            tmp = tmp.AddDays(-daysOld);

            using (var u = new NHUtils.UnitOfWork())
            {
                IQuery q =
                    u.session.CreateQuery(
                        "select count(*) from Task task where task.CompletedDate > :unsetDate and task.CompletedDate < :date");
                q.SetDateTime("unsetDate", new DateTime(0));
                q.SetDateTime("date", tmp);
                result = q.UniqueResult<long>();
            }

            return result;
        }

        /// <summary>
        /// Deletes one batch of tasks completed more than daysOld days ago and returns how many
        /// went. To purge them all, call again until it returns 0, as PurgeTasksCompletedBeforeDate
        /// does.
        /// </summary>
        public int PurgeTasksOlderThan(int daysOld, int batchSize)
        {
            DateTime tmp = DateTime.Now;
            tmp = tmp.AddDays(-daysOld);

            return PurgeTasksCompletedBeforeDateInternal(tmp, batchSize);
        }

        /// <summary>
        /// Purges in batches of 100 until a batch deletes nothing, so each unit of work stays small
        /// however many tasks match.
        /// </summary>
        public void PurgeTasksCompletedBeforeDate(DateTime completionDate)
        {
            int res;
            do
            {
                res = PurgeTasksCompletedBeforeDateInternal(completionDate, 100);
            } while (res > 0);
        }

        /// <summary>
        /// Deletes at most batchSize tasks completed before completionDate, with their thumbnails,
        /// and returns the count; sizes above 1500 are rejected. The ids are read first, so the
        /// thumbnails can be deleted by id and flushed before the tasks themselves are deleted.
        /// </summary>
        public int PurgeTasksCompletedBeforeDateInternal(DateTime completionDate, int batchSize)
        {
            if (batchSize > 1500)
            {
                throw new Exception("Max batch size is " + 1500);
            }

            int deletedCount = 0;
            const string query = "from Task task where task.CompletedDate > :unsetDate and task.CompletedDate < :date";
            IQuery q;

            using (var u = new NHUtils.UnitOfWork())
            {
                string qs2 = "Select task.Id " + query; // Id Query String

                q = u.session.CreateQuery(query).SetMaxResults(batchSize);
                IQuery qi = u.session.CreateQuery(qs2).SetMaxResults(batchSize);

                q.SetDateTime("unsetDate", new DateTime(0));
                qi.SetDateTime("unsetDate", new DateTime(0));

                q.SetDateTime("date", completionDate);
                qi.SetDateTime("date", completionDate);

                var ids = new List<int>();
                foreach (int id in qi.Enumerable<int>())
                {
                    ids.Add(id);
                }
                
                if (ids.Count > 0)
                {
                    // Ids are joined into the query text; ids 4, 7 and 9 give "TaskId in (4,7,9)".
                    var idsJoined = string.Join(",", ids.Select(n => n.ToString()).ToArray());
                    var tnq = "from Thumbnail tn where TaskId in (" + idsJoined + ")";
                    u.session.Delete(tnq);
                    u.session.Flush();
                }

                // Tasks are deleted one by one through the session and counted, and the final
                // Flush sends the deletes before the unit of work ends.
                foreach (DalleTra.Task task in q.Enumerable<DalleTra.Task>())
                {
                    u.session.Delete(task);
                    deletedCount++;
                }

                u.session.Flush();
            }

            return deletedCount;
        }
        

        #endregion
    }
}
