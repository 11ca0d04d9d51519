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
            Assert.Equal("Failed to refresh the license.", Assert.ThrowsAny<FaultException>(() => client.RefreshLicense()).Message);
            var fault = Assert.Throws<FaultException>(() => client.GetTasks(null, null));
            Assert.Contains("licensing issue", fault.Message);
        }

        [Fact]
        public void BehindTheLicenceTheRestrictedOperationsRun()
        {
            var client = Server.Private();
            Assert.NotNull(client.GetTasks(null, null));
        }
    }
}
