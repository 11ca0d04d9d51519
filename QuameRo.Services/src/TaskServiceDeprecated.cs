/*
 * Implements the task service contract by forwarding each call to the SoapApiService passed in at
 * construction, keeping no task state here. Each member first calls DisplayDeprecatedWarning,
 * which writes one console warning on the first use of this instance and stays silent afterwards.
 * Most members pass their arguments through unchanged and return the backing result as is. Get
 * forwards to GetTasks with an extra null argument, and RunReport forwards with a fixed null as
 * its second argument.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Linq;
using DalleTra;
using System.IO;

namespace QuameRo.Services
{
    /// <summary>
    /// A single instance serves all callers concurrently, and exception details from the backing
    /// service are included in the faults returned to clients.
    /// </summary>
    [ServiceBehavior( Namespace = "http://www.quamero.com/services",
        InstanceContextMode = InstanceContextMode.Single,
        ConcurrencyMode = ConcurrencyMode.Multiple,
        IncludeExceptionDetailInFaults = true )]
    public class TaskServiceDeprecated : Service, ITaskService
    {
		/// <summary>
		/// Target of every forwarded call; assigned once in the constructor and never replaced.
		/// </summary>
		private SoapApiService sas;
        /// <summary>
        /// Shared by every request on this single instance; once true, no further warning is
        /// written.
        /// </summary>
        private bool isDeprecatedWarningDisplayed;

        /// <summary>
        /// Nothing here checks the argument for null; a null service would only fail on the first
        /// forwarded call.
        /// </summary>
        public TaskServiceDeprecated( SoapApiService sas )
        {
            this.sas = sas;
        }
        
        /// <summary>
        /// No start-up work is needed since all task data is handled by the backing service.
        /// </summary>
        public override void Startup()
        {
        }

        /// <summary>
        /// Check-then-set: the first call writes the message and sets the flag, and every later
        /// call returns at once.
        /// </summary>
        private void DisplayDeprecatedWarning()
        {
            if ( !isDeprecatedWarningDisplayed )
            {
                Console.WriteLine( "*** WARNING: using deprecated API call to TaskService ***" );
                isDeprecatedWarningDisplayed = true;
            }
        }
        
        #region ITaskService members

        /// <summary>
        /// GetPaged narrows by an hours value and a filter string, while GetPaged2 takes a
        /// TaskFilter object; both pass paging and ordering through unchanged.
        /// </summary>
        public GetPagedResult GetPaged( int PageSize, int PageNumber, int[] OrderBy, OrderDirection[] Direction, int? Hours, string Filter )
        {
            DisplayDeprecatedWarning();
            return sas.GetPaged( PageSize, PageNumber, OrderBy, Direction, Hours, Filter );
        }

        public GetPagedResult GetPaged2( int PageSize, int PageNumber, int[] OrderBy, OrderDirection[] Direction, TaskFilter TaskFilter )
        {
            DisplayDeprecatedWarning();
            return sas.GetPaged2( PageSize, PageNumber, OrderBy, Direction, TaskFilter );
        }

        /// <summary>
        /// Forwards to GetTasks with null as the second argument; a null hours value is passed on
        /// as is.
        /// </summary>
        public IList<Task> Get( int? hours )
        {
            DisplayDeprecatedWarning();
            return sas.GetTasks( hours, null );
        }

        public IList<Task> GetTasksFiltered( DalleTra.ReportFilterType Filter, DateTime? Start, DateTime? End, int[] TemplateIds )
        {
            DisplayDeprecatedWarning();
            return sas.GetTasksFiltered( Filter, Start, End, TemplateIds );
        }

        public Task GetTask( int id )
        {
            DisplayDeprecatedWarning();
            return sas.GetTask( id );
        }
        
        public IEnumerable<Task> GetRunningTasks()
        {
            DisplayDeprecatedWarning();
            return sas.GetRunningTasks();
        }

        /// <summary>
        /// The task id is passed through; stream details and alerts come straight from the backing
        /// service.
        /// </summary>
        public StreamInfo GetStreamInfo( int taskId )
        {
            DisplayDeprecatedWarning();
            return sas.GetStreamInfo( taskId );
        }

        public IList<TaskAlert> GetAlerts( int taskId )
        {
            DisplayDeprecatedWarning();
            return sas.GetAlerts( taskId );
        }

        /// <summary>
        /// Stop, Delete and Clone each take an array of ids and act on all of them in a single
        /// forwarded call.
        /// </summary>
        public void Stop( int[] taskIds )
        {
            DisplayDeprecatedWarning();
            sas.Stop( taskIds );
        }

        public void Delete( int[] taskIds )
        {
            DisplayDeprecatedWarning();
            sas.Delete( taskIds );
        }

        public void Clone( int[] taskIds )
        {
            DisplayDeprecatedWarning();
            sas.Clone( taskIds );
        }
        
        /// <summary>
        /// The Internal variants add a source type, and NewTaskInternal an optional dropbox id,
        /// beside the public arguments.
        /// </summary>
        public void CloneInternal( int[] taskIds, TaskFileSourceType type )
        {
            DisplayDeprecatedWarning();
            sas.CloneInternal( taskIds, type );
        }

        /// <summary>
        /// Returns the id the backing service assigns to the new task.
        /// </summary>
        public int NewTask( string Filename, int TemplateId )
        {
            DisplayDeprecatedWarning();
            return sas.NewTask( Filename, TemplateId );
        }

        public int NewTaskInternal( string Filename, int TemplateId, TaskFileSourceType type, int? dropboxId )
        {
            DisplayDeprecatedWarning();
            return sas.NewTaskInternal( Filename, TemplateId, type, dropboxId );
        }

        /// <summary>
        /// Report arguments, nullable default-or-custom choices included, are forwarded in the same
        /// order.
        /// </summary>
        public string WriteReport( int[] Ids, ReportFormatType Format, DefaultOrCustomType? DirectoryDefaultOrCustom, string Directory, DefaultOrCustomType? ReportXslFileDefaultOrCustom, string ReportXslFile )
        {
            DisplayDeprecatedWarning();
            return sas.WriteReport( Ids, Format, DirectoryDefaultOrCustom, Directory, ReportXslFileDefaultOrCustom, ReportXslFile );
        }

        public string EmailReport( int[] Ids, ReportFormatType Format, DefaultOrCustomType? EmailDefaultOrCustom, string Email, bool AttachStylesheet, DefaultOrCustomType? ReportXslFileDefaultOrCustom, string ReportXslFile )
        {
            DisplayDeprecatedWarning();
            return sas.EmailReport( Ids, Format, EmailDefaultOrCustom, Email, AttachStylesheet, ReportXslFileDefaultOrCustom, ReportXslFile );
        }

        /// <summary>
        /// Forwarded with null as the second argument, followed by the other values in order.
        /// </summary>
        public string RunReport( int[] Ids, ReportFormatType Format, ReportItemType Item, bool DirectoryEnabled, DefaultOrCustomType? DirectoryDefaultOrCustom, string Directory, bool EmailEnabled, DefaultOrCustomType? EmailDefaultOrCustom, string Email, bool IncludeStylesheet, DefaultOrCustomType? ReportXslFileDefaultOrCustom, string ReportXslFile )
        {
            DisplayDeprecatedWarning();
            return sas.RunReport( Ids, null, Format, Item, DirectoryEnabled, Directory, EmailEnabled, Email, IncludeStylesheet, ReportXslFileDefaultOrCustom, ReportXslFile );
        }

        /// <summary>
        /// The node id and process id are forwarded unchanged.
        /// </summary>
        public void RemoteReaper( string NodeId, int ProcessId )
        {
            DisplayDeprecatedWarning();
            sas.RemoteReaper( NodeId, ProcessId );
        }
        
        public void SetTaskPriority( int Id, PriorityType Priority )
        {
            DisplayDeprecatedWarning();
            sas.SetTaskPriority( Id, Priority );
        }

        public void ReviewTask( int Id, string Username, string ReviewComments, TaskCheckResult? NewResult )
        {
            DisplayDeprecatedWarning();
            sas.ReviewTask( Id, Username, ReviewComments, NewResult );
        }

        /// <summary>
        /// Counting and purging by age are separate calls; the purge passes batchSize through and
        /// returns the backing service's int result.
        /// </summary>
        public long NumberOfTasksOlderThan( int daysOld )
        {
            DisplayDeprecatedWarning();
            return sas.NumberOfTasksOlderThan( daysOld );
        }

        public int PurgeTasksOlderThan( int daysOld, int batchSize )
        {
            DisplayDeprecatedWarning();
            return sas.PurgeTasksOlderThan( daysOld, batchSize );
        }

        /// <summary>
        /// The date-based purge has a void form and an internal form that takes a batch size and
        /// returns a count.
        /// </summary>
        public void PurgeTasksCompletedBeforeDate( DateTime completionDate )
        {
            DisplayDeprecatedWarning();
            sas.PurgeTasksCompletedBeforeDate( completionDate );
        }

        public int PurgeTasksCompletedBeforeDateInternal( DateTime completionDate, int batchSize )
        {
            DisplayDeprecatedWarning();
            return sas.PurgeTasksCompletedBeforeDateInternal( completionDate, batchSize );
        }

        #endregion
    }
}
