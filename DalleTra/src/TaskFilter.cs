/*
 * Carries the optional criteria for selecting tasks, and a status-and-count pair for totals per
 * status.
 */
namespace DalleTra
{
	using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;

    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class TaskFilter
    {
		/// <summary>
		/// Every argument is stored as given. The constructor does not check the date range or
		/// reject null arrays; null means the criterion is absent.
		/// </summary>
		public TaskFilter(TaskStatus[] status, TaskCheckResult[] results, int? hours, string filter, DateTime? startDate = null, DateTime? endDate = null, int? watchFolderId = null)
		{
			this.Status = status;
			this.Results = results;
			this.Hours = hours;
			this.Filter = filter;
            this.StartDate = startDate;
            this.EndDate = endDate;
            this.WatchFolderId = watchFolderId;
		}

        /// <summary>
        /// Every member is optional, so a client may send any subset of the criteria.
        /// </summary>
        [DataMember(Order = 0, IsRequired=false)]
        public virtual TaskStatus[] Status { get; set; }

        [DataMember(Order = 1, IsRequired=false)]
        public virtual TaskCheckResult[] Results { get; set; }

        [DataMember(Order = 2, IsRequired=false)]
        public virtual int? Hours { get; set; }

        [DataMember(Order = 3, IsRequired=false)]
        public virtual string Filter { get; set; }

        [DataMember(Order = 4, IsRequired=false)]
        public virtual DateTime? StartDate { get; set; }

        [DataMember(Order = 5, IsRequired=false)]
        public virtual DateTime? EndDate { get; set; }

        [DataMember(Order = 6, IsRequired=false)]
        public virtual int? WatchFolderId { get; set; }
    }

    /// <summary>
    /// Not a data contract. Its properties carry NHibernate property attributes, but the class has
    /// no Class mapping.
    /// </summary>
    public class TaskStatusCount
    {
        [NHibernate.Mapping.Attributes.Property]
        public TaskStatus Status { get; set; }

        [NHibernate.Mapping.Attributes.Property]
        public int TaskCount { get; set; }

    }
}
