/*
 * Runs VidLauncher.exe under mono with quamero: links and checks, through the files each player
 * leaves in the players folder, that the right player got the right arguments. The links carry
 * host, API version, player (empty meaning MPC), start time in milliseconds, video path and
 * optionally a task id. Tasks for the report and flag tests come from QcTests.Submit on the server
 * at Server.LicensedPort. Two tests instead load the launcher's internal types by reflection to
 * check refusal of bad input and the Switch port map.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Microsoft.Win32;
using Xunit;

namespace Quameroer.Tests
{
    public class VidLauncherTests
    {
        private static string Players => Path.Combine(TestSupport.RepoRoot, "stubs", "players");

        private static string Exe => Path.Combine(TestSupport.RepoRoot, "VidLauncher", "bin", "Debug", "VidLauncher.exe");

        // The players' stand-ins, where VidLauncher looks for the players in Mono's registry. Mono writes
        // the registry to disk a few seconds later unless the key is flushed, and VidLauncher is another process.
        static VidLauncherTests()
        {
            // Each key points a player at its file under the players folder, so VidLauncher starts
            // that one.
            Point(Registry.LocalMachine, @"SOFTWARE\WOW6432Node\Quamero", "MPC", Path.Combine(Players, "mpc"));
            Point(Registry.LocalMachine, @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\Vamp.exe", "", Path.Combine(Players, "vamp"));
            Point(Registry.ClassesRoot, "Obratia.Switch.10", "FriendlyTypeName", Path.Combine(Players, "Switch", "bin", "Switch"));
        }

        private static void Point(RegistryKey root, string key, string name, string value)
        {
            using (var opened = root.CreateSubKey(key))
            {
                opened.SetValue(name, value);
                opened.Flush();
            }
        }

        // Runs VidLauncher and waits for its player; an error would wait in a message box, so it is killed then.
        private static void Launch(string argument, string record)
        {
            // Deleted first so a record left by an earlier launch cannot satisfy the check below.
            System.IO.File.Delete(record);
            var psi = new ProcessStartInfo("mono", $"\"{Exe}\" \"{argument}\"") { UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = Process.Start(psi))
            {
                // Standard output is drained asynchronously while waiting, so the child cannot
                // block on a full pipe before it exits.
                var output = process.StandardOutput.ReadToEndAsync();
                var exited = process.WaitForExit(60000);
                if (!exited)
                    process.Kill();
                Assert.True(exited && process.ExitCode == 0, "VidLauncher ended with an error: " + output.Result);
                // The wait's result is ignored; the following assert reports the failure with
                // VidLauncher's output.
                TestSupport.WaitUntil(() => System.IO.File.Exists(record), TimeSpan.FromSeconds(20), 100);
                Assert.True(System.IO.File.Exists(record), "the player did not start: " + output.Result);
            }
        }

        [Fact]
        public void EachLauncherStartsItsPlayerWithTheVideoAtTheStartTime()
        {
            // The empty player field selects MPC, which gets the path, the start time unchanged in
            // milliseconds, then /new and /open.
            Launch("quamero:localhost:1|11||5000|/media/clip.mxf", Path.Combine(Players, "mpc.args"));
            Assert.Equal(new[] { "/media/clip.mxf", "/start", "5000", "/new", "/open" }, System.IO.File.ReadAllLines(Path.Combine(Players, "mpc.args")));

            // The link is percent-escaped here to show it is unescaped; 61500 ms becomes
            // 00:01:01:500, that is 1 minute, 1 second, 500 ms.
            Launch(Uri.EscapeDataString("quamero:localhost:1|11|vamp|61500|/media/clip.mxf"), Path.Combine(Players, "vamp.args"));
            Assert.Equal(new[] { "/video=/media/clip.mxf", "/starttime=00:01:01:500" }, System.IO.File.ReadAllLines(Path.Combine(Players, "vamp.args")));

            var switchLog = Path.Combine(Players, "Switch", "bin", "Switch.log");
            Launch("quamero:localhost:1|11|switch|2500|/media/clip.mxf", switchLog);
            // Switch gets the start time in seconds: 2500 ms becomes 2.5.
            Assert.Equal("started switch://open?file=/media/clip.mxf&jumptotime=2.5", System.IO.File.ReadAllLines(switchLog)[0]);
        }

        [Fact]
        public void VampImportsTheReportOfTheTaskFromTheServer()
        {
            var task = QcTests.Submit(new byte[0]);

            // Launching with a task id makes VidLauncher fetch that task's report; the empty file
            // submitted above gives the report its "The file is empty." finding.
            Launch($"quamero:localhost:{Server.LicensedPort}|11|vamp|0|{task.Filename}|{task.Id}", Path.Combine(Players, "vamp.args"));

            Assert.Contains("/deleteimportreport", System.IO.File.ReadAllLines(Path.Combine(Players, "vamp.args")));
            var report = System.IO.File.ReadAllText(Path.Combine(Players, "vamp.report"));
            Assert.Contains(task.Filename, report);
            Assert.Contains("The file is empty.", report);
        }

        [Fact]
        public void SwitchWithFlagsGetsTheTasksFlagsFileAndEveryCommandInOrder()
        {
            var task = QcTests.Submit(new byte[] { 1 });
            var switchLog = Path.Combine(Players, "Switch", "bin", "Switch.log");

            Launch($"quamero:localhost:{Server.LicensedPort}|11|switch(flags)|3000|{task.Filename}|{task.Id}", switchLog);

            // Switch is waited out first so every command it logs, through the last, is in the log
            // before it is read.
            Assert.True(TestSupport.WaitUntil(() => Process.GetProcessesByName("Switch").Length == 0, TimeSpan.FromSeconds(20)), "Switch did not stop");
            var lines = System.IO.File.ReadAllLines(switchLog);
            // The port is chosen at launch time, so it is read back from the first line and the
            // expected line rebuilt around it.
            Assert.Equal($"started switch://server?port={lines[0].Split('=')[1].Split('&')[0]}&file={task.Filename}", lines[0]);
            // After 3000 ms is sent as 3 seconds, the old flags are cleared before the task's
            // flags file is added, and the server is stopped last.
            Assert.Equal(new[] { "jump to time 3", "remove all flags" }, lines.Skip(1).Take(2));
            Assert.StartsWith("add flags ", lines[3]);
            Assert.Contains(task.Filename, System.IO.File.ReadAllText(lines[3].Substring("add flags ".Length)));
            Assert.Equal(new[] { "stop server" }, lines.Skip(4));
        }

        [Theory]
        [InlineData("", "Some mandatory parameters are missing.")]
        [InlineData("/media/a\"b.mxf", "The video path is not valid.")]
        public void ALaunchWithoutItsFieldsOrWithAQuoteInThePathIsRefused(string videoPath, string error)
        {
            var assembly = Assembly.LoadFrom(Exe);
            // The true argument lets Activator use a non-public constructor; every field is "1"
            // apart from the video path under test.
            var info = Activator.CreateInstance(assembly.GetType("VidLauncher.LaunchInfo"), true);
            foreach (var field in new[] { "HostInfo", "ApiVersion", "StartTimeMillis", "VideoPath" })
                info.GetType().GetProperty(field).SetValue(info, field == "VideoPath" ? videoPath : "1");
            var launcher = Activator.CreateInstance(assembly.GetType("VidLauncher.MpcLauncher"), true);

            // Reflection wraps the launcher's exception in TargetInvocationException, so the
            // message is read from the inner one.
            var thrown = Assert.Throws<TargetInvocationException>(() => launcher.GetType().GetMethod("Launch").Invoke(launcher, new[] { info }));

            Assert.EndsWith(error, thrown.InnerException.Message);
        }

        [Fact]
        public void ASwitchAlreadyOpenOnTheVideoIsReusedWhileAStaleEntryIsDropped()
        {
            var map = Path.Combine(Path.GetTempPath(), "port_file_map.csv");
            // Something listening on loopback port 960 makes that port look open, while nothing
            // listens on 955.
            var running = new TcpListener(IPAddress.Loopback, 960);
            running.Start();
            try
            {
                System.IO.File.WriteAllLines(map, new[] { "/media/stale.mxf,955", "/media/running.mxf,960" });
                var launcher = Activator.CreateInstance(Assembly.LoadFrom(Exe).GetType("VidLauncher.SwitchLauncher"), BindingFlags.Public | BindingFlags.Instance, null, new object[] { true }, null);
                var port = (Tuple<int, bool>)launcher.GetType().GetMethod("GetFilePort", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(launcher, new object[] { "/media/running.mxf" });

                // The running file's port is returned with false, and the map keeps only the entry
                // whose port answered.
                Assert.Equal(Tuple.Create(960, false), port);
                Assert.Equal(new[] { "/media/running.mxf,960" }, System.IO.File.ReadAllLines(map));
            }
            finally
            {
                running.Stop();
                System.IO.File.Delete(map);
            }
        }
    }
}
