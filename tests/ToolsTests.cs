/*
 * Runs two tools and checks what they print: NetshRunner as a child process under mono, and the
 * event-log installer's Main in this process with its console output captured.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Quameroer.Tests
{
    public class ToolsTests
    {
        [Fact]
        public void NetshRunnerReservesTheFourPorts()
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NetshRunner.exe");
            // The stubs folder goes before the rest of PATH, so a netsh there is found first; one
            // line is expected for each port from 51060 to 51063.
            var output = TestSupport.Run(exe, "", path: Path.Combine(TestSupport.RepoRoot, "stubs"));
            var lines = output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(Enumerable.Range(51060, 4).Select(p => $"netsh http add urlacl url=http://+:{p}/ sddl=D:(A;;GX;;;S-1-1-0)"), lines);
        }

        [Theory]
        [InlineData(new string[0], "?")]
        [InlineData(new[] { "--other" }, "")]
        public void EventLogSourceInstallerArguments(string[] args, string expected)
        {
            // Console.Out is restored in the finally, even if Main throws, so later tests write to
            // the real console again.
            var previous = Console.Out;
            var writer = new StringWriter();
            Console.SetOut(writer);
            try { EventLogSourceInstaller.MyEventLogInstaller.Main(args); }
            finally { Console.SetOut(previous); }
            Assert.Equal(expected, writer.ToString().Trim());
        }
    }
}
