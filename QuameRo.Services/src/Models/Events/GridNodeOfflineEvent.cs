/*
 * Event object holding a grid node's identifier, set in its constructor.
 */
namespace QuameRo.Services.Models.Events
{
    public class GridNodeOfflineEvent
    {
        public GridNodeOfflineEvent(string nodeId)
        {
            NodeId = nodeId;
        }

        public string NodeId { get; private set; }
    }
}
