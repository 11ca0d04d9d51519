/*
 * Creates watch folders on temporary folders through Server.Private() and polls the task list
 * until a task for a written file shows up, or does not within a given time. The tests cover
 * filename globs and exclusion, AS-02 manifests, pausing, resuming, deleting, updating through the
 * configuration service, and a folder that cannot be listed. Each folder gets a unique name, so
 * tests do not clash on dropbox names.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using www.quamero.com.services;
using Xunit;

namespace Quameroer.Tests
{
    public class WatchFolderTests
    {
        private static int AddFolder(PrivateServiceClient client, string directory)
        {
            var template = client.NewTemplate();
            // The globs admit .mxf and .mov files, and names matching ^skip are excluded, as
            // skip-me.mxf shows below.
            return client.AddDropbox(new Dropbox
            {
                Name = "watch-" + Guid.NewGuid().ToString("N"), Directory = directory, TemplateId = template.Id,
                FilenameGlob = "*.mxf, *.mov", ExcludeFilenameGlob = "^skip", Status = WatchFolderStatus.Processing
            });
        }

        private static bool TaskAppears(PrivateServiceClient client, string file, int seconds)
        {
            // Polls once a second; a false result only means no task appeared within the given
            // seconds, which is how the negative checks use it.
            return TestSupport.WaitUntil(() => client.GetTasks(null, null).Any(t => t.Filename == file), TimeSpan.FromSeconds(seconds), 1000);
        }

        private static string Write(string folder, string name)
        {
            var path = Path.Combine(folder, name);
            System.IO.File.WriteAllBytes(path, new byte[] { 1, 2, 3 });
            return path;
        }

        [Fact]
        public void AWatchedFolderTurnsNewStableFilesIntoTasksUntilPausedOrDeleted()
        {
            var client = Server.Private();
            var folder = TestSupport.NewFolder("quameroer-watch");
            var id = AddFolder(client, folder);

            var clip = Write(folder, "clip.mov");
            var skipped = Write(folder, "skip-me.mxf");
            // An AS-02 package is one task, for its manifest.
            Directory.CreateDirectory(Path.Combine(folder, "package"));
            var manifest = Path.Combine(folder, "package", "manifest.xml");
            System.IO.File.WriteAllText(manifest, "<manifest xmlns=\"http://www.amwa.tv/as-02/1.0/manifest\"/>");
            // A folder whose manifest is not well-formed XML stops nothing else.
            Directory.CreateDirectory(Path.Combine(folder, "broken"));
            System.IO.File.WriteAllText(Path.Combine(folder, "broken", "manifest.xml"), "<manifest");
            Assert.True(TaskAppears(client, clip, 60));
            Assert.True(TaskAppears(client, manifest, 30));
            // The clip gets exactly one task, not one per scan of the folder.
            Assert.Single(client.GetTasks(null, null), t => t.Filename == clip);
            // By now the folder has been scanned for the clip and the manifest, so one second is
            // enough to see the excluded file got nothing.
            Assert.False(TaskAppears(client, skipped, 1));
            Assert.Equal(WatchFolderStatus.Processing, client.GetDropbox(id).Status);

            client.PauseDropbox(new[] { id });
            Assert.Equal(WatchFolderStatus.Paused, client.GetDropbox(id).Status);
            var whilePaused = Write(folder, "paused.mxf");
            // A file written while paused gets no task, yet after resuming it is picked up, so it
            // is not lost.
            Assert.False(TaskAppears(client, whilePaused, 15));
            client.ResumeDropbox(new[] { id });
            Assert.True(TaskAppears(client, whilePaused, 60));

            client.DeleteDropbox(new[] { id });
            Assert.DoesNotContain(client.ListDropboxes(), d => d.Id == id);
            // After deletion a new file in the folder never becomes a task.
            Assert.False(TaskAppears(client, Write(folder, "after.mxf"), 20));
        }

        /// <summary>
        /// A contract declared here to reach ConfigurationService.svc over basic HTTP in the
        /// service namespace, taking the DalleTra.Dropbox type.
        /// </summary>
        [ServiceContract(Namespace = "http://www.quamero.com/services")]
        public interface IConfigurationService
        {
            [OperationContract]
            void UpdateDropbox(DalleTra.Dropbox Dropbox);
        }

        [Fact]
        public void AnUpdatedWatchFolderIsWatchedWithItsNewSettings()
        {
            var client = Server.Private();
            var folder = TestSupport.NewFolder("quameroer-update");
            var id = AddFolder(client, folder);
            var name = "updated-" + Guid.NewGuid().ToString("N");
            var configuration = new ChannelFactory<IConfigurationService>(new BasicHttpBinding(),
                new EndpointAddress($"http://localhost:{Server.LicensedPort}/ConfigurationService.svc")).CreateChannel();

            // The new glob *.mp4 matches nothing the original globs did, so a task for g.mp4 shows
            // the new settings are in force; the template id is carried over from the stored
            // folder.
            configuration.UpdateDropbox(new DalleTra.Dropbox
            {
                Id = id, Name = name, Directory = folder, TemplateId = client.GetDropbox(id).TemplateId,
                FilenameGlob = "*.mp4", Status = DalleTra.WatchFolderStatus.Processing
            });

            Assert.True(TaskAppears(client, Write(folder, "g.mp4"), 60));
            Assert.Equal(name, client.GetDropbox(id).Name);
            client.DeleteDropbox(new[] { id });
        }

        [Fact]
        public void AFolderThatCantBeListedIsMarkedInErrorWithItsDetails()
        {
            var client = Server.Private();
            // The folder is never created, so listing it fails.
            var id = AddFolder(client, Path.Combine(Path.GetTempPath(), "quameroer-missing-" + Guid.NewGuid().ToString("N")));
            // The wait's result is ignored; the asserts that follow report whether the status
            // became Error within 30 seconds.
            TestSupport.WaitUntil(() => client.GetDropbox(id).Status == WatchFolderStatus.Error, TimeSpan.FromSeconds(30));

            Assert.Equal(WatchFolderStatus.Error, client.GetDropbox(id).Status);
            Assert.StartsWith("Unable to list file(s):", client.GetWatchFolderStatusDetails(id));
            client.DeleteDropbox(new[] { id });
        }
    }
}
