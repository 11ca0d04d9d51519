/*
 * Integration tests that drive the running server's quality-check tasks through the private
 * service client. Most tests go through Submit, which writes the given bytes to a uniquely named
 * .mxf file and starts a task on it under a fresh template. Submit then polls until the task
 * reports Complete. The tests then check results, alerts, listing, review, clone, stop and delete.
 * The last test runs the deferred task-ending manager in-process and reaches the task manager's
 * private variable expander by reflection.
 */
extern alias Services;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Services::QuameRo.Services.Managers;
using Services::QuameRo.Services.Managers.Tasks;
using www.quamero.com.services;
using Xunit;

namespace Quameroer.Tests
{
    public class QcTests
    {
        /// <summary>
        /// Makes a template, names it and saves it as new, returning the id the save hands back.
        /// Callers pass GUID-based names because saving a second template under a taken name
        /// faults.
        /// </summary>
        private static int NewTemplate(PrivateServiceClient client, string name)
        {
            var template = client.NewTemplate();
            template.Name = name;
            return client.SaveTemplateAsNew(template).Id;
        }

        internal static string MediaFile(byte[] content)
        {
            // The 32-hex-digit GUID keeps files from separate tests apart, and the name filters
            // used below rely on this name being unique.
            var path = Path.Combine(Path.GetTempPath(), "quameroer-" + Guid.NewGuid().ToString("N") + ".mxf");
            System.IO.File.WriteAllBytes(path, content);
            return path;
        }

        internal static Task WaitUntilComplete(PrivateServiceClient client, int taskId)
        {
            Task task = null;
            // The condition stores each fetched task, so the one returned is the fetch that first
            // showed Complete, with no extra call.
            TestSupport.WaitUntil(() => (task = client.GetTask(taskId)).Status == TaskStatus.Complete, TimeSpan.FromMinutes(3));
            return task;
        }

        internal static Task Submit(byte[] content)
        {
            var client = Server.Private();
            var taskId = client.NewTask(MediaFile(content), NewTemplate(client, "qc-" + Guid.NewGuid().ToString("N")));
            return WaitUntilComplete(client, taskId);
        }

        [Fact]
        public void ASubmittedFileIsAnalysedAndCompletes()
        {
            var client = Server.Private();
            var task = Submit(new byte[] { 1, 2, 3, 4, 5 });
            var taskId = task.Id;

            Assert.Equal(TaskStatus.Complete, task.Status);
            Assert.Equal(TaskCheckResult.Passed, task.CheckResult);
            Assert.Equal(5, client.GetStreamInfo(taskId).FileSize);
            Assert.Equal(5, task.FileSize);
            Assert.Empty(client.GetAlerts(taskId));
        }

        [Fact]
        public void SampleClientSubmitsAFileAndPrintsItsResult()
        {
            var name = "sample-" + Guid.NewGuid().ToString("N");
            NewTemplate(Server.Private(), name);

            var output = TestSupport.Run(Path.Combine(TestSupport.RepoRoot, "SampleClient", "bin", "Debug", "SampleClient.exe"),
                $"{name} \"{MediaFile(new byte[] { 1, 2, 3 })}\"", input: "");

            Assert.Contains("Started task with ID", output);
            Assert.Contains("Task completed with status Complete", output);
            Assert.Contains("File size: 3 bytes", output);
        }

        [Fact]
        public void AFileThatCantBeAnalysedEndsFailedWithItsReason()
        {
            var task = Submit(new byte[0]);

            Assert.Equal(TaskStatus.Complete, task.Status);
            Assert.Equal(TaskCheckResult.Failed, task.CheckResult);
            // An empty file still ends Complete; the failure shows only in the check result and in
            // an alert naming the cause.
            Assert.Contains(Server.Private().GetAlerts(task.Id), a => a.Detail == "The file is empty.");
        }

        [Fact]
        public void TasksAreListedPagedAndFiltered()
        {
            var client = Server.Private();
            var task = Submit(new byte[] { 1, 2, 3, 4, 5 });
            Assert.Contains(client.GetTasks(null, null), t => t.Id == task.Id);

            var name = Path.GetFileNameWithoutExtension(task.Filename);
            // The filter is the file name without extension, which holds the GUID, so exactly one
            // task should match; the arguments ask for page 1 of size 10.
            var page = client.GetPaged2(10, 1, null, null, new TaskFilter { Filter = name });
            Assert.Equal(1, page.MatchedCount);
            Assert.Equal(task.Id, page.Tasks.Single().Id);

            var none = client.GetPaged2(10, 1, null, null, new TaskFilter { Filter = "no-such-file-" + Guid.NewGuid() });
            Assert.Equal(0, none.MatchedCount);
            Assert.Empty(none.Tasks);
            // int.MaxValue is taken as an id no task has, and GetTask is expected to answer it
            // with null.
            Assert.Null(client.GetTask(int.MaxValue));
        }

