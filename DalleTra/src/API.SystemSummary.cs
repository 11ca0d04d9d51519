using System.Runtime.Serialization;
using VCUtils;

namespace DalleTra
{
    /// <summary>
    /// A local data contract version of the remote SystemSummary interface.
    /// Needed to export schema docs for server side code. 
    /// </summary>
    [DataContract(Namespace = API.Nspace)]
    public class SystemSummary
    {
        /// <summary>
        /// The system grid config.
        /// </summary>
        [DataMember]
        public GridConfig GridConfig { get; set; }
    }
}
