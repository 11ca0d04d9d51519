/*
 * Chooses the up node with the most free slots to run a task, optionally skipping nodes whose
 * licence lacks an SKU the template needs. Licence checks read each node's licence from
 * GridManager and look for the "Harding FPA" SKU only when the template has a video test with a
 * HardingFPATest. AnyOnlineNodeLicensed scans GridManager's global status list rather than a list
 * passed in by the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalleTra;

namespace QuameRo.Services.Managers.Grid
{
    public sealed class StandardTaskNodeSelector : IAvailableNodeSelector
    {
        public KeyValuePair<string, GridConfig.Status>? GetLicensedNodeToProcessTask(LicenceConfig licenceConfig, AtsDict ats, Dictionary<string, GridConfig.Status> nodeStatuses, Template template)
        {
            return _GetNodeToProcessTask(licenceConfig, ats, nodeStatuses, template);
        }

        public KeyValuePair<string, GridConfig.Status>? GetNodeToProcessTask(LicenceConfig licenceConfig, AtsDict ats, Dictionary<string, GridConfig.Status> nodeStatuses)
        {
            return _GetNodeToProcessTask(licenceConfig, ats, nodeStatuses);
        }

        /// <summary>
        /// Shared by both public selectors; a null template means no licence filtering, and any
        /// null input returns null rather than throwing.
        /// </summary>
        private KeyValuePair<string, GridConfig.Status>? _GetNodeToProcessTask(LicenceConfig licenceConfig, AtsDict ats, Dictionary<string, GridConfig.Status> nodeStatuses, Template template = null)
        {
            if (licenceConfig == null || ats == null || nodeStatuses == null)
            {
                return null;
            }

            // Example: A with 2 free slots, B with 5, C down and D with 0 free gives B; ties keep
            // dictionary order because OrderByDescending is stable, and the nullable wrapper makes
            // an empty match yield null instead of a default pair.
            var nodeToProcessTask = nodeStatuses.Where(a => a.Value != null && IsSuitableNode(a) && (template == null || IsLicensedNode(a.Key, template))).OrderByDescending(a => a.Value.FreeSlots)
                .Select(kvp => new KeyValuePair<string, GridConfig.Status>?(kvp))
                .FirstOrDefault();
            return nodeToProcessTask;
        }

        public bool NeedsLicensedNode(Template template)
        {
            if (template.VideoTests != null)
            {
                return (template.VideoTests.FirstOrDefault(t => t.HardingFPATest != null)) != null;
            }
            return false;
        }

        public bool IsLicensedNode(string node, Template template)
        {
            var licence = GridManager.GetNodeLicence(node);
            // A template with no video tests, or none needing Harding, can run on any node.
            if (template.VideoTests != null)
            {
                // cannot run on this node because it does not have Harding licence
                var needsHarding = template.VideoTests.FirstOrDefault(t => t.HardingFPATest != null) != null;
                if (needsHarding && LicenseHasSKU(licence.OptionsShort, "Harding FPA") == false)
                    return false;
            }
            return true;
        }

        public bool AnyOnlineNodeLicensed(Template template)
        {
            foreach (var kvp in GridManager.GridConfig.Statuses)
            {
                // Returns at the first up, licensed node; an empty status list gives false.
                if(IsNodeUp(kvp.Value) && IsLicensedNode(kvp.Key, template))
                {
                    // one is enough
                    return true;
                }
            }
            return false;
        }

        private static bool LicenseHasSKU(string options, string SKU)
        {
            // Matching is on whole '|'-separated entries: "A|Harding FPA|B" matches, while an
            // entry "Harding FPA Pro" does not.
            var parts = options.Split('|');
            return parts.Contains(SKU);
        }

        private static bool IsNodeUp(GridConfig.Status status)
        {
            return status.HostStatus == GridConfig.HostStatus.Up;
        }

        private static bool IsSuitableNode(KeyValuePair<string,GridConfig.Status> remoteNode)
        {
            return IsNodeUp(remoteNode.Value) && remoteNode.Value.FreeSlots > 0;
        }

        private static bool IsSystemBelowConcurrencyLimits(LicenceConfig licenceConfig, AtsDict ats)
        {
            int runningTasks = 0;
            ats.CountAll(out runningTasks);
            return runningTasks < licenceConfig.Concurrency;
        }
    }
}
