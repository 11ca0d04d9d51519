/*
 * Tests DalleTra types in process, with no server: how a task response is rewritten for an older
 * API version, and the flag document built from a task's alerts. They also check dropbox status
 * normalisation, the report stylesheet validator, and the order in which the priority queue hands
 * out items.
 */
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using DalleTra;
using DalleTra.Validation;
using Xunit;

namespace Quameroer.Tests
{
    public class DalleTraTests
    {
        [Fact]
        public void AVersion0ClientSeesProcessingWhereTheTaskMovesFiles()
        {
            var task = new Task { Id = 7, Status = TaskStatus.MovingFiles, Filename = "clip.mxf" };
            var doc = new XmlDocument();
            using (var stream = new MemoryStream())
            {
                // The task is serialised with the root GetTaskResult in API.Nspace, the same shape
                // as a service reply body. The version transform is therefore applied to what a
                // client would receive.
                new DataContractSerializer(typeof(Task), "GetTaskResult", API.Nspace).WriteObject(stream, task);
                stream.Position = 0;
                doc.Load(stream);
            }

            // Version 0 rewrites the MovingFiles status as Processing and leaves other fields,
            // such as Filename, as they are. At the current Product.ApiVersion there is no
            // transform at all, so ResponseXForm returns null.
            var downgraded = ApiVersions.ResponseXForm(0)(doc);
            var ns = new XmlNamespaceManager(downgraded.NameTable);
            ns.AddNamespace("v", API.Nspace);
            Assert.Equal("Processing", downgraded.SelectSingleNode("/v:GetTaskResult/v:Status", ns).InnerText);
            Assert.Equal("clip.mxf", downgraded.SelectSingleNode("/v:GetTaskResult/v:Filename", ns).InnerText);
            Assert.Null(ApiVersions.ResponseXForm(Product.ApiVersion));
        }

        [Fact]
        public void FlagDocumentListsTheAlertsThatHaveThumbnails()
        {
            var task = new Task { Filename = "clip.mxf", CheckResult = TaskCheckResult.Passed, TaskAlerts = new System.Collections.Generic.List<TaskAlert>() };
            // Only the first alert has a thumbnail id (3). The second has 0 and gets no flag.
            // Adding an alert at AlReject level also raises the check result from Passed to
            // Reject.
            task.AddAlert(new TaskAlert { Type = "Black frames", Detail = "4 frames", Level = AlertLevel.AlReject, BeginThumbId = 3,
                BeginTime = new Time { TotalSeconds = 1.5 }, EndTime = new Time { TotalSeconds = 2 } });
            task.AddAlert(new TaskAlert { Type = "No thumbnail", Level = AlertLevel.AlWarning, BeginThumbId = 0 });

            task.CreateFlagDocument();

            Assert.Equal(TaskCheckResult.Reject, task.CheckResult);
            Assert.Equal("clip.mxf", task.FlagDocument.SelectSingleNode("/Switch/Media").InnerText);
            var flags = task.FlagDocument.SelectNodes("/Switch/Flags/Flag").Cast<XmlElement>().ToList();
            var flag = Assert.Single(flags);
            Assert.Equal("Black frames", flag.GetAttribute("Title"));
            // Flag times are written in units of 100 ns: 1.5 s × 10,000,000 = 15,000,000, and 2 s
            // gives 20,000,000. An AlReject alert is flagged at Level "Error".
            Assert.Equal("15000000", flag.GetAttribute("Start"));
            Assert.Equal("20000000", flag.GetAttribute("End"));
            Assert.Equal("Error", flag.GetAttribute("Level"));
        }

        /// <summary>
        /// The three named statuses read back unchanged, while the value 0 cast to the enum reads
        /// back as Error.
        /// </summary>
        [Theory]
        [InlineData(WatchFolderStatus.Paused, WatchFolderStatus.Paused)]
        [InlineData(WatchFolderStatus.Processing, WatchFolderStatus.Processing)]
        [InlineData(WatchFolderStatus.Warn, WatchFolderStatus.Warn)]
        [InlineData((WatchFolderStatus)0, WatchFolderStatus.Error)]
        public void WatchFolderStatusIsNormalised(WatchFolderStatus set, WatchFolderStatus expected)
        {
            Assert.Equal(expected, new Dropbox { Status = set }.Status);
        }

        [Fact]
        public void ReportConfigValidatorRefusesAMissingCustomStylesheet()
        {
            // The validator checks a custom stylesheet's path through the server's File type. A
            // custom choice with an existing file passes, and Default passes with no path at all.
            var validator = new ReportConfigValidator(new QuameRo.QuameRoerServer.File());
            var existing = Path.GetTempFileName();
            try
            {
                validator.Validate(new ReportConfig { ReportXslFileDefaultOrCustom = DefaultOrCustomType.Custom, ReportXslFile = existing });
                validator.Validate(new ReportConfig { ReportXslFileDefaultOrCustom = DefaultOrCustomType.Default });
                // A blank path and a path that was never created each fault, with a message naming
                // the problem. The temp file is deleted in the finally block whatever the outcome.
                var noPath = Assert.Throws<System.ServiceModel.FaultException>(() =>
                    validator.Validate(new ReportConfig { ReportXslFileDefaultOrCustom = DefaultOrCustomType.Custom, ReportXslFile = " " }));
                Assert.Contains("path to the stylesheet", noPath.Message);
                var missing = Assert.Throws<System.ServiceModel.FaultException>(() =>
                    validator.Validate(new ReportConfig { ReportXslFileDefaultOrCustom = DefaultOrCustomType.Custom, ReportXslFile = existing + ".gone" }));
                Assert.Contains("cannot be found", missing.Message);
            }
            finally
            {
                System.IO.File.Delete(existing);
            }
        }

        [Fact]
        public void PriorityQueueTakesLowerNumbersFirstAndKeepsArrivalOrder()
        {
            // Lower numbers leave first, and equal priorities leave in arrival order.
            // TryMovePriority moves c1 from 3 to 1, behind a1 already at 1, so the order is a1,
            // c1, b1, b2. An item not in the queue gives false, and an empty queue dequeues null.
            var queue = new PriorityQueue<string>();
            queue.Enqueue("b1", 2);
            queue.Enqueue("a1", 1);
            queue.Enqueue("b2", 2);
            queue.Enqueue("c1", 3);
            Assert.True(queue.TryMovePriority("c1", 1));
            Assert.False(queue.TryMovePriority("zz", 1));

            Assert.Equal(new[] { "a1", "c1", "b1", "b2" }, Enumerable.Range(0, 4).Select(_ => queue.Dequeue()));
            Assert.Null(queue.Dequeue());
        }
    }
}
