/*
 * Runs against the single Firebird database that Database creates on first use of Database.Folder,
 * by running SchemaGen in an empty folder. Each test saves in one UnitOfWork and reads back in a
 * new one, so the values come from the database. The database is shared and the tests run one at a
 * time. Each test that touches the schema version setting leaves it at "11".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DalleTra;
using NHUtils;
using Xunit;

namespace Quameroer.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void SchemaGenCreatesTheTablesATaskIsStoredIn()
        {
            // Reading Database.Folder builds the database if this is the first test to need it.
            Assert.True(System.IO.File.Exists(Path.Combine(Database.Folder, "nhibernate.fdb")));
            Assert.Contains("<hibernate-mapping", Database.SchemaGenOutput);

            int id;
            using (var u = new UnitOfWork())
            {
                var task = new Task { Filename = "schema.mxf", Status = TaskStatus.Complete, CheckResult = TaskCheckResult.Passed,
                    StartedDate = DateTime.Now, CompletedDate = DateTime.Now, TaskAlerts = new List<TaskAlert>() };
                task.AddAlert(new TaskAlert { Type = "Silence", Level = AlertLevel.AlWarning, BeginTime = new Time { TotalSeconds = 2 } });
                // Save returns the generated id. The stream info is then saved with that same id
                // as its own Id, which is the key the task uses to reach it on the read-back.
                id = (int)u.session.Save(task);
                task.StreamInfo = new StreamInfo { Id = id, FileSize = 1234,
                    VideoStreams = new VideoStreams { new VideoStreamInfo { Codec = "MPEG-2", FrameRate = 25 } },
                    ExternalReferences = new List<string> { "ref.mxf" } };
                u.session.Save(task.StreamInfo);
            }
            using (var u = new UnitOfWork())
            {
                var task = u.session.Get<Task>(id);
                // The task was saved as Passed, but its AlWarning alert raised the check result to
                // Warning.
                Assert.Equal(TaskCheckResult.Warning, task.CheckResult);
                Assert.Equal("Silence", task.TaskAlerts.Single().Type);
                Assert.Equal(2, task.TaskAlerts.Single().BeginTime.TotalSeconds);
                Assert.Equal(1234, task.StreamInfo.FileSize);
                Assert.Equal("MPEG-2", task.StreamInfo.VideoStreams.Single().Codec);
                // At the depth limit a collection of plain values is walked as it is.
                Assert.Equal("ref.mxf", task.StreamInfo.UnproxyObjectTree(NHibernateHelper.GetSessionFactory(), 0).ExternalReferences.Single());
            }
            // SchemaGen left the schema version setting at 11, and created the admin, operator and
            // viewer roles; the query sorts them by user.
            Assert.Equal("11", Setting.GetSetting(Setting.SETTING_KEY_SCHEMA_VERSION));
            using (var u = new UnitOfWork())
                Assert.Equal(new[] { "admin", "operator", "viewer" }, u.session.CreateQuery("select r.User from Role r order by r.User").List<string>());
        }

        [Fact]
        public void AUnitOfWorkWhoseCommitFailsSaysSoAndTheNextOneRuns()
        {
            // An update of a row that is not there fails at the commit.
            Assert.ThrowsAny<Exception>(() => { using (var u = new UnitOfWork()) u.session.Update(new Setting { Id = -1, SettingKey = "missing" }); });
            // UnitOfWorkSerial fails the same way. The setting read afterwards shows that the
            // database still answers once both failures are over.
            Assert.ThrowsAny<Exception>(() => { using (var u = new UnitOfWorkSerial()) u.session.Update(new Setting { Id = -1, SettingKey = "missing" }); });
            Assert.Equal("11", Setting.GetSetting(Setting.SETTING_KEY_SCHEMA_VERSION));
        }

        [Fact]
        public void SchemaGenUpgradeKeepsTheDataAndOtherArgumentsAreRefused()
        {
            int id, dppId;
            using (var u = new UnitOfWork())
            {
                id = (int)u.session.Save(new Task { Filename = "kept.mxf", StartedDate = DateTime.Now, CompletedDate = DateTime.Now });
                // A UK DPP row whose metadata has no video stream info, so no frame rate.
                dppId = (int)u.session.Save(new UkDppType { TotalProgrammeDuration = 10 });
            }
            // Setting the stored version back to 9 makes --upgrade run the steps from 9 to 11 over
            // the rows just saved.
            Setting.SetSetting(Setting.SETTING_KEY_SCHEMA_VERSION, "9");

            var output = TestSupport.Run(Database.Exe("SchemaGen.exe"), "--upgrade", workDir: Database.Folder);
            // The SchemaGen output is given as the message, so a failed upgrade shows what it
            // printed.
            Assert.True(TestSupport.LastExitCode == 0, output);
            Assert.Contains("From schema: 9, to schema: 11", output);
            Assert.Equal("11", Setting.GetSetting(Setting.SETTING_KEY_SCHEMA_VERSION));
            using (var u = new UnitOfWork())
            {
                Assert.Equal("kept.mxf", u.session.Get<Task>(id).Filename);
                // The DPP row keeps its duration of 10, and its string form reads "10" even though
                // there is no frame rate to convert with.
                Assert.Equal(10, u.session.Get<UkDppType>(dppId).TotalProgrammeDuration);
                Assert.Equal("10", u.session.Get<UkDppType>(dppId).TotalProgrammeDurationStr);
            }

            // An argument SchemaGen does not know makes it exit with code 2.
            TestSupport.Run(Database.Exe("SchemaGen.exe"), "--other", workDir: Database.Folder);
            Assert.Equal(2, TestSupport.LastExitCode);
        }

        [Fact]
        public void BulkDeleteRemovesOnlyTasksCompletedBeforeTheDaysAndTheirThumbnails()
        {
            int oldId, newId;
            using (var u = new UnitOfWork())
            {
                // Completed 11 days ago and 1 day ago. With the argument 10, only the first task
                // is older than the cut-off.
                oldId = (int)u.session.Save(new Task { Filename = "old.mxf", StartedDate = DateTime.Now.AddDays(-12), CompletedDate = DateTime.Now.AddDays(-11) });
                newId = (int)u.session.Save(new Task { Filename = "new.mxf", StartedDate = DateTime.Now.AddDays(-2), CompletedDate = DateTime.Now.AddDays(-1) });
                u.session.Save(new Thumbnail(oldId, 1, new byte[] { 1 }));
                u.session.Save(new Thumbnail(newId, 1, new byte[] { 2 }));
            }

            // The "\n" on standard input answers BulkDelete's confirmation prompt.
            var output = TestSupport.Run(Database.Exe("BulkDelete.exe"), "10", input: "\n", workDir: Database.Folder);

            Assert.Contains("tasks will be deleted, ok?", output);
            Assert.Contains("100%", output);
            using (var u = new UnitOfWork())
            {
                Assert.Null(u.session.Get<Task>(oldId));
                Assert.NotNull(u.session.Get<Task>(newId));
                // Only the newer task's thumbnail remains, so deleting a task also deletes its
                // thumbnails.
                var thumbs = u.session.CreateQuery("select t.TaskId from Thumbnail t where t.TaskId in (:ids)")
                    .SetParameterList("ids", new[] { oldId, newId }).List<int>();
                Assert.Equal(new[] { newId }, thumbs);
            }
        }
    }
}
