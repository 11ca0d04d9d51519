/*
 * Drives the server's private administration service, through the client that Server.Private()
 * returns, and its older SOAP endpoints. The tests cover settings read back after saving, role
 * lookup by passphrase, polling of a secondary grid node, and answers from older API versions. All
 * tests share one server and one database, and the assembly attribute in Database.cs runs them one
 * at a time. So a test that changes shared state puts it back before it ends: the viewer password
 * is set back, and the grid is emptied in a finally block.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Threading;
using www.quamero.com.services;
using Xunit;

namespace Quameroer.Tests
{
    public class AdministrationTests
    {
        /// <summary>
        /// The passphrase is the MD5 hash of the password's UTF-16 little-endian bytes, Base64
        /// encoded. GetRoleLevel and SetPassword are always given this form, never the plain
        /// password.
        /// </summary>
        private static string Passphrase(string password) =>
            Convert.ToBase64String(MD5.Create().ComputeHash(Encoding.Unicode.GetBytes(password)));

        [Fact]
        public void SettingsAreSavedAndReadBackAndAReportConfigWithAMissingStylesheetIsRefused()
        {
            var client = Server.Private();
            // A fresh name on each run means no read-back can pass on a value left over from an
            // earlier run. The same name is used as the GUI registration, the GLIM host and a
            // setting key.
            var name = "registered-" + Guid.NewGuid().ToString("N");
            var gui = client.GetGuiConfig();
            gui.RegisteredTo = name;
            client.SetGuiConfig(gui);
            Assert.Equal(name, client.GetGuiConfig().RegisteredTo);

            var glim = client.GetGLIMConfig();
            glim.Host = name;
            client.SetGLIMConfig(glim);
            Assert.Equal(name, client.GetGLIMConfig().Host);

            client.SetSetting(name, "value");
            Assert.Equal("value", client.GetSetting(name));

            var report = client.GetReportConfig();
            report.ReportDefaultDirectory = Path.GetTempPath();
            client.SetReportConfig(report);
            Assert.Equal(Path.GetTempPath(), client.GetReportConfig().ReportDefaultDirectory);
            // Switching to a custom stylesheet whose file does not exist is refused with a fault.
            // The read-back then shows the stored choice is still Default, so the refused save
            // changed nothing.
            report.ReportXslFileDefaultOrCustom = DefaultOrCustomType.Custom;
            report.ReportXslFile = "/no/such/report.xsl";
            Assert.ThrowsAny<FaultException>(() => client.SetReportConfig(report));
            Assert.Equal(DefaultOrCustomType.Default, client.GetReportConfig().ReportXslFileDefaultOrCustom);
        }

        [Fact]
        public void ARoleIsFoundByItsPassphraseWhichSetPasswordChanges()
        {
            var client = Server.Private();
            // A passphrase matches only together with its own user. A wrong passphrase, or the
            // viewer's passphrase given for admin, both give NotLoggedIn rather than a fault.
            Assert.Equal(RoleLevel.viewer, client.GetRoleLevel("viewer", Passphrase("viewer")));
            Assert.Equal(RoleLevel.NotLoggedIn, client.GetRoleLevel("viewer", Passphrase("wrong")));
            Assert.Equal(RoleLevel.NotLoggedIn, client.GetRoleLevel("admin", Passphrase("viewer")));

            // After the change, only the new passphrase finds the role. The old passphrase is set
            // back afterwards because the role table lives in the database every test shares.
            client.SetPassword("viewer", Passphrase("changed"));
            Assert.Equal(RoleLevel.viewer, client.GetRoleLevel("viewer", Passphrase("changed")));
            Assert.Equal(RoleLevel.NotLoggedIn, client.GetRoleLevel("viewer", Passphrase("viewer")));
            client.SetPassword("viewer", Passphrase("viewer"));
            // Setting a password for a user with no role is refused with a fault.
            Assert.ThrowsAny<FaultException>(() => client.SetPassword("nobody", Passphrase("x")));
        }

        /// <summary>
        /// Reads the node's status every 1000 ms, for up to 40 s, until it equals the wanted one.
        /// It returns the last status read, which the caller compares with the wanted status.
        /// </summary>
        private static GridConfig.HostStatus WaitForStatus(PrivateServiceClient client, string node, GridConfig.HostStatus wanted)
        {
            var status = GridConfig.HostStatus.Down;
            TestSupport.WaitUntil(() => (status = client.GetStatusForNode(node).HostStatus) == wanted, TimeSpan.FromSeconds(40), 1000);
            return status;
        }

        [Fact]
        public void ASecondaryNodeIsPolledUpAndDownAndTheLicenceLimitsTheirNumber()
        {
            var client = Server.Private();
            // The secondary's port does not answer the private service, so Ping through it throws.
            var secondary = Server.StartSecondary(out var port);
            var node = "localhost:" + port;
            Assert.ThrowsAny<Exception>(() => Server.Private(port).Ping(1));

            // A second host, "localhost:1", makes two secondaries in one grid configuration; the
            // server refuses that with a fault. The test's name puts this limit on the licence.
            Assert.ThrowsAny<FaultException>(() => client.SetGridConfig(new GridConfig
            {
                SecondaryNodeHosts = new[] { new SecondaryNodeHost { HostIndex = 1, HostName = node }, new SecondaryNodeHost { HostIndex = 2, HostName = "localhost:1" } }
            }));
            client.SetGridConfig(new GridConfig { SecondaryNodeHosts = new[] { new SecondaryNodeHost { HostIndex = 1, HostName = node } } });
            try
            {
                Assert.Equal(GridConfig.HostStatus.Up, WaitForStatus(client, node, GridConfig.HostStatus.Up));
                Assert.Equal(node, Assert.Single(client.GetGridConfig().SecondaryNodeHosts).HostName);

                // Killing the secondary process makes the server's polling report the node Down
                // within the wait.
                secondary.Kill();
                Assert.Equal(GridConfig.HostStatus.Down, WaitForStatus(client, node, GridConfig.HostStatus.Down));
            }
            finally
            {
                // Emptying the grid here means later tests do not share the server with a
                // secondary that is being polled.
                client.SetGridConfig(new GridConfig { SecondaryNodeHosts = new SecondaryNodeHost[0] });
            }
        }

        [Fact]
        public void OlderApiVersionsAndTheDeprecatedServicesAnswerThroughTheTranslation()
        {
            // The v1 answer below asserts Status Complete, so the submitted task has completed by
            // the time it is asked for.
            var task = QcTests.Submit(new byte[] { 4, 2 });
            // Posts a hand-built SOAP envelope to the licensed port, with the action quoted in the
            // SOAPAction header, and returns the raw reply text. The assertions then check the XML
            // exactly as each API version writes it.
            string Soap(string path, string action, string body)
            {
                using (var web = new WebClient())
                {
                    web.Headers["Content-Type"] = "text/xml; charset=utf-8";
                    web.Headers["SOAPAction"] = "\"http://www.quamero.com/services/" + action + "\"";
                    return web.UploadString($"http://localhost:{Server.LicensedPort}{path}",
                        "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + body + "</s:Body></s:Envelope>");
                }
            }
            var getTask = $"<GetTask xmlns=\"http://www.quamero.com/services\"><id>{task.Id}</id></GetTask>";

            // The leading path number picks the API version. Version 11 includes DropboxId in the
            // task. Version 1 answers the same GetTask without that element but still with the
            // status.
            Assert.Contains("<DropboxId>", Soap("/11/PrivateService.svc", "IPublicService/GetTask", getTask));
            var v1 = Soap("/1/PrivateService.svc", "IPublicService/GetTask", getTask);
            Assert.Contains("<Status>Complete</Status>", v1);
            Assert.DoesNotContain("<DropboxId>", v1);
            // The deprecated TaskService and ConfigurationService paths answer through the same
            // translation: Get lists the task, and GetVersion reports 8.2.4.
            Assert.Contains("<Task><Id>" + task.Id + "</Id>", Soap("/TaskService.svc", "ITaskService/Get", "<Get xmlns=\"http://www.quamero.com/services\"/>"));
            Assert.Contains("<GetVersionResult>8.2.4</GetVersionResult>", Soap("/ConfigurationService.svc", "IConfigurationService/GetVersion", "<GetVersion xmlns=\"http://www.quamero.com/services\"/>"));
        }
    }
}
