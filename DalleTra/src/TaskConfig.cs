/*
 * Bundles the input, output and template settings of one task as serializable data contracts.
 */
namespace DalleTra
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class TaskConfig
    {
        /// <summary>
        /// Deserialization does not run this constructor, so input and output are only guaranteed
        /// non-null on objects built in code. Template is always left null here.
        /// </summary>
        public TaskConfig()
        {
            input = new InputConfig();
            output = new OutputConfig();
        }

        [DataMember(Order = 0)]
        public InputConfig input;

        [DataMember(Order = 1)]
        public OutputConfig output;

        [DataMember(Order = 2)]
        public Template Template;
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class InputConfig
    {
        [DataMember(Order = 0)]
        public string filename;

    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class OutputConfig
    {
        /// <summary>
        /// Output and input each carry their own filename.
        /// </summary>
        [DataMember(Order = 0)]
        public string filename;

        [DataMember(Order = 1)]
        public OutputFormat format;

    }

}
