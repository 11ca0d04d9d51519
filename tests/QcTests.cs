using System;
using System.IO;
using System.Linq;
using System.Threading;
using www.quamero.com.services;
using Xunit;

namespace Quameroer.Tests
{
    public class QcTests
    {
        private static int NewTemplate(PrivateServiceClient client, string name)
        {
            var template = client.NewTemplate();
            template.Name = name;
            return client.SaveTemplateAsNew(template).Id;
        }

        private static string MediaFile(byte[] content)
        {
            var path = Path.Combine(Path.GetTempPath(), "quameroer-" + Guid.NewGuid().ToString("N") + ".mxf");
            System.IO.File.WriteAllBytes(path, content);
            return path;
        }

        private static Task WaitUntilComplete(PrivateServiceClient client, int taskId)
        {
            var deadline = DateTime.Now.AddMinutes(3);
            while (true)
            {
                var task = client.GetTask(taskId);
                if (task.Status == TaskStatus.Complete || DateTime.Now > deadline)
                    return task;
                Thread.Sleep(500);
            }
        }

        [Fact]
        public void ASubmittedFileIsAnalysedAndCompletes()
        {
            var client = Server.Private();
            var file = MediaFile(new byte[] { 1, 2, 3, 4, 5 });
            var taskId = client.NewTask(file, NewTemplate(client, "qc-" + Guid.NewGuid().ToString("N")));

            var task = WaitUntilComplete(client, taskId);

            Assert.Equal(TaskStatus.Complete, task.Status);
            Assert.Equal(TaskCheckResult.Passed, task.CheckResult);
            Assert.Equal(5, client.GetStreamInfo(taskId).FileSize);
            Assert.Empty(client.GetAlerts(taskId));
        }
    }
}
