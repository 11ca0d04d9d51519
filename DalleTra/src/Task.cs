/*
 * Defines the task model that is stored in the database through NHibernate mapping attributes and
 * sent over the wire as data contracts, along with the timestamp and detail-parameter types it
 * relies on. Alerts enter through AddAlert, which adds them to TaskAlerts, raises CheckResult to
 * match the most severe alert seen (through the two TaskUtils conversions) unless OriginalResult
 * is already set, and records alerts that cannot be corrected. CreateFlagDocument then builds an
 * XML document from Filename and the output of GetFlags, which walks TaskAlerts. TaskAlerts must
 * therefore be assigned before either method runs, because no constructor creates the list.
 * DetailParams is an abstract base whose joined subclasses each hold their own parameter set, and
 * the serializer finds them by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using NHibernate.Mapping.Attributes;

namespace DalleTra
{
    /// <summary>
    /// One processing job for one input file. It holds identity, file names, status, check result,
    /// progress, priority and alerts. Every mapped member is virtual, which lets NHibernate create
    /// proxies. The DataMember Order values fix the order in which members are serialized.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    [Class(Name = "Task")]
    public class Task
    {
        /// <summary>
        /// Basically constructor with no parameters.
        /// DB inserting does not care about filenames and total thumb ids (0 by default).
        /// Filenames and total thumb ids will be updated later.
        /// </summary>
        public Task() { }

        /// <summary>
        /// Constructor for a task. Parameter thumbId is for TotalThumbId field.
        /// </summary>
        /// <param name="thumbId">Total thumb id</param>
        public Task(int thumbId)
        {
            ThumbId = thumbId;
        }

        /// <summary>
        /// Constructor with all parameters for use when updating the Tasks list
        /// </summary>
        /// <param name="id">Task id</param>
        /// <param name="thumbid">TotalThumbId</param>
        /// <param name="filename">Filename</param>
        /// <param name="filesize">File size</param>
        /// <param name="template">Template name</param>
        /// <param name="filesourcetype">FileSourceType</param>
        /// <param name="status">Status - Ready, Error, etc</param>
        /// <param name="starteddate">Started Date</param>
        /// <param name="completeddate">Completed Date</param>
        /// <param name="checkresult">CheckResult - Passed, Failed, etc</param>
        /// <param name="corrected">Corrected</param>
        /// <param name="percentcomplete">% complete</param>
        /// <param name="alertcount">Alert count</param>
        public Task(int id, int thumbid, String filename, long filesize, String template,
            TaskFileSourceType filesourcetype, TaskStatus status, DateTime starteddate, DateTime completeddate,
            TaskCheckResult checkresult, bool corrected, int percentcomplete, int alertcount, 
            PriorityType priority, TaskCheckResult? originalresult, 
            bool alertsNoCorrections, int watchFolderId)
        {
            // Copies every argument straight into its property, with no checks. watchFolderId is
            // stored in DropboxId. The alertcount value lands in the _AlertCount backing field,
            // and AlertCount reports it only while TaskAlerts stays null, which is the case after
            // this constructor.
            Id = id;
            ThumbId = thumbid;
            Filename = filename;
            FileSize = filesize;
            Template = template;
            FileSourceType = filesourcetype;
            Status = status;
            StartedDate = starteddate;
            CompletedDate = completeddate;
            CheckResult = checkresult;
            Corrected = corrected;
            PercentComplete = percentcomplete;
            AlertCount = alertcount;
            Priority = priority;
            OriginalResult = originalresult;
            AlertsNoCorrections = alertsNoCorrections;
            DropboxId = watchFolderId;
        }

        /// <summary>
        /// Another constructor with all parameters for use when updating the Tasks list
        /// </summary>
        /// <param name="id">Task id</param>
        /// <param name="filename">Filename</param>
        /// <param name="template">Template name</param>
        /// <param name="status">Status - Ready, Error, etc</param>
        /// <param name="fileSourceType">FileSourceType</param>
        public Task(int id, String filename, string template, TaskStatus status, TaskFileSourceType fileSourceType)
        {
            // Every member not set here keeps its default, and TaskAlerts stays null. AddAlert and
            // GetFlags would throw until a list is assigned.
            Id = id;
            Filename = filename;
            Template = template;
            Status = status;
            FileSourceType = fileSourceType;
        }

        /// <remarks>
        /// Database table's ID
        /// </remarks>
        [Id(0, Name = "Id")]
        [Generator(1, Class = "sequence")]
        [DataMember(Order = 0)]
        public virtual int Id { get; set; }

        /// <summary>
        /// Input file name file name
        /// </summary>
        [Property(0, Name = "Filename_Deprecated", Type = "StringClob")]
        [Column(1, Name = "Filename", SqlType = "BLOB SUB_TYPE 1")]
        [DataMember(Order = 1)]
        public virtual string Filename_Deprecated { get; set; }

        /// <summary>
        /// This property maps to the Filename2 VARCHAR(8000) column. Filename_Deprecated still maps
        /// the older text BLOB column named Filename. The two are independent, and nothing in this
        /// class copies one into the other.
        /// </summary>
        [Property(0, Name = "Filename", Type = "String")]
        [Column(1, Name = "Filename2", SqlType = "VARCHAR(8000)")]
        [DataMember(Order = 2)]
        public virtual string Filename { get; set; }

        /// <summary>
        /// Input file size
        /// </summary>
        [Property()]
        [DataMember(Order = 3)]
        public virtual long FileSize { get; set; }

        /// <summary>
        /// TotalThumbId
        /// </summary>
        [Property()]
        [DataMember(Order = 4)]
        public virtual int ThumbId { get; set; }

        /// <summary>
        /// Task Status - Ready/In progress/Completed/...
        /// </summary>
        [Property(Index = "IDX_TASK_STATUS")]
        [DataMember(Order = 5)]
        public virtual TaskStatus Status { get; set; }

        /// <summary>
        /// Date when the task started processing
        /// </summary>
        [Property()]
        [DataMember(Order = 6)]
        public virtual DateTime StartedDate { get; set; }

        /// <summary>
        /// Date when the task was completed
        /// </summary>
        [Property()]
        [DataMember(Order = 7)]
        public virtual DateTime CompletedDate { get; set; }

        /// <summary>
        /// Is the task corrected?
        /// </summary>
        [Property()]
        [DataMember(Order = 8)]
        public virtual bool Corrected { get; set; }
        
        /// <summary>
        /// Name of the template
        /// </summary>
        [Property()]
        [DataMember(Order = 9)]
        public virtual string Template { get; set; }

        /// <summary>
        /// Check resultL- Passed/Warning/Failed/
        /// </summary>
        [Property()]
        [DataMember(Order = 10)]
        public virtual TaskCheckResult CheckResult { get; set; }

        /// <summary>
        /// Source of the task file - Filesystem our HTTP/S
        /// </summary>
        [Property()]
        [DataMember(Order = 11)]
        public virtual TaskFileSourceType FileSourceType { get; set; }

        /// <summary>
        /// Percentage of the task file we've completed
        /// </summary>
        [Property()]
        [DataMember(Order = 12)]
        public virtual int PercentComplete { get; set; }

        /// <summary>
        /// Deprecated: use OutputFilenames instead
        /// </summary>
        [DataMember(Order = 13)]
        public virtual string OutputFilename
        {
            // Returns the first output name, or "" when the array is null or empty. For example, {
            // "a.mxf", "b.wav" } yields "a.mxf".
            get { return OutputFilenames != null && OutputFilenames.Length > 0 ? OutputFilenames[0] : ""; }
            set
            {
                // A null or "" value produces an empty array rather than null, so the getter then
                // returns "". Any other value replaces the whole array with one element, which
                // drops any extra names that were there.
                if (value != null && value != "")
                    OutputFilenames = new [] { value };
                else
                    OutputFilenames = new string[0];
            }
        }

        /// <summary>
        /// Collection of filenames generated by the task (a graph flow may produce multiple files) 
        /// </summary>
        [DataMember(Order = 14)]
        [PrimitiveArray(0, Name = "OutputFilenames")]
        [Key(1, Column = "outnames_id")]
        [Index(2, Column = "filenames_idx")]
        [Element(3, Column = "name", Type = "StringClob")]
        public virtual string[] OutputFilenames { get; set; }

        /// <summary>
        /// ID of the template and analysis settings
        /// </summary>
        [Property()]
        [DataMember(Order = 15)]
        public virtual int TemplateId { get; set; }

        /// <summary>
        /// Media file information (codecs, resolution, track info)
        /// </summary>
        [OneToOne(Name = "StreamInfo", Cascade = "all")]
        [DataMember(Order = 16)]
        public virtual StreamInfo StreamInfo { get; set; }


        /// <summary>
        /// Mapped as an ordered list with an index column, and Cascade "all" saves and deletes the
        /// alerts together with the task. The list is not initialised here, so it is null until a
        /// caller or the mapper assigns it.
        /// </summary>
        [List(0, Name = "TaskAlerts",
		    Cascade = "all")]
		[Key(1, Column = "tasklerts_id")]
        [Index(2, Column = "taskalerts_idx")]
		[OneToMany(3, Class = "TaskAlert")]
        [DataMember(Order = 17)]
        public virtual IList<TaskAlert> TaskAlerts { get; set; }

        /// <summary>
        /// Holds the alert count only for instances that have no alert list loaded.
        /// </summary>
        int _AlertCount;

        /// <summary>
        /// Serialized but not marked with [Property], so it is not mapped as a column the way its
        /// neighbours are.
        /// </summary>
        [DataMember(Order = 18)]
        public virtual int AlertCount 
        { 
            // A non-null list always wins, and the stored value is then ignored. For example,
            // after setting AlertCount = 5 with two alerts in TaskAlerts, the getter returns 2.
            get { return TaskAlerts != null ? TaskAlerts.Count : _AlertCount; }
            set { _AlertCount = value; }
        }

        /// <summary>
        /// True if there is at least one alert that couldn't be corrected in the task
        /// </summary>
        [Property()]
        [DataMember(Order = 19)]
        public virtual bool AlertsNoCorrections { get; set; }

        /// <summary>
        /// Path to the temp output directory (used for ffmpeg process outputs and such)
        /// </summary>
        [Property(0, Name = "TempOutputDir", Type = "StringClob")]
        [Column(1, Name = "TempOutputDir", SqlType = "BLOB SUB_TYPE 1")]
        public virtual string TempOutputDir { get; set; }

        /// <summary>
        /// Carries a DataMember but no [Property], so it is only serialized and never mapped.
        /// IsRequired = false allows it to be absent from incoming data.
        /// </summary>
        [DataMember(Order = 20, IsRequired = false)]
        public virtual int? NodeIdx { get; set; }

        /// <summary>
        /// Kept in a text BLOB column, the same way as TempOutputDir.
        /// </summary>
        [Property(0, Name = "MovedFilename", Type = "StringClob")]
        [Column(1, Name = "MovedFilename", SqlType = "BLOB SUB_TYPE 1")]
        [DataMember(Order = 21)]
        public virtual string MovedFilename { get; set; }

        /// <summary>
        /// Processing priority
        /// </summary>
        [Property]
        [DataMember(Order = 22)]
        public virtual PriorityType Priority { get; set; }

        /// <summary>
        /// CheckResult that analysis gave before a correction attempt
        /// </summary>
        [Property]
        [DataMember(Order = 23)]
        public virtual TaskCheckResult? OriginalResult { get; set; }

        /// <summary>
        /// Audit of X node IDs
        /// </summary>
        [Property(0, Type = "StringClob")]
        [Column(1, Name = "ReviewAudit", SqlType = "BLOB SUB_TYPE 1")]
        [DataMember(Order = 24)]
        public virtual string ReviewAudit { get; set; }

        /// <summary>
        /// The id of the watch folder this task came from, or 0 if it was not submitted through a watch folder
        /// </summary>
        [Property]
        [DataMember(Order = 25)]
        public virtual int DropboxId { get; set; }

        /// <summary>
        /// The guid given to a task by the service on submit
        /// </summary>
        [Property]
        public virtual Nullable<Guid> TaskGuid { get; set; }
        
        /// <summary>
        /// True if a task should be reprocessed on queue exit
        /// </summary>
        [Property]
        public virtual bool ReprocessOnEnd { get; set; }

        /// <summary>
        /// Has neither a mapping attribute nor a DataMember, so it lives only in memory. It is
        /// filled by CreateFlagDocument.
        /// </summary>
        public virtual XmlDocument FlagDocument { get; set; }

        /// <summary>
        /// Appends the alert first, then may raise the overall result. TaskAlerts must be non-null
        /// here. The alert is added even when it changes nothing else.
        /// </summary>
        public virtual void AddAlert(TaskAlert a)
        {
            TaskAlerts.Add(a);
            // Compares the numeric AlertLevel values, with the current result converted through
            // LevelFromResult. For example, a Passed task maps to AlInfo, so an AlWarning alert
            // passes this test whenever AlWarning has the higher value, and the result becomes
            // Warning. A lower or equal level leaves CheckResult untouched, so the result is never
            // lowered here.
            if (a.Level > TaskUtils.LevelFromResult(CheckResult))
            {
                // Once OriginalResult holds the result from before a correction attempt, new
                // alerts no longer change CheckResult.
                if (!OriginalResult.HasValue)
                    CheckResult = TaskUtils.ResultFromLevel(a.Level);
            }
            // The flag is only ever set to true in this method and is never cleared.
            if (a.Corrected == CorrectionType.CtNonePossible)
                AlertsNoCorrections = true;
        }

        /// <summary>
        /// Produces the structure Switch &gt; (Media holding Filename text, Flags) and stores it in
        /// FlagDocument, replacing any earlier document.
        /// </summary>
        public virtual void CreateFlagDocument()
        {
            XmlDocument flagDoc = new XmlDocument();
            // With whitespace preservation on, saving writes the content as is and does not add
            // indentation.
            flagDoc.PreserveWhitespace = true;

            XmlElement switchNode = flagDoc.CreateElement("Switch");

            XmlElement mediaNode = flagDoc.CreateElement("Media");
            XmlText mediaText = flagDoc.CreateTextNode(Filename);
            mediaNode.AppendChild(mediaText);

            switchNode.AppendChild(mediaNode);
            // GetFlags receives the same XmlDocument because nodes created by one document cannot
            // be appended into another.
            switchNode.AppendChild(GetFlags(flagDoc));

            flagDoc.AppendChild(switchNode);

            FlagDocument = flagDoc;
        }

        /// <summary>
        /// Builds a detached Flags element containing one Flag element per alert that qualifies.
        /// The caller must append it. An empty alert list gives an empty Flags element.
        /// </summary>
        public virtual XmlElement GetFlags(XmlDocument doc)
        {
            long FlagTime(Time frameTime)
            {
                // Dividing by 10^-7 is the same as multiplying by ten million, so seconds become
                // units of 10^-7 s, rounded to the nearest whole unit. For example, 1.5 s gives
                // 15000000. A null Time would throw here.
                return (long) Math.Round(frameTime.TotalSeconds / Math.Pow(10.0, -7.0));
            }

            string FlagLevel(AlertLevel level)
            {
                // AlReject and AlFatal both come out as "Error". Any value not listed falls
                // through to "Good".
                switch (level)
                {
                    case AlertLevel.AlInfo: return "Info";
                    case AlertLevel.AlWarning: return "Warning";
                    case AlertLevel.AlReject: return "Error";
                    case AlertLevel.AlFatal: return "Error";
                    default: return "Good";
                }
            }

            XmlElement flagsNode = doc.CreateElement("Flags");

            // Errors
            foreach (TaskAlert a in TaskAlerts)
            {
                // Alerts with a BeginThumbId of 0 are left out of the flags entirely.
                if (a.BeginThumbId == 0)
                    continue;

                XmlElement flagNode = doc.CreateElement("Flag");
                // The single variable is reused for every attribute. Each CreateAttribute call
                // returns a new node, so the five attributes stay separate.
                XmlAttribute flagAttr = doc.CreateAttribute("Title");

                flagAttr.Value = a.Type;
                flagNode.Attributes.Append(flagAttr);

                flagAttr = doc.CreateAttribute("Details");
                flagAttr.Value = a.Detail;
                flagNode.Attributes.Append(flagAttr);

                flagAttr = doc.CreateAttribute("Start");
                flagAttr.Value = FlagTime(a.BeginTime).ToString();
                flagNode.Attributes.Append(flagAttr);

                flagAttr = doc.CreateAttribute("End");
                flagAttr.Value = FlagTime(a.EndTime).ToString();
                flagNode.Attributes.Append(flagAttr);

                flagAttr = doc.CreateAttribute("Level");
                flagAttr.Value = FlagLevel(a.Level);
                flagNode.Attributes.Append(flagAttr);

                flagsNode.AppendChild(flagNode);
            }

            return flagsNode;
        }
    }

    /// <summary>
    /// Maps back and forth between a task's overall result and an alert severity. AddAlert uses
    /// both directions to compare and to update CheckResult.
    /// </summary>
    public static class TaskUtils
    {
        /// <summary>
        /// Failed, and any value not listed, map to AlFatal, so an unrecognised result counts as
        /// the most severe level.
        /// </summary>
        public static AlertLevel LevelFromResult(TaskCheckResult r)
        {
            switch(r)
            {
                case TaskCheckResult.Passed:  return AlertLevel.AlInfo;
                case TaskCheckResult.Warning: return AlertLevel.AlWarning;
                case TaskCheckResult.Reject:  return AlertLevel.AlReject;

                case TaskCheckResult.Failed:
                default:
                    return AlertLevel.AlFatal;
            }
        }


        /// <summary>
        /// The inverse of LevelFromResult. For the four listed pairs a round trip returns the
        /// starting value, for example Reject to AlReject and back to Reject. Unlisted levels
        /// become Failed.
        /// </summary>
        public static TaskCheckResult ResultFromLevel(AlertLevel l)
        {
            switch(l)
            {
                case AlertLevel.AlInfo:    return TaskCheckResult.Passed;
                case AlertLevel.AlWarning: return TaskCheckResult.Warning;
                case AlertLevel.AlReject:  return TaskCheckResult.Reject;

                case AlertLevel.AlFatal:
                default:
                    return TaskCheckResult.Failed;
            }
        }
    }

    /// <summary>
    /// A serializable page of tasks together with three counts. It uses public fields rather than
    /// properties, and DataMember serializes fields just as well. Nothing here keeps the counts
    /// consistent with the list, so whoever fills it must do that.
    /// </summary>
    [DataContract(Namespace = "http://www.quamero.com/services")]
    public class GetPagedResult
    {
        [DataMember(Order = 1)]
        public IList<Task> Tasks;

        [DataMember(Order = 2)]
        public long PageCount;

        [DataMember(Order = 3)]
        public long MatchedCount;

        [DataMember(Order = 4)]
        public long TotalCount;
    }

    /// <summary>
    /// A timestamp broken into both total seconds and clock parts, mapped to the VTimeStamp table.
    /// Nothing in this class keeps TotalSeconds and the parts consistent with each other.
    /// </summary>
    [DataContract(Namespace="http://www.quamero.com/services")]
    [Class(Name="Time", Table="VTimeStamp")]
    public class Time
    {
        /// <summary>
        /// Carries no DataMember, so the database identity is never serialized.
        /// </summary>
        [Id(0, Name="Id")]
        [Generator(1, Class="sequence")]
        public virtual int Id { get; set; }

        /// <summary>
        /// Needs to be converted to timecode to show properly
        /// </summary>
        [Property()]
        [DataMember(Order = 0)]
        public virtual double TotalSeconds { get; set; }

        /// <summary>
        /// Full hours (without dropframes)
        /// </summary>
        [Property()]
        [DataMember(Order = 1)]
        public virtual int Hours { get; set; }

        /// <summary>
        /// Full minutes (uses dropframes)
        /// </summary>
        [Property()]
        [DataMember(Order = 2)]
        public virtual int Minutes { get; set; }

        /// <summary>
        /// Full seconds
        /// </summary>
        [Property()]
        [DataMember(Order = 3)]
        public virtual int Seconds { get; set; }

        /// <summary>
        /// Fractional part of a second, 0..1
        /// We need to round it up to see the actual framenumber
        /// </summary>
        [Property()]
        [DataMember(Order = 4)]
        public virtual float FractionalSeconds { get; set; }


        /// <summary>
        /// Frame number in h:mm:ss:ff, null if non-integral framerate
        /// </summary>
        [Property()]
        [DataMember(Order=5, IsRequired=false)]
        public virtual int? Frames { get; set; }

        /// <summary>
        /// Stored and serialized as given. No other member in this class reads it.
        /// </summary>
        [Property()]
        [DataMember(Order = 6)]
        public virtual bool DropFrame { get; set; }

    }

    /// <summary>
    /// The abstract base for the per-check parameter sets. KnownType names GetKnownTypes so the
    /// data contract serializer accepts any subclass wherever a DetailParams is declared.
    /// </summary>
    [DataContract(Namespace="http://www.quamero.com/services")]
    [Class(Name="DetailParams", Abstract=true)]
    [KnownType("GetKnownTypes")]
    public abstract class DetailParams
    {

        [Id(0, Name="Id")]
        [Generator(1, Class="sequence")]
        [OneToMany(Class="DetailParam")]
        public virtual int Id { get; set; }

        /// <summary>
        /// Finds every type in this assembly that derives from DetailParams, directly or
        /// indirectly. IsSubclassOf excludes DetailParams itself, and subclasses defined in other
        /// assemblies are not found.
        /// </summary>
        public static Type[] GetKnownTypes()
        {
            // Inside a static method declared on DetailParams, the declaring type is DetailParams
            // itself, so no subclass name is written out here.
            Type thisType = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType;

            return thisType.Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(thisType))
                .ToArray();
        }
    }

    /// <summary>
    /// A joined subclass: its columns live in a separate table whose DetailParams_ID key links each
    /// row to the base row. The same pattern repeats for every subclass below.
    /// </summary>
    [DataContract(Namespace="http://www.quamero.com/services")]
    [JoinedSubclass(Name="BlankingDetailParams", Extends="DetailParams")]
    [Key(Column="DetailParams_ID")]
    public class BlankingDetailParams : DetailParams
    {
        /// <summary>
        /// The property names differ from the column names, so any rename must keep the Column
        /// values.
        /// </summary>
        [Property(Column="BlankingLeft")]
        [DataMember(Order = 0)]
        public virtual int Left { get; set; }

        [Property(Column="BlankingTop")]
        [DataMember(Order = 1)]
        public virtual int Top { get; set; }

        [Property(Column="BlankingRight")]
        [DataMember(Order = 2)]
        public virtual int Right { get; set; }

        [Property(Column="BlankingBottom")]
        [DataMember(Order = 3)]
        public virtual int Bottom { get; set; }
    }

    [DataContract(Namespace="http://www.quamero.com/services")]
    [JoinedSubclass(Name="LoudnessDetailParams", Extends="DetailParams")]
    [Key(Column="DetailParams_ID")]
    public class LoudnessDetailParams : DetailParams
    {
        /// <summary>
        /// A single value is stored per row. The class itself does not check any range.
        /// </summary>
        [Property()]
        [DataMember(Order = 0)]
        public virtual double LoudnessDb { get; set; }
    }

    [DataContract(Namespace="http://www.quamero.com/services")]
    [JoinedSubclass(Name="PeakDetailParams", Extends="DetailParams")]
    [Key(Column="DetailParams_ID")]
    public class PeakDetailParams : DetailParams
    {
        [Property()]
        [DataMember(Order = 0)]
        public virtual double PeakDb { get; set; }
    }

    [DataContract(Namespace="http://www.quamero.com/services")]
    [JoinedSubclass(Name="RgbLevelDetailParams", Extends="DetailParams")]
    [Key(Column="DetailParams_ID")]
    public class RgbLevelDetailParams : DetailParams
    {
        /// <summary>
        /// The minimum and maximum values are stored as given, and nothing checks that the minimum
        /// does not exceed the maximum.
        /// </summary>
        [Property()]
        [DataMember(Order = 0)]
        public virtual int RMin { get; set; }

        [Property()]
        [DataMember(Order = 1)]
        public virtual int RMax { get; set; }

        [Property()]
        [DataMember(Order = 2)]
        public virtual int GMin { get; set; }

        [Property()]
        [DataMember(Order = 3)]
        public virtual int GMax { get; set; }

        [Property()]
        [DataMember(Order = 4)]
        public virtual int BMin { get; set; }

        [Property()]
        [DataMember(Order = 5)]
        public virtual int BMax { get; set; }
    }

    [DataContract(Namespace="http://www.quamero.com/services")]
    [JoinedSubclass(Name="ChromaLevelDetailParams", Extends="DetailParams")]
    [Key(Column="DetailParams_ID")]
    public class ChromaLevelDetailParams : DetailParams
    {
        /// <summary>
        /// Same min/max layout as the RGB set, again with no ordering check.
        /// </summary>
        [Property()]
        [DataMember(Order = 0)]
        public virtual int YMin { get; set; }

        [Property()]
        [DataMember(Order = 1)]
        public virtual int YMax { get; set; }

        [Property()]
        [DataMember(Order = 2)]
        public virtual int UMin { get; set; }

        [Property()]
        [DataMember(Order = 3)]
        public virtual int UMax { get; set; }

        [Property()]
        [DataMember(Order = 4)]
        public virtual int VMin { get; set; }

        [Property()]
        [DataMember(Order = 5)]
        public virtual int VMax { get; set; }
    }

    [DataContract(Namespace="http://www.quamero.com/services")]
    [JoinedSubclass(Name="BlackLevelDetailParams", Extends="DetailParams")]
    [Key(Column="DetailParams_ID")]
    public class BlackLevelDetailParams : DetailParams
    {
        /// <summary>
        /// Maps to the MinLevel column rather than a column named Min.
        /// </summary>
        [Property(Column="MinLevel")]
        [DataMember(Order = 0)]
        public virtual int Min { get; set; }

        [Property()]
        [DataMember(Order = 1)]
        public virtual double MeanViolation { get; set; }
    }

    [DataContract(Namespace="http://www.quamero.com/services")]
    [JoinedSubclass(Name="FieldOrderDetailParams", Extends="DetailParams")]
    [Key(Column="DetailParams_ID")]
    public class FieldOrderDetailParams : DetailParams
    {
        /// <summary>
        /// Three frame counts stored side by side. This class does not require them to add up to
        /// any total.
        /// </summary>
        [Property()]
        [DataMember(Order = 0)]
        public virtual int TffFrames { get; set; }

        [Property()]
        [DataMember(Order = 1)]
        public virtual int BffFrames { get; set; }

        [Property()]
        [DataMember(Order = 2)]
        public virtual int ProgressiveFrames { get; set; }
    }

    [DataContract(Namespace="http://www.quamero.com/services")]
    [JoinedSubclass(Name="AudioPhaseDetailParams", Extends="DetailParams")]
    [Key(Column="DetailParams_ID")]
    public class AudioPhaseDetailParams : DetailParams
    {
        /// <summary>
        /// Maps to the MinPhase column rather than a column named Min.
        /// </summary>
        [Property(Column="MinPhase")]
        [DataMember(Order = 0)]
        public virtual double Min { get; set; }

        [Property()]
        [DataMember(Order = 1)]
        public virtual double Mean { get; set; }
    }

    [DataContract(Namespace="http://www.quamero.com/services")]
    [JoinedSubclass(Name="TestToneDetailParams", Extends="DetailParams")]
    [Key(Column="DetailParams_ID")]
    public class TestToneDetailParams : DetailParams
    {
        /// <summary>
        /// Channel is a plain integer, and this class does not check its range.
        /// </summary>
        [Property()]
        [DataMember(Order = 0)]
        public virtual double MaxPowerDb { get; set; }

        [Property()]
        [DataMember(Order = 1)]
        public virtual double MeanPowerDb { get; set; }

        [Property()]
        [DataMember(Order = 2)]
        public virtual int Channel { get; set; }
    }

    [DataContract(Namespace="http://www.quamero.com/services")]
    [JoinedSubclass(Name="DialnormDetailParams", Extends="DetailParams")]
    [Key(Column="DetailParams_ID")]
    public class DialnormDetailParams : DetailParams
    {
        /// <summary>
        /// Both values are stored as given, with no check between them.
        /// </summary>
        [Property()]
        [DataMember(Order = 0)]
        public virtual int Dialnorm { get; set; }

        [Property()]
        [DataMember(Order = 1)]
        public virtual double OutputGainDb { get; set; }
    }
}
