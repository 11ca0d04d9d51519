/*
 * Describes a watch folder that NHibernate persists and the service serializes. It holds a
 * directory, a template id and name, and filters on filename glob, exclude glob, subdirectory
 * search, modification time and file size. Status is kept to one of four values by one normaliser,
 * which both the constructor and the setter use. A value from a caller or from the database that
 * falls outside the set reads back as Error.
 */
using System;
using System.Runtime.Serialization;
using NHibernate.Mapping.Attributes;

namespace DalleTra
{
    [Class(Name = "Dropbox")]
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class Dropbox
    {
        /// <summary>
        /// Parameterless constructor, needed for NHibernate to build instances when loading rows.
        /// </summary>
        public Dropbox() {}

        public Dropbox(
                int id,
                string name,
                string directory,
                int templateId,
                string templateName,
                WatchFolderStatus status,
                string filenameGlob,
                bool searchDirectories,
                DateTime modifiedSince,
                double? minFileSize,
                double? maxFileSize,
                string excludeFilenameGlob)
        {
            Id = id;
            Name = name;
            Directory = directory;
            TemplateId = templateId;
            TemplateName = templateName;
            Status = NormaliseWatchFolderStatus(status);
            FilenameGlob = filenameGlob;
            SearchDirectories = searchDirectories;
            ModifiedSince = modifiedSince;
            MinFileSize = minFileSize;
            MaxFileSize = maxFileSize;
            ExcludeFilenameGlob = excludeFilenameGlob;
        }

        /// <summary>
        /// Id comes from a database sequence on save; IsRequired is false, so a new dropbox sent
        /// without an Id still deserializes.
        /// </summary>
        [Id(0, Name = "Id")]
            [Generator(1, Class = "sequence")]
            [DataMember(Order = 0, IsRequired = false)]
            public virtual int Id { get; set; }


        [Property]
        [DataMember(Order = 1)]
        public virtual String Name { get; set; }


        /// <summary>
        /// Directory is mapped as a text large object instead of a length-limited string column.
        /// </summary>
        [Property(0, Name = "Directory", Type = "StringClob")]
        [Column(1, Name = "Directory", SqlType = "BLOB SUB_TYPE 1")]
        [DataMember(Order = 2)]
        public virtual String Directory { get; set; }


        [Property]
        [DataMember(Order = 3)]
        public virtual Int32  TemplateId { get; set; }


        /// <summary>
        /// With no Property attribute, TemplateName is serialized but never stored in the database.
        /// </summary>
        [DataMember(Order = 4, IsRequired = false)]
        public virtual String TemplateName {get; set;}

        /// <summary>
        /// Starts as Error, so an object from the parameterless constructor reads Error until
        /// Status is set.
        /// </summary>
        private WatchFolderStatus _status = WatchFolderStatus.Error;
        /// <summary>
        /// EmitDefaultValue false leaves Status out of the serialized output when it equals the
        /// enum's default value.
        /// </summary>
        [Property]
        [DataMember(Order = 5
            , IsRequired = false
            , EmitDefaultValue = false
            )]
        public virtual WatchFolderStatus Status {
            get { return _status; }
            // Any value other than Paused, Processing, Error or Warn, including one loaded from the database, is
            // stored as Error.
            set { _status = NormaliseWatchFolderStatus(value); }
        }

        /// <summary>
        /// Both glob columns are limited to 512 characters.
        /// </summary>
        [Property(Length = 512)]
        [DataMember(Order = 6, IsRequired = false)]
        public virtual string FilenameGlob { get; set; }

        [Property]
        [DataMember(Order = 7)]
        public virtual bool SearchDirectories { get; set; }

        [Property]
        [DataMember(Order = 8, IsRequired = false)]
        public virtual DateTime ModifiedSince { get; set; }

        [Property]
        [DataMember(Order = 9, IsRequired = false)]
        public virtual double? MinFileSize { get; set; }

        [Property]
        [DataMember(Order = 10, IsRequired = false)]
        public virtual double? MaxFileSize { get; set; }

        [Property(Length = 512)]
        [DataMember(Order = 11, IsRequired = false)]
        public virtual string ExcludeFilenameGlob { get; set; }

        /// <summary>
        /// Paused, Processing, Error and Warn pass through unchanged; any other value, including an
        /// integer cast with no named member, becomes Error.
        /// </summary>
        private static WatchFolderStatus NormaliseWatchFolderStatus(WatchFolderStatus s) {
            return (s == WatchFolderStatus.Paused || s == WatchFolderStatus.Processing
                || s == WatchFolderStatus.Error
                || s == WatchFolderStatus.Warn
            ) ? s : WatchFolderStatus.Error;
        }
    }
}
