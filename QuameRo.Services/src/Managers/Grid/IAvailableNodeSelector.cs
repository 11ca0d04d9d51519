/*
 * Picks a grid node to run a task on, optionally only among nodes whose licence covers the
 * template's tests, and answers licence questions about nodes and templates; a null result means
 * no node qualifies.
 */
using System.Collections.Generic;
using DalleTra;

namespace QuameRo.Services.Managers.Grid
{
    public interface IAvailableNodeSelector
    {
        KeyValuePair<string, GridConfig.Status>? GetLicensedNodeToProcessTask(LicenceConfig licenceConfig, AtsDict ats, Dictionary<string, GridConfig.Status> nodeStatuses, Template template);
        KeyValuePair<string, GridConfig.Status>? GetNodeToProcessTask(LicenceConfig licenceConfig, AtsDict ats, Dictionary<string, GridConfig.Status> nodeStatuses);
        bool NeedsLicensedNode(Template template);
        bool IsLicensedNode(string node, Template template);
        bool AnyOnlineNodeLicensed(Template template);
    }
}
