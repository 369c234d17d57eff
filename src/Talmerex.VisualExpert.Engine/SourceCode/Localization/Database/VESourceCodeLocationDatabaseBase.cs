/*
 * Lists database objects, filters them into a preview, then extracts each chosen object's source
 * in parallel and passes it to AddSourceCode. Start runs the whole flow. It begins optional
 * performance extraction on its own task. It then calls GetPreview, which lists every supported
 * object type once, caches the result in AllGenericObjectList and sorts the objects into owner,
 * type and name filter results. Finally it queues every previewed object for
 * ExtractInParallelAsync with four workers. Subclasses supply the engine-specific pieces
 * (connection check, listing, extraction, saving). For editing, GetEditSourceCodeView reads the
 * current text, and SaveSourceCode rebuilds it and turns it into per-engine statement lists for
 * SaveEditedSourceCode.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database.Preview;
using Talmerex.VisualExpert.Engine.Tools;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using static Talmerex.VisualExpert.Engine.API.Helper.VEResourceManagerHelper;


/// <summary>
/// Class to locate source code within database
/// </summary>
namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
    /// <summary>
    /// Registers the four concrete subclasses with protobuf-net, so a base-typed reference
    /// serializes and deserializes as its real type. The numbers are subtype field tags and must
    /// stay stable for stored data to read back.
    /// </summary>
    [ProtoContract]
    [ProtoInclude(2000, typeof(VESourceCodeLocationOracleDatabase))]
    [ProtoInclude(3000, typeof(VESourceCodeLocationODBCOracleDatabase))]
    [ProtoInclude(6000, typeof(VESourceCodeLocationSqlServerDatabase))]
    [ProtoInclude(7000, typeof(VESourceCodeLocationODBCSqlServerDatabase))]
    public abstract class VESourceCodeLocationDatabaseBase : VESourceCodeLocationBase, ISerializable
    {
        /// <summary>
        /// Guards the filterResult.Add calls made from the Parallel.ForEach in GetPreview, where
        /// several worker threads can add to the same filter result at the same time.
        /// </summary>
        object lockobject = new object();

        #region Member variables
        public const int DB_Component_Limit = 20000;
        #endregion

        #region Properties
        /// <summary>
        /// Protobuf tags 301 to 310 belong to this level of the hierarchy. Renumbering them would
        /// stop existing serialized instances from mapping back onto these properties.
        /// </summary>
        [ProtoMember(301)]
        public DatabaseObjectType ObjectType { get; set; }

        /// <summary>
        /// Each name filter becomes its own filter result in GetPreview. An empty list means no
        /// name filtering, and the name group then receives every listed object.
        /// </summary>
        [ProtoMember(302)]
        public List<VEDatabaseFilterObjectName> NameFilters { get; set; }

        [ProtoMember(303)]
        public string ConnectionString { get; set; }
        [ProtoMember(304)]
        public DatabaseType DatabaseType { get; set; }
        /// <summary>
        /// The setter is private, so the list is assigned only inside this class: empty in the
        /// constructor, read from serialized data, or reset to empty when missing after
        /// deserialization.
        /// </summary>
        [ProtoMember(305)]
        public List<string> Databases { get; private set; }
        /// <summary>
        /// When this list is empty, GetPreview puts every object into the owner group instead of
        /// leaving the group empty.
        /// </summary>
        [ProtoMember(306)]
        public List<VEDatabaseFilterOwner> Owners { get; set; }
        /// <summary>
        /// When false, objects flagged IsDBSystem are skipped entirely during filter matching in
        /// GetPreview. Filling the empty owner or name group ignores this flag.
        /// </summary>
        [ProtoMember(307)]
        public bool IncludeSystemItems { get; set; }
        [ProtoMember(308)]
        public bool IsConnectionStringEdited { get; set; }
        [ProtoMember(309)]
        public CustomDBFilter CustomDBFilter { get; set; }

        /// <summary>
        /// Running total of source lines, increased by AddLineOfCode under totalLineofCodeObj and
        /// traced at the end of ExtractInParallelAsync in dot-grouped form.
        /// </summary>
        [ProtoMember(310)]
        public long TotalLineOfCode { get; set; }

        /// <summary>
        /// Cache of every object listed from the database. GetPreview builds it once while it is
        /// null and reuses it afterwards. It is excluded from protobuf, so it is rebuilt from the
        /// database after loading.
        /// </summary>
        [ProtoIgnore]
        public List<VEDBGenericObject> AllGenericObjectList { get; set; }
        #endregion

        #region Preview
        /// <summary>
        /// Builds a single VEPreviewDatabase and fills its filter results by matching each cached
        /// object against the owner, object-type and name filters. Calling it again reuses the
        /// cached listing but creates new filter results.
        /// </summary>
        public List<VEPreviewBase> GetPreview()
        {
            VEPreviewDatabase Preview = new VEPreviewDatabase(DatabaseName);
            // Flat list of every filter result across all groups. The parallel matching loop
            // iterates this list, while the groups only arrange the same results for display.
            List<VEPreviewFilterResult> FilterResults = new List<VEPreviewFilterResult>();

            // Owner Filter            
            List<VEPreviewFilterResult> FilterResultsOwners = Owners.ConvertAll(new Converter<VEDatabaseFilterOwner, VEPreviewFilterResult>(X => new VEPreviewFilterResult(X)));
            FilterResults.AddRange(FilterResultsOwners);

            VEPreviewFilterGroup OwnerFilterGroup = new VEPreviewFilterGroup("Filter by DB Owner", FilterResultsOwners);
            Preview.Add(OwnerFilterGroup);

            // Object Filter
            VEDatabaseFilterObject ObjectFilter = new VEDatabaseFilterObject { DatabaseObjectType = ObjectType };
            // The object-type filter is a single result added straight to the preview instead of
            // to a group. It is built from ObjectType, which the constructor sets to ALL.
            VEPreviewFilterResult FilterResultObject = new VEPreviewFilterResult(ObjectFilter);
            Preview.Add(FilterResultObject);
            FilterResults.Add(FilterResultObject);

            // NameFilter
            List<VEPreviewFilterResult> FilterResultsNames = NameFilters.ConvertAll(new Converter<VEDatabaseFilterObjectName, VEPreviewFilterResult>(X => new VEPreviewFilterResult(X)));
            FilterResults.AddRange(FilterResultsNames);

            VEPreviewFilterGroup ObjectNameFilterGroup = new VEPreviewFilterGroup("Filter by Object Name", FilterResultsNames);
            Preview.Add(ObjectNameFilterGroup);

            // The database is listed only while the cache is null. Start and
            // GetTotalNumberOfComponents both call GetPreview, and both reuse the same list once
            // it has been built.
            if (AllGenericObjectList == null)
            {
                AllGenericObjectList = new List<VEDBGenericObject>();
                // We extract the info
                foreach (DatabaseObjectType type in GetDbObjTypesSupported())
                {
                    // Start a time for each extraction type
                    Stopwatch ExtractTime = Stopwatch.StartNew();

                    // objs starts as an empty list. If listing one type throws, the exception is
                    // traced, that type contributes nothing, and the remaining types are still
                    // listed and timed.
                    List<VEDBGenericObject> objs = new List<VEDBGenericObject>();
                    try
                    {
                        // Extract here
                        objs = ExtractDbInfo(type);
                    }
                    catch (Exception e)
                    {
                        VETraceHelper.WriteException(e);
                    }

                    // We put all of them into a list
                    AllGenericObjectList.AddRange(objs);

                    // Stop extract time
                    ExtractTime.Stop();

                    // The placeholders follow the argument order: {0} is the elapsed seconds, {1}
                    // the object type and {2} the object count.
                    VETraceHelper.Write("Object Type = {1}, Time for ExtractDbInfo = {0} seconds, Object Count = {2}  \n",
                        ExtractTime.Elapsed.TotalSeconds, type.ToString(), objs.Count);
                }
            }

            // A materialized view may also be listed as a table with the same owner and name, so
            // those table entries are removed. For example, materialized view SALES owned by APP
            // removes the Table entry APP.SALES but keeps a table SALES under another owner. This
            // step runs on every call, including calls that reuse the cache.
            var materialViews = AllGenericObjectList.Where(x => x.DbType == DatabaseObjectType.Materialized_View).ToList();
            foreach (var item in materialViews)
            {
                AllGenericObjectList.RemoveAll(x => x.DbType == DatabaseObjectType.Table && x.Name == item.Name && x.Owner == item.Owner);
            }

            // With no owner filters, the owner group receives every cached object, system objects
            // included, rather than only matched ones. The same rule applies to name filters just
            // below.
            if (FilterResultsOwners.Count == 0)
            {
                OwnerFilterGroup.DbObjects.AddRange(AllGenericObjectList);
            }

            if (FilterResultsNames.Count == 0)
            {
                ObjectNameFilterGroup.DbObjects.AddRange(AllGenericObjectList);
            }


            // Time for iterating objects
            var ParallelTime = Stopwatch.StartNew();

            // Each eligible object is tested against every filter result, so one object can land
            // in several results (its owner, its type and a matching name). Only Add is locked:
            // IsMatch runs concurrently on many threads. Because matching is parallel, the order
            // of objects inside each result is not deterministic.
            Parallel.ForEach(AllGenericObjectList, (dbObj) =>
            {
                if (!dbObj.IsDBSystem || IncludeSystemItems)
                    foreach (var filterResult in FilterResults)
                    {
                        if (filterResult.Filter.IsMatch(dbObj))
                        {
                            lock (lockobject)
                            {
                                filterResult.Add(dbObj);
                            }
                        }
                    }
            });

            ParallelTime.Stop();
            VETraceHelper.Write("Time for parallel iterating over AllGenericObjectList = {0} seconds\n",
                ParallelTime.Elapsed.TotalSeconds);

            // Add in a collection
            List<VEPreviewBase> ToReturn = new List<VEPreviewBase> { Preview };

            // Return it
            return ToReturn;
        }
        #endregion

        /// <summary>
        /// This is to set the progress bar title
        /// </summary>
        /// <param name="type">Database object type</param>
        protected void SetProgressBarTitle(DatabaseObjectType type)
        {
            // Any failure while setting the title is only traced, so progress display never
            // interrupts extraction.
            try
            {
                // Check progress bar nullity
                if (ProgressBar == null)
                    return;

                // Types with no case here, such as SQLPerformanceView or Materialized_View, leave
                // the current title unchanged.
                switch (type)
                {
                    case DatabaseObjectType.Table:
                        ProgressBar.Title = "Extracting all tables...";
                        break;
                    case DatabaseObjectType.Procedure:
                        ProgressBar.Title = "Extracting all procedures...";
                        break;
                    case DatabaseObjectType.Trigger:
                        ProgressBar.Title = "Extracting all triggers...";
                        break;
                    case DatabaseObjectType.View:
                        ProgressBar.Title = "Extracting all views...";
                        break;
                    case DatabaseObjectType.Function:
                        ProgressBar.Title = "Extracting all functions...";
                        break;
                    case DatabaseObjectType.Sequence:
                        ProgressBar.Title = "Extracting all sequences...";
                        break;
                    case DatabaseObjectType.Synonym:
                        ProgressBar.Title = "Extracting all synonyms...";
                        break;
                    case DatabaseObjectType.Index:
                        ProgressBar.Title = "Extracting all indexes...";
                        break;
                    case DatabaseObjectType.Package:
                        ProgressBar.Title = "Extracting all packages...";
                        break;
                    case DatabaseObjectType.DB_Link:
                        ProgressBar.Title = "Extracting all db links...";
                        break;
                    case DatabaseObjectType.Type:
                        ProgressBar.Title = "Extracting all types...";
                        break;
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }

        /// <summary>
        /// Get the source code data
        /// </summary>
        public override void Start()
        {
            // We start the task to get the result now
            var performanceview = Task.Factory.StartNew(() =>
            {
                // Runs on its own task alongside the object extraction below. Cancellation is
                // swallowed silently. Any other exception becomes a warning progress entry instead
                // of faulting the task, so this task never makes the final WaitAll throw.
                try
                {
                    // Performance data is extracted only when PerformanceActivated is set. A null
                    // result is traced and nothing is added.
                    if (PerformanceActivated)
                    {
                        var data = ExtractSQLPerformanceObject();
                        if (data != null)
                            AddSourceCode(data);
                        else
                            VETraceHelper.Write("We don't have the data from performance.");
                    }

                    // Performance files are processed whether or not PerformanceActivated is set,
                    // whenever a configuration with a non-empty folder path exists.
                    if (VEDBPerformanceConfiguration != null && !string.IsNullOrEmpty(VEDBPerformanceConfiguration.FolderPath))
                    {
                        ProcessDBPerformanceFiles();
                    }
                }
                catch (OperationCanceledException)
                {

                }
                catch (Exception ex)
                {
                    var warning = new VEProgressInformation
                    {
                        Status = TraceLevel.Warning,
                        Title = "Cannot extract the SQL performance source code",
                        Message = ex.Message
                    };
                    AddInfoProgress.AddInfo(warning);

                }
            });

            var IsFilterByOwner = Owners.Count > 0;

            // Blocks until the objects are listed (on the first call) and sorted into the typed
            // collections, while the performance task may already be running.
            var PreviewCollection = GetPreview();

            // We make the source code source    
            var Preview = PreviewCollection.FirstOrDefault(X => X is VEPreviewDatabase);
            if (Preview == null)
                throw new InvalidOperationException("No database preview available.");
            var typedPrev = Preview as VEPreviewDatabase;

            // We make the list
            var needToExtract = new List<VEDBGenericObject>();
            // The typed collections are joined into one work list in this order, indexes first and
            // materialized views last. This fixes the order in which tasks are queued, not the
            // order in which they finish.
            needToExtract.AddRange(typedPrev.Indexes);
            needToExtract.AddRange(typedPrev.Packages);
            needToExtract.AddRange(typedPrev.Procedures);
            needToExtract.AddRange(typedPrev.Sequences);
            needToExtract.AddRange(typedPrev.Synonyms);
            needToExtract.AddRange(typedPrev.Tables);
            needToExtract.AddRange(typedPrev.Triggers);
            needToExtract.AddRange(typedPrev.Views);
            needToExtract.AddRange(typedPrev.Functions);
            needToExtract.AddRange(typedPrev.DB_Links);
            needToExtract.AddRange(typedPrev.Types);
            needToExtract.AddRange(typedPrev.MViews);

            var needToExtractNew = new Queue<VEDBGenericObject>();

            // ExtractTotal is increased by this location's object count rather than replaced, so
            // it keeps any amount already there.
            ExtractTotal = ExtractTotal + needToExtract.Count;

            // The queue is only a snapshot handed over as an IEnumerable; ExtractInParallelAsync
            // enumerates it without dequeuing.
            needToExtract.ForEach(X => needToExtractNew.Enqueue(X));

            ExtractPosition++;

            var message = new StringBuilder();

            // These counts are only traced. Materialized views are reported separately from tables
            // because GetPreview has already removed the table duplicates.
            message.AppendFormat("TOTAL TABLES : {0}, ", typedPrev.Tables.Count);
            message.AppendFormat("TOTAL Indexes : {0}, ", typedPrev.Indexes.Count);
            message.AppendFormat("TOTAL Packages : {0}, ", typedPrev.Packages.Count);
            message.AppendFormat("TOTAL Procedures : {0}, ", typedPrev.Procedures.Count);
            message.AppendFormat("TOTAL Sequences : {0}, ", typedPrev.Sequences.Count);
            message.AppendFormat("TOTAL Synonyms : {0}, ", typedPrev.Synonyms.Count);
            message.AppendFormat("TOTAL Triggers : {0}, ", typedPrev.Triggers.Count);
            message.AppendFormat("TOTAL Views : {0}, ", typedPrev.Views.Count);
            message.AppendFormat("TOTAL Materialized Views : {0}, ", typedPrev.MViews.Count);
            message.AppendFormat("TOTAL Functions : {0}, ", typedPrev.Functions.Count);
            message.AppendFormat("TOTAL DB_Link : {0}, ", typedPrev.DB_Links.Count);
            message.AppendFormat("TOTAL Type : {0}", typedPrev.Types.Count);
            VETraceHelper.Write(message.ToString());

            // Start blocks until the performance task and every extraction task have ended. If the
            // token is cancelled before some queued tasks begin, those tasks end cancelled and
            // WaitAll rethrows that as an AggregateException.
            var taskForSourceCodeExtract = ExtractInParallelAsync(needToExtractNew, 4, CancelToken);
            Task.WaitAll(new Task[] { performanceview, taskForSourceCodeExtract });
        }

        /// <summary>
        /// Extract source code parallel with task
        /// </summary>
        /// <param name="needToExtract"></param>
        /// <param name="maxParallelism"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task ExtractInParallelAsync(IEnumerable<VEDBGenericObject> needToExtract, int maxParallelism = 4, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Every task is created at once in the loop below, and the scheduler built with
            // maxParallelism decides when each one runs.
            var sourceCodeExtractScheduler = new VEQueuedTaskScheduler(maxParallelism);
            var tasks = new List<Task>();

            var taskFactory = new TaskFactory(cancellationToken, TaskCreationOptions.None, TaskContinuationOptions.None, sourceCodeExtractScheduler);

            // These locks are local to one call, so they serialise AddSourceCode and progress
            // reporting only among the tasks of this call.
            var _addSourceCodeLock = new object();
            var _addInfoProgressLock = new object();

            foreach (var objExtracting in needToExtract)
            {
                // Each task captures its own objExtracting, since C# 5 and later create a fresh
                // foreach variable for every iteration.
                tasks.Add(taskFactory.StartNew(() =>
                {
                    try
                    {
                        // A task that starts after cancellation throws here and exits through the
                        // empty OperationCanceledException handler, before it advances the
                        // progress position.
                        cancellationToken.ThrowIfCancellationRequested();
                        // Incremented atomically because many workers advance this shared position
                        // at the same time.
                        Interlocked.Increment(ref vExtractPosition);

                        // Uses the default writeToFile of true, unlike the editor path, which
                        // passes false.
                        var sourceCode = ExtractObject(objExtracting);
                        if (sourceCode != null)
                        {
                            // Only non-empty data is added and logged. A null result from
                            // ExtractObject passes silently, while a result with null or empty
                            // data produces a warning.
                            if (sourceCode.Data != null && sourceCode.Data.Length > 0)
                            {
                                lock (_addSourceCodeLock)
                                {
                                    AddSourceCode(sourceCode);
                                }

                                var sbExtraction = new StringBuilder();
                                sbExtraction.Append(string.Format("DB Extraction | Added source code object name:{0} , ", objExtracting.Name));
                                sbExtraction.Append(string.Format("object type:{0} , ", objExtracting.DbType));

                                sbExtraction.Append(string.Format("File : {0} , {1} ,", sourceCode.Filename, sourceCode.Description));
                                sbExtraction.Append(string.Format("Data : {0} ", sourceCode.Data.Length));

                                VETraceHelper.Write(sbExtraction.ToString());
                            }
                            else
                            {
                                // Placeholder text keeps the warning readable when the object or
                                // its name is missing.
                                var name = "Undefine Name";
                                var dbtype = "Undefine";
                                if (objExtracting != null)
                                {
                                    if (!string.IsNullOrEmpty(objExtracting.Name))
                                    {
                                        name = objExtracting.Name;
                                    }

                                    dbtype = objExtracting.DbType.ToString();
                                }
                                var message = $"Failed to extract the source code : {name}, {dbtype}";
                                var warning = new VEProgressInformation
                                {
                                    Status = TraceLevel.Warning,
                                    Title = message,
                                };
                                // When no AddInfoProgress sink is attached, the message is traced
                                // instead.
                                lock (_addInfoProgressLock)
                                {
                                    if (AddInfoProgress != null)
                                        AddInfoProgress.AddInfo(warning);
                                    else
                                        VETraceHelper.Write(message);
                                }
                            }
                        }
                    }
                    catch (OperationCanceledException)
                    {

                    }
                    catch (Exception ex)
                    {
                        // Any other exception becomes a warning carrying the message and stack
                        // trace, so one failing object never stops the remaining tasks.
                        var name = "Undefine Name";
                        var dbtype = "Undefine";
                        if (objExtracting != null)
                        {
                            if (!string.IsNullOrEmpty(objExtracting.Name))
                            {
                                name = objExtracting.Name;
                            }

                            dbtype = objExtracting.DbType.ToString();
                        }
                        var message = $"Cannot extract the source code for {name} {dbtype}";
                        var warning = new VEProgressInformation
                        {
                            Status = TraceLevel.Warning,
                            Title = message,
                            Message = ex.Message + Environment.NewLine + ex.StackTrace
                        };
                        lock (_addInfoProgressLock)
                        {
                            AddInfoProgress?.AddInfo(warning);
                        }
                    }
                }, cancellationToken));
            }

            // The line total below is traced only after every task has ended, so it includes every
            // line counted during this run.
            await Task.WhenAll(tasks);

            // A dot is used as the group separator, so 1234567 lines is written as 1.234.567.
            var nfi = new System.Globalization.NumberFormatInfo() { NumberGroupSeparator = "." };
            var formatedLines = this.TotalLineOfCode.ToString("#,##0", nfi);
            VETraceHelper.Write("Total number of line of code : {0}", formatedLines);
        }
        #region Private and protected method
        /// <summary>
        /// Expands the subclass's DatabaseTypeSupported flags into the list of types that
        /// GetPreview lists one at a time.
        /// </summary>
        private List<DatabaseObjectType> GetDbObjTypesSupported()
        {
            return TransformDatabaseObjectTypeToList(DatabaseTypeSupported);
        }

        /// <summary>
        /// Transform objectype to list
        /// </summary>
        /// <param name="dbType"></param>
        /// <returns></returns>
        public static List<DatabaseObjectType> TransformDatabaseObjectTypeToList(DatabaseObjectType dbType)
        {
            // Tests each single flag with HasFlag and appends it in this fixed order. For example,
            // Table combined with View gives [Table, View], and GetPreview lists in that order.
            // Combined members such as ALL are never added as entries themselves.
            var lsttype = new List<DatabaseObjectType>();
            if (dbType.HasFlag(DatabaseObjectType.Table))
            {
                lsttype.Add(DatabaseObjectType.Table);
            }

            if (dbType.HasFlag(DatabaseObjectType.Procedure))
            {
                lsttype.Add(DatabaseObjectType.Procedure);
            }

            if (dbType.HasFlag(DatabaseObjectType.Trigger))
            {
                lsttype.Add(DatabaseObjectType.Trigger);
            }

            if (dbType.HasFlag(DatabaseObjectType.View))
            {
                lsttype.Add(DatabaseObjectType.View);
            }

            if (dbType.HasFlag(DatabaseObjectType.Package))
            {
                lsttype.Add(DatabaseObjectType.Package);
            }

            if (dbType.HasFlag(DatabaseObjectType.Function))
            {
                lsttype.Add(DatabaseObjectType.Function);
            }

            if (dbType.HasFlag(DatabaseObjectType.Index))
            {
                lsttype.Add(DatabaseObjectType.Index);
            }

            if (dbType.HasFlag(DatabaseObjectType.Sequence))
            {
                lsttype.Add(DatabaseObjectType.Sequence);
            }

            if (dbType.HasFlag(DatabaseObjectType.Synonym))
            {
                lsttype.Add(DatabaseObjectType.Synonym);
            }
            if (dbType.HasFlag(DatabaseObjectType.SQLPerformanceView))
            {
                lsttype.Add(DatabaseObjectType.SQLPerformanceView);
            }
            if (dbType.HasFlag(DatabaseObjectType.DB_Link))
            {
                lsttype.Add(DatabaseObjectType.DB_Link);
            }
            if (dbType.HasFlag(DatabaseObjectType.Type))
            {
                lsttype.Add(DatabaseObjectType.Type);
            }
            if (dbType.HasFlag(DatabaseObjectType.Materialized_View))
            {
                lsttype.Add(DatabaseObjectType.Materialized_View);
            }

            return lsttype;
        }
        #endregion
        /// <summary>
        /// Defaults select every object type, with no owner or name filters and system objects
        /// excluded. The base class receives the fixed location name "Database".
        /// </summary>
        public VESourceCodeLocationDatabaseBase(DatabaseType dbType, string connectionString, VELanguage language) : base("Database", language)
        {
            // Init var
            ObjectType = DatabaseObjectType.ALL;
            NameFilters = new List<VEDatabaseFilterObjectName>();
            DatabaseType = dbType;
            ConnectionString = connectionString;
            Databases = new List<string>();
            Owners = new List<VEDatabaseFilterOwner>();
            IncludeSystemItems = false;
        }


        /// <summary>
        /// Sets nothing, so when protobuf-net builds an instance through this constructor, lists
        /// absent from the data stay null until OnDatabaseDeserialized replaces them.
        /// </summary>
        protected VESourceCodeLocationDatabaseBase()
        {

        }

        #region Serialization
        /// <summary>
        /// Reads the ISerializable form. ObjectType, NameFilters, ConnectionString and DatabaseType
        /// are required, and GetValue throws if any is absent. The fields after them are optional
        /// and each falls back to a default when missing or unreadable, so data written without
        /// them still loads.
        /// </summary>
        protected VESourceCodeLocationDatabaseBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            ObjectType = (DatabaseObjectType)info.GetValue("ObjectType", typeof(DatabaseObjectType));
            NameFilters = (List<VEDatabaseFilterObjectName>)info.GetValue("NameFilters", typeof(List<VEDatabaseFilterObjectName>));
            ConnectionString = info.GetString("ConnectionString");
            DatabaseType = (DatabaseType)info.GetValue("DatabaseType", typeof(DatabaseType));
            Databases = new List<string>();
            // No problem if no database name provided
            try
            {
                // GetValue throws for an absent field, and the catch below turns that into an
                // empty list.
                Databases = (List<string>)info.GetValue("Databases", typeof(List<string>));
            }
            catch (Exception)
            {
                Databases = new List<string>();
            }
            // No problem if no owners date provided
            try
            {
                Owners = (List<VEDatabaseFilterOwner>)info.GetValue("Owners", typeof(List<VEDatabaseFilterOwner>));
            }
            catch (Exception)
            {
                Owners = new List<VEDatabaseFilterOwner>();
            }
            // No problem if no IncludeSystemItems
            try
            {
                // Checks for the field first, so a missing entry leaves the property at false
                // without going through the exception path.
                if (VESerializeHelper.IsSerializationInfoContainsField(info, "IncludeSystemItems"))
                    IncludeSystemItems = info.GetBoolean("IncludeSystemItems");
            }
            catch (Exception)
            {
                IncludeSystemItems = false;
            }
            try
            {
                if (VESerializeHelper.IsSerializationInfoContainsField(info, "IsConnectionStringEdited"))
                {
                    IsConnectionStringEdited = info.GetBoolean("IsConnectionStringEdited");
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                IsConnectionStringEdited = false;
            }

            try
            {
                if (VESerializeHelper.IsSerializationInfoContainsField(info, "CustomDBFilter"))
                    CustomDBFilter = (CustomDBFilter)info.GetValue("CustomDBFilter", typeof(CustomDBFilter));
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                CustomDBFilter = null;
            }
        }

        /// <summary>
        /// Writes the base class fields first, then the fields the deserialization constructor
        /// reads. CustomDBFilter is written only when set, which matches the presence check on
        /// reading.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Call the member function of the base class
            //--------------------------------
            GetObjectData(info, context);

            // Add the added member variables to the
            // serializedversion of this class
            //--------------------------------
            info.AddValue("ObjectType", ObjectType);
            info.AddValue("Owners", Owners);
            info.AddValue("NameFilters", NameFilters);
            info.AddValue("ConnectionString", ConnectionString);
            info.AddValue("DatabaseType", DatabaseType);
            info.AddValue("Databases", Databases);
            info.AddValue("IncludeSystemItems", IncludeSystemItems);
            info.AddValue("IsConnectionStringEdited", IsConnectionStringEdited);

            if (CustomDBFilter != null)
                info.AddValue("CustomDBFilter", CustomDBFilter);
        }
        #endregion

        /// <summary>
        /// Determine if a DB connection can be made with the given connection string
        /// </summary>
        /// <returns></returns>
        public bool CanConnect()
        {
            // Turns CheckConnection's exception-based result into a boolean. Any exception of any
            // kind yields false, and its details are discarded.
            try
            {
                CheckConnection();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        [ProtoAfterSerialization]
        void OnDatabaseSerialized()
        {
            var test = ConnectionString;
        }

        /// <summary>
        /// protobuf-net writes no entries for an empty list, so such lists can come back null. They
        /// are recreated here because GetPreview and Start read Owners and NameFilters directly.
        /// </summary>
        [ProtoAfterDeserialization]
        void OnDatabaseDeserialized()
        {
            if (Databases == null) Databases = new List<string>();
            if (Owners == null) Owners = new List<VEDatabaseFilterOwner>();
            if (NameFilters == null) NameFilters = new List<VEDatabaseFilterObjectName>();
        }

        public abstract void CheckConnection();

        public abstract void SetDatabaseSettings();

        #region Database Information
        [ProtoIgnore]
        public abstract string DatabaseName { get; }
        [ProtoIgnore]
        public abstract DatabaseObjectType DatabaseTypeSupported { get; }
        public abstract List<string> GetAllOwners();
        /// <summary>
        /// Lists the objects of one type. GetPreview catches exceptions per type, so one failing
        /// type does not stop the others.
        /// </summary>
        protected abstract List<VEDBGenericObject> ExtractDbInfo(DatabaseObjectType type);
        /// <summary>
        /// writeToFile defaults to true for bulk extraction. GetEditSourceCodeView passes false to
        /// read only the current text.
        /// </summary>
        protected abstract VESourceCode ExtractObject(VEDBGenericObject obj, bool writeToFile = true);

        protected abstract VESourceCode ExtractSQLPerformanceObject();

        public abstract DbConnectionStringBuilder GetDbConnectionString();

        /// <summary>
        /// Rebuilds the object from the view's metadata, reads its current source and normalises
        /// line endings. It returns either the whole script or only the edited container's slice.
        /// AllSourceCode is kept only when CompareSource accepts the text and the slice fits;
        /// otherwise it is cleared, and SaveSourceCode then treats the edited text as the whole
        /// object.
        /// </summary>
        public virtual string GetEditSourceCodeView(VEEditSourceCodeView editSourceCodeView)
        {
            // Null input returns null without setting any status on the view.
            if (editSourceCodeView == null) return null;

            VEDBGenericObject objgeneric = TransformToDBObject(editSourceCodeView.Metadata);

            if (objgeneric == null || string.IsNullOrEmpty(objgeneric.Name))
            {
                editSourceCodeView.IsSuccess = false;
                editSourceCodeView.ErrorMessage = "DB object name not found need to refresh analysis.";
                return null;
            }

            try
            {
                var sourceCodes = ExtractObject(objgeneric, false);
                var dbScripts = sourceCodes.EditSourceCode;
                if (string.IsNullOrEmpty(dbScripts))
                {
                    editSourceCodeView.IsSuccess = false;
                    editSourceCodeView.ErrorMessage = string.Format("DB object '{0}' not found", objgeneric.Name);
                }

                // Line endings are unified to \n before comparison and slicing, so StartIndex and
                // EndIndex refer to the \n-only text.
                dbScripts = dbScripts.Replace("\r\n", "\n");
                if (EditSourceCode.EditSourceCode.CompareSource(editSourceCodeView, dbScripts))
                {
                    if (editSourceCodeView.ContainerItem != null)
                    {
                        editSourceCodeView.AllSourceCode = dbScripts;
                        // StartIndex and EndIndex are inclusive. For example, StartIndex 10 and
                        // EndIndex 19 give a length of 10, and the slice fits only when 10 + 10 =
                        // 20 is at most the script length.
                        var length = editSourceCodeView.ContainerItem.EndIndex - editSourceCodeView.ContainerItem.StartIndex + 1;
                        if ((editSourceCodeView.ContainerItem.StartIndex + length) <= dbScripts.Length)
                        {
                            dbScripts = dbScripts.Substring(editSourceCodeView.ContainerItem.StartIndex, length);
                        }
                        else
                        {
                            editSourceCodeView.AllSourceCode = null;
                        }
                    }
                    else
                    {
                        editSourceCodeView.AllSourceCode = null;
                    }
                }
                else
                {
                    editSourceCodeView.AllSourceCode = null;
                }

                return dbScripts;
            }
            catch (Exception e)
            {
                // Failures are traced and null is returned; IsSuccess and ErrorMessage are not
                // changed on this path.
                VETraceHelper.WriteException(e);
            }
            return null;
        }

        /// <summary>
        /// Rebuilds the full object text, converts it into statements for the view's language and
        /// records SaveEditedSourceCode's result in IsSuccess.
        /// </summary>
        public virtual void SaveSourceCode(VEEditSourceCodeView editSourceCode)
        {
            if (editSourceCode == null) return;

            string query = string.Empty;
            List<string> queryList = null;

            var objgeneric = TransformToDBObject(editSourceCode.Metadata);

            string sourceCode = string.Empty;
            // An empty AllSourceCode means the view holds the whole object, so the edited text is
            // used as it is.
            if (string.IsNullOrEmpty(editSourceCode.AllSourceCode))
            {
                sourceCode = editSourceCode.EditedSourceCode;
            }
            else
            {
                // EndIndex is inclusive, so the text after the edit starts at EndIndex + 1. If the
                // stored indices no longer fit AllSourceCode, the save is refused with a resource
                // message naming the object. For example, with length 100, StartIndex 20 and
                // EndIndex 39, characters 0 to 19 are kept, the edited text is inserted, and the
                // text from index 40 on is appended.
                var endIndex = editSourceCode.ContainerItem.EndIndex + 1;
                if (editSourceCode.ContainerItem.StartIndex > editSourceCode.AllSourceCode.Length ||
                    endIndex >= editSourceCode.AllSourceCode.Length)
                {
                    editSourceCode.IsSuccess = false;
                    editSourceCode.ErrorMessage = string.Format(Talmerex.VisualExpert.Engine.API.Helper.VEResourceManagerHelper.GetResourceValue("VEM_EditSourceCode_File_Modified"), objgeneric.Name);
                    return;
                }

                var partBeforeEdition = editSourceCode.AllSourceCode.Substring(0, editSourceCode.ContainerItem.StartIndex);
                var partAfterEdition = editSourceCode.AllSourceCode.Substring(endIndex);

                sourceCode = partBeforeEdition + editSourceCode.EditedSourceCode + partAfterEdition;
            }

            // The statement builder is chosen from the editor's language, not from DatabaseType.
            switch (editSourceCode.Language)
            {
                case VELanguage.Pl_Sql:
                    queryList = GetPLSQLQuery(objgeneric, sourceCode);
                    break;
                case VELanguage.SqlServer:
                    queryList = GetSqlServerQuery(objgeneric, sourceCode);
                    break;
                case VELanguage.GenericSQL:
                    query = GetGenericSQLQuery(objgeneric, sourceCode);
                    break;
            }

            editSourceCode.IsSuccess = SaveEditedSourceCode(queryList);
        }
        /// <summary>
        /// Returns PLSQL query contained in the attributes (created following the case of the dbObject)
        /// </summary>
        /// <param name="dbObject"></param>
        /// <param name="editedSourceCode"></param>
        /// <returns></returns>

        private List<string> GetPLSQLQuery(VEDBGenericObject dbObject, string editedSourceCode)
        {
            // Code objects are saved by running the edited text as the only statement. Indexes and
            // sequences first get an anonymous block that drops the existing object, and only if
            // the catalog still lists it.
            List<string> queryList = new List<string>();
            string query = string.Empty;
            string databaseObjectName = string.Empty;
            // An empty owner gives an unqualified name. For example, name IDX1 with owner APP
            // gives APP.IDX1, while an empty owner gives just IDX1.
            if (!dbObject.Owner.Equals("")) //owner can be NULL
                databaseObjectName = dbObject.Owner + "." + dbObject.Name;
            else
                databaseObjectName = dbObject.Name;
            // Single quotes are doubled because these values sit inside quoted PL/SQL string
            // literals, including the one passed to EXECUTE IMMEDIATE; O'BRIEN becomes O''BRIEN.
            string ownerLiteral = dbObject.Owner?.Replace("'", "''");
            string nameLiteral = dbObject.Name?.Replace("'", "''");
            string objectNameLiteral = databaseObjectName?.Replace("'", "''");
            switch (dbObject.DbType)
            {
                case DatabaseObjectType.Procedure:
                    queryList.Add(editedSourceCode);
                    break;
                case DatabaseObjectType.Trigger:
                    queryList.Add(editedSourceCode);
                    break;
                case DatabaseObjectType.View:
                    queryList.Add(editedSourceCode);
                    break;
                case DatabaseObjectType.Function:
                    queryList.Add(editedSourceCode);
                    break;
                case DatabaseObjectType.Package:
                    queryList.Add(editedSourceCode);
                    break;
                case DatabaseObjectType.Synonym:
                    queryList.Add(editedSourceCode);
                    break;
                case DatabaseObjectType.Index:
                    // Counts matching rows in ALL_INDEXES for this owner and name. The drop is
                    // skipped when the index is already gone, and the following create statement
                    // still runs.
                    query = $@"DECLARE CNT INT;
                                            BEGIN
                                               SELECT COUNT(*) INTO CNT FROM ALL_INDEXES WHERE OWNER='{ownerLiteral}' AND INDEX_NAME='{nameLiteral}';
                                               IF CNT > 0 THEN
	                                                EXECUTE IMMEDIATE 'DROP INDEX {objectNameLiteral}';
                                               END IF;
                                            END;";
                    queryList.Add(query);
                    queryList.Add(editedSourceCode);
                    break;
                case DatabaseObjectType.Sequence:
                    // Same guard as for indexes, but checked against ALL_SEQUENCES using
                    // SEQUENCE_OWNER and SEQUENCE_NAME.
                    query = $@"DECLARE CNT INT;
                                            BEGIN
                                               SELECT COUNT(*) INTO CNT FROM ALL_SEQUENCES WHERE SEQUENCE_OWNER='{ownerLiteral}' AND SEQUENCE_NAME='{nameLiteral}';
                                               IF CNT > 0 THEN
	                                                EXECUTE IMMEDIATE 'DROP SEQUENCE {objectNameLiteral}';
                                               END IF;
                                            END;";
                    queryList.Add(query);
                    queryList.Add(editedSourceCode);
                    break;
            }
            return queryList;
        }

        /// <summary>
        /// Builds a guarded DROP for the object, then adds the edited text as a separate statement.
        /// Names are bracket-quoted, and the owner is included when it is not empty.
        /// </summary>
        private List<string> GetSqlServerQuery(VEDBGenericObject dbObject, string editedSourceCode)
        {
            var queryList = new List<string>();
            var query = string.Empty;
            string databaseObjectName;
            // Closing brackets are doubled so names stay valid inside [..] delimiters; a]b becomes
            // [a]]b].
            var ownerName = dbObject.Owner?.Replace("]", "]]");
            var objectName = dbObject.Name?.Replace("]", "]]");

            if (!dbObject.Owner.Equals(""))
                databaseObjectName = $"[{ownerName}].[{objectName}]";
            else
                databaseObjectName = $"[{objectName}]";

            switch (dbObject.DbType)
            {
                case DatabaseObjectType.Procedure:
                    // Existence is checked by object_id, using the DatabaseId that
                    // TransformToDBObject refreshed through GetLatestDatabaseObjectId, together
                    // with the expected sys.objects type code.
                    query = $@"IF EXISTS (SELECT * FROM sys.objects WHERE object_id = {dbObject.DatabaseId} AND type='P' ) 
                                            BEGIN
                                                DROP PROCEDURE {databaseObjectName}
                                            END ";
                    queryList.Add(query);
                    queryList.Add(editedSourceCode);
                    break;
                case DatabaseObjectType.Trigger:
                    query = $@"IF EXISTS (SELECT * FROM sys.objects WHERE object_id = {dbObject.DatabaseId} AND type='TR' ) 
                                            BEGIN
                                                DROP TRIGGER {databaseObjectName}
                                            END ";
                    queryList.Add(query);
                    queryList.Add(editedSourceCode);


                    break;
                case DatabaseObjectType.View:
                    query = $@"IF EXISTS (SELECT * FROM sys.objects WHERE object_id = {dbObject.DatabaseId} AND type='V' ) 
                                            BEGIN
                                                DROP VIEW {databaseObjectName}
                                            END ";
                    queryList.Add(query);
                    queryList.Add(editedSourceCode);
                    break;
                case DatabaseObjectType.Function:
                    // The type codes cover scalar, inline table-valued, table-valued, CLR scalar
                    // and CLR table-valued functions.
                    query = $@"IF EXISTS (SELECT * FROM sys.objects WHERE object_id = {dbObject.DatabaseId} AND type IN (N'FN', N'IF', N'TF', N'FS', N'FT')) 
                                            BEGIN
                                                DROP FUNCTION {databaseObjectName}
                                            END ";
                    queryList.Add(query);
                    queryList.Add(editedSourceCode);
                    break;
                case DatabaseObjectType.Sequence:
                    query = $@"IF EXISTS (SELECT * FROM sys.objects WHERE object_id = {dbObject.DatabaseId} AND type='SO' ) 
                                            BEGIN
                                                DROP SEQUENCE {databaseObjectName}
                                            END ";
                    queryList.Add(query);
                    queryList.Add(editedSourceCode);
                    break;
                case DatabaseObjectType.Synonym:
                    query = $@"IF EXISTS (SELECT * FROM sys.objects WHERE object_id = {dbObject.DatabaseId} AND type='SN' ) 
                                            BEGIN
                                                DROP SYNONYM {databaseObjectName}
                                            END ";
                    queryList.Add(query);
                    queryList.Add(editedSourceCode);
                    break;
            }
            return queryList;
        }

        private string GetGenericSQLQuery(VEDBGenericObject dbObject, string editedSourceCode)
        {
            var query = string.Empty;
            return query;
        }

        /// <summary>
        /// Looks up the object's current catalog id. TransformToDBObject uses it to replace the id
        /// stored in the metadata.
        /// </summary>
        public abstract object GetLatestDatabaseObjectId(VEDBGenericObject obj);

        /// <summary>
        /// Returns VEDBgenric object according to metadata dictionnary
        /// </summary>
        /// <param name="Metadata"></param>
        /// <returns></returns>
        internal VEDBGenericObject TransformToDBObject(Dictionary<VEAttributeType, object> Metadata)
        {
            // Null metadata gives null. A missing key leaves the owner and name null and the type
            // Nothing.
            if (Metadata == null)
                return null;

            // Retrieve db object parameters
            object metadataValue = null;
            string objOwnerName = null, objName = null;
            object objCatalogId = null;
            DatabaseObjectType objDatabaseObjectType = DatabaseObjectType.Nothing;
            // Try to get object owner from metadata
            if (Metadata.TryGetValue(VEAttributeType.DB_Object_Owner, out metadataValue))
            {
                // Convert.ToString turns a null value into an empty string, which the query
                // builders treat as "no owner".
                objOwnerName = Convert.ToString(metadataValue);
            }
            // Try to get object name from metadata
            if (Metadata.TryGetValue(VEAttributeType.DB_Object_Name, out metadataValue))
            {
                objName = Convert.ToString(metadataValue);
            }
            // Try to get object catalog id from metadata
            if (Metadata.TryGetValue(VEAttributeType.DB_ObjectCatalogId, out metadataValue))
            {
                objCatalogId = metadataValue;
            }
            // Try to get object type from metadata
            if (Metadata.TryGetValue(VEAttributeType.DB_Object_Type, out metadataValue))
            {
                objDatabaseObjectType = (DatabaseObjectType)metadataValue;
            }

            var res = new VEDBGenericObject(objName, objOwnerName, objDatabaseObjectType) { DatabaseId = objCatalogId };

            // The stored catalog id is only a starting value; the id returned here replaces it
            // before the object is used to build drop statements.
            res.DatabaseId = GetLatestDatabaseObjectId(res);

            return res;
        }

        #endregion

        /// <summary>
        /// Save the source code segment to the disk
        /// </summary>
        /// <param name="queries">The sql queries</param>
        /// <returns>True on success</returns>
        public abstract bool SaveEditedSourceCode(List<string> queries);

        /// <summary>
        /// Counts lines by trimming and splitting on \n. For example, "a\nb\n" counts 2, and an
        /// empty or whitespace-only string still counts 1. The lock keeps concurrent workers from
        /// losing updates; a null code is caught and traced.
        /// </summary>
        protected void AddLineOfCode(string code, string name)
        {
            try
            {
                lock (totalLineofCodeObj)
                {
                    code = code.Trim();
                    var lines = code.Split('\n');
                    
                    TotalLineOfCode += lines.Count();
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }

        /// <summary>
        /// Lock object for TotalLineOfCode updates, separate from lockobject, which guards the
        /// preview filter results.
        /// </summary>
        private object totalLineofCodeObj = new object();

        /// <summary>
        /// Counts components from the preview, which lists the database if AllGenericObjectList is
        /// not yet cached. Any failure is traced and the total reached so far is returned, which is
        /// 0 if GetPreview throws.
        /// </summary>
        public override long GetTotalNumberOfComponents()
        {
            long total = 0;
            try
            {
                var Preview = GetPreview();

                foreach (var pre in Preview)
                {
                    // Materialized views and types are not part of this sum, unlike the list Start
                    // queues for extraction.
                    total += pre.Tables.Count + pre.Views.Count + pre.Functions.Count + pre.Procedures.Count + pre.Triggers.Count + pre.Packages.Count + pre.Indexes.Count + pre.Sequences.Count + pre.Synonyms.Count + pre.DB_Links.Count;
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }

            return total;
        }
    }
}
