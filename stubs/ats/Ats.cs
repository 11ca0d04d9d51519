// Stand-in for ats.exe, the maker's analysis engine (not in this code): it analyses nothing. It
// calls the server back the way the server expects of ats, with what it reads of the input file
// itself: its size, and an alert when the file can't be read or is empty. It gives no thumbnails.
using System;
using System.IO;
using System.ServiceModel;
using www.quamero.com.services;

namespace Ats
{
    public static class Program
    {
        /// <summary>ats URL TASKID: URL is the server's AtsService.</summary>
        public static int Main(string[] args)
        {
            var taskId = int.Parse(args[1]);
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = 104857600 };
            binding.ReaderQuotas.MaxStringContentLength = 104857600;
            binding.ReaderQuotas.MaxArrayLength = 104857600;
            binding.ReaderQuotas.MaxDepth = 128;
            var server = new AtsServiceClient(binding, new EndpointAddress(args[0]));

            var config = server.StartTask(taskId);
            server.GetSystemConfig();
            var filename = config.input.filename;

            long size = -1;
            string problem = null;
            try
            {
                using (var file = System.IO.File.OpenRead(filename))
                {
                    size = file.Length;
                    if (size > 0)
                        file.ReadByte();
                }
                if (size == 0)
                    problem = "The file is empty.";
            }
            catch (Exception e)
            {
                problem = "The file can't be read: " + e.Message;
            }

            if (size >= 0)
            {
                server.ReportStreamInfo(taskId, new StreamInfo
                {
                    FileSize = size,
                    FileTypeName = Path.GetExtension(filename).TrimStart('.').ToUpperInvariant(),
                    VideoStreams = new VideoStreams(),
                    AudioStreams = new AudioStreams(),
                    ProcessedAudioStreams = new AudioStreams()
                });
            }
            server.SetTaskProgress(taskId, 50);
            if (problem != null)
            {
                server.ReportTaskAlerts(taskId, new TaskAlerts
                {
                    new TaskAlert { Type = "File", Level = AlertLevel.AlFatal, Detail = problem, Location = StreamType.StContainer }
                });
            }
            server.SetTaskProgress(taskId, 100);
            server.EndTask(taskId, new EndTaskType
            {
                Task = problem == null ? AtsExitStatus.TaskCompleted : AtsExitStatus.TaskFailed,
                Corrections = CorrectionType.CtNoneRequested
            });
            return problem == null ? 0 : 1;
        }
    }
}
