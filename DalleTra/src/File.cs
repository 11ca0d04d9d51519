/*
 * Serializable description of one file system entry, with name, type, size, timestamps and
 * shortcut flags.
 */
namespace DalleTra
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class File
    {
        /// <summary>
        /// Filename is the only required member; absent optional members keep their default values.
        /// </summary>
        [DataMember(Order = 0)]
        public String Filename;

        [DataMember( IsRequired = false ,Order = 1)]
        public Boolean IsDirectory;

        [DataMember( IsRequired = false ,Order = 2)]
        public Int64 Size;

        /// <summary>
        /// Nullable timestamps let a missing time stay distinct from any real date.
        /// </summary>
        [DataMember( IsRequired = false ,Order = 3)]
        public DateTime? Created;

        [DataMember( IsRequired = false ,Order = 4)]
        public DateTime? Accessed;

        [DataMember( IsRequired = false ,Order = 5)]
        public DateTime? Modified;

        [DataMember( IsRequired = false ,Order = 6)]
        public string Basename;
        [DataMember( IsRequired = false ,Order = 7)]
        public string Dirname;
        /// <summary>
        /// The three shortcut flags are independent booleans; nothing here stops more than one
        /// being set.
        /// </summary>
        [DataMember( IsRequired = false ,Order = 8)]
        public bool IsFileShortcut;
        [DataMember( IsRequired = false ,Order = 9)]
        public bool IsDirectoryShortcut;
        [DataMember( IsRequired = false ,Order = 10)]
        public bool IsInvalidShortcut;
        [DataMember( IsRequired = false ,Order = 11)]
        public string Info;
    }
}
