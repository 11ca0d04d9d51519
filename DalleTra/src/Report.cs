/*
 * A serialisable report that bundles a timestamp, the product name and version, and lists of tasks
 * and templates; it holds data only and does no work of its own.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using DalleTra;
using VCUtils;

namespace DalleTra
{
    [DataContract( Namespace = "http://www.quamero.com/services" )]
	public class Report
	{
        /// <summary>
        /// The Order values fix the order of elements in the serialised output.
        /// </summary>
        [DataMemberAttribute( Order = 0 )]
        public DateTime ReportDate { get; set; }

        [DataMemberAttribute( Order = 1 )]
        public string ProductName { get; set; }

        [DataMemberAttribute( Order = 2 )]
        public string ProductVersion { get; set; }

        [DataMemberAttribute( Order = 3 )]
        public ProductVersion ProductVersionFull       { get; set; }

        [DataMemberAttribute( Order = 4 )]
		public IList<Task> ArrayOfTask { get; set; }

        [DataMemberAttribute( Order = 5 )]
        public IList<Template> ArrayOfTemplate { get; set; }
	}
}
