/*
 * Resets Task objects in place. ClearTask returns a task to Waiting with its output, stream info,
 * alerts, moved filename and completion fields blanked, and its check result set to Passed.
 * FailTask marks a task Complete and adds a fatal "System" alert carrying the reason.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using NHibernate.Mapping.Attributes;
using VCUtils;

namespace DalleTra
{
    public class Utils
    {
        public static void ClearTask(Task t)
        {
            t.ThumbId = 0;
            t.Status = TaskStatus.Waiting;
            // new DateTime() is DateTime.MinValue, which stands here as the empty completion date.
            t.CompletedDate = new DateTime();
            t.PercentComplete = 0;
            t.OutputFilenames = null;
            t.StreamInfo = null;
            t.TaskAlerts = null;
            t.AlertsNoCorrections = false;
            t.MovedFilename = null;
            t.CheckResult = TaskCheckResult.Passed;
            t.ReprocessOnEnd = false;
        }

        /// <summary>
        /// PercentComplete and any existing alerts are kept; the fatal alert is added to them. The
        /// completion time is local, not UTC.
        /// </summary>
        public static void FailTask(Task t, string reason)
        {
            t.OutputFilenames = null;
            t.Status = TaskStatus.Complete;
            t.CompletedDate = DateTime.Now;
            TaskAlert a = new TaskAlert();
            a.Detail = reason;
            a.Level = AlertLevel.AlFatal;
            a.Type = "System";
            t.AddAlert(a);
        }
    }
}
