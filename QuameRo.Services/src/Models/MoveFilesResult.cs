/*
 * Collects the outcome of moving a task's files (the moved name, output names and system alerts)
 * and copies all of it onto a task in ApplyTo.
 */
using System;
using System.Collections.Generic;
using DalleTra;

namespace QuameRo.Services.Models {
    public class MoveFilesResult {
        public string MovedFilename { get; internal set; }
        public string[] OutputFilenames { get; internal set; }

        private List<TaskAlert> RequiredAlerts = new List<TaskAlert>();

        internal void AddSystemAlert(AlertLevel level, string detailFormat, params object[] args) {
            TaskAlert alert = new TaskAlert() { Type = "System", Level = level, Detail = String.Format(detailFormat, args) };
            RequiredAlerts.Add(alert);
        }

        public IEnumerable<TaskAlert> GetRequiredAlerts()
        {
            return RequiredAlerts;
        }

        internal void ApplyTo(Task task)
        {
            task.MovedFilename = MovedFilename;
            task.OutputFilenames = OutputFilenames;
            // Output names replace the task's existing ones even when null; with no outputs, a
            // task marked corrected has that flag cleared.
            if (task.Corrected && OutputFilenames == null)
            {
                task.Corrected = !task.Corrected;
            }

            foreach(TaskAlert alert in RequiredAlerts)
            {
                task.AddAlert(alert);
            }
        }
    }
}
