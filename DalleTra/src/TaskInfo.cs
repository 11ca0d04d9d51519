/*
 * Defines the thumbnail payloads of a task and the reply to a progress report that tells the
 * caller how often to poll and whether to send a thumbnail.
 */
namespace DalleTra
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using NHibernate;
    using NHibernate.Action;
    using NHibernate.Engine;
    using NHibernate.Mapping;
    using NHibernate.Mapping.Attributes;
    using NHibernate.Type;

    /// <summary>
    /// The collection contract serializes each element under the item name Thumbs.
    /// </summary>
    [CollectionDataContract(ItemName = "Thumbs", Namespace = "http://www.quamero.com/services")]
    public class TaskThumbs : List<TaskThumbnail>
    {
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class TaskThumbnail
    {
        [DataMember(Order = 0)] public int Width;
        [DataMember(Order = 1)] public int Height;
        [DataMember(Order = 2)] public int Id;
        /// <summary>
        /// The data contract serializer writes a byte array as base64 text.
        /// </summary>
        [DataMember(Order = 3)] public byte[] Base64Jpeg;

        public TaskThumbnail()
        {
        }
    }

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class SetProgressThumbResult
    {
        public SetProgressThumbResult(int ms, bool thumb)
        {
            PollIntervalMs = ms;
            WantThumb = thumb;
        }

        /// <summary>
        /// A shared static instance with public mutable fields, so any change to it reaches every
        /// caller. It polls every 1000 ms and asks for no thumbnail.
        /// </summary>
        public static readonly SetProgressThumbResult Default = new SetProgressThumbResult(1000, false);

        [DataMember(Order = 0)] public int PollIntervalMs;
        [DataMember(Order = 1)] public bool WantThumb;
    }

}
