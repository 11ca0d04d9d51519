/*
 * Event object holding a grid node's identifier, set in its constructor.
 */
namespace QuameRo.Services.Models.Events
{
    public class GridNodeOnlineEvent
    {
        public GridNodeOnlineEvent(string nodeId)
        {
            NodeId = nodeId;
        }

        public string NodeId { get; private set;  }
    }
}
