/*
 * Marks a node's Status up or down; the up variants take the node's key and status together with
 * its concurrency and the arguments used to build warnings.
 */
using System.Collections.Generic;
using DalleTra;

namespace QuameRo.Services.Managers.Grid
{
    public interface IGridConfigStatusManager
    {
        void SetGridNodeStatusUp(KeyValuePair<string, GridConfig.Status> node, int secondaryConcurrency, GridConfigStatusWarningGeneratorArgs warningArgs);
        void SetGridNodeStatusUpWithPreferredConcurrencyDetails(KeyValuePair<string, GridConfig.Status> node, int secondaryConcurrency, GridConfigStatusWarningGeneratorArgs warningArgs);
        void SetGridNodeStatusDown(GridConfig.Status value);
    }
}
