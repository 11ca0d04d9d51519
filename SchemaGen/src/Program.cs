/*
 * Builds NHibernate mappings from attributes in the DalleTra assembly, then either creates a new
 * Firebird database or upgrades an existing one in place. With no arguments it makes the database
 * file, exports every table, seeds three login roles and records the schema version. With
 * "--upgrade" it first moves templates.xml and nhibernate.fdb from the older service folder next
 * to the executable, then runs SchemaUpdate and one migration step per version from the stored
 * version up to SCHEMA_VERSION. The stored schema version setting is the shared state linking both
 * paths: creation writes it last and upgrade reads it first and rewrites it at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using NHibernate.Cfg;
using NHibernate.Mapping.Attributes;
using NHibernate.Tool.hbm2ddl;
using DalleTra;
using NHUtils;
using VCUtils;
using System.Security.Cryptography;
using System.Text;
using File = System.IO.File;
using Environment = System.Environment;

namespace SchemaGen
{
    class Program
    {
        /// <summary>
        /// Current target version; each number below it may have a case in SchemaUpgrade that moves
        /// data from that version to the next, so raising it to 12 means adding the step as case
        /// 11.
        /// </summary>
        const int SCHEMA_VERSION = 11;

        static void Main(string[] args)
        {
            // Only the exact single argument "--upgrade" selects upgrade; no arguments means
            // create, and anything else falls to the "?" branch with exit code 2.
            bool upgrade = ((args.Length == 1) && (args[0] == "--upgrade"));

            // make sure enviroment variable is not set
            Environment.SetEnvironmentVariable("TMP", null);

            // parse database DLL to create config XML
            Configuration cfg = new Configuration();
            cfg.Configure();

            // Validation and the fixed assembly and namespace shape the generated hbm.xml so that
            // it can be fed to cfg.AddXmlString below.
            HbmSerializer.Default.Validate = true;
            HbmSerializer.Default.HbmAssembly = "DalleTra";
            HbmSerializer.Default.HbmAssemblyIsSpecified = true;
            HbmSerializer.Default.HbmNamespace = "DalleTra";
            HbmSerializer.Default.HbmNamespaceIsSpecified = true;

            string wholexml;
            // Mappings come from attributes on the DalleTra assembly, found through
            // SystemConfig, and must be added to cfg before any session or schema tool uses it.
            using (StreamReader mappingsxml = new StreamReader(HbmSerializer.Default.Serialize(typeof(SystemConfig).Assembly), Encoding.UTF8))
            {
                wholexml = mappingsxml.ReadToEnd();
            }

            if (!upgrade)
            {
                Console.WriteLine("Generated hibernate mapping configuration (hbm.xml) :");
                Console.WriteLine(wholexml);
            }

            try
            {
                // Any exception from here on, including those thrown inside SchemaUpgrade or
                // DbCreate, ends in the catch below with exit code 1.
                cfg.AddXmlString(wholexml);

                string connectionstring = cfg.GetProperty("connection.connection_string");
                if (upgrade)
                {
                    // move config file
                    string oldT = VCUtils.VCUtils.GetOurLocation() + "\\..\\..\\Services\\TaskService\\bin\\templates.xml";
                    string newT = VCUtils.VCUtils.GetOurLocation() + "\\templates.xml";
                    // File.Move throws when the destination exists, so an existing file at the new
                    // location is deleted first and the old copy replaces it.
                    if (File.Exists(oldT))
                    {
                        Console.WriteLine("Found old templates, moving to new location");
                        if (File.Exists(newT))
                            File.Delete(newT);
                        File.Move(oldT, newT);
                    }

                    // move database
                    string oldDB = VCUtils.VCUtils.GetOurLocation() + "\\..\\..\\Services\\TaskService\\bin\\nhibernate.fdb";
                    string newDB = VCUtils.VCUtils.GetOurLocation() + "\\nhibernate.fdb";
                    // The database is moved before dbExists runs, so a database still in the old
                    // folder is found and upgraded at its new path.
                    if (File.Exists(oldDB))
                    {
                        Console.WriteLine("Found old database, moving it before upgrading it");
                        if (File.Exists(newDB))
                            File.Delete(newDB);
                        File.Move(oldDB, newDB);
                    }

                    // only perform an upgrade if there is an existing DB to upgrade
                    if (FirebirdDbSupport.dbExists(connectionstring))
                        SchemaUpgrade(cfg);
                }
                else if (args.Length == 0)
                    DbCreate(cfg, connectionstring);
                else
                {
                    Console.WriteLine("?");
                    Environment.Exit(2);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("There was a problem creating tables: " + e);
                // Exit code 1 marks a failure during setup, creation or upgrade, while 2 marks
                // unrecognised arguments.
                Environment.Exit(1);
            }
        }

        /// <summary>
        /// Runs SchemaUpdate first so that new tables and columns from the mappings exist, then
        /// applies version-specific data and DDL steps in ascending order.
        /// </summary>
        private static void SchemaUpgrade(Configuration cfg)
        {
            int fromSchemaVersion = 0;

            try
            {
                // A missing or unparsable setting is swallowed and leaves the start version at 0,
                // so every step from case 0 onward runs.
                fromSchemaVersion = Int32.Parse(Setting.GetSetting(Setting.SETTING_KEY_SCHEMA_VERSION));
            }
            catch { /* ignore */ }
            int toSchemaVersion = SCHEMA_VERSION;
            Console.WriteLine("From schema: {0}, to schema: {1}", fromSchemaVersion, toSchemaVersion);

            // create new tables etc
            new SchemaUpdate(cfg).Execute(true, true);

            //
            // upgrade existing tables + data
            //
            for (int schemaVersion = fromSchemaVersion; schemaVersion < toSchemaVersion; schemaVersion++)
            {
                // Iteration k upgrades from version k to k+1, and versions with no case (2, 6, 7)
                // only advance the counter; starting at 8, cases 8, 9 and 10 run and the log shows
                // v9, v10 and v11.
                switch (schemaVersion)
                {
                    case 0:
                        using (UnitOfWorkSerial work = new UnitOfWorkSerial())
                        {
                            // reset GuiConfig.DropboxPollSeconds to its default
                            GuiConfig guiConf = work.session.Get<GuiConfig>(0);
                            // The GuiConfig with id 0 may not exist; then the poll interval reset
                            // and the RegisteredTo copy into Setting are both skipped.
                            if (guiConf != null)
                            {
                                GuiConfig defGuiConf = new GuiConfig();
                                guiConf.DropboxPollSeconds = defGuiConf.DropboxPollSeconds;
                                work.session.Update(guiConf);
                                Setting.SetSetting(Setting.SETTING_KEY_REGISTERED_TO, guiConf.RegisteredTo);
                            }

                            // update type
                            foreach (TaskAlert taskAlert in work.session.CreateQuery("from TaskAlert").List<TaskAlert>())
                            {
                                // The alerts are loaded through this unit of work and changed
                                // without an explicit Update call, so the copied values are
                                // written only if that unit persists tracked changes.
                                taskAlert.Detail = taskAlert.Detail_Deprecated;
                            }

                            break;
                        }
                    case 1:
                        using (UnitOfWorkSerial work = new UnitOfWorkSerial())
                        {
                            // update type
                            foreach (Task task in work.session.CreateQuery("from Task").List<Task>())
                            {
                                task.Filename = task.Filename_Deprecated;
                            }
                            break;
                        }
                    case 3:
                        // v3.4.1, we no longer have a 'green' state, only amber and red
                        // convert green alerts to be amber
                        executeHQL("UPDATE TaskAlert SET Level = 1 WHERE Level = 2");
                        break;
                    case 4:
                        // convert from separate Blanking+Loudness DetailParams and BlankingDetailParams+LoudnessDetailParams
                        // a single DetailParams class (using base class for blanking and loudness details
                        executeHQL("UPDATE TaskAlert SET DetailParams = NULL WHERE DetailParams is not NULL");
                        // TaskAlert references are cleared before the DetailParams rows are
                        // deleted, so no alert still points at a removed row.
                        executeSQL("DELETE FROM DetailParams");
                        executeSQL("ALTER TABLE DetailParams DROP blanking");
                        executeSQL("ALTER TABLE DetailParams DROP loudness");

                        // update concrete detail tables to point at base class DetailParams
                        executeSQL("DELETE FROM BlankingDetailParams");
                        // The concrete tables are emptied before their id column is dropped, so no
                        // rows remain keyed by the old column.
                        executeSQL("ALTER TABLE BlankingDetailParams DROP id");

                        executeSQL("DELETE FROM LoudnessDetailParams");
                        executeSQL("ALTER TABLE LoudnessDetailParams DROP id");
                        break;
                    case 5:
                        // multiple output filenames
                        addMultipleOutputFilenames();

                        // convert all existing to point at the mono audio stream
                        addProcessingAudioLayout();

                        break;
                    case 8:
                        executeSQL("ALTER TABLE DROPBOX ALTER COLUMN FILENAMEGLOB TYPE VARCHAR(512)");
                        break;
                    case 9:
                        executeSQL("ALTER TABLE UKDPP ALTER COLUMN TOTALPROGRAMMEDURATION TYPE VARCHAR(20)");
                        executeSQL("ALTER TABLE AS11SEGMENT ALTER COLUMN PARTDURATION TYPE VARCHAR(20)");
                        break;
                    case 10:
                        revertTotalProgrammeDurationToInt();
                        revertPartDurationToInt();
                        populateColorSpaceValues();
                        break; // end of schema update cases
                }
                // An exception in any step leaves the stored version unchanged because the version
                // is written only after the loop; the next run starts again from the old version.
                Console.WriteLine("Schema now at v" + (schemaVersion + 1).ToString());
            }

            // finally, update schema version field
            Setting.SetSetting(Setting.SETTING_KEY_SCHEMA_VERSION, SCHEMA_VERSION.ToString());

            Console.WriteLine("A schema upgrade was performed.");
        }

        /// <summary>
        /// Converts the VARCHAR duration written by case 9 back to an INT frame count: it keeps the
        /// original text in TOTALPROGRAMMEDURATIONSTR, recreates the column as INT at position 22
        /// and writes the computed counts.
        /// </summary>
        private static void revertTotalProgrammeDurationToInt()
        {
            IList<int> ids;
            IList<int> durations = new List<int>();

            using (UnitOfWork work = new UnitOfWork())
            {
                // Ids and durations are paired by list position, so both selects must list UKDPP
                // rows in the same order.
                ids = work.session.CreateSQLQuery("select ID from UKDPP").List<int>();

                int i = 0;
                // Each update below runs through executeSQL in its own unit of work while this
                // reading unit is still open.
                foreach (string str in work.session.CreateSQLQuery("select TOTALPROGRAMMEDURATION from UKDPP").List<string>())
                {
                    string sql = "SELECT FRAMERATE FROM VIDEOSTREAMINFO WHERE STREAMINFO_ID IN (";
                    sql += "SELECT ID FROM STREAMINFO WHERE MXFMETADATA IN(";
                    sql += "SELECT ID FROM MXFMETADATA WHERE AS11 IN(";
                    sql += "SELECT AS11 FROM MXFMETADATA WHERE AS11 IN(";
                    sql += "SELECT ID FROM AS11 WHERE UKDPP = " + ids[i].ToString();
                    sql += "))))";

                    // Takes the first frame rate found through the AS11 metadata of this row; with
                    // no video stream info the rate is 0 and only the frame field counts.
                    double framerate = work.session.CreateSQLQuery(sql).List<double>().FirstOrDefault();
                    int duration = GetDurationFromTimecode(str, framerate);
                    durations.Add(duration);
                    // The text is bound through the :value parameter of the two-argument
                    // executeSQL overload; the STR column must already exist at this point.
                    executeSQL("UPDATE UKDPP SET TOTALPROGRAMMEDURATIONSTR = :value WHERE ID = " + ids[i].ToString(), str);
                    ++i;
                }
            }

            // The DDL runs after the reading unit is disposed, and durations are collected first
            // because dropping the column discards the original values.
            executeSQL("ALTER TABLE UKDPP DROP TOTALPROGRAMMEDURATION");
            executeSQL("ALTER TABLE UKDPP ADD TOTALPROGRAMMEDURATION INT");
            executeSQL("ALTER TABLE UKDPP ALTER TOTALPROGRAMMEDURATION POSITION 22");

            int j = 0;
            foreach (int duration in durations)
            {
                // ids[j] matches durations[j] because both lists were filled in the same loop
                // order.
                executeSQL("UPDATE UKDPP SET TOTALPROGRAMMEDURATION = " + duration.ToString() + " WHERE ID = " + ids[j].ToString());
                ++j;
            }
        }

        /// <summary>
        /// Same conversion as the UKDPP one for AS11SEGMENT.PARTDURATION; here the frame rate is
        /// looked up through SEGMENTS_ID, used as the AS11 id, and the INT column is placed at
        /// position 4.
        /// </summary>
        private static void revertPartDurationToInt()
        {
            IList<int> ids;
            IList<int> oldIds;
            IList<int> durations = new List<int>();

            using (UnitOfWork work = new UnitOfWork())
            {
                ids = work.session.CreateSQLQuery("select ID from AS11SEGMENT").List<int>();
                // oldIds is indexed by the same counter as ids, so all three selects are taken to
                // list segments in the same order.
                oldIds = work.session.CreateSQLQuery("select SEGMENTS_ID from AS11SEGMENT").List<int>();

                int i = 0;
                foreach (string str in work.session.CreateSQLQuery("select PARTDURATION from AS11SEGMENT").List<string>())
                {
                    string sql = "SELECT FRAMERATE FROM VIDEOSTREAMINFO WHERE STREAMINFO_ID IN (";
                    sql += "SELECT ID FROM STREAMINFO WHERE MXFMETADATA IN(";
                    sql += "SELECT ID FROM MXFMETADATA WHERE AS11 IN(";
                    sql += "SELECT AS11 FROM MXFMETADATA WHERE AS11 IN(";
                    sql += "SELECT ID FROM AS11 WHERE ID = " + oldIds[i].ToString();
                    sql += "))))";

                    double framerate = work.session.CreateSQLQuery(sql).List<double>().FirstOrDefault();

                    int duration = GetDurationFromTimecode(str, framerate);
                    durations.Add(duration);
                    executeSQL("UPDATE AS11SEGMENT SET PARTDURATIONSTR = :value WHERE ID = " + ids[i].ToString(), str);
                    ++i;
                }
            }

            executeSQL("ALTER TABLE AS11SEGMENT DROP PARTDURATION");
            executeSQL("ALTER TABLE AS11SEGMENT ADD PARTDURATION INT");
            executeSQL("ALTER TABLE AS11SEGMENT ALTER PARTDURATION POSITION 4");

            int j = 0;
            foreach (int duration in durations)
            {
                executeSQL("UPDATE AS11SEGMENT SET PARTDURATION = " + duration.ToString() + " WHERE ID = " + ids[j].ToString());
                ++j;
            }
        }

        /// <summary>
        /// Sets the two text colour fields to 'unknown' and the two enum fields to 0 on every
        /// VIDEOSTREAMINFO row; each of the four updates per row runs in its own unit of work.
        /// </summary>
        private static void populateColorSpaceValues()
        {
            using (UnitOfWork work = new UnitOfWork())
            {
                foreach (int id in work.session.CreateSQLQuery("select ID from VIDEOSTREAMINFO").List<int>())
                {
                    executeSQL("UPDATE VIDEOSTREAMINFO SET COLORPRIMARIES = 'unknown' WHERE ID = " + id.ToString());
                    executeSQL("UPDATE VIDEOSTREAMINFO SET COLORPRIMARIESENUM = 0 WHERE ID = " + id.ToString());
                    executeSQL("UPDATE VIDEOSTREAMINFO SET MATRIXCOEFFICIENTS = 'unknown' WHERE ID = " + id.ToString());
                    executeSQL("UPDATE VIDEOSTREAMINFO SET MATRIXCOEFFICIENTSENUM = 0  WHERE ID = " + id.ToString());
                }
            }
        }

        private static void addMultipleOutputFilenames()
        {
            // Copies each non-empty Task.OutputFilename into OutputFilenames as entry index 0 of
            // that task's list; rows where the column is NULL also fail the <> '' test and are
            // skipped.
            executeSQL(@"
                INSERT INTO OutputFilenames ( outnames_id, name, filenames_idx )
                SELECT Id, OutputFilename, 0 FROM Task
                WHERE OutputFilename <>''");

            // The column is dropped only after its values have been copied; the reverse order
            // would lose them.
            executeSQL("ALTER TABLE Task DROP OutputFilename");
        }

        private static void addProcessingAudioLayout()
        {
            // Points every audio stream's processing link at its own stream info row.
            executeSQL(@"
                UPDATE AudioStreamInfo SET procstreaminfo_id = streaminfo_id");
        }

        /// <summary>
        /// Logs the statement and runs it in a fresh UnitOfWorkSerial, so each call is a separate
        /// unit of work.
        /// </summary>
        private static void executeSQL(string sql)
        {
            Console.WriteLine(sql);
            using (UnitOfWorkSerial work = new UnitOfWorkSerial())
            {
                work.session.CreateSQLQuery(sql).ExecuteUpdate();
            }
        }

        private static void executeSQL(string sql, string value)
        {
            Console.WriteLine(sql);
            using (UnitOfWorkSerial work = new UnitOfWorkSerial())
            {
                // The SQL text must contain a :value placeholder, which receives the string as a
                // bound parameter rather than being spliced into the statement.
                work.session.CreateSQLQuery(sql).SetString("value", value).ExecuteUpdate();
            }
        }

        /// <summary>
        /// Takes HQL, so it names mapped entities and properties such as TaskAlert.Level rather
        /// than tables and columns.
        /// </summary>
        private static void executeHQL(string hql)
        {
            Console.WriteLine(hql);
            using (UnitOfWorkSerial work = new UnitOfWorkSerial())
            {
                work.session.CreateQuery(hql).ExecuteUpdate();
            }
        }

        /// <summary>
        /// Accepts "HH:MM:SS:FF" or a bare frame count; other shapes return 0, and non-numeric
        /// parts throw FormatException, which ends the run through Main's catch.
        /// </summary>
        private static int GetDurationFromTimecode(string timecode, double fps)
        {
            string[] parts = timecode.Split(':');
            int frames = 0;
            if (parts.Length == 4)
            {
                // "00:01:30:12" at 25 fps gives 90 seconds × 25 = 2250 + 12 = 2262; at 29.97 fps,
                // 2697.3 rounds to 2697 and adding 12 gives 2709. A frame rate of 0 leaves only
                // the frame field.
                frames = Convert.ToInt32((Convert.ToInt32(parts[0]) * 60 * 60 + Convert.ToInt32(parts[1]) * 60 + Convert.ToInt32(parts[2])) * fps) + Convert.ToInt32(parts[3]);
            }
            else if (parts.Length == 1)
            {
                // A value with no colons is taken as an existing frame count, e.g. "2262" gives
                // 2262.
                frames = Convert.ToInt32(parts[0]);
            }
            return frames;
        }

        /// <summary>
        /// Order matters here: the database file is created, or overwritten, before SchemaExport
        /// builds tables in it, and the roles are saved before the version setting is written.
        /// </summary>
        private static void DbCreate(Configuration cfg, string connectionstring)
        {
            // create new firebird database
            FirebirdDbSupport.createDb(connectionstring);

            // create tables
            Console.WriteLine("Creating tables...");
            // SchemaExport.Create with both flags true prints the DDL and executes it against the
            // new database.
            new SchemaExport(cfg).Create(true, true);

            using (UnitOfWorkSerial work = new UnitOfWorkSerial())
            {
                MD5CryptoServiceProvider md5Provider = new MD5CryptoServiceProvider();
                Role role;

                role = new Role();
                role.User = "admin";
                // The passphrase is stored as the 16-byte MD5 of its UTF-16 little-endian bytes,
                // so a later check must hash the same encoding to match.
                role.Passphrase = md5Provider.ComputeHash(Encoding.Unicode.GetBytes("no_password"));
                role.Level = RoleLevel.admin;
                work.session.Save(role);

                role = new Role();
                role.User = "operator";
                role.Passphrase = md5Provider.ComputeHash(Encoding.Unicode.GetBytes("no_password"));
                role.Level = RoleLevel.operatorlevel;
                work.session.Save(role);

                role = new Role();
                role.User = "viewer";
                role.Passphrase = md5Provider.ComputeHash(Encoding.Unicode.GetBytes("viewer"));
                role.Level = RoleLevel.viewer;
                work.session.Save(role);
            }

            // MAKE SURE THIS IS THE LAST CONFIG ENTRY TO BE CREATED IN THE DATABASE
            Setting.SetSetting(Setting.SETTING_KEY_SCHEMA_VERSION, SCHEMA_VERSION.ToString());
        }
    }
}