        [Fact]
        public void TheReportFiltersPickTheResultsTheyName()
        {
            var client = Server.Private();
            var template = NewTemplate(client, "filters-" + Guid.NewGuid().ToString("N"));
            // Each result gets its own task under one shared template: the task is first run to
            // Complete, then a review sets its result, and the dictionary maps result to task id.
            var ids = new[] { TaskCheckResult.Passed, TaskCheckResult.Warning, TaskCheckResult.Reject }.ToDictionary(result => result, result =>
            {
                var id = WaitUntilComplete(client, client.NewTask(MediaFile(new byte[] { 1 }), template)).Id;
                client.ReviewTask(id, "admin", "filters", result);
                return id;
            });
            // Restricting the query to this template keeps other tests' tasks out. The ids are
            // sorted, and the expected arrays list them in creation order, so they agree while
            // newer tasks get larger ids.
            int[] Filtered(ReportFilterType filter) => client.GetTasksFiltered(filter, null, null, new[] { template }).Select(t => t.Id).OrderBy(id => id).ToArray();

            // WarningsOnly picks the Warning task alone, PassAndWarnings adds the Passed one, and
            // QCFailedAndWarnings pairs Warning with Reject.
            Assert.Equal(new[] { ids[TaskCheckResult.Warning] }, Filtered(ReportFilterType.WarningsOnly));
            Assert.Equal(new[] { ids[TaskCheckResult.Passed], ids[TaskCheckResult.Warning] }, Filtered(ReportFilterType.PassAndWarnings));
            Assert.Equal(new[] { ids[TaskCheckResult.Warning], ids[TaskCheckResult.Reject] }, Filtered(ReportFilterType.QCFailedAndWarnings));
        }

        [Fact]
        public void ATaskIsClonedReviewedAndDeleted()
        {
            var client = Server.Private();
            var task = Submit(new byte[] { 9, 9 });

            client.ReviewTask(task.Id, "admin", "checked by eye", TaskCheckResult.Warning);
            var reviewed = client.GetTask(task.Id);
            Assert.Equal(TaskCheckResult.Warning, reviewed.CheckResult);
            Assert.Contains("checked by eye", reviewed.ReviewAudit);

            client.Clone(new[] { task.Id });
            // The clone shares the original's file name but not its id; Single asserts exactly one
            // such task.
            var clone = client.GetTasks(null, null).Where(t => t.Filename == task.Filename && t.Id != task.Id).Single();
            Assert.Equal(TaskStatus.Complete, WaitUntilComplete(client, clone.Id).Status);

            var reprioritised = client.ReprioritiseTasks(new[] { clone.Id }, PriorityType.LowestImpact);
            // The clone has already completed, so lowering its priority requeues nothing, while an
            // empty id list faults.
            Assert.Equal(0, reprioritised.RequeuedTaskCount);
            Assert.ThrowsAny<System.ServiceModel.FaultException>(() => client.ReprioritiseTasks(new int[0], PriorityType.LowestImpact));

            client.Delete(new[] { task.Id, clone.Id });
            Assert.DoesNotContain(client.GetTasks(null, null), t => t.Id == task.Id || t.Id == clone.Id);
        }

        [Fact]
        public void ARunningTaskIsStoppedByFilterAndEndsFailed()
        {
            var client = Server.Private();
            // ats blocks opening a named pipe that nobody writes, so the task stays running.
            var pipe = Path.Combine(Path.GetTempPath(), "quameroer-" + Guid.NewGuid().ToString("N") + ".mxf");
            // WaitForExit makes sure the pipe exists before a task is created on it.
            System.Diagnostics.Process.Start("mkfifo", pipe).WaitForExit();
            var taskId = client.NewTask(pipe, NewTemplate(client, "qc-" + Guid.NewGuid().ToString("N")));
            TestSupport.WaitUntil(() => client.GetRunningTasks().Any(t => t.Id == taskId), TimeSpan.FromMinutes(1));

            // StopByFilter answers with a nullable handle to a background action; its progress is
            // polled until complete, then the action is removed, after which its progress reads
            // null.
            var handle = client.StopByFilter(new TaskFilter { Filter = Path.GetFileNameWithoutExtension(pipe) }).Value;
            ActionResult progress = null;
            TestSupport.WaitUntil(() => (progress = client.GetActionProgress(handle)).IsCompleted, TimeSpan.FromMinutes(1));
            client.RemoveAction(handle);

            // Only this pipe's name carries the GUID, so the stop acts on exactly one task.
            Assert.Equal(1, progress.Operated);
            var task = WaitUntilComplete(client, taskId);
            Assert.Equal(TaskCheckResult.Failed, task.CheckResult);
            Assert.Contains(client.GetAlerts(taskId), a => a.Detail == "Task was stopped by user.");
            Assert.Null(client.GetActionProgress(handle));
        }

        /// <summary>
        /// Runner given to EndTaskDeferredManager; it counts its calls and, on the first, calls
        /// back into the same manager for the same task.
        /// </summary>
        private class ReenteringRunner : IEndTaskDeferredRunner
        {
            public EndTaskDeferredManager Manager;
            public int Runs;

            // A second EndTask for the task arrives while the first is ending it.
            public void EndTask(int taskId, DalleTra.EndTaskType endTaskType)
            {
                // On the first run the task must already be out of the manager's queue, so a
                // second EndTask throws KeyNotFoundException and the runner is not called again.
                if (++Runs == 1)
                    Assert.Throws<KeyNotFoundException>(() => Manager.EndTask(taskId));
            }
        }

        [Fact]
        public void ATaskIsEndedOnceAndItsPostProcessArgumentsTakeEveryVariableForm()
        {
            var runner = new ReenteringRunner();
            runner.Manager = new EndTaskDeferredManager(runner);
            runner.Manager.EnqueueTaskForEnding(5, new DalleTra.EndTaskType());
            runner.Manager.EndTask(5);
            Assert.Equal(1, runner.Runs);

            var expand = typeof(TaskManager).GetMethod("ExpandVars", BindingFlags.NonPublic | BindingFlags.Static);
            var map = new Dictionary<string, List<string>> { { "in", new List<string> { "a.mxf" } }, { "out", new List<string> { "b.html", "c.mxf" } } };
            Assert.Equal("run a.mxf b.html \"b.html\" \"c.mxf\" c.mxf", expand.Invoke(null, new object[] { "run ${in} ${out/*} ${out/*/*} ${out/mxf}", map }));
        }
    }
}
