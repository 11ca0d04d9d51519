/*
 * Exercises the running server over HTTP. The file service lists this machine's folders, and the
 * thumbnail service serves stored images or a placeholder. The web UI is served from the gui
 * folder on the unlicensed port, with a redirect for index.html, content types for files, and a
 * message for missing pages. Each test creates what it needs: a temp folder, a submitted task or a
 * uniquely named file. The file in the gui folder is removed again in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.ServiceModel;
using www.quamero.com.services;
using Xunit;

namespace Quameroer.Tests
{
    public class FileAndWebTests
    {
        [Fact]
        public void TheFileServiceBrowsesThisMachinesFolders()
        {
            // A channel is built straight on IFileService, allowing messages of up to 104857600
            // bytes.
            var files = new ChannelFactory<IFileService>(new BasicHttpBinding { MaxReceivedMessageSize = 104857600 },
                new EndpointAddress($"http://localhost:{Server.LicensedPort}/FileService.svc")).CreateChannel();
            var folder = TestSupport.NewFolder("quameroer-files");
            Directory.CreateDirectory(Path.Combine(folder, "z-folder"));
            System.IO.File.WriteAllText(Path.Combine(folder, "a-clip.mxf"), "clip");
            // The shortcut built by VCUtilsTests.Shortcut points to a-clip.mxf in the same folder.
            System.IO.File.WriteAllBytes(Path.Combine(folder, "b-shortcut.lnk"), VCUtilsTests.Shortcut(folder + "/", "a-clip.mxf"));

            var listed = files.ListFiles(new www.quamero.com.services.File { Filename = folder });

            // Folders come before files, so z-folder is listed first despite its name. The
            // shortcut's Filename is its resolved target, not the .lnk itself.
            Assert.Equal(new[] { "z-folder", "a-clip.mxf", "b-shortcut.lnk" }, listed.Select(f => f.Basename));
            Assert.True(listed[0].IsDirectory);
            Assert.True(listed[2].IsFileShortcut);
            Assert.Equal(Path.Combine(folder, "a-clip.mxf"), listed[2].Filename);
            // The parent chain starts at the root "/", followed by "tmp", so the temp folder lies
            // under /tmp.
            Assert.Equal(new[] { "/", "tmp" }, files.GetParentDirs(new www.quamero.com.services.File { Filename = folder }).Take(2).Select(f => f.Basename));
            Assert.Contains(files.GetRoots(), f => f.Filename == "/" && f.IsDirectory);
            // ChangeDirectory resolves the relative name against the current folder. ResolveFile
            // faults on a path that does not exist.
            Assert.Equal(Path.Combine(folder, "z-folder"), files.ChangeDirectory(new www.quamero.com.services.File { Filename = folder }, new www.quamero.com.services.File { Filename = "z-folder" }).Filename);
            Assert.Throws<FaultException>(() => files.ResolveFile(Path.Combine(folder, "missing")));
        }

        [Fact]
        public void AStoredThumbnailIsServedAndAMissingOneGetsThePlaceholder()
        {
            var task = QcTests.Submit(new byte[] { 1 });
            // A few bytes between JPEG's start and end markers are enough here, because the
            // service returns stored bytes unchanged.
            var jpeg = new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3, 0xFF, 0xD9 };
            var ats = new AtsServiceClient(new BasicHttpBinding(), new EndpointAddress($"http://localhost:{Server.LicensedPort}/AtsService.svc"));
            // The thumbnail is stored as id 7 through the AtsService, the same call ats makes.
            ats.TaskThumbnails(task.Id, new TaskThumbs { new TaskThumbnail { Id = 7, Base64Jpeg = jpeg } });
            var placeholder = System.IO.File.ReadAllBytes(Path.Combine(TestSupport.RepoRoot, "QuameRo.Services", "src", "missing_image.jpg"));
            var url = $"http://localhost:{Server.LicensedPort}/ThumbnailRetrievalService.svc";

            using (var http = TestSupport.Http())
            {
                // A stored thumbnail comes back with the image/jpeg content type, an Expires
                // header and exactly the bytes stored.
                var stored = http.GetAsync($"{url}/GetThumbnail?TaskId={task.Id}&ThumbnailId=7").Result;
                Assert.Equal("image/jpeg", stored.Content.Headers.ContentType.MediaType);
                Assert.NotNull(stored.Content.Headers.Expires);
                Assert.Equal(jpeg, stored.Content.ReadAsByteArrayAsync().Result);

                // Id 8 was never stored, and no poster is set yet, so both requests get the
                // placeholder from the source tree. The small Timeout and Interval keep the
                // progress request short.
                Assert.Equal(placeholder, http.GetByteArrayAsync($"{url}/GetThumbnail?TaskId={task.Id}&ThumbnailId=8").Result);
                Assert.Equal(placeholder, http.GetByteArrayAsync($"{url}/GetProgressThumb?TaskId={task.Id}&Timeout=1&Interval=1").Result);
                // Once thumbnail 7 is made the poster, the progress request returns it.
                ats.SetPosterThumbnail(task.Id, 7);
                Assert.Equal(jpeg, http.GetByteArrayAsync($"{url}/GetProgressThumb?TaskId={task.Id}&Timeout=1&Interval=1").Result);
            }
        }

        [Fact]
        public void AThumbnailRequestWhoseValuesCantBeReadAnswersAnErrorAndTheNextOneIsServed()
        {
            var url = $"http://localhost:{Server.LicensedPort}/ThumbnailRetrievalService.svc/GetThumbnail";
            using (var http = TestSupport.Http())
            {
                // A TaskId that is not a number gives a 500 error. The next request on the same
                // client still gets a 200 answer with a JPEG.
                Assert.Equal(HttpStatusCode.InternalServerError, http.GetAsync(url + "?TaskId=abc&ThumbnailId=1").Result.StatusCode);
                var placeholder = http.GetAsync(url + "?TaskId=1&ThumbnailId=1").Result;
                Assert.Equal(HttpStatusCode.OK, placeholder.StatusCode);
                Assert.Equal("image/jpeg", placeholder.Content.Headers.ContentType.MediaType);
            }
        }

        [Fact]
        public void TheWebUiIsServedFromGuiWithTheLicenceAndItsMimeTypes()
        {
            var root = $"http://localhost:{Server.UnlicensedPort}";
            // The gui folder is two levels above the test binaries. A GUID in the CSS file's name
            // keeps it from clashing with a real file.
            var gui = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "gui"));
            var css = "quameroer-test-" + Guid.NewGuid().ToString("N") + ".css";
            System.IO.File.WriteAllText(Path.Combine(gui, css), "body {}");
            try
            {
                using (var http = TestSupport.Http())
                {
                    var index = http.GetStringAsync(root + "/").Result;
                    // The index page carries the licence configuration in window.initDTO. On the
                    // unlicensed port it reports LicenceOk as false.
                    Assert.Contains("window.initDTO.LicenceConfig=", index);
                    Assert.Contains("\"LicenceOk\":false", index);

                    // /index.html redirects permanently to the root. A path under
                    // UWebService.svc/gui redirects to the same file at the root.
                    var redirect = http.GetAsync(root + "/index.html").Result;
                    Assert.Equal(HttpStatusCode.MovedPermanently, redirect.StatusCode);
                    Assert.Equal(root + "/", redirect.Headers.Location.ToString());
                    Assert.Equal(root + "/" + css, http.GetAsync(root + "/UWebService.svc/gui/" + css).Result.Headers.Location.ToString());

                    var file = http.GetAsync(root + "/" + css).Result;
                    Assert.Equal("text/css", file.Content.Headers.ContentType.MediaType);
                    Assert.Equal("body {}", file.Content.ReadAsStringAsync().Result);

                    // An encoded "../" path does not return the configuration file's content. A
                    // page that does not exist gets a reply ending with "does not exist".
                    Assert.DoesNotContain("<configuration", http.GetAsync(root + "/..%2fservices%2fVidServer%2fVidServer.exe.config").Result.Content.ReadAsStringAsync().Result);
                    Assert.EndsWith("does not exist", http.GetAsync(root + "/no-such-page.html").Result.Content.ReadAsStringAsync().Result);
                    Assert.Contains("id=\"Remote_Video\"", http.GetStringAsync(root + "/help/help.html").Result);
                }
            }
            finally
            {
                System.IO.File.Delete(Path.Combine(gui, css));
            }
        }
    }
}
