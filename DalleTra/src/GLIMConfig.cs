/*
 * Persisted and serialized host and port settings.
 */
using System.Runtime.Serialization;
using NHibernate.Mapping.Attributes;

namespace DalleTra
{
    [DataContract(Namespace = "http://www.quamero.com/services")]
    [Class(Name = "GLIMConfig")]
    public class GLIMConfig
    {
        /// <summary>
        /// Defaults to the loopback address on port 5000.
        /// </summary>
        public GLIMConfig ()
        {
            Host = "http://127.0.0.1";
            Port = 5000;
        }

        /// <summary>
        /// The Id is assigned by the application rather than generated, and it is not serialized.
        /// </summary>
        [IdAttribute(0, Name = "Id")]
            [GeneratorAttribute(1, Class = "assigned")]
            public virtual int Id { get; set; }


        [Property]
        [DataMember(Order = 0)]
            public virtual string Host { get; set; }

        [Property]
        [DataMember(Order = 1)]
            public virtual int Port { get; set; }
    }
}
