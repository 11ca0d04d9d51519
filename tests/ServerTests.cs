/*
 * Tests of licensing and server lifetime. The refused-licence server must still answer its
 * whitelisted operations, fault restricted ones and refuse REST calls, while the licensed one runs
 * them. A server started the README's way must end on SIGINT.
 */
using System.Diagnostics;
using System.IO;
using System.Net;
using System.ServiceModel;
using Xunit;

namespace Quameroer.Tests
{
    public class ServerTests
    {
        [Fact]
        public void WithTheLicenceRefusedOnlyTheWhitelistedOperationsAnswer()
        {
            var client = Server.Private(Server.UnlicensedPort);
            Assert.Equal("8.2.4", client.GetVersion());
            Assert.False(client.GetLicenceConfig().LicenceOk);
            // Version and licence status still answer, while a restricted call faults with a
            // licensing message.
            Assert.Equal("Failed to refresh the license.", Assert.ThrowsAny<FaultException>(() => client.RefreshLicense()).Message);
            var fault = Assert.Throws<FaultException>(() => client.GetTasks(null, null));
            Assert.Contains("licensing issue", fault.Message);
        }

        [Fact]
        public void ARestCallTheLicenceRefusesAnswersItsWarningAndTheServerGoesOn()
        {
            using (var http = TestSupport.Http())
            {
                var answer = http.GetAsync($"http://localhost:{Server.UnlicensedPort}/ThumbnailRetrievalService.svc/GetThumbnail?TaskId=1&ThumbnailId=1").Result;
                Assert.Equal(HttpStatusCode.Forbidden, answer.StatusCode);
                Assert.Contains("licensing issue", answer.Content.ReadAsStringAsync().Result);
            }
            // Ping echoes its argument, showing the server still serves after the refused REST
            // call.
            Assert.Equal(2, Server.Private(Server.UnlicensedPort).Ping(2));
        }

        [Fact]
        public void BehindTheLicenceTheRestrictedOperationsRun()
        {
            var client = Server.Private();
            Assert.NotNull(client.GetTasks(null, null));
        }

        [Fact]
        public void CtrlCEndsAServerStartedTheReadmesWay()
        {
            // As the README has it: SchemaGen, then the server, in out/services/VidServer (the server
            // makes its own folder the current one, so its database is the one there).
            var folder = Path.Combine(TestSupport.RepoRoot, "out", "services", "VidServer");
            TestSupport.Run(Path.Combine(folder, "SchemaGen.exe"), "");
            Assert.Equal(0, TestSupport.LastExitCode);
            // A free port keeps this server off the ports of the shared test servers.
            var port = Server.FreePort();
            using (var server = Server.StartMono("VidServer.exe --startNormally", folder, port))
            {
                try
                {
                    Server.AwaitAnswer(server, folder, port);
                    // kill -INT sends the signal Ctrl+C does.
                    Process.Start("kill", "-INT " + server.Id).WaitForExit();
                    Assert.True(server.WaitForExit(60000), "the server was still running a minute after SIGINT");
                }
                finally
                {
                    // If an assertion failed first, the server is killed here so it does not
                    // outlive the test.
                    if (!server.HasExited)
                        server.Kill();
                }
            }
        }
    }
}
