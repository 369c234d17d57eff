/*
 * Buffers analysis results (items, attributes and links) coming from parser threads and writes
 * them in the background to per-analysis SQL Server tables. It also reads source-code rows to
 * build the root nodes that parsing starts from. Record overloads append to three shared lists
 * under their SyncRoot locks. A thread started by the constructor drains those lists, fixes up
 * items, and hands chunks to a file-stage task factory, which wraps each chunk in a DBContainer
 * kept in memory or in a temp file before a recorder-stage factory inserts it through
 * DBRecorderV3. Callers must clear InParsingStep when parsing ends, then call a Wait method to
 * block until the stages are idle.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Helper;
using Talmerex.VisualExpert.Engine.SourceCode;
using Talmerex.VisualExpert.Engine.Tools;
using Parlot.Fluent;
using ProtoBuf;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Permissions;
using System.Threading.Tasks;

namespace Talmerex.VisualExpert.Engine.Analysis.V2
{
    /// <summary>
    /// The drain thread starts in the constructor. How long it runs depends on InParsingStep, the
    /// two schedulers and Setup.CancelToken.
    /// </summary>
    class VEDBFastRecordingV2 : IVEDBManagerV2Advanced, IDisposable
    {
        #region static methods

        /// <summary>
        /// Copies a recorder item field by field into the database model. When DisplayIcon is
        /// Undefine it is first derived by casting Type, and that assignment also changes the
        /// recorder passed in. SetDataOnItems may later overwrite the copied ApplicationId from
        /// HierarchyId.
        /// </summary>
        public static VEDBItem Convertor(VEItemRecorder b)
        {
            if (b.DisplayIcon == VEDisplayIconType.Undefine)
            {
                b.DisplayIcon = (VEDisplayIconType)b.Type;
            }
            VEDBItem x = new Common.Model.DB.VEDBItem()
            {


                CharPositionInLine = b.CharPositionInLine,
                EndIndex = b.EndIndex,
                HierarchyId = b.HierarchyId,
                LineNumber = b.LineNumber,
                Name = b.Name,
                FullName = b.FullName,
                Description = b.Description,
                ParserId = b.ParserId,
                SourceCodeExtractedId = b.SourceCodeExtractedId,
                SourceCodeID = b.SourceCodeID,
                StartIndex = b.StartIndex,
                Type = b.Type,
                DisplayIcon = b.DisplayIcon,
                ApplicationId = b.ApplicationId,
            };
            return x;
        }

        

        #endregion



        #region members
        /// <summary>
        /// Item buffer shared between caller threads (Record) and the Manager thread. Every add,
        /// and every copy-and-clear, happens under its ICollection.SyncRoot lock, so items added
        /// while Manager takes a batch are not lost.
        /// </summary>
        private List<VEDBItem> _veItems = new List<VEDBItem>();
        /// <summary>
        /// Link buffer. Links with an empty source or destination id never reach it, because Record
        /// removes them first.
        /// </summary>
        private List<VEDBLink> _veLinks = new List<VEDBLink>();
        /// <summary>
        /// Attribute buffer. LeafDepth attributes are stripped before anything is added.
        /// </summary>
        private List<VEDBAttribute> _veAttributs = new List<VEDBAttribute>();

        /// <summary>
        /// Estimation de l'utilisation mémoire de container
        /// </summary>
        private long _dbEntityMemory = 0;
        
        /// <summary>
        /// Starting value only: the constructor replaces it with setup.EntityMemoryLimit. The Save
        /// methods compare _dbEntityMemory, which counts entities rather than bytes, with this
        /// ceiling to choose between an in-memory container and a temp file.
        /// </summary>
        private readonly long _dbEntityMemoryLimit = 50_000;
        /// <summary>
        /// Project database connection string, rebuilt in the constructor with a 500-second connect
        /// timeout. The count check, the recorder-stage inserts and RecordCodeSourceExtracted all
        /// use it.
        /// </summary>
        private string ConnectionString { get; set; }
        private int _AnalyseId;
        private VEEngine _vEEngine;
        /// <summary>
        /// Receives each chunk together with a connection that the Record* task has already opened.
        /// </summary>
        private DBRecorderV3 _dbRecorder;
        /// <summary>
        /// Must be assigned before GetSourceCodeLocationsV2 is called, which throws otherwise and
        /// reads its code-rule settings.
        /// </summary>
        public AnalyzeSetup AnalyzeSetupInfo
        {
            get;
            set;
        }
        /// <summary>
        /// Runs Manager. It ends by itself once parsing is over and both schedulers are idle, or on
        /// cancellation, or on a failure in the item fix-up step.
        /// </summary>
        private Thread _manager;
        /// <summary>
        /// Queues the Save* tasks on FileScheduler; these tasks choose memory or disk storage for
        /// each chunk.
        /// </summary>
        private TaskFactory _fileFactory;
        /// <summary>
        /// Queues the Record* tasks on RecorderScheduler; these tasks perform the SQL inserts.
        /// </summary>
        private TaskFactory _recorderFactory;

        /// <summary>
        /// Batch threshold. While parsing, Manager leaves the buffers alone until one of them
        /// reaches 10,000 entries. The same value is the argument passed to Partition when chunks
        /// are cut.
        /// </summary>
        private const int _recordingSize = 10_000;
        #endregion

        #region Ctor
        /// <summary>
        /// Every member that Manager reads (Setup, the schedulers, the factories, InParsingStep) is
        /// assigned before the thread starts, because Manager begins reading them at once.
        /// </summary>
        public VEDBFastRecordingV2(int AnalyseId, VEEngine vEEngine, VEAnalyseSetup setup, 
            IVEProgressInformationReporterAddInfo progressReport)
        {
            _dbEntityMemoryLimit = setup.EntityMemoryLimit;
            Progress = progressReport;
            // Starts in parsing mode, so Manager waits for the batch threshold instead of flushing
            // every 200 ms.
            InParsingStep = true;
            _AnalyseId = AnalyseId;
            _vEEngine = vEEngine;
            Setup = setup;
            ConnectionString = vEEngine.ProjectDatabaseCS;
            try
            {
                // Rebuilds the string with ConnectTimeout set to 500 seconds. If the string cannot
                // be parsed, the catch keeps the original value.
                var connectString = new SqlConnectionStringBuilder(ConnectionString);
                connectString.ConnectTimeout = 500;
                ConnectionString = connectString.ConnectionString;
            } catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                //ignore change connection string issue
            }
            _dbRecorder = new DBRecorderV3(_AnalyseId);
            FileScheduler = new VETaskSchedulerRecorder(1);
            RecorderScheduler = new VETaskSchedulerRecorder(1);
            // Both factories carry Setup.CancelToken, so a task that has not started when
            // cancellation is requested is cancelled instead of run.
            _fileFactory = new TaskFactory(setup.CancelToken, TaskCreationOptions.None, TaskContinuationOptions.None, FileScheduler);
            _recorderFactory = new TaskFactory(setup.CancelToken, TaskCreationOptions.None, TaskContinuationOptions.None, RecorderScheduler);
                
            // Manager has the parameterized thread signature. Start passes no argument, so obj is
            // null and unused.
            _manager = new System.Threading.Thread(Manager);
            _manager.Start();
        }




        #endregion

        #region properties
        public VEEngine Engine
        {
            get
            {
                return _vEEngine;
            }
        }

        /// <summary>
        /// Receives every failure from the drain, save and record stages. These errors are reported
        /// here rather than thrown to callers.
        /// </summary>
        public IVEProgressInformationReporterAddInfo Progress
        {
            get; private set;
        }

        /// <summary>
        /// The caller must set this to false once parsing ends. While it stays true, Manager waits
        /// for thresholds and its loop never exits.
        /// </summary>
        public bool InParsingStep
        {
            get; set;
        }

        /// <summary>
        /// Empty when parsing and file save finish
        /// </summary>
        VETaskSchedulerRecorder FileScheduler { get; set; }

        /// <summary>
        /// Runs the Record* insert tasks. Manager's exit test and the Wait methods poll its
        /// IsRunning flag and its pending task count.
        /// </summary>
        VETaskSchedulerRecorder RecorderScheduler { get; set; }

        /// <summary>
        /// Empty when recorder finish, call WaitEmptyRecording before use it
        /// </summary>
        public bool IsRunning { get; private set; }
        /// <summary>
        /// Supplies the cancel token, the source-code folder and the memory ceiling.
        /// </summary>
        internal VEAnalyseSetup Setup { get; private set; }
        #endregion
        #region api

        /// <summary>
        /// Decides whether writing has settled by counting this analysis's VeItem rows twice on one
        /// connection, three seconds apart. Equal counts return true: 12,000 then 12,000 gives
        /// true, 12,000 then 12,400 gives false. Any exception is traced and returns false.
        /// </summary>
        public bool CheckDatabaseIsReady()
        {
            long NumberOfRecords = -1;
            long NumberOfRecords2 = -1;
            try
            {
                using (var conn = new SqlConnection(this.ConnectionString))
                {
                    conn.Open();
                    using (var cmd = conn.CreateCommand())
                    {
                        // The analysis id goes into the table name through string formatting,
                        // because a table name cannot be passed as a SQL parameter. The id is an
                        // int.
                        cmd.CommandText = string.Format("Select count(Id) from VeItem_{0}", _AnalyseId);
                        NumberOfRecords = Convert.ToInt64(cmd.ExecuteScalar());

                    }
                    // Any insert still running during this three-second window changes the second
                    // count.
                    Thread.Sleep(3000);
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = string.Format("Select count(Id) from VeItem_{0}", _AnalyseId);
                        NumberOfRecords2 = Convert.ToInt64(cmd.ExecuteScalar());
                    }
                }
                VETraceHelper.Write($"AFTER ANALYSIS RECORD COUNT 1={NumberOfRecords.ToString()}, RECORD COUNT 2={NumberOfRecords2.ToString()}");
                if (NumberOfRecords == NumberOfRecords2)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            } catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return false;
            }
          

        }

        /// <summary>
        /// Drain loop run on the _manager thread. Every 200 ms it looks at the buffers: during
        /// parsing it waits until one holds _recordingSize entries, and afterwards it flushes
        /// whatever is present. Items go first, then attributes, then links; each buffer is copied
        /// and cleared under its lock, then queued in chunks on _fileFactory. A failure in one kind
        /// is reported and the loop carries on, except a general failure in the item fix-up step,
        /// which ends the thread.
        /// </summary>
        private void Manager(object obj)
        {
            var ct = Setup.CancelToken;
            try
            {
                bool keepRunning = true;
                // IsRunning becomes true only once this thread executes, so it can still be false
                // just after construction. Every exit path sets it back to false.
                IsRunning = true;
                while (keepRunning)
                {
                    Thread.Sleep(200);
                    // Example: during parsing, 9,999 items, 3 attributes and 0 links skip the
                    // round. One more item makes 10,000, and that round flushes all three buffers,
                    // not only the items.
                    if (InParsingStep && _veItems.Count < _recordingSize && _veAttributs.Count < _recordingSize && _veLinks.Count < _recordingSize)
                    {
                        //wait for manipulation ending
                        continue;
                    }
                    // Count is read without the lock. A stale value only moves the copy to a later
                    // round.
                    if (0 < _veItems.Count)
                    {
                        List<VEDBItem> veItemsTmp = new List<VEDBItem>();
                        try
                        {
                            lock (((System.Collections.ICollection)_veItems).SyncRoot)
                            {
                                // Copying and clearing inside one lock means Record calls made
                                // while this batch is processed land in the emptied list for the
                                // next round.
                                veItemsTmp = _veItems.ToList();
                                _veItems.Clear();
                            }

                            // Sets ApplicationId and trims ParserId on each item in parallel. The
                            // list holds the same objects that are saved, so the changes carry
                            // into the chunks queued below.
                            veItemsTmp.ToList().AsParallel().ForAll(X => {
                                SetDataOnItems(X);
                            });


                        }
                        catch (AggregateException e)
                        {
                            VETraceHelper.WriteException(e);
                            VETraceHelper.Write("Aggregate Error while recording => veItemsTmp.ToList().Partition(1000).AsParallel() : " + e.Flatten().InnerExceptions.Count + " exceptions");
                            foreach (var innerEx in e.Flatten().InnerExceptions)
                            {
                                VETraceHelper.WriteException(e);
                            }
                            VEProgressInformationReporterHelper.AddError(Progress, "Aggregate Error while recording => veItemsTmp.ToList().Partition(1000).AsParallel()", e);
                        }
                        catch (Exception e)
                        {
                            VETraceHelper.Write("Error while recording => veItemsTmp.ToList().Partition(1000).AsParallel()");
                            VETraceHelper.WriteException(e);
                            VEProgressInformationReporterHelper.AddError(Progress, "Error while recording => veItemsTmp.ToList().Partition(1000).AsParallel()", e);
                            // This path ends the drain thread, so nothing more is queued from the
                            // buffers. Clearing IsRunning also lets Wait callers stop waiting.
                            IsRunning = false;
                            return;
                        }
                        try
                        {
                            // Each chunk becomes an array because a queued task takes a single
                            // state object, which SaveVeItems casts back to VEDBItem[].
                            var items = veItemsTmp.ToList();
                            foreach (var itemTrunk in items.Partition(_recordingSize))
                            {
                                var itemTrunkArray = itemTrunk.ToArray();
                                _fileFactory.StartNew(SaveVeItems, itemTrunkArray);
                            }
                        }
                        catch (AggregateException e)
                        {
                            VETraceHelper.WriteException(e);
                            VETraceHelper.Write("Aggregate Error while recording => Save VEItems : " + e.Flatten().InnerExceptions.Count + " exceptions");
                            foreach (var innerEx in e.Flatten().InnerExceptions)
                            {
                                VETraceHelper.WriteException(e);
                            }
                            VEProgressInformationReporterHelper.AddError(Progress, "Aggregate Error while recording => Save VEItems", e);
                        }
                        catch (Exception e)
                        {
                            VETraceHelper.Write("Error while recording => Save VEItems");
                            VETraceHelper.WriteException(e);
                            VEProgressInformationReporterHelper.AddError(Progress, "Error while recording => Save VEItems", e);
                        }
                    }

                    try
                    {
                        // Attributes follow the same copy-clear-queue pattern, with no fix-up
                        // before saving.
                        if (0 < _veAttributs.Count)
                        {
                            var A = new List<VEDBAttribute>();
                            lock (((System.Collections.ICollection)_veAttributs).SyncRoot)
                            {
                                A = _veAttributs.ToList();
                                _veAttributs.Clear();
                            }
                            var veAttributes = A.ToList();
                            foreach (var itemTrunk in veAttributes.Partition(_recordingSize))
                            {
                                var itemTrunkArray = itemTrunk.ToArray();
                                _fileFactory.StartNew(SaveVeAttributs, itemTrunkArray);
                            }
                        }
                    }
                    catch (AggregateException e)
                    {
                        VETraceHelper.WriteException(e);
                        VETraceHelper.Write("Aggregate Error while recording => Save VEAttributes : " + e.Flatten().InnerExceptions.Count + " exceptions");
                        foreach (var innerEx in e.Flatten().InnerExceptions)
                        {
                            VETraceHelper.WriteException(e);
                        }
                        VEProgressInformationReporterHelper.AddError(Progress, "Aggregate Error while recording => Save VEAttributes", e);
                    }
                    catch (Exception e)
                    {
                        VETraceHelper.Write("Error while recording => Save VEAttributes");
                        VETraceHelper.WriteException(e);
                        VEProgressInformationReporterHelper.AddError(Progress, "Error while recording => Save VEAttributes", e);
                    }
                    try
                    {
                        // Links are handled last in each round, in the same way.
                        if (0 < _veLinks.Count)
                        {
                            var L = new List<VEDBLink>();
                            lock (((System.Collections.ICollection)_veLinks).SyncRoot)
                            {
                                L = _veLinks.ToList();
                                _veLinks.Clear();
                            }
                            var veLinks = L.ToList();
                            foreach (var itemTrunk in veLinks.Partition(_recordingSize))
                            {
                                var itemTrunkArray = itemTrunk.ToArray();
                                _fileFactory.StartNew(SaveVeLinks, itemTrunkArray);
                            }
                        }
                    }
                    catch (AggregateException e)
                    {
                        VETraceHelper.WriteException(e);
                        VETraceHelper.Write("Aggregate Error while recording => Save VELinks : " + e.Flatten().InnerExceptions.Count + " exceptions");
                        foreach (var innerEx in e.Flatten().InnerExceptions)
                        {
                            VETraceHelper.WriteException(e);
                        }
                        VEProgressInformationReporterHelper.AddError(Progress, "Aggregate Error while recording => Save VELinks", e);
                    }
                    catch (Exception e)
                    {
                        VETraceHelper.Write("Error while recording => Save VELinks");
                        VETraceHelper.WriteException(e);
                        VEProgressInformationReporterHelper.AddError(Progress, "Error while recording => Save VELinks", e);
                    }
                    // Cancellation raises OperationCanceledException. The general handler below
                    // reports it as an error, and the thread then ends.
                    ct.ThrowIfCancellationRequested();
                    // This equals InParsingStep || RecorderScheduler.IsRunning ||
                    // FileScheduler.IsRunning. The loop stops only after a round in which parsing
                    // is over and both stages report idle.
                    keepRunning = !(!InParsingStep && !RecorderScheduler.IsRunning) || FileScheduler.IsRunning;
                }
            }
            catch (AggregateException e)
            {
                VETraceHelper.WriteException(e);
                VETraceHelper.Write("Aggregate Error while recording : " + e.Flatten().InnerExceptions.Count + " exceptions");
                foreach (var innerEx in e.Flatten().InnerExceptions)
                {
                    VETraceHelper.WriteException(e);
                }
                VEProgressInformationReporterHelper.AddError(Progress, "Aggregate Error while recording", e);
            }
            catch (Exception e)
            {
                VETraceHelper.Write("Error while recording");
                VETraceHelper.WriteException(e);
                VEProgressInformationReporterHelper.AddError(Progress, "Error while recording", e);
            }
            IsRunning = false;
        }

        /// <summary>
        /// Prepares one drained item before it is saved. A null HierarchyId is reported as an error
        /// and the item is left unchanged; it stays in the batch queued afterwards. A HierarchyId
        /// longer than one character gets its ApplicationId parsed; a one-character id such as "/"
        /// gets 0. ParserId trimming runs only when HierarchyId is present.
        /// </summary>
        private void SetDataOnItems(VEDBItem X)
        {
            if (X == null)
            {
                return;
            }
            try
            {
                if (X.HierarchyId == null)
                {
                    string ItemParserId = "<ParserID undefine>";

                    if (!string.IsNullOrEmpty(X.ParserId))
                        ItemParserId = X.ParserId;

                    var ex = new InvalidOperationException(string.Format("The HierarchyId of VEItem is NULL, the parserId is {0}", ItemParserId));
                    VEProgressInformationReporterHelper.AddError(Progress, "Error on the HierarchyId of VEItem ", ex);
                    return;
                }
                else
                {
                    //calculer l'applicationId de l'élément
                    if (1 < X.HierarchyId.Length)
                    {
                        SetApplicationId(X);
                    }
                    else
                    {
                        X.ApplicationId = 0;
                    }

                    ValidateAndTrimParserID(X);
                }
            }
            catch (AggregateException e)
            {
                VETraceHelper.WriteException(e);
                VETraceHelper.Write("Aggregate Error while recording => SetDataOnItems :"
                    + e.Flatten().InnerExceptions.Count + " exceptions" );
                foreach (var innerEx in e.Flatten().InnerExceptions)
                {
                    VETraceHelper.WriteException(e);
                }
                VEProgressInformationReporterHelper.AddError(Progress, "Aggregate Error while recording  => SetDataOnItems", e);
            }
            catch (Exception e)
            {
                VETraceHelper.Write("Error while recording  => SetDataOnItems ");
                VETraceHelper.WriteException(e);
                VEProgressInformationReporterHelper.AddError(Progress, "Error while recording  => SetDataOnItems", e);
            }
        }

        /// <summary>
        /// Builds the root nodes of one source-code location, plus the list of extracted sources to
        /// parse. Three queries run on one connection: which source files have exactly one
        /// extracted entry, all source-code rows of the location, and every extracted row with its
        /// language. Each source file yields a root attached under applicationNode, and each
        /// extracted row is then linked to its file's root. Query errors are traced with the SQL
        /// text and rethrown.
        /// </summary>
        public List<VESourceCodeParserLocation> GetSourceCodeLocationsV2(SourceCodeLocation sourceCodeLocationTmp, VEParserItemBase applicationNode)
        {
            // Checked first because the loop below reads IsEnabledGlobalCodeRules and CodeRuleInfo
            // from it.
            if (AnalyzeSetupInfo == null)
            {
                throw new Exception("AnalyzeSet is not setup.");
            }
            var language = sourceCodeLocationTmp.GetLanguage();
            string sourceCodefolder = Setup.GetSourceCodeFolder();
            string folderStorage = Setup.GetSourceCodeFolder();
            //select count 
            using (var conn = new SqlConnection(this.Engine.ProjectDatabaseCS))
            {
                // This connection uses Engine.ProjectDatabaseCS directly, so it does not carry the
                // 500-second timeout set in the constructor.
                conn.Open();
                // Groups extracted rows by source file. The count gives how many rows a file has,
                // and MIN gives their smallest id.
                var query = @"Select SC.Id, Count(SCE.Id) as SourceNB,MIN(SCE.Id) 
                                    FROM [dbo].[SourceCode_{0}] SC 
                                    INNER JOIN [dbo].[SourceCodeExtracted_{0}] SCE ON [SC].[Id] = SCE.[SourceCode_id]
                                    WHERE [SC].[SourceCodeLocation_Id] = @SourceCodeLocationTmpId 
                                    group by [SC].[Id]";
                query = string.Format(query, _AnalyseId);
                System.Collections.Generic.Dictionary<int, int> dictSCIDCount = new System.Collections.Generic.Dictionary<int, int>();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = query;
                    cmd.Parameters.AddWithValue("@SourceCodeLocationTmpId", sourceCodeLocationTmp.Id);
                    try
                    {
                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                var SCID = reader.GetInt32(0);
                                var SCCount = reader.GetInt32(1);
                                var SCMinId = reader.GetInt32(2);
                                // Only files with a single extracted entry are kept, mapped to
                                // that entry's id. A file with extracted rows 40 and 41 is left
                                // out; a file with only row 57 maps to 57.
                                if(SCCount == 1)
                                {
                                    dictSCIDCount.Add(SCID,SCMinId);
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        VETraceHelper.TraceError(string.Format("Query issue:{0}", query));
                        VETraceHelper.WriteException(e);
                        throw;
                    }
                }
                query = @"SELECT *
                                FROM [dbo].[SourceCode_{0}] SC                                    
                                WHERE SourceCodeLocation_Id = @SourceCodeLocationTmpId";
                query = string.Format(query, _AnalyseId);
                List<VESourceCode> listSC = new List<VESourceCode>();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = query;
                    cmd.Parameters.AddWithValue("@SourceCodeLocationTmpId", sourceCodeLocationTmp.Id);
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Each file's working folder is the source-code folder plus the file's
                            // numeric id.
                            var sourceCodeTmp = TransformSC(folderStorage, reader);
                            // The location's language is applied to every file read here.
                            sourceCodeTmp.Language = language;
                            listSC.Add(sourceCodeTmp);
                        }
                    }
                }
                Dictionary<int, VEParserItemBase> dictRootItems = new Dictionary<int, VEParserItemBase>();
                foreach (var sourceCodeTmp in listSC)//do not use linq or control foreach here, we rely on the folder 
                {
                    // Files missing from the map (zero or several extracted entries) pass -1 to
                    // GetVEItemV2.
                    int extractedCodeSourceID = -1;
                    if (!dictSCIDCount.TryGetValue(sourceCodeTmp.Id, out extractedCodeSourceID))
                    {
                        extractedCodeSourceID = -1;
                    }
                    var root = sourceCodeTmp.GetVEItemV2(extractedCodeSourceID);
                    // The root is attached under the application node and passed to Record before
                    // the extracted rows are read.
                    applicationNode.AddNode(root);
                    Record(root);
                    // Dictionary.Add throws ArgumentException if two rows carry the same Id.
                    dictRootItems.Add(sourceCodeTmp.Id, root); //always store the root anyway
                    //case we need to analyse Source Code generated by VE take care about reload the content after code Rule analyses, with modified items   
                    if (AnalyzeSetupInfo.IsEnabledGlobalCodeRules)
                    {
                        //Refresh PBL items
                        if (root.Type == VEItemType.PBRootPBL)
                        {
                            // With global code rules enabled, each PBRootPBL root also gets a
                            // CloneSelfOnly copy added to CodeRuleInfo.PBLs.
                            AnalyzeSetupInfo.CodeRuleInfo.PBLs.Add(root.CloneSelfOnly());
                        }
                    }
                }
              
                //retrieve parser, sourceCodeExtractedId => sourceCodeID 
                var retLst = new List<VESourceCodeParserLocation>();
                // Lists every extracted row of the location together with its source file id and
                // the location's VELanguage. Only the two per-analysis tables take the formatted
                // suffix; SourceCodeLocation has none.
                query = @"SELECT SCE.*, SC.[Id] as SourceCodeID, L.[VELanguage] 
                            FROM [dbo].[SourceCodeExtracted_{0}] SCE
                                INNER JOIN [dbo].[SourceCode_{0}] SC ON [SCE].[SourceCode_id] = [SC].[Id]
                                INNER JOIN [dbo].[SourceCodeLocation] L ON [SC].[SourceCodeLocation_Id] = L.[Id]
                            WHERE L.[Id] = @SourceCodeLocationId";
                query = string.Format(query, _AnalyseId);
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = query;
                    cmd.Parameters.AddWithValue("@SourceCodeLocationId", sourceCodeLocationTmp.Id);
                    try
                    {
                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                var iterativeSC = TransformVESCPL(reader);
                                var fileSourceCodeId = iterativeSC.SourceCodeId;
                                // Every extracted row must belong to a file loaded above. If one
                                // does not, the whole call fails, because the catch rethrows.
                                if (!dictRootItems.ContainsKey(fileSourceCodeId))
                                    throw new InvalidOperationException("The root item of the source code could not be found");
                                iterativeSC.RootFileNodeBase = dictRootItems[fileSourceCodeId];
                                retLst.Add(iterativeSC);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        VETraceHelper.TraceError(string.Format("Query issue:{0}", query));
                        VETraceHelper.WriteException(e);
                        throw;
                    }

                    // One entry per extracted row; a location with no extracted rows yields an
                    // empty list.
                    return retLst;
                }
            }
        }
        /// <summary>
        /// Maps one SourceCode row to a VESourceCode. MetaData must not be DBNull, because that
        /// value cannot be cast to byte[].
        /// </summary>
        private VESourceCode TransformSC(string folderStorage, SqlDataReader reader)
        {
            int id = Convert.ToInt32(reader["Id"]);
            string folder = Path.Combine(folderStorage, id.ToString());
            var sourceCodeTmp = new VESourceCode(folder);
            sourceCodeTmp.Id = id;
            sourceCodeTmp.SourceCodeLocation_Id = Convert.ToInt32(reader["SourceCodeLocation_Id"]);
            sourceCodeTmp.Metadata = VESourceCode.GetMetadata((byte[])reader["MetaData"]);
            sourceCodeTmp.Description = Convert.ToString(reader["Description"]);
            sourceCodeTmp.StorageTypeId = Convert.ToInt32(reader["StorageTypeId"]);
            return sourceCodeTmp;
        }
        /// <summary>
        /// Maps one extracted row. ParserType and VeLanguage are unboxed straight to the enums, so
        /// the column types must match the enums' underlying type.
        /// </summary>
        private VESourceCodeParserLocation TransformVESCPL(SqlDataReader reader)
        {
            VESourceCodeParserLocation data = new VESourceCodeParserLocation();

            data.Metadata = VESourceCodeExtracted.GetMetadata((byte[])reader["MetaData"]);
            data.ParserType = (VEParserType)reader["ParserType"];
            data.Language = (VELanguage)reader["VeLanguage"];
            data.SourceCodeExtractedId = Convert.ToInt32(reader["Id"]);
            data.SourceCodeId = Convert.ToInt32(reader["SourceCodeID"]);
            return data;
        }

        /// <summary>
        /// Items go straight into the buffer; links pass through the filtering overload first.
        /// </summary>
        public void Record(List<VEDBItem> virtualItems, List<VEDBLink> links)
        {
            Record(virtualItems);
            Record(links);
        }

        /// <summary>
        /// Changes the caller's list: LeafDepth attributes are removed from it before the rest are
        /// buffered.
        /// </summary>
        public void Record(List<VEDBAttribute> attributes)
        {
            lock (((System.Collections.ICollection)_veAttributs).SyncRoot)
            {
                attributes.RemoveAll(X => X.AttributeType == VEAttributeType.LeafDepth);
                _veAttributs.AddRange(attributes);
            }
        }

        public void Record(List<VEDBLink> links)
        {
            // Links with a null or empty end are removed from the caller's list and never
            // buffered. For example, 5 links of which 2 lack a DestinationItemId leave 3 buffered.
            var filteredLinks = links.FindAll(X => string.IsNullOrEmpty(X.SourceItemId) || string.IsNullOrEmpty(X.DestinationItemId));
            if (0 < filteredLinks.Count)
            {
                filteredLinks.ForEach(X => links.Remove(X));
            }
            lock (((System.Collections.ICollection)_veLinks).SyncRoot)
            {
                _veLinks.AddRange(links);
            }
        }
        /// <summary>
        /// Adds the whole list under one lock. No filtering or fix-up happens until Manager drains
        /// it.
        /// </summary>
        public void Record(List<VEDBItem> items)
        {
            lock (((System.Collections.ICollection)_veItems).SyncRoot)
            {
                _veItems.AddRange(items);
            }
        }

        public void Record(List<VEParserLinkBase> links)
        {
            throw new NotSupportedException();
        }

        public void Record(List<VEParserItemBase> virtualItems, List<VEParserLinkBase> links)
        {
            throw new NotSupportedException();
        }
        public void Record(List<VEDataContainer> containers)
        {
            throw new NotSupportedException();
        }

        public void Record(VEDataContainer container)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Converts each parser item and records it through the single-item overload, so attributes
        /// are buffered too and each item takes the locks separately.
        /// </summary>
        public void Record(List<VEParserItemBase> allItems)
        {
            var tmp = allItems.ConvertAll(X => Convert_VEParserItemBaseToVEItemRecorder(X));
            tmp.ForEach(X => Record(X));
        }

        /// <summary>
        /// Writes one extracted source synchronously, without going through the buffers. It finds
        /// which SourceCode row owns extracted row extractedCodeSourceID, gives the new entry that
        /// SourceCode id, and has DBManager insert it on the same connection. The returned Id is
        /// read from the object after that call.
        /// </summary>
        public int RecordCodeSourceExtracted(string source, int extractedCodeSourceID)
        {
            var sourceCode = new VESourceCodeExtracted
            {
                ExtractorID = "Unknow",
                SourceCode = source
            };

            var sourceCodeLst = new List<VESourceCodeExtracted>();
            sourceCodeLst.Add(sourceCode);    // Recording extracted source code

            using (var conn = new SqlConnection(this.ConnectionString))
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = string.Format(@"select SourceCode_id from SourceCodeExtracted_{0} where Id = @ExtractedSourId", _AnalyseId);
                    // An id of 0 is looked up as 1; any other id, such as 57, is looked up as
                    // given.
                    cmd.Parameters.Add(new SqlParameter("ExtractedSourId", extractedCodeSourceID == 0 ? 1 : extractedCodeSourceID));

                    // The scalar is cast to int, so the lookup must find a row.
                    sourceCode.SourceCodeId = (int)cmd.ExecuteScalar();
                }
                Engine.DBManager.RecordSourceCodeExtracted(conn, _AnalyseId, sourceCodeLst);
            }

            return sourceCode.Id;
        }
        /// <summary>
        /// Buffers one item and its attributes. Each attribute takes the item's HierarchyId, which
        /// ties it to the item. Null entries and entries with a null Value are dropped from a copy,
        /// leaving item.Attributes untouched.
        /// </summary>
        public void Record(VEItemRecorder item)
        {
            List<VEDBItem> veItems = new List<Common.Model.DB.VEDBItem>();
            veItems.Add(Convertor(item));
            Record(veItems);
            if (item.Attributes != null && 0 < item.Attributes.Count)
            {
                var attributs = new List<VEDBAttribute>();
                //do not store null values
                var valuableAttributes = new List<VEParserAttributeBase>(item.Attributes);
                valuableAttributes.RemoveAll(X => X == null || X.Value == null);
                valuableAttributes.ForEach(X => {
                    VEDBAttribute attributs0 = new VEDBAttribute()
                    {
                        HierarchyId = item.HierarchyId,
                        AttributeType = X.AttributeType,
                        Value = X.Value
                    };
                    attributs.Add(attributs0);
                });
                Record(attributs);
            }
        }

        /// <summary>
        /// Blocks until both scheduler stages stop running, polling every 200 ms; it does not wait
        /// for the Manager thread. TotalStep starts at the pending task count and only grows.
        /// CurrentStep is TotalStep minus the remaining tasks, so a total of 8 with 3 left shows 5.
        /// </summary>
        public void WaitAllRecording(Engine.Tools.VEProgressReportingHelper progressReport)
        {

            progressReport.Secondary.TotalStep = RecorderScheduler.GetPendingTask() + FileScheduler.GetPendingTask();
            while (RecorderScheduler.IsRunning || FileScheduler.IsRunning)
            {
                int remainingTask = RecorderScheduler.GetPendingTask() + FileScheduler.GetPendingTask();
                if (progressReport.Secondary.TotalStep < remainingTask)
                    progressReport.Secondary.TotalStep = remainingTask;
                progressReport.Secondary.CurrentStep = progressReport.Secondary.TotalStep - remainingTask;
                System.Threading.Thread.Sleep(200);
            }
        }
        /// <summary>
        /// Uses the same polling and progress update, but also waits for the Manager thread through
        /// IsRunning. It therefore returns only after that thread has ended, which needs
        /// InParsingStep to be false.
        /// </summary>
        public void WaitAllRecordingAndProcessing(Engine.Tools.VEProgressReportingHelper progressReport)
        {
            progressReport.Secondary.TotalStep = RecorderScheduler.GetPendingTask() + FileScheduler.GetPendingTask();
            while (IsRunning || RecorderScheduler.IsRunning || FileScheduler.IsRunning)
            {
                int remainingTask = RecorderScheduler.GetPendingTask() + FileScheduler.GetPendingTask();
                if (progressReport.Secondary.TotalStep < remainingTask)
                    progressReport.Secondary.TotalStep = remainingTask;
                progressReport.Secondary.CurrentStep = progressReport.Secondary.TotalStep - remainingTask;
                System.Threading.Thread.Sleep(200);
            }
        }

        /// <summary>
        /// Waits only on the two schedulers, exactly as WaitAllRecording does.
        /// </summary>
        public void WaitEmptyRecording(Engine.Tools.VEProgressReportingHelper progressReport)
        {
            WaitAllRecording(progressReport);
        }
        #endregion


        #region stuffs
        /// <summary>
        /// Convertit un parser Item en VEItemRecorder
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static VEItemRecorder Convert_VEParserItemBaseToVEItemRecorder(VEParserItemBase item)
        {
            // FullName is taken from the item's Name, and DisplayIcon is cast from Type.
            VEItemRecorder virtualItem = new VEItemRecorder()
            {
                CharPositionInLine = item.CharPositionInLine,
                DisplayIcon = (VEDisplayIconType)item.Type,
                EndIndex = item.EndIndex,
                FullName = item.Name,
                Description = item.Description,
                HierarchyId = item.HierarchyId,
                LineNumber = item.LineNumber,
                Name = item.Name,
                ParserId = item.ParserId,
                SourceCodeExtractedId = item.SourceCodeExtractedId,
                SourceCodeID = item.SourceCodeID,
                StartIndex = item.StartIndex,
                Type = item.Type,
                Attributes = item.Attributes
            };
            try
            {
                // If GetAppId throws, ApplicationId keeps its default value and the item is still
                // returned.
                virtualItem.ApplicationId = item.GetAppId();
            }
            catch (Exception ex)
            {
                //ignored. Has to be ignored since it's using live connection
            }
           
            return virtualItem;
        }
        /// <summary>
        /// A 450-character ParserId is cut to its first 399 characters, and the full value is
        /// traced. A null ParserId makes Length throw; that is caught and traced, and the item is
        /// left as is.
        /// </summary>
        private static void ValidateAndTrimParserID(VEDBItem X)
        {
            try
            {
                if(400 < X.ParserId.Length)
                {
                    var trimmedId = X.ParserId.Substring(0, 399);
                    VETraceHelper.Write("Parser id trimmed to 400 char. Orignal ParserId : " + X.ParserId);
                    X.ParserId = trimmedId;
                }
            } catch (Exception ex)
            {

                VETraceHelper.Write("Error while recording => SetDataOnItems => ValidateAndTrimParserID");
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Parses the application id from HierarchyId; it is only called when HierarchyId is longer
        /// than one character. Application nodes keep whatever ApplicationId they already had.
        /// </summary>
        private static void SetApplicationId(VEDBItem X)
        {
            try
            {
                //Application node have no parent ID, so app id 0
                if (X.Type.IsApplicationNode())
                    return;
                string hierarchyId = X.HierarchyId;
                int start = hierarchyId[0] == '/' ? 1 : 0;
                // "12" has no separator, so indSplit is -1 and the id becomes 0. "/12" also gives
                // 0, because no '/' follows position 1.
                int indSplit = hierarchyId.IndexOf('/', start);
                // The application id is the text before the first '/'. For "12/5/7" it is 12. A
                // leading '/' is skipped, so "/12/5/7" also gives 12.
                if (start < indSplit)
                {
                    var strAppId = hierarchyId.Substring(start, indSplit - start);
                    // Convert.ToInt16 throws for text that is not a number or is above 32,767. The
                    // catch then sets 0, as for "abc/1" or "40000/1".
                    X.ApplicationId = Convert.ToInt16(strAppId);
                }
                else
                {
                    X.ApplicationId = 0;
                }
            }
            catch (Exception ex)
            {
                X.ApplicationId = 0;
                //case where a wrong hierarchy id is calculated for an item
                VETraceHelper.WriteException(new Exception("VEDBFastRecordingV2=>SetApplicationId=>for Hierarchy Id" + X.HierarchyId, ex));
            }
        }
        #endregion

        #region recording code
        /// <summary>
        /// File stage for items. While the entity count is under the ceiling, the chunk stays in
        /// memory and its length is added to the count. Otherwise it is serialized to a temp file;
        /// if that fails, the container falls back to memory and is counted too. With a ceiling of
        /// 50,000 and a count of 45,000, a 10,000 chunk stays in memory (count becomes 55,000) and
        /// the next chunk goes to disk.
        /// </summary>
        private void SaveVeItems(object itemsObj)
        {
            int itemNBTmp = 0;
            try
            {
                VEDBItem[] items = (VEDBItem[])itemsObj;
                itemNBTmp = items.Length;
                DBContainer<VEDBItem> dBContainer;

                if (_dbEntityMemory < _dbEntityMemoryLimit)
                {
                    Interlocked.Add(ref _dbEntityMemory, items.Length);
                    dBContainer = new DBContainer<VEDBItem>(items, true);
                }
                else
                {
                    dBContainer = new DBContainer<VEDBItem>(items, false);
                    if (dBContainer.IsMemoryStorage)
                    {
                        Interlocked.Add(ref _dbEntityMemory, items.Length);
                    }
                }
                // RecordVeItems subtracts the count added here once the insert ends.
                _recorderFactory.StartNew(RecordVeItems, dBContainer);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                // A failure here, such as a TypeInitializationException when the temp folder could
                // not be created, means the chunk is never queued and is reported as lost.
                VEProgressInformationReporterHelper.AddError(Progress, $"Saving items in filesystem, we lost {itemNBTmp} items", ex);
            }
           
           


        }
        /// <summary>
        /// Same storage choice and counting as SaveVeItems, applied to attribute chunks.
        /// </summary>
        private void SaveVeAttributs(object attributsObj)
        {
            int itemNBTmp = 0;
            try
            {
                VEDBAttribute[] memberAttributs = (VEDBAttribute[])attributsObj;
                itemNBTmp = memberAttributs.Length;
                DBContainer<VEDBAttribute> dBContainer;
                if (_dbEntityMemory < _dbEntityMemoryLimit)
                {
                    Interlocked.Add(ref _dbEntityMemory, memberAttributs.Length);
                    dBContainer = new DBContainer<VEDBAttribute>(memberAttributs, true);
                }
                else
                {
                    dBContainer = new DBContainer<VEDBAttribute>(memberAttributs, false);
                    if (dBContainer.IsMemoryStorage)
                    {
                        Interlocked.Add(ref _dbEntityMemory, memberAttributs.Length);
                    }
                }
                _recorderFactory.StartNew(RecordVeAttributs, dBContainer);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                VEProgressInformationReporterHelper.AddError(Progress, $"Saving attributs in filesystem, we lost {itemNBTmp} attributs", ex);

            }
           
        }
        /// <summary>
        /// Same storage choice and counting as SaveVeItems, applied to link chunks.
        /// </summary>
        private void SaveVeLinks(object linksObj)
        {
            int itemNBTmp = 0;
            try
            {
                VEDBLink[] links = (VEDBLink[])linksObj;
                itemNBTmp = links.Length;
                DBContainer<VEDBLink> dBContainer;
                if (_dbEntityMemory < _dbEntityMemoryLimit)
                {
                    Interlocked.Add(ref _dbEntityMemory, links.Length);
                    dBContainer = new DBContainer<VEDBLink>(links, true);
                }
                else
                {
                    dBContainer = new DBContainer<VEDBLink>(links, false);
                    if (dBContainer.IsMemoryStorage)
                    {
                        Interlocked.Add(ref _dbEntityMemory, links.Length);
                    }
                }
                _recorderFactory.StartNew(RecordVeLinks, dBContainer);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                VEProgressInformationReporterHelper.AddError(Progress, $"Error when we saving link in filesystem, we lost {itemNBTmp} links", ex);

            }
            
        }

        /// <summary>
        /// Recorder stage for items. It loads the entities (reading the temp file when the chunk is
        /// on disk), opens its own connection and inserts them through RecordVEItemInternal.
        /// </summary>
        private void RecordVeItems(Object itemsObj)
        {
            int itemNBTmp = 0;
            try
            {
                DBContainer<VEDBItem> dBContainer = (DBContainer<VEDBItem>)itemsObj;
                try
                {
                    VEDBItem[] items = dBContainer.GetEntities();
                    itemNBTmp = items.Length;
                    using (var conn = new SqlConnection(ConnectionString))
                    {
                        conn.Open();
                        _dbRecorder.RecordVEItemInternal(conn, items);
                    }
                }
                finally
                {
                    if (dBContainer.IsMemoryStorage)
                    {
                        // Releases this batch's share of the memory budget and disposes the
                        // container whether or not the insert succeeded.
                        Interlocked.Add(ref _dbEntityMemory, -itemNBTmp);
                    }
                    dBContainer.Dispose();
                }
            } catch (SqlException e)
            {
                VETraceHelper.WriteException(e);
                VEProgressInformationReporterHelper.AddError(Progress, $"Error when recording items, {itemNBTmp} Items missing "
                     + $" SqlServer ErrorCode:{e.ErrorCode}", e);
                // A SqlException with severity class 17 and this ErrorCode adds a second error,
                // flagged important, carrying the VEE_NoSpace_Message resource text.
                if (e.Class == 17 && e.ErrorCode == -2146232060)
                {
                    var noSpaceLeftError = VEProgressInformationReporterHelper.AddError(Progress, VEResourceManagerHelper.GetResourceValue("VEE_NoSpace_Message"), e);
                    noSpaceLeftError.IsImportant = true;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                VEProgressInformationReporterHelper.AddError(Progress, $"Error when recording items, {itemNBTmp} Items missing ", ex);
            }
        }

        /// <summary>
        /// Works like RecordVeItems, but for attributes through
        /// RecordVEAttributeInternal_QuickRecording. A SqlException lands in the general catch and
        /// is recognised by a type test.
        /// </summary>
        private void RecordVeAttributs(Object attributsObj)
        {
            int itemNBTmp = 0;
            try
            {
                DBContainer<VEDBAttribute> dBContainer = (DBContainer<VEDBAttribute>)attributsObj;
                try
                {
                    VEDBAttribute[] memberAttributs = dBContainer.GetEntities();
                    itemNBTmp = memberAttributs.Length;
                    using (var conn = new SqlConnection(ConnectionString))
                    {
                        conn.Open();
                        _dbRecorder.RecordVEAttributeInternal_QuickRecording(conn, memberAttributs);
                    }
                }
                finally
                {
                    // Subtracts exactly what SaveVeAttributs added, because an in-memory container
                    // returns the same array.
                    if (dBContainer.IsMemoryStorage)
                    {
                        Interlocked.Add(ref _dbEntityMemory, -itemNBTmp);
                    }
                    dBContainer.Dispose();
                }
            } catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                VEProgressInformationReporterHelper.AddError(Progress, $"Error when recording items, {itemNBTmp} Attributs missing", ex);
                if (ex is SqlException && (ex as SqlException).Class == 17 && (ex as SqlException).ErrorCode == -2146232060)
                {
                    var noSpaceLeftError = VEProgressInformationReporterHelper.AddError(Progress, VEResourceManagerHelper.GetResourceValue("VEE_NoSpace_Message"), ex);
                    noSpaceLeftError.IsImportant = true;

                }
            }
        }

        /// <summary>
        /// Works like RecordVeAttributs, but for links through RecordVELinkInternal_QuickRecording.
        /// </summary>
        private void RecordVeLinks(Object linksObj)
        {
            int itemNBTmp = 0;
            try
            {
                DBContainer<VEDBLink> dBContainer = (DBContainer<VEDBLink>)linksObj;
                try
                {
                    VEDBLink[] links = dBContainer.GetEntities();
                    itemNBTmp = links.Length;
                    using (var conn = new SqlConnection(ConnectionString))
                    {
                        conn.Open();
                        _dbRecorder.RecordVELinkInternal_QuickRecording(conn, links);
                    }
                }
                finally
                {
                    if (dBContainer.IsMemoryStorage)
                    {
                        Interlocked.Add(ref _dbEntityMemory, -itemNBTmp);
                    }
                    dBContainer.Dispose();
                }
            } catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                VEProgressInformationReporterHelper.AddError(Progress, $"Error when recording links, {itemNBTmp} Links missing", ex);
                if (ex is SqlException && (ex as SqlException).Class == 17 && (ex as SqlException).ErrorCode == -2146232060)
                {
                    var noSpaceLeftError = VEProgressInformationReporterHelper.AddError(Progress, VEResourceManagerHelper.GetResourceValue("VEE_NoSpace_Message"), ex);
                    noSpaceLeftError.IsImportant = true;
                }
            }
        }

        public void SqlCleanCache()
        {
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Holds one chunk either as the array itself or as a protobuf-serialized temp file. Static
        /// members exist once per closed generic type, so item, attribute and link containers each
        /// get their own GUID folder and file counter.
        /// </summary>
        class DBContainer<T> : IDisposable
        {
            public static string FolderTmp;
            private static object InitializationLocker = new object();
            private T[] _items;
            /// <summary>
            /// The first file is named 2.tmp, because Interlocked.Increment returns the incremented
            /// value.
            /// </summary>
            private static long Index = 1;
            /// <summary>
            /// If Initialize throws, the type fails to initialize, and every later construction for
            /// that T throws TypeInitializationException.
            /// </summary>
            static DBContainer()
            {
                Initialize();
            }
            private static void Initialize()
            {
                try
                {
                    lock (InitializationLocker)
                    {
                        // A new GUID subfolder under the recorder folder is made for each type
                        // initialization. Its access rules are set only when the folder is
                        // created.
                        FolderTmp = VEFileSystemHelper.GetRecorderFolder();
                        FolderTmp = System.IO.Path.Combine(FolderTmp, System.Guid.NewGuid().ToString());
                        if (!Directory.Exists(FolderTmp))
                        {
                            Directory.CreateDirectory(FolderTmp);
                            VEFileSystemHelper.SetFolderSecurity(FolderTmp);
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw VETraceHelper.WriteException(ex);
                }
            }
            string _fileName = null;
            /// <summary>
            /// Constructeur de la classe DBContainer
            /// </summary>
            /// <param name="items">Tableau de données</param>
            /// <param name="storeInMemory">Si true, Les objets DB sont stockés en mémoire, sinon sur disk</param>
            public DBContainer(T[] items, bool storeInMemory = true)
            {
                // Memory mode keeps the caller's array; _fileName stays null, which makes
                // IsMemoryStorage true.
                if (storeInMemory)
                {
                    _items = items;
                }
                else
                {
                    //Store the T object in a file
                    try
                    {
                        var ind = Interlocked.Increment(ref Index);
                        // File names come from the shared counter, so containers built at the same
                        // time get distinct files.
                        _fileName = Path.Combine(FolderTmp, ind.ToString() + ".tmp");
                        using (var file = File.Create(_fileName))
                        {
                            Serializer.Serialize(file, items);
                        }
                    }
                    catch (Exception ex)
                    {
                        // On any serialization failure the partial file is deleted and the
                        // container switches to memory storage. Callers then see IsMemoryStorage
                        // as true and count the entities.
                        try
                        {
                            if (_fileName != null && File.Exists(_fileName))
                            {
                                File.Delete(_fileName);
                            }
                        }
                        catch (Exception ex2)
                        {
                            VETraceHelper.WriteException(ex2);
                        }
                        VETraceHelper.WriteException(ex);
                        _items = items;
                        _fileName = null;
                    }
                }
            }

            /// <summary>
            /// A disk-backed container reads and deserializes its file on every call, so this must
            /// run before Dispose deletes the file.
            /// </summary>
            public T[] GetEntities()
            {
                if (IsMemoryStorage)
                {
                    return _items;
                }
                else
                {
                    using (var file = File.OpenRead(_fileName))
                    {
                        return Serializer.Deserialize<T[]>(file);
                    }
                }
            }

            public bool IsMemoryStorage
            {
                get
                {
                    // The file name is the only storage flag: null means the array is held in
                    // memory.
                    return _fileName == null;
                }
            }

            /// <summary>
            /// Deletes the temp file if one exists. For memory storage nothing happens.
            /// </summary>
            public void Dispose()
            {
                if (_fileName != null && File.Exists(_fileName))
                {
                    File.Delete(_fileName);
                }
            }
        }
        #endregion 
    }
}
