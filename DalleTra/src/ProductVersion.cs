/*
 * Serializable version report whose members are emitted in this order: major, minor, build,
 * status, build id and PseVersion.
 */
namespace DalleTra
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class ProductVersion
    {
        [DataMember(Order = 0)]
        public int VersionMajor { get; set; }

        [DataMember(Order = 1)]
        public int VersionMinor { get; set; }

        [DataMember(Order = 2)]
        public int VersionBuild { get; set; }

        [DataMember(Order = 3)]
        public string ProductStatus { get; set; }

        [DataMember(Order = 4)]
        public string BuildId { get; set; }

        [DataMember(Order = 5)]
        public string PseVersion { get; set; }
    }
}
