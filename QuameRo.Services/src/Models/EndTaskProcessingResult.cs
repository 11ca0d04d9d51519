using System;
using System.Collections.Generic;
using DalleTra;

namespace QuameRo.Services.Models {
    /// <summary>
    /// A data structure containing some information about the result of some task
    /// processing, which is passed around during post-processing of the task.
    /// </summary>

    public class EndTaskProcessingResult
    {
        /// <summary>
        /// Whether the task completed abnormally, and will be disposed as opposed to finished normally.
        /// </summary>
        public bool Abort { get; internal set; }

        /// <summary>
        /// The original input file, used for control purposes etc.
        /// </summary>
        private string InputFile { get; set; }

        /// <summary>
        /// The final output name of the input file, which will be different
        /// if output filenames match input, or output hasn't been produced.
        /// </summary>
        public string FinalInputFile { get; internal set; }

        /// <summary>
        /// Temp output filenames created by the output process.
        /// </summary>
        public string[] TempOutputFileNames { get; set; }

        /// <summary>
        /// The final output filenames, accounting for any hidden/actual file suffixes as required.
        /// </summary>
        public string[] FinalOutputFilenames { get; internal set; }

        /// <summary>
        /// The argument to be passed to post processing.
        /// Don't set if not required.
        /// </summary>
        public string PostProcArgs { get; internal set; }

        /// <summary>
        /// Override for corrected flag.
        /// </summary>
        public bool? Corrected { get; set; }

        /// <summary>
        /// Override for status, if at all required.
        /// </summary>
        public TaskStatus? Status { get; set; }

        /// <summary>
        /// Override for completed date, if at all required.
        /// </summary>
        public DateTime? CompletedDate { get; set; }

        /// <summary>
        /// Override for check result, if at all required.
        /// </summary>
        public TaskCheckResult? CheckResult { get; set; }

        /// <summary>
        /// Output percent complete as computed by task.
        /// </summary>
        public int PercentComplete { get; internal set; }

        /// <summary>
        /// Message describing why the task failed, if it did.
        /// </summary>
        public string FailureMessage { get; internal set; }

        public bool ClearTaskRequired { get; set; }

        /// <summary>
        /// Whether output files have been created by this output process,
        /// and the original input file has been moved aside.
        /// </summary>
        public bool RequeueRequired { get; set; }

        private List<TaskAlert> RequiredAlerts = new List<TaskAlert>();

        public EndTaskProcessingResult(string inputFile)
            : this() {
            this.InputFile = inputFile;
        }

        private EndTaskProcessingResult() {
            this.Abort = false;
        }

        /// <summary>
        /// Order matters: clearing runs first so the overrides and alerts below are not wiped by
        /// it, and FailTask runs last so it sees the final state.
        /// </summary>
        internal void ApplyTo(Task task) {
            if (ClearTaskRequired) {
                Utils.ClearTask(task);
            }
            // When files still have to be moved, output names are left for the move result to set
            // instead of being written here.
            if (!IsFileMovingRequired()) {
                task.OutputFilenames = FinalOutputFilenames;
            }

            task.PercentComplete = this.PercentComplete;
            // Null overrides keep the task's current value; only a set value replaces it.
            task.CompletedDate = this.CompletedDate ?? task.CompletedDate;
            task.Status = this.Status ?? task.Status;
            task.CheckResult = this.CheckResult ?? task.CheckResult;
            task.Corrected = this.Corrected ?? task.Corrected;

            RequiredAlerts.ForEach(alert => task.AddAlert(alert));

            // Any non-null message, even an empty one, fails the task.
            if (FailureMessage != null)
            {
                Utils.FailTask(task, FailureMessage);
            }
        }

        internal bool IsPostProcessingRequired() {
            return PostProcArgs != null;
        }

        /// <summary>
        /// True if the input file was renamed or at least one final output name exists. An empty
        /// output array counts as none.
        /// </summary>
        internal bool IsFileMovingRequired() {
            bool hasOutputFileNames = FinalOutputFilenames != null && FinalOutputFilenames.Length > 0;
            return FinalInputFile != InputFile || hasOutputFileNames;
        }

        /// <summary>
        /// Built without an input file, so InputFile is null here.
        /// </summary>
        internal static EndTaskProcessingResult AbortResult() {
            return new EndTaskProcessingResult() { Abort = true };
        }

        /// <summary>
        /// The format is applied at once, so args must match the placeholders or String.Format
        /// throws.
        /// </summary>
        internal void AddSystemWarningAlert(string detailFormat, params object[] args) {
            RequiredAlerts.Add(new TaskAlert() { Type = "System", Level = AlertLevel.AlWarning, Detail = String.Format(detailFormat, args) });
        }

        /// <summary>
        /// Returns the live list, not a copy, so callers see alerts added later.
        /// </summary>
        public IEnumerable<TaskAlert> GetRequiredAlerts()
        {
            return RequiredAlerts;
        }
    }
}
