/*
 * Launches a player found through its App Paths registry entry, giving it the video and a start
 * time. When the request carries a numeric task id, it also attaches a report fetched from the
 * remote service. A completed task's report is cached in the temp folder under a name built from
 * the task's file name and id, and is reused later. An unfinished task always gets a freshly
 * fetched report under a randomized name.
 */
using System;
using System.Diagnostics;
using System.IO;
using File = System.IO.File;
using System.ServiceModel;

using www.quamero.com.services;

namespace VidLauncher
{
    internal class VampLauncher : MediaPlayerLauncher
    {
        public VampLauncher()
            : base("Vamp") { }

        protected override string GetPlayerPath()
        {
            return (string)Microsoft.Win32.Registry.GetValue(
                @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\Vamp.exe", "", "");
        }

        protected override void SetStartInfo(LaunchInfo launchInfo, ref ProcessStartInfo startInfo)
        {
            TimeSpan startTimeSpan = TimeSpan.FromMilliseconds(Convert.ToDouble(launchInfo.StartTimeMillis));
            // The TimeSpan components form hh:mm:ss:fff; for example, 3723004 ms gives
            // 01:02:03:004. Only the hours component is used, so whole days are not included.
            string startTimeInArgs = string.Format("{0:D2}:{1:D2}:{2:D2}:{3:D3}", startTimeSpan.Hours,
               startTimeSpan.Minutes, startTimeSpan.Seconds, startTimeSpan.Milliseconds);

            startInfo.Arguments = string.Format(@"/video=""{0}"" /starttime={1}",
                launchInfo.VideoPath, startTimeInArgs);

            int taskId;
            // Without a numeric task id, the launch goes ahead with just the video and the start
            // time.
            if (!int.TryParse(launchInfo.TaskId, out taskId))
            {
                return;
            }

            var endpointAddress = new EndpointAddress(string.Format("http://{0}/{1}/PrivateService.svc",
               launchInfo.HostInfo, launchInfo.ApiVersion));
            var privateServiceClient = new PrivateServiceClient(
                new BasicHttpBinding {MaxReceivedMessageSize = 10485760}, endpointAddress);

            // Acquire Task Information to retrieve the Filename associated with the Task ID
            Task task = privateServiceClient.GetTask(taskId);
            if (task == null)
            {
                privateServiceClient.Close();
                return;
            }

            string reportPath = GetReportPath(task.Filename, launchInfo.TaskId);
            string generatedReportPath = null;

            if (task.Status == www.quamero.com.services.TaskStatus.Complete)
            {
                generatedReportPath = File.Exists(reportPath) ? reportPath :
                    GenerateReport(privateServiceClient, taskId, reportPath);
            }
            else
            {
                // The extension is removed and a random suffix added, so
                // clip.mp4_report_taskid42.xml becomes clip.mp4_report_taskid42_<random>.xml. This
                // keeps each unfinished snapshot apart from the cached complete report.
                reportPath = Path.ChangeExtension(reportPath, null) + string.Format("_{0}.xml", Path.GetRandomFileName());
                generatedReportPath = GenerateReport(privateServiceClient, taskId, reportPath);
            }
            privateServiceClient.Close();

            if (!string.IsNullOrEmpty(generatedReportPath))
            {
                // This is appended only when a report path was produced; a null from
                // GenerateReport leaves the plain video arguments.
                startInfo.Arguments += string.Format(@" /importquameroer=""{0}"" /deleteimportreport", generatedReportPath);
            }
        }

        private string GetReportPath(string fileName, string taskId)
        {
            string templateReportName = string.Format("{0}_report_taskid{1}.xml",
               Path.GetFileName(fileName), taskId);
            // Any character that is invalid in a file name, whether it came from the task's file
            // name or its id, becomes an underscore so the name can be joined to the temp folder.
            foreach (char invalidFileNameChar in Path.GetInvalidFileNameChars())
            {
                templateReportName = templateReportName.Replace(invalidFileNameChar, '_');
            }

            return Path.Combine(Path.GetTempPath(), templateReportName);
        }

        private string GenerateReport(IPrivateService privateService, int id, string reportPath)
        {
            if (privateService == null)
            {
                return null;
            }

            // Requests the task's default report. A null service or stream gives null; otherwise
            // the whole text is written to reportPath, replacing any existing file.
            Stream reportStream = privateService.GetReport(new[] {id},
               DefaultOrCustomType.Default, null);
            if (reportStream == null)
            {
                return null;
            }

            string reportXML = null;
            using (var sr = new StreamReader(reportStream))
            {
                reportXML = sr.ReadToEnd();
            }

            File.WriteAllText(reportPath, reportXML);

            return reportPath;
        }
    }
}
