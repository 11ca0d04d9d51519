/*
 * Updates grid node Status objects in place when a node is found up or down, keeping any warning
 * text a node already carries. Marking a node up sets its slot count and then adds warnings: one
 * when the primary is addressed by a loopback host in a grid with secondaries and, through the
 * preferred-concurrency variant, one when the requested concurrency exceeds the slots granted. The
 * args class carries the primary host, secondary count and optional preferred concurrency these
 * warnings need.
 */
using System.Collections.Generic;
using DalleTra;
using VCUtils;

namespace QuameRo.Services.Managers.Grid
{
    public class GridConfigStatusWarningGeneratorArgs
    {
        public string PrimaryNodeHost { get; private set; }
        public int GridSecondaryCount { get; private set; }
        public int? PreferredConcurrency { get; private set; }


        public GridConfigStatusWarningGeneratorArgs(string primaryNodeHost, int gridSecondaryCount)
        {
            PrimaryNodeHost = primaryNodeHost;
            GridSecondaryCount = gridSecondaryCount;
        }

        public GridConfigStatusWarningGeneratorArgs(string primaryNodeHost, int gridSecondaryCount, int? preferredConcurrency) : this(primaryNodeHost, gridSecondaryCount)
        {
            PreferredConcurrency = preferredConcurrency;
        }
    }

    public class GridConfigStatusManager : IGridConfigStatusManager
    {

        public void SetGridNodeStatusDown(GridConfig.Status status)
        {
            status.HostStatus = GridConfig.HostStatus.Down;
            // Only a blank description is filled, so a more specific reason already recorded for
            // the failure is kept.
            if(string.IsNullOrEmpty(status.StatusDescription))
            {
                status.StatusDescription = "Node could not be contacted.";
            }
        }

        public void SetGridNodeStatusUp(KeyValuePair<string, GridConfig.Status> node, int secondaryConcurrency, GridConfigStatusWarningGeneratorArgs warningArgs)
        {
            GridConfig.Status status = node.Value;
            status.HostStatus = GridConfig.HostStatus.Up;
            status.Slots = secondaryConcurrency;

            // A description marked as a warning survives the node coming back up; these methods
            // only ever set ShowWarning to true, never back to false.
            if (!status.ShowWarning)
            {
                status.StatusDescription = null;
            }

            ApplyPrimaryNodeLoopbackWarnings(warningArgs.PrimaryNodeHost, node, warningArgs.GridSecondaryCount);
        }


        public void SetGridNodeStatusUpWithPreferredConcurrencyDetails(KeyValuePair<string, GridConfig.Status> node, int secondaryConcurrency, GridConfigStatusWarningGeneratorArgs warningArgs)
        {
            GridConfig.Status status = node.Value;
            // Runs first so Slots holds the new concurrency before the comparison below; if both
            // warnings apply, the concurrency text replaces the loopback text because it is
            // written last.
            SetGridNodeStatusUp(node, secondaryConcurrency, warningArgs);
            ApplyPreferredConcurrencyWarnings(status, warningArgs.PreferredConcurrency);
        }


        private static void ApplyPreferredConcurrencyWarnings(GridConfig.Status status, int? preferredConcurrency)
        {
            // Example: preferred 8 with 4 slots gives "limited to 4"; a null preference, or one
            // equal to or below the slots, leaves the status untouched.
            if (preferredConcurrency != null && preferredConcurrency > status.Slots)
            {
                status.ShowWarning = true;
                status.StatusDescription = string.Format("Concurrency has been limited to {0} due to licence restrictions.", status.Slots);
            }
        }

        private void ApplyPrimaryNodeLoopbackWarnings(string primaryNodeHost, KeyValuePair<string, GridConfig.Status> node, int gridSecondaryCount)
        {
            // The node key must equal the primary host string exactly, so this only fires for the
            // primary's own entry.
            if (gridSecondaryCount > 0 && primaryNodeHost == node.Key && UrlUtilities.StartsWithLoopbackAddress(primaryNodeHost))
            {
                GridConfig.Status status = node.Value;
                status.ShowWarning = true;
                status.StatusDescription = "The machine name or IP address should be used within a grid configuration.";
            }
        }

    }
}
