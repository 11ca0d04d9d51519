using System;
using System.IO;
using System.ServiceModel;

/* This sample client shows how to create a WCF client that can be used to communicate with QuameRoer.
 */

namespace SampleClient {
    internal class SampleClient {
        private static void Main(string[] args) {
            if (args.Length != 2) {
                Console.WriteLine("Usage: {0} template_name file_name",
                                  AppDomain.CurrentDomain.FriendlyName);
                return;
            }

            string templateName = args[0];
            string filename = args[1];

            // Warn the user if we can't find the file
            if (!File.Exists(filename)) {
                Console.WriteLine("Error: file \"{0}\" not found", filename);
                return;
            }

            // Ensure that the filename is always a full pathname before passing it to QuameRoer
            filename = Path.GetFullPath(filename);

            // Find the template ID given the template name
            int templateId = -1;

            // We must configure the binding to allow a larger than default message size, at least large enough
            // to transfer our stream info, which we can't see until the client is compiled, so we arrange for
            // an unrealistically large transfer size of 10MB.
            var binding = new BasicHttpBinding();
            // 10485760 bytes is 10 × 1024 × 1024, i.e. 10 MB, far above the BasicHttpBinding
            // default of 65536 bytes.
            binding.MaxReceivedMessageSize = 10485760;
            try {
                var client = new PublicServiceClient(binding, new EndpointAddress("http://localhost:51060/11/PublicService.svc"));
                
                // Find the template and record its ID
                foreach (www.quamero.com.services.TemplateRef templateRef in client.ListTemplates()) {
                    // Names are compared with exact, case-sensitive string equality, and the first
                    // matching template wins if names repeat.
                    if (templateRef.Name == templateName) {
                        templateId = templateRef.Id;
                        break;
                    }
                }
                // -1 stays the "not found" marker, so this check relies on real template IDs never
                // being -1.
                if (templateId == -1) {
                    Console.WriteLine("Error: Template \"{0}\" not found", templateName);
                    return;
                }
            
                // Start the task
                int taskId = client.NewTask(filename, templateId);
                Console.WriteLine("Started task with ID {0}", taskId);
            
                // Wait for completion
                bool completed = false;
                // Initialised here so task is definitely assigned for use after the loop.
                www.quamero.com.services.Task task = new www.quamero.com.services.Task();
                while (!completed) {
                    task = client.GetTask(taskId);
                    // Only Complete ends the loop; every other status, including errors, keeps
                    // polling.
                    if (task.Status == www.quamero.com.services.TaskStatus.Complete) {
                        break;
                    }
                    // Prevent excess polling
                    Console.WriteLine("Task status: {0}, {1}% complete", task.Status, task.PercentComplete);
                    // Polls every 2 seconds between GetTask calls.
                    System.Threading.Thread.Sleep(2000);
                }

                Console.WriteLine("Task completed with status {0}", task.Status);

                // Retrieve stream info and task alerts
                task.StreamInfo = client.GetStreamInfo(taskId);
                task.TaskAlerts = client.GetAlerts(taskId);

                // Show file info
                if (task.StreamInfo != null) {
                    // FileSize is read from the polled task, not from the stream info.
                    Console.WriteLine("File info: File size: {0} bytes, Audio streams: {1}, Video streams: {2}",
                        task.FileSize, task.StreamInfo.AudioStreams.Count, task.StreamInfo.VideoStreams.Count);
                }

                // Show alerts
                Console.WriteLine("Alerts: ");
                if (task.TaskAlerts != null) {
                    foreach (www.quamero.com.services.TaskAlert alert in task.TaskAlerts) {
                        Console.WriteLine("{0} - {1} - Alert ID {2}: {3}", alert.Level, alert.Type, alert.Id, alert.Detail);
                    }
                }
                client.Close();
            }
            catch (EndpointNotFoundException) {
                Console.WriteLine("Endpoint not found, is Quameroer running?");
                return;
            }

            // Warn the user before can console disappears
            Console.WriteLine("\n<Press any key to exit.>");
            // Reached only on the success path, because every error branch returns before the key
            // prompt.
            Console.ReadKey(true);
        }
    }
}
