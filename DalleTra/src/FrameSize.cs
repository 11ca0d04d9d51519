/*
 * Serializable height and width pair; without Order, members serialize alphabetically.
 */
namespace DalleTra
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class FrameSize
    {
        [DataMember]
        public int Height;

        [DataMember]
        public int Width;
    }
}
