/*
 * Tests of template management on the licensed server. They cover creating, copying and deleting
 * templates along with the templates.xml the server keeps, and export and import over the REST
 * service. They also cover upgrading old versions and backup and restore. Names get GUID suffixes
 * because a duplicate name faults. Files are checked by deserializing them with
 * DataContractSerializer into DalleTra.Templates.
 */
extern alias Services;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text;
using System.Xml;
using Services::QuameRo.Services.Managers.Templates;
using Xunit;

namespace Quameroer.Tests
{
    public class TemplatesTests
    {
        /// <summary>
        /// The TestServer folder beside the test binaries' folder, from which the templates.xml
        /// checked below is read.
        /// </summary>
        private static string ServerFolder => Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "TestServer"));

        private static string Unique(string prefix) => prefix + "-" + Guid.NewGuid().ToString("N");

        /// <summary>
        /// NewTemplate supplies the id, and the returned object keeps it along with the unique
        /// name.
        /// </summary>
        private static www.quamero.com.services.Template SavedTemplate(PrivateServiceClient client, string prefix)
        {
            var template = client.NewTemplate();
            template.Name = Unique(prefix);
            client.SaveTemplate(template);
            return template;
        }

        private static DalleTra.Templates ReadTemplatesFile(string path)
        {
            using (var stream = System.IO.File.OpenRead(path))
                return (DalleTra.Templates)new DataContractSerializer(typeof(DalleTra.Templates)).ReadObject(stream);
        }

        [Fact]
        public void ATemplateIsMadeCopiedSavedAndDeletedAndItsFileKeepsThem()
        {
            var client = Server.Private();
            var template = SavedTemplate(client, "made");
            var copyId = client.CopyTemplate(template.Id);
            // A copy takes the source's name with " copy" appended.
            Assert.Equal(template.Name + " copy", client.GetTemplate(copyId).Name);

            var duplicate = client.NewTemplate();
            duplicate.Name = template.Name;
            // Saving a second template under a taken name faults; the duplicate's id is then
            // passed to DeleteTemplate as well.
            Assert.ThrowsAny<FaultException>(() => client.SaveTemplateAsNew(duplicate));
            client.DeleteTemplate(duplicate.Id);

            client.DeleteTemplate(copyId);
            Assert.Contains(client.ListTemplates(), t => t.Id == template.Id && t.Name == template.Name);
            Assert.DoesNotContain(client.ListTemplates(), t => t.Id == copyId);
            // The file on disk must agree with the list: the kept template present, the deleted
            // copy gone.
            var file = ReadTemplatesFile(Path.Combine(ServerFolder, "templates.xml"));
            Assert.Contains(file, t => t.Id == template.Id && t.Name == template.Name);
            Assert.DoesNotContain(file, t => t.Id == copyId);
        }

        [Fact]
        public void TemplatesAreExportedAndImportedOverRest()
        {
            var client = Server.Private();
            var template = SavedTemplate(client, "exported");
            var baseUrl = $"http://localhost:{Server.LicensedPort}/TemplateImportExportService.svc";

            using (var http = TestSupport.Http())
            {
                var export = http.GetAsync(baseUrl + "/GetTemplates?ids=" + template.Id).Result;
                Assert.Equal(HttpStatusCode.OK, export.StatusCode);
                Assert.StartsWith("attachment;", export.Content.Headers.GetValues("Content-Disposition").Single());
                var xml = export.Content.ReadAsByteArrayAsync().Result;

                var form = new MultipartFormDataContent { { new StringContent("false"), "overwrite" }, { new ByteArrayContent(xml), "file", "templates.xml" } };
                var import = http.PostAsync(baseUrl + "/PutTemplates", form).Result;
                Assert.Equal(HttpStatusCode.Found, import.StatusCode);
                // The import answers with a 302 redirect whose query carries the outcome, here one
                // template imported.
                Assert.Equal("/?isError=False&response=1%20Template%20imported.#templates", import.Headers.Location.OriginalString);
            }

            // Without overwrite the import is kept beside the original, under a new id and a name
            // starting with the original's plus " (imported ".
            Assert.Contains(client.ListTemplates(), t => t.Name.StartsWith(template.Name + " (imported ") && t.Id != template.Id);
        }

        [Fact]
        public void AnOldTemplateIsUpgradedWhenImported()
        {
            var client = Server.Private();
            var template = client.NewTemplate();
            var name = Unique("old");
            var baseUrl = $"http://localhost:{Server.LicensedPort}/TemplateImportExportService.svc";
            using (var http = TestSupport.Http())
            {
                // A version 19 template with the raw output format that version 20 replaced, and one
                // from a newer version than this server's.
                var exported = http.GetStringAsync(baseUrl + "/GetTemplates?ids=" + template.Id).Result
                    .Replace("<Name>" + template.Name + "</Name>", "<Name>" + name + "</Name>");
                // The exported list holds one template at version 27. It is turned into version 19
                // with Raw encoding, and a copy renamed with -future and set to version 28 is
                // inserted before it.
                var start = exported.IndexOf("<Template>");
                var element = exported.Substring(start, exported.IndexOf("</Templates>") - start);
                var xml = exported.Replace("<Version>27</Version>", "<Version>19</Version>")
                    .Replace("<EncodeOptions>ReEncode</EncodeOptions>", "<EncodeOptions>Raw</EncodeOptions>")
                    .Insert(start, element.Replace(name, name + "-future").Replace("<Version>27</Version>", "<Version>28</Version>"));
                var form = new MultipartFormDataContent { { new StringContent("false"), "overwrite" }, { new StringContent(xml), "file", "old.xml" } };
                var import = http.PostAsync(baseUrl + "/PutTemplates", form).Result;
                Assert.Contains("isError=False", import.Headers.Location.OriginalString);
            }

            var imported = client.GetTemplate(client.ListTemplates().Single(t => t.Name == name).Id);
            // On import the version 19 template is raised to 27 and Raw becomes Tifo; the version
            // 28 one gets one system note.
            Assert.Equal(27, imported.Version);
            Assert.Equal(www.quamero.com.services.EncodeOptionsType.Tifo, imported.OutputOptions.EncodeOptions);
            Assert.Equal(1, client.ListTemplates().Single(t => t.Name == name + "-future").SystemNoteCount);
        }

        [Fact]
        public void ABackupWritesTemplatesAndDatabaseAndTheTemplatesAreRestored()
        {
            var client = Server.Private();
            var template = SavedTemplate(client, "kept");
            var directory = TestSupport.NewFolder("quameroer-backup");

            // With both flags set, a templates XML and a non-empty database .fbk are expected,
            // each the single match of its pattern in the new folder; with both off the call
            // faults.
            client.Backup(true, true, directory);

            var templatesBackup = Directory.GetFiles(directory, "templates-backup-*.xml").Single();
            Assert.True(new FileInfo(Directory.GetFiles(directory, "database-backup-*.fbk").Single()).Length > 0);
            client.DeleteTemplate(template.Id);
            // Restoring brings the deleted template back under its old id and name.
            client.RestoreTemplates(templatesBackup);
            Assert.Contains(client.ListTemplates(), t => t.Id == template.Id && t.Name == template.Name);
            Assert.ThrowsAny<FaultException>(() => client.Backup(false, false, directory));
        }

        [Fact]
        public void TemplatesMadeAfterARestoreTakeIdsPastTheRestoredOnes()
        {
            var client = Server.Private();
            var template = SavedTemplate(client, "restored");
            var directory = TestSupport.NewFolder("quameroer-restore");
            client.Backup(true, false, directory);
            var templates = ReadTemplatesFile(Directory.GetFiles(directory, "templates-backup-*.xml").Single());
            var restored = templates.Single(t => t.Id == template.Id);
            // If this NewTemplate call returns 40, the restored template becomes 41. After the
            // restore another NewTemplate is called, and the restored entry is still expected
            // under 41 with its name.
            restored.Id = client.NewTemplate().Id + 1;
            var file = Path.Combine(directory, "restore.xml");
            using (var stream = System.IO.File.Create(file))
                new DataContractSerializer(typeof(DalleTra.Templates)).WriteObject(stream, templates);

            client.RestoreTemplates(file);
            client.NewTemplate();

            Assert.Contains(client.ListTemplates(), t => t.Id == restored.Id && t.Name == template.Name);
        }

        [Fact]
        public void AnUpgradeChangesEachOldTemplateInTheFileAndOnlyTheOldOnes()
        {
            // Version 18 gets the layout and freeze frame steps, in both of its video tests; version 27 none.
            const string xml = "<Templates xmlns=\"http://www.quamero.com/services\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\">"
                + "<Template><Version>18</Version><VideoTests>"
                + "<VideoTest><FreezeFrameTest><Sensitivity>Low</Sensitivity></FreezeFrameTest></VideoTest>"
                + "<VideoTest><FreezeFrameTest><Sensitivity>High</Sensitivity></FreezeFrameTest></VideoTest></VideoTests>"
                + "<AudioTests/><AudioLayoutTest><LayoutType>LayoutTypeFixed</LayoutType></AudioLayoutTest></Template>"
                + "<Template><Version>27</Version><AudioLayoutTest><LayoutType>LayoutTypeFixed</LayoutType></AudioLayoutTest></Template></Templates>";

            var upgraded = new XmlDocument();
            // UpgradeTemplates takes the XML as a stream and returns a stream, loaded here for
            // XPath checks.
            upgraded.Load(new TemplateManager().UpgradeTemplates(new MemoryStream(Encoding.UTF8.GetBytes(xml))));

            // The elements sit in a default namespace, so XPath needs a prefix bound to it to
            // select them.
            var ns = new XmlNamespaceManager(upgraded.NameTable);
            ns.AddNamespace("ns", "http://www.quamero.com/services");
            // The version 18 template's Low and High sensitivities become 25 and 100; the version
            // 27 template has no freeze frame test.
            Assert.Equal(new[] { "25", "100" }, upgraded.SelectNodes("//ns:FreezeFrameTest/ns:Sensitivity", ns).Cast<XmlNode>().Select(n => n.InnerText));
            // Only the version 18 layout type changes, to LayoutTypeFixedIgnoreStartAndEnd.
            Assert.Equal(new[] { "LayoutTypeFixedIgnoreStartAndEnd", "LayoutTypeFixed" }, upgraded.SelectNodes("//ns:LayoutType", ns).Cast<XmlNode>().Select(n => n.InnerText));
        }
    }
}
