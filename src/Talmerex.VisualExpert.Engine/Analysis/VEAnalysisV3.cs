/*
 * Runs one full code analysis for the current project and builds the item tree that the parsers
 * fill. Start creates an analysis row, removes stale ongoing runs, and checks for an active source
 * location and enough database space. Inside nested recorders it then calls Step_1. Step_1 records
 * the source code, attaches the shared root nodes (system types, DLL items, exceptions, database
 * servers, code rules) under DLLRoot, orders the source code locations by their references and
 * calls Step_2 per location, or once for a PowerBuilder-plus-database pair. Step_2 adds each
 * application's nodes and runs the parser against one AnalyzeSetup object that every application
 * shares and changes. Afterwards Start processes defects, stores the final status and size, and
 * deletes the per-analysis temporary folder, while a separate group of private methods turns code
 * rules into tree items and into HTML/PHP pages on disk.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Analysis.V2;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.API.Helper;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.ExceptionConfig;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.ItemRecorder;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common.Parser;
using Talmerex.VisualExpert.VERuleEngine;
using Trace = Talmerex.VisualExpert.Engine.Tools.VETraceHelper;
using Talmerex.VisualExpert.Engine.License;
using System.IO;
using Microsoft.VisualStudio.Services.Common;


namespace Talmerex.VisualExpert.Engine.Analysis
{
    /// <summary>
    ///     The analysis class.
    /// </summary>
    internal class VEAnalysisV3 : IVEAnalysisLogger, IDisposable, IVEProgressInformationReporterAddInfo
    {
        #region properties

        /// <summary>
        ///     Gets or sets the progress report.
        /// </summary>
        /// <value> The progress report. </value>
        private VEProgressReportingHelper ProgressReport { get; set; }

        /// <summary>
        ///     Gets or sets the setup.
        /// </summary>
        /// <value> The setup. </value>
        private VEAnalyseSetup Setup { get; set; }

        /// <summary>
        ///     Gets or sets the engine.
        /// </summary>
        /// <value> The engine. </value>
        private VEEngine Engine { get; set; }

        /// <summary>
        ///     Gets or sets the cancellation token for task processing.
        /// </summary>
        /// <value> The cancellation token. </value>
        private CancellationToken CancelToken { get; set; }

        /// <summary>
        ///     Gets the analyse id.
        /// </summary>
        /// <value> The analyse id. </value>
        private int AnalyseId
        {
            // Backed by _analysisId, which stays -1 until Start has saved the new analysis row and
            // read back its generated id. LogInfoToDB and AddInfo test this value against zero to
            // decide whether a log entry belongs to this analysis or to the engine-wide log, so
            // entries written before the row exists are not lost.
            get { return _analysisId; }
        }

        /// <summary>
        ///     Gets or sets the application id.
        /// </summary>
        /// <value> The application id. </value>
        private int ApplicationId { get; set; }

        /// <summary>
        ///     Gets or sets the number of line of code ANALYSED.
        /// </summary>
        /// <value> The total line of code. </value>
        public long TotalLineOfCode { get; set; }

        /// <summary>
        ///     Gets or sets the database super root.
        /// </summary>
        /// <value> The database super root. </value>
        private VEItemRecorder DatabaseSuperRoot { get; set; }

        /// <summary>
        ///     Gets or sets the DLL root.
        /// </summary>
        /// <value> The DLL root. </value>
        private VEItemRecorder DLLRoot { get; set; }
        #endregion

        #region consts
        /// <summary>
        /// Folder names for the generated rule pages: three per language, five per impact level and
        /// five per category. CopyFileAtDifferentLocations and GenerateFolderHTMLFiles combine them
        /// into paths, placing the impact-level and category folders inside the language folder;
        /// changing a name here moves the pages written by both methods.
        /// </summary>
        private const string POWER_BUILDER_FOLDER_HTML = "01_PowerBuilder_PowerBuilder_PowerBuilder";
        private const string ORACLE_FOLDER_HTML = "02_Oracle_Oracle_Oracle";
        private const string SQLSERVER_FOLDER_HTML = "03_SqlServer_SqlServer_SqlServer";
        /// <summary>
        /// The five impact-level folders match VERuleImpactLevel Critical, Major, Minor, Low and
        /// Information one to one in both switch statements that read them; a level missing from
        /// those switches gets no folder.
        /// </summary>
        private const string CRITICAL_FOLDER_HTML = "011_Critical_Critical_Critical";
        private const string MAJOR_FOLDER_HTML = "012_Major_Major_Major";
        private const string MINOR_FOLDER_HTML = "013_Minor_Minor_Minor";
        private const string LOW_FOLDER_HTML = "014_Low_Low_Low";
        private const string INFORMATION_FOLDER_HTML = "015_Information_Information_Information";
        /// <summary>
        /// The five category folders match VERuleType Bug, Maintainability, Vulnerability,
        /// SecurityWarning and Metric one to one in the switch statements that read them.
        /// </summary>
        private const string BUG_FOLDER_HTML = "021_Bug_Bug_Bug";
        private const string MAINTAINABILITY_FOLDER_HTML = "022_Maintainability_Maintainability_Maintainability";
        private const string VULNERABILITY_FOLDER_HTML = "023_Vulnerability_Vulnerability_Vulnerability";
        private const string SECURITYWARNING_FOLDER_HTML = "024_SecurityWarning_SecurityWarning_SecurityWarning";
        private const string METRIC_FOLDER_HTML = "025_Metric_Metric_Metric";
        #endregion

        /// <summary>
        ///     Initializes a new instance of the <see cref="VEAnalysisV3" /> class.
        /// </summary>
        internal VEAnalysisV3(VEEngine engine, VEAnalyseSetup setup, VEProgressReportingHelper progressReport)
        {
            // A null reporter is replaced by a fresh one so that every later access to
            // ProgressReport.Primary, Secondary and Infos has an object to work on. The setup
            // argument gets no such check: it is dereferenced directly and must not be null.
            if (progressReport == null)
            {
                progressReport = new VEProgressReportingHelper();
            }
            ProgressReport = progressReport;

            Setup = setup;
            this.Engine = engine;
            // The token is copied once here. Each ThrowIfCancellationRequested in Start, Step_1
            // and Step_2 reads this copy, and Step_1 also hands it to the analyzer setup, so all
            // stages observe the same cancellation request.
            CancelToken = setup.CancelToken;
            codeRuleAnalysisSettings = new VECodeRuleAnalysisSettings();
            // With no folder given, temporary data goes to an AnalyseTmp folder under the common
            // data folder. The project id is appended next, and Start later appends the master
            // database id, the project id again and the analysis id. For project 3 and analysis 42
            // the final folder therefore ends in 3/<master id>/3/42.
            if (String.IsNullOrEmpty(Setup.FolderStorage))
            {
                Setup.FolderStorage = Path.Combine(Talmerex.VisualExpert.Common.Tools.VEFileSystemHelper.GetCommonDataFolder(),
                    "AnalyseTmp");
            }

            //Per project a folder
            Setup.FolderStorage = Path.Combine(Setup.FolderStorage, engine.CurrentProject.CurrentProjectEntity.Id.ToString());

            // Directory.CreateDirectory also creates any missing parent folders, so one call is
            // enough even when the common data folder has no AnalyseTmp folder yet.
            if (!Directory.Exists(Setup.FolderStorage)) Directory.CreateDirectory(Setup.FolderStorage);

            ApplicationId = 10;
        }

        /// <summary>
        /// Code rule state for one run. Step_1 fills SourceCodeLanguages and
        /// IsCodeRuleAnalysisEnabled. After parsing, Start sets AnalyseId and passes the object to
        /// the summary builders, so the object must survive from Step_1 to the end of Start.
        /// </summary>
        private VECodeRuleAnalysisSettings codeRuleAnalysisSettings;
        private int _analysisId = -1;
        /// <summary>
        /// Counter for application ids of nodes that belong to no real application.
        /// GetAnnomousApplicationId decrements it before returning, so the first id handed out is
        /// 31999, the next 31998, and so on downward.
        /// </summary>
        private int _annonymousApplicationId = 32000;
        /// <summary>
        /// Numeric prefix for the folder-style file names built in GenerateHTMLTemplates. It starts
        /// at 100 and rises by one only after a template has been written and copied without an
        /// exception reaching the catch, so a failed rule does not consume a number.
        /// </summary>
        private int ruleOrder = 100;

        /// <summary>
        /// Writes one progress entry to the log store. Unlike AddInfo, it neither traces the entry
        /// nor appends it to ProgressReport.Infos, so calling it for entries already in Infos does
        /// not grow that list. A null entry is ignored, and any exception is traced and swallowed
        /// so that logging cannot interrupt the analysis.
        /// </summary>
        public void LogInfoToDB(VEProgressInformation progressInfo)
        {
            try
            {
                if (progressInfo == null)
                {
                    return;
                }
                // Before the analysis row exists AnalyseId is -1, so the entry goes to the
                // engine-wide log. From the moment Start saves the row, entries are written
                // against the analysis id instead.
                if (0 < AnalyseId)
                {
                    Engine.CurrentProject.WriteLog(AnalyseId, progressInfo.Title, progressInfo.Message, progressInfo.Status);
                }
                else
                {
                    Engine.WriteLog(progressInfo.Title, progressInfo.Message, progressInfo.Status);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public void AddInfo(VEProgressInformation progressInfo)
        {
            try
            {
                if (progressInfo == null)
                {
                    return;
                }

                // Builds a framed text block for the trace. For example, an entry titled Parsing
                // with status Info yields a newline-wrapped dashed separator, then
                // "Title:Parsing", a short dashed rule, "Status:Info", "Message:" followed by the
                // text, and a closing separator.
                string rowHeader = Environment.NewLine + "---------------------------------------------------------------" +
                                   Environment.NewLine;
                string rowData = rowHeader;

                rowData += "Title:" + progressInfo.Title;
                rowData += Environment.NewLine + "------" + Environment.NewLine;
                rowData += "Status:" + progressInfo.Status + Environment.NewLine;
                rowData += "Message:" + progressInfo.Message + Environment.NewLine;
                rowData += rowHeader;

                Trace.Write(rowData);
                // Uses the same log routing as LogInfoToDB. The entry is then also kept in
                // ProgressReport.Infos, which Start later scans for entries flagged important and
                // for any status other than Info.
                if (0 < AnalyseId)
                {
                    Engine.CurrentProject.WriteLog(AnalyseId, progressInfo.Title, progressInfo.Message, progressInfo.Status);
                }
                else
                {
                    Engine.WriteLog(progressInfo.Title, progressInfo.Message, progressInfo.Status);
                }
                ProgressReport.Infos.Add(progressInfo);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        ///     Starts this instance.
        /// </summary>
        /// <returns> Analysis status. </returns>
        public Status Start()
        {
            // Marks the engine busy for the run. The error return and the rethrows in the setup
            // phase below clear this flag again, as does the normal end of the method.
            Engine.HasAnalysisRunning = true;
            // Holds the outcome. It stays Ongoing while the row is created, then becomes Error,
            // Aborted or Completed. Its string form is what the closing step writes into the
            // analysis row's Status column.
            Status unhandledExceptionStatus = Status.Ongoing;
            IVEProgressReporterHelper.SetProgress(ProgressReport.Secondary, 1, 4, "Creating a new Analysis...");
            var totalWatch = new Stopwatch();
            totalWatch.Start();
            Analyse analyse = null;
            using (var db = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
            {
                // The new row starts with only a start date and the Ongoing status. Its name is
                // filled in once the space check passes, and its end date and size are filled in
                // when the run closes.
                analyse = new Analyse()
                {
                    StartDate = DateTime.Now,
                    EndDate = null,
                    Status = unhandledExceptionStatus.ToString(),
                    Size = null,
                    Name = string.Empty
                };
                db.Add(analyse);
                db.SaveChanges();
                // The row is saved first so that its database-generated Id can become _analysisId.
                // From here on AnalyseId is positive and log entries attach to this analysis.
                _analysisId = analyse.Id;
                // The entity is detached so it can be attached to each later short-lived context.
                // Every later update of this row follows the same pattern: attach, modify, save,
                // detach.
                db.Entry(analyse).State = Microsoft.EntityFrameworkCore.EntityState.Detached;

                var countAnalysis = db.Analyses.Count();
                // Count includes the row saved just above; that row is excluded and the rest are
                // listed by id, so it is left out of the list that is checked for stale runs.
                var analyses = db.Analyses.Where(x => x.Id != analyse.Id).OrderBy(x => x.Id).Take(countAnalysis - 1).ToList();
                var lastAnalysis = analyses.LastOrDefault();
                // An earlier analysis is removed when its status is still Ongoing and it either
                // started more than two days ago or is not the most recent earlier analysis. For
                // example, if earlier rows 5 and 7 are both Ongoing since yesterday, row 5 is
                // removed and row 7 is kept. If row 7 had started three days ago, it would be
                // removed as well.
                var oldAnalyses = analyses.Where(x => x.Status.Equals(Status.Ongoing.ToString(), StringComparison.InvariantCultureIgnoreCase) && (x.StartDate.AddDays(2) < DateTime.Now || !(x.Id == lastAnalysis.Id)));

                if (oldAnalyses.Count() > 0)
                {
                    foreach (var oldAnalysis in oldAnalyses)
                    {
                        var analyseName = String.Format("Aborted analysis - {0} ", oldAnalysis.Name);
                        // Each stale analysis is deleted through the project and reported as a
                        // warning, both in the progress report and in the engine log, with a title
                        // such as "Aborted analysis - Analysis5".
                        Engine.CurrentProject.DeleteAnalyses(oldAnalysis);
                        var warningInfo = VEProgressInformationReporterHelper.AddWarning(ProgressReport, analyseName,
                            "Terminated and removed older ongoing analysis.");
                        Engine.WriteLog(warningInfo);
                    }
                }
            }
            IVEProgressReporterHelper.SetProgress(ProgressReport.Secondary, 2, "New Analysis Created...");
            IVEProgressReporterHelper.SetProgress(ProgressReport.Primary, 1, 13, "Checking application...");
            //check there is at least active application
            using (var db = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
            {
                // IsActive is a nullable value and .Value throws for a location that has none.
                // When no location is active, the row is closed as Error with a generated name
                // such as Analysis42, the busy flag is cleared and a custom exception goes to the
                // caller.
                if (db.SourceCodeLocations.Where(X => X.IsActive.Value).Count() == 0)
                {
                    db.Attach(analyse);
                    analyse.EndDate = DateTime.Now;
                    analyse.Status = Status.Error.ToString();
                    analyse.Name = "Analysis" + _analysisId;
                    db.SaveChanges();
                    db.Entry(analyse).State = Microsoft.EntityFrameworkCore.EntityState.Detached;
                    Engine.HasAnalysisRunning = false;
                    throw new VECustomException(VEResourceManagerHelper.GetResourceValue("VEE_CustEx_NoSourceLocation"),
                        ExceptionType.NoActiveSourceCode);
                }
            }
            IVEProgressReporterHelper.SetProgress(ProgressReport.Primary, 2, "Application checked");

            // A background event marks the start for the current project. The closing part of
            // Start writes the matching AnalyseCompleted event.
            Engine.Repository.WriteBackGroundEvent("Analysis starting", "", BackGroundEventId.AnalyseStarted,
                Engine.CurrentProject.Id);

            #region Check the HDD space but ignore the space reserved for operating system from the free space

            #region Manage the space at the database level
            try
            {
                IVEProgressReporterHelper.SetProgress(ProgressReport.Secondary, 0, 1, "Checking the database size...");
                using (var spaceManager = new VEDBSpaceManager(Engine))
                {                
                    // The space manager decides whether a new analysis may start. On refusal, the
                    // hard-drive flag on its information object selects the hard-drive message,
                    // otherwise the database-space message is used. Either error is added both to
                    // this logger, flagged important, and to ProgressReport.
                    if (!spaceManager.PerformDBSpaceManagementForNewAnalysis(ProgressReport.Secondary))
                    {
                        if (spaceManager.DbSpaceManagementInformation
                            .Is_MinSpaceLeftOnHDD_GreaterThan_HDDSize_identified)
                        {
                            IVEProgressReporterHelper.SetProgress(ProgressReport.Secondary, 1, 1,
                                "Not enough space available in the database to start  a new analysis");
                            var progressInformation = VEProgressInformationReporterHelper.AddError(this,
                                "Error: Not enough space on hard drive",
                                new Exception(
                                    "Warning ! Available space on Hard Drive is less than specified within the VE settings. Please refer to: Settings - HDD Space - Minimum space left on HD."));
                            progressInformation.IsImportant = true;
                            VEProgressInformationReporterHelper.AddError(ProgressReport, progressInformation.Title,
                                new Exception(
                                    "Warning ! Available space on Hard Drive is less than specified within the VE settings. Please refer to: Settings - HDD Space - Minimum space left on HD."));
                        }
                        else
                        {
                            IVEProgressReporterHelper.SetProgress(ProgressReport.Secondary, 1, 1,
                                "Not enough space available in the database to start  a new analysis");
                            var progressInformation = VEProgressInformationReporterHelper.AddError(this,
                                "Error: Not enough space on hard drive",
                                new Exception("Not enough space available in the database to start  a new analysis"));
                            progressInformation.IsImportant = true;
                            VEProgressInformationReporterHelper.AddError(ProgressReport, progressInformation.Title,
                                new Exception("Not enough space available in the database to start  a new analysis"));
                        }

                        // A refused start closes the row as Error with its generated name, clears
                        // the busy flag and returns Error without throwing. The no-active-source
                        // case above throws instead.
                        unhandledExceptionStatus = Status.Error;
                        using (var db = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                        {
                            db.Attach(analyse);
                            analyse.EndDate = DateTime.Now;
                            analyse.Status = unhandledExceptionStatus.ToString();
                            analyse.Name = "Analysis" + _analysisId;
                            db.SaveChanges();
                            db.Entry(analyse).State = Microsoft.EntityFrameworkCore.EntityState.Detached;
                        }
                        Engine.HasAnalysisRunning = false;
                        return unhandledExceptionStatus;
                    }
                    else
                    {
                        using (var db = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                        {
                            db.Attach(analyse);
                            // On a successful space check the row only receives its display name,
                            // "Analysis" followed by the id. Status stays Ongoing until the
                            // closing step.
                            analyse.Name = "Analysis" + _analysisId;
                            db.SaveChanges();
                            db.Entry(analyse).State = Microsoft.EntityFrameworkCore.EntityState.Detached;
                        }
                    }
                }
                IVEProgressReporterHelper.SetProgress(ProgressReport.Secondary, 1, 1, "Checked the space available");
            }
            catch (Exception ex)
            {
                // Any exception raised during the space check is recorded under the SpaceManager
                // title, the busy flag is cleared and the exception is rethrown to the caller.
                VEProgressInformationReporterHelper.AddError(this, "SpaceManager", ex);
                Engine.HasAnalysisRunning = false;
                throw;
            }
            #endregion

            #endregion
            Engine.Notification.TriggerEvent(VENotificationEventType.Analysis_Started, analyse);
            // This cancellation check sits outside the try block below. A cancellation at this
            // point therefore reaches the caller as OperationCanceledException instead of becoming
            // Status.Aborted.
            CancelToken.ThrowIfCancellationRequested();
            try
            {
                string mastDbName = Engine.MasterDatabaseId;
                string projectId = Engine.CurrentProject.Id.ToString();

                // Narrows the working folder to this analysis, giving <base>/<project id>/<master
                // id>/<project id>/<analysis id>. This is the folder that the cleanup near the end
                // of Start deletes.
                Setup.FolderStorage = Path.Combine(Setup.FolderStorage, mastDbName, projectId, AnalyseId.ToString());
                if (!Directory.Exists(Setup.FolderStorage)) Directory.CreateDirectory(Setup.FolderStorage);

                IVEProgressReporterHelper.SetProgress(ProgressReport.Primary, 3, "Creating tables...");
                // Creates the tables for this AnalyseId before the database initialisation, the
                // source code recording and the parsing that follow.
                VEDynamicDatatableHelper.GenerateDynamicTables(AnalyseId, Engine.ProjectDatabaseCS, ProgressReport);

                var databaseCommandWatch = new Stopwatch();
                databaseCommandWatch.Start();
                IVEProgressReporterHelper.SetProgress(ProgressReport.Primary, 4, "Initializing Database...");
                Engine.DBManager.InitDatabase(ProgressReport);
                databaseCommandWatch.Stop();

                //Execute PreAnalysis command
                string preAnalysisCommand = Engine.CurrentProject.GetRepositoryData("PreAnalysisCommand");
                // The optional command and its working directory are read from the project
                // repository. A missing working directory becomes an empty string, and nothing
                // runs when the command is empty.
                string preAnalysisCommandWd = Engine.CurrentProject.GetRepositoryData("PreAnalysisCommandWD");

                if (!string.IsNullOrEmpty(preAnalysisCommand))
                {
                    Stopwatch _preAnalysisCommandWatch = new Stopwatch();
                    _preAnalysisCommandWatch.Start();
                    if (string.IsNullOrEmpty(preAnalysisCommandWd))
                    {
                        preAnalysisCommandWd = string.Empty;
                    }
                    IVEProgressReporterHelper.SetProgress(ProgressReport.Secondary, 2,
                        "Executing Pre-Analysis Commands...");

                    var cmdHandler = new VECommandExecutor(preAnalysisCommand, preAnalysisCommandWd);
                    string outputData, errorData;
                    // Runs the command and collects its output. Standard output is logged as info
                    // and error output as a warning, and neither of them stops the analysis.
                    cmdHandler.Execute(false, out outputData, out errorData);
                    _preAnalysisCommandWatch.Stop();

                    VEProgressInformationReporterHelper.AddInfo(this, "Executed Pre-Analysis Commands...",
                        "The duration of the operation is: " + _preAnalysisCommandWatch.Elapsed,
                        System.Diagnostics.TraceLevel.Info, _preAnalysisCommandWatch.Elapsed);

                    if (!String.IsNullOrEmpty(outputData))
                    {
                        VEProgressInformationReporterHelper.AddInfo(ProgressReport, "Pre-analysis command output", outputData);
                        VETraceHelper.Write(outputData);
                    }

                    if (!String.IsNullOrEmpty(errorData))
                    {
                        VEProgressInformationReporterHelper.AddWarning(ProgressReport, @"Warning while executing pre-analysis command", errorData);
                        VETraceHelper.Write(errorData);
                    }
                }

                //End of Execute PreAnalysis command


                VEProgressInformationReporterHelper.AddInfo(this, "Database successfully initialized",
                    "The duration of the operation is: " + databaseCommandWatch.Elapsed,
                    System.Diagnostics.TraceLevel.Info, databaseCommandWatch.Elapsed);
                CancelToken.ThrowIfCancellationRequested();

                // databaseWeb is the recorder that the parser provider writes through. The
                // provider is disposed first; then the recorder is drained and polled until the
                // database reports ready, with a cancellation check every 200 ms.
                using (var databaseWeb = new VEDBFastRecordingV2(AnalyseId, Engine, Setup, this))
                {
                    using (var providerAdvanced = new VEProviderParser(this, Engine, databaseWeb))
                    {
                        try
                        {
                            var parsingWatch = Stopwatch.StartNew();
                            Step_1(analyse, ProgressReport, providerAdvanced);
                            // Recording is awaited before the important entries are written to the
                            // log and before the parsing time is taken, so both cover all the work
                            // queued by Step_1.
                            providerAdvanced.DB2.WaitAllRecording(ProgressReport);
                            // Every progress entry flagged important so far, including errors from
                            // the space check or pre-analysis command, is written through
                            // LogInfoToDB against this analysis id.
                            var writeLogs = ProgressReport.Infos.Where(x => x.IsImportant == true);
                            writeLogs.ForEach(x =>
                            {
                                LogInfoToDB(x);
                            });

                            parsingWatch.Stop();
                            VEProgressInformationReporterHelper.AddInfo(this, "Parser analysis successfully completed",
                                "The Duration of the operation is: " + parsingWatch.Elapsed,
                                System.Diagnostics.TraceLevel.Info, parsingWatch.Elapsed);
                        }
                        finally
                        {
                            // This runs even when Step_1 throws, so the recorder always leaves its
                            // parsing mode before it is disposed.
                            providerAdvanced.DB2.InParsingStep = false;
                        }
                    }
                    databaseWeb.WaitAllRecordingAndProcessing(ProgressReport);
                    while (!databaseWeb.CheckDatabaseIsReady())
                    {
                        CancelToken.ThrowIfCancellationRequested();
                        Thread.Sleep(200);
                    }
                }

                CancelToken.ThrowIfCancellationRequested();
                // Stores the line count gathered in Step_1 in the project repository under the
                // LineOfCode key.
                Engine.CurrentProject.SetRepositoryInfo("LineOfCode", TotalLineOfCode.ToString());
                IVEProgressReporterHelper.SetProgress(ProgressReport.Primary, 9, "Identifying defects and Processing it");

                var defectProcessor = new VEDefectProcessor(Engine);
                // Defects are processed only after the database has reported ready. Completed is
                // set only when this call returns without throwing.
                defectProcessor.ProcessAllDefects(AnalyseId, ProgressReport);

                unhandledExceptionStatus = Status.Completed;
            }
            catch (OperationCanceledException ex)
            {
                // Cancellation becomes Aborted and any other exception becomes Error. In both
                // cases the exception is logged as an important entry through AddInfo, and the
                // closing steps below still run.
                var info = new VEProgressInformation(ex);
                info.IsImportant = true;
                
                AddInfo(info);
                unhandledExceptionStatus = Status.Aborted;
            }
            catch (Exception ex)
            {
                var info = new VEProgressInformation(ex);
                info.IsImportant = true;
                
                AddInfo(info);
                unhandledExceptionStatus = Status.Error;
            }
            // The summaries are built whatever the outcome, as long as the flag that Step_1 sets
            // from the CodeRulesEnable setting is true.
            if (codeRuleAnalysisSettings.IsCodeRuleAnalysisEnabled)
            {
                codeRuleAnalysisSettings.AnalyseId = analyse.Id;
                Engine.Macro.CreateCodeRulesSummary(codeRuleAnalysisSettings, ProgressReport.Secondary);
                var application = Engine.CurrentProject.GetApplicationVEItem(codeRuleAnalysisSettings.AnalyseId);
                Engine.Macro.CreateCodeRulesSummaryPerApplication(codeRuleAnalysisSettings, application, ProgressReport.Secondary);
            }
            IVEProgressReporterHelper.SetProgress(ProgressReport.Primary, 9, "Closing analysis");
            try
            {
                using (var db = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    db.Attach(analyse);
                    // Size already holds the source code table size that Step_1 stored, and the
                    // analysis data size is added to it. Arithmetic on long? with null gives null,
                    // so a run that failed before Step_1 stored a size keeps a null Size. A
                    // failure here is only logged.
                    long? size = analyse.Size;
                    size = size + Engine.DBManager.GetSizeOfAnalysis(analyse);                    
                    analyse.Size = size;
                    analyse.EndDate = DateTime.Now;
                    analyse.Status = unhandledExceptionStatus.ToString();
                    db.SaveChanges();
                    db.Entry(analyse).State = Microsoft.EntityFrameworkCore.EntityState.Detached;
                }
            }
            catch (Exception ex)
            {
                VEProgressInformationReporterHelper.AddError(this, "Error: Saving the size of analysis", ex);
            }
            try
            {
                //Delete all analysis folder from disk
                if (Directory.Exists(Setup.FolderStorage))
                {
                    //Delete first the content of this directory
                    DirectoryCleanUp(Setup.FolderStorage, ProgressReport.Secondary);

                    // DirectoryCleanUp ends by deleting the folder itself, so this check only
                    // finds the folder if it still exists after the cleanup returns. Any failure
                    // in this block is traced and the run continues.
                    if (Directory.Exists(Setup.FolderStorage))
                    {
                        //at the end delete the whole folder
                        Directory.Delete(Setup.FolderStorage, true);
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteException(ex);
            }
            IVEProgressReporterHelper.SetProgress(ProgressReport.Primary, 11, "Memory is clean...");
            try
            {
                totalWatch.Stop();

                // The summary entry starts as a success message and is retitled below according to
                // the outcome. It is then sent as the background event and logged through AddInfo.
                VEProgressInformation info = new VEProgressInformation()
                {
                    Title = "Analysis operation is successful",
                    Message = String.Format("The Duration of the operation is: {0}", totalWatch.Elapsed),
                    Status = TraceLevel.Info,
                    Duration = totalWatch.Elapsed.ToString(),
                    IsImportant = true
                };
                if (unhandledExceptionStatus == Status.Completed)
                {
                    // A completed run that has any progress entry whose status is not Info, such
                    // as a pre-analysis warning, is reported as completed with warnings and a
                    // Warning status.
                    if (ProgressReport.Infos.Any(X => X.Status != TraceLevel.Info))
                    {
                        info.Title = "Analysis of this application has been completed, with warnings and/or errors";
                        info.Status = TraceLevel.Warning;
                    }

                    // Without the code analysis history right, only the newest analysis is kept.
                    // Every other analysis not already marked Deleted is removed, traced and
                    // logged as an important entry.
                    if (!Engine.Rights.AllowCodeAnalysisHistory)
                    {
                        var allAnalyses = Engine.CurrentProject.GetAllAnalyses();
                        allAnalyses.ForEach(x =>
                        {
                            if (AnalyseId != x.Id && x.Status != Status.Deleted.ToString())
                            {
                                Engine.CurrentProject.DeleteAnalyses(x);

                                var delMessage = String.Format("Deleted analysis Id: {0} - Name: {1} ", x.Id, x.Name);
                                Trace.Write(delMessage);

                                var delInfo = new VEProgressInformation()
                                {
                                    Title = "Deleted analysis",
                                    Message = delMessage,
                                    IsImportant = true,
                                    CreatedDate = DateTime.Now
                                };
                                Engine.WriteLog(delInfo);
                            }
                        });
                    }

                    Engine.Notification.TriggerEvent(VENotificationEventType.Analysis_Completed, analyse);
                }
                else if (unhandledExceptionStatus == Status.Aborted)
                {
                    info.Title = "Analysis is canceled";
                    info.Title = "Current user has canceled the analysis";
                    info.Status = TraceLevel.Error;
                }
                else if (unhandledExceptionStatus == Status.Error)
                {
                    info.Title = "Fatal error";
                    info.Title = "Fatal error occurred in analysis";
                    info.Status = TraceLevel.Error;
                    Engine.Notification.TriggerEvent(VENotificationEventType.Analysis_Failed, analyse);
                }

                //write back ground event
                Dictionary<string, string> additionalInfo = new Dictionary<string, string>();
                // The background event carries the final status and the analysis id as extra
                // key-value data.
                additionalInfo.Add("AnalyseStatus", unhandledExceptionStatus.ToString());
                additionalInfo.Add("AnalyseId", AnalyseId.ToString());

                Engine.Repository.WriteBackGroundEvent(info.Title, info.Message, BackGroundEventId.AnalyseCompleted, Engine.CurrentProject.Id, additionalInfo);

                // Project information is recalculated after the old analyses have been removed and
                // the final status is known.
                Engine.CurrentProject.CalculateProjectInfo();
                AddInfo(info);
                IVEProgressReporterHelper.SetProgress(ProgressReport.Primary, 12, "Analysis closed");
                IVEProgressReporterHelper.SetProgress(ProgressReport.Primary, 13, "Cleanup the memory...");
                IVEProgressReporterHelper.SetProgress(ProgressReport.Secondary, 0, 5, "Cleanup the memory...");
                GC.Collect();
                IVEProgressReporterHelper.SetProgress(ProgressReport.Secondary, 1, "Cleanup the file system...");
            }
            catch (Exception ex)
            {
                VEProgressInformationReporterHelper.AddError(this, "Error inside of analysis ", ex);
            }
            // Cleared on every path that reaches the end of the method, including runs that ended
            // as Error or Aborted in the main try block.
            Engine.HasAnalysisRunning = false;

            return unhandledExceptionStatus;
        }

        /// <summary>
        ///     Gets the total line of code formatted.
        /// </summary>
        /// <returns> string. </returns>
        private string GetTotalLineOfCodeFormatted()
        {
            // Groups thousands with a dot: 1234567 gives "1.234.567" and 999 stays "999". If
            // formatting throws, the plain number is returned instead.
            try
            {
                var nfi = new NumberFormatInfo {NumberGroupSeparator = "."};
                string formattedNumber = TotalLineOfCode.ToString("#,##0", nfi);
                return formattedNumber;
            }
            catch (Exception ex)
            {
                Trace.WriteException(ex);
            }
            return TotalLineOfCode.ToString();
        }
        
        /// <summary>
        /// Prepares and runs parsing for all source code locations. It records the parser version
        /// and the source code, checks the line-count limits, builds the shared root nodes, orders
        /// the locations so that referenced ones come first, and calls Step_2. Cancellation is
        /// checked between stages. DLLRoot and DatabaseSuperRoot are set here and must exist before
        /// Step_2 runs.
        /// </summary>
        public void Step_1(Analyse analyse, VEProgressReportingHelper progressReport,
            IVEProviderAdvanced provider)
        {
            CancelToken.ThrowIfCancellationRequested();
            Version version;
            using (var parserManagerV2 = new VEParserManagerV2(provider))
            {
                // The parser version is read from a short-lived manager and saved on the analysis
                // row before any source code is read.
                version = parserManagerV2.GetVersion();
            }

            using (var db = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
            {
                db.Attach(analyse);
                analyse.ParserVersion = version.ToString();
                db.SaveChanges();
                db.Entry(analyse).State = Microsoft.EntityFrameworkCore.EntityState.Detached;
            }

            #region Get and Record Source Code

            var preWatch = new Stopwatch();
            preWatch.Start();

            IVEProgressReporterHelper.SetProgress(progressReport.Primary, 5, "Reading and recording Source Code...");
            CancelToken.ThrowIfCancellationRequested();
            using (var sourceCodeManager = new VESourceCodeManager(Engine, AnalyseId, Setup, progressReport, this))
            {
                // Reads and records the source code of every location, cleans the SQL cache, then
                // extracts and records the components of the recorded sources. Each stage is timed
                // separately.
                sourceCodeManager.GetAndRecordsSourceCodes();
                provider.DB2.SqlCleanCache();
                preWatch.Stop();
                VEProgressInformationReporterHelper.AddInfo(this, "Source Code successfully recorded", "The Duration of the operation is: " + preWatch.Elapsed, System.Diagnostics.TraceLevel.Info, preWatch.Elapsed);
                preWatch.Reset();
                preWatch.Start();
                IVEProgressReporterHelper.SetProgress(progressReport.Primary, 6,
                    "Reading and recording Source Code...");
                sourceCodeManager.ExtractAndRecordAllSourceCodesExtracted(progressReport);
                preWatch.Stop();
                VEProgressInformationReporterHelper.AddInfo(this, "All source code components successfully extracted and recorded", "The Duration of the operation is: " + preWatch.Elapsed, System.Diagnostics.TraceLevel.Info, preWatch.Elapsed);

                CancelToken.ThrowIfCancellationRequested();

                // The size of the recorded source code becomes the analysis size. Start later adds
                // the data size to this value.
                var size = sourceCodeManager.GetSizeOfSourceCodeTable();
                using (var db = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    db.Attach(analyse);
                    analyse.Size = size;
                    db.SaveChanges();
                    db.Entry(analyse).State = Microsoft.EntityFrameworkCore.EntityState.Detached;
                }

                IVEProgressReporterHelper.SetProgress(progressReport.Secondary, 0, 2, "Cleaning up database cache...");
                provider.DB2.SqlCleanCache();
                IVEProgressReporterHelper.SetIncrease(progressReport.Secondary, "Cleaning up memory...");
                GC.Collect();
                IVEProgressReporterHelper.SetIncrease(progressReport.Secondary, "Cache Cleaned...");
                // The line count comes from the source code manager. Start stores it later, and
                // the sample check below compares it.
                TotalLineOfCode = sourceCodeManager.TotalLineOfCode;
                VETraceHelper.Write("Total number of line of code : {0}", this.GetTotalLineOfCodeFormatted());
            }
            // The license status is checked after the source code has been recorded. Exceeding the
            // limit throws InvalidOperationException, which Start turns into Status.Error.
            if (Engine.LicenseManager.Status.HasFlag(LicensesStatus.ExceedLineOfCodeLimit))
            {
                var exceptionMessage = VEResourceManagerHelper.GetResourceValue("VEE_ExceedLineOfCodeLimit");
                throw new InvalidOperationException(exceptionMessage);
            }

            if (Engine.CurrentProject != null && Engine.CurrentProject.IsSample)
            {
                // Sample projects are checked against fixed line-count ceilings in
                // VerifyTheSampleProject, which throws when a ceiling is exceeded.
                VerifyTheSampleProject(TotalLineOfCode);
            }

            preWatch.Reset();

            #endregion

            CancelToken.ThrowIfCancellationRequested();
            //Get the Root node for the system functions in PowerBuilder
            DLLRoot = new VEItemRecorder()
            {
                Name = "RootNodeAnalyse",
                SourceCodeExtractedId = -1,
                SourceCodeID = -1,
                ParserId = "Base",
                Type = VEItemType.None,
                HierarchyId = "/",
                ApplicationId = 0
            };
            // DLLRoot, with hierarchy id "/", is the top of the analysis tree. The root nodes
            // built below and each application node added in Step_2 hang beneath it and are
            // recorded as they are attached.
            provider.DB2.Record(DLLRoot);

            IVEProgressReporterHelper.SetProgress(progressReport.Primary, 7, "Creating analysis sequence...");
            //Construct a good sequence of parsing for the applications
            List<SourceCodeLocation> appsSequence = new List<SourceCodeLocation>();
            using (var db = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
            {
                // Every location is ordered, active or not. The per-location loop further down
                // skips the inactive ones.
                var applications = db.SourceCodeLocations.ToList();
                var appSequenceId = new List<int>();

                // Repeated passes move each location whose referenced locations (TargetId) are all
                // already placed. For example, if A references B and B references nothing, the
                // first pass skips A and places B, and the second pass places A, giving B, A. A
                // pass that places nothing ends the loop.
                while (applications.Count != 0)
                {
                    CancelToken.ThrowIfCancellationRequested();

                    // Each pass walks a copy, because placed locations are removed from
                    // applications during the pass, and removing from the list being enumerated
                    // would throw.
                    var tempApplications = new List<SourceCodeLocation> (applications);
                    bool insertedAny = false;
                    foreach (var app in tempApplications)
                    {
                        bool inserthis =
                            app.SourceCodeLocationRefSources.All(X => appSequenceId.Contains(X.TargetId));
                        if (inserthis)
                        {
                            appSequenceId.Add(app.Id);
                            appsSequence.Add(app);
                            applications.Remove(app);
                            insertedAny = true;
                        }
                    }
                    if (!insertedAny)
                    {
                        // Locations whose references can never be satisfied are appended in
                        // their listed order.
                        appsSequence.AddRange(applications);
                        break;
                    }
                }
            }
            CancelToken.ThrowIfCancellationRequested();
            // Waits until the recorder queue is empty before the system type nodes are added.
            provider.DB2.WaitEmptyRecording(progressReport);

            IVEProgressReporterHelper.SetProgress(progressReport.Secondary, 0, 4,
                "Inserting PowerBuilder data...");

            PowerBuilderSetup powerBuilderSetup = new PowerBuilderSetup();
            // VELanguage.Unknown is always put in the language list, and so is each application's
            // language, each only once.
            var language = (int)VELanguage.Unknown;
            
            if (!codeRuleAnalysisSettings.SourceCodeLanguages.Contains(language)) codeRuleAnalysisSettings.SourceCodeLanguages.Add(language);
            foreach (SourceCodeLocation sc in appsSequence)
            {
                language = sc.VELanguage;
                if (!codeRuleAnalysisSettings.SourceCodeLanguages.Contains(language)) codeRuleAnalysisSettings.SourceCodeLanguages.Add(language);
            }

            // PowerBuilder system types are loaded only when at least one PowerBuilder location
            // exists. The version used is the highest SourceVersion among those locations, which
            // LoadPowerBuilderSystemTypes may replace through its ref parameter.
            var pbApps = appsSequence.FindAll(X => X.VELanguage == (int)VELanguage.PowerBuilder);
            VEItemRecorder pbSystemTypes = null;
            if (0 < pbApps.Count)
            {
                Version maxPBVersion = pbApps.Max(X => X.SourceVersion);

                pbSystemTypes = new VEItemRecorder();
                pbSystemTypes.Children = new Dictionary<string, VEParserItemBase>();
                pbSystemTypes.Type = VEItemType.PBSystemType;
                pbSystemTypes.Name = "PowerBuilder System Objects";
                pbSystemTypes.SourceCodeExtractedId = -1;
                pbSystemTypes.ParserId = "PBL_BUILTIN_TYPE";
                // This node takes its id from the decreasing counter instead of a real application
                // id.
                pbSystemTypes.ApplicationId = this.GetAnnomousApplicationId();

                VEParserItemBaseExt.AddNode(DLLRoot, pbSystemTypes);
                provider.DB2.Record(pbSystemTypes);

                powerBuilderSetup.SystemTypesRootNode = pbSystemTypes;
                CancelToken.ThrowIfCancellationRequested();

                using (var vemanager = new VEParserManagerV2(provider))
                {
                    var RootBuiltinType = LoadPowerBuilderSystemTypes(ref maxPBVersion, vemanager);
                    powerBuilderSetup.SystemTypes = RootBuiltinType;
                }

                // Hierarchy ids for the PowerBuilder system types are generated from the
                // "powerobject" entry downward, under the system node's own hierarchy id. The
                // dictionary must contain that key; otherwise the indexer throws and the analysis
                // ends as Error.
                var vePowerBuilderSystemType = (powerBuilderSetup.SystemTypes as Dictionary<string, VEPowerBuilderSystemType>)
                    ["powerobject"];
                VEPowerBuilderItemExtensions.GenerateSystemTypeHierarchyId(vePowerBuilderSystemType, powerBuilderSetup.SystemTypesRootNode.HierarchyId, 0);
            }

            IVEProgressReporterHelper.SetProgress(progressReport.Secondary, 1, 5, "Inserting DLL nodes...");
            VEItemRecorder dllRootNode = new VEItemRecorder()
            {
                Name = "DLL Items",
                ParserId = "DLLItems",
                Type = VEItemType.RootDll,
                Children = new Dictionary<string, VEParserItemBase>(),
                ApplicationId = 0
            };
            // The DLL Items node hangs directly under DLLRoot and is later handed to the analyzer
            // as DLLRootNode.
            VEParserItemBaseExt.AddNode(DLLRoot, dllRootNode);
            provider.DB2.Record(dllRootNode);

            CancelToken.ThrowIfCancellationRequested();
            IVEProgressReporterHelper.SetProgress(progressReport.Secondary, 2, "Inserting exceptions root...");
            VEItemRecorder exceptionRoot = new VEItemRecorder()
            {
                Name = "Exception Root",
                ParserId = "ExceptionRoot",
                Type = VEItemType.ExceptionRoot,
                Children = new Dictionary<string, VEParserItemBase>(),
                ApplicationId = 0
            };
            VEParserItemBaseExt.AddNode(DLLRoot, exceptionRoot);
            provider.DB2.Record(exceptionRoot);

            progressReport.Secondary.Title = "Inserting root exception message...";
            // The message root is a child of the exception root, not of DLLRoot. Its ParserId is
            // built from the parent's, giving "ExceptionRoot|MsgExceptionRoot". Further down it
            // becomes ExceptionInfo.MessagesRootNode.
            VEItemRecorder exceptionMessageRoot = new VEItemRecorder()
            {
                Name = "msg",
                ParserId = exceptionRoot.ParserId + "|" + "MsgExceptionRoot",
                Type = VEItemType.ExceptionMsgRoot,
                Children = new Dictionary<string, VEParserItemBase>(),
                ApplicationId = 0
            };

            VEParserItemBaseExt.AddNode(exceptionRoot, exceptionMessageRoot);
            provider.DB2.Record(exceptionMessageRoot);
            CancelToken.ThrowIfCancellationRequested();

            IVEProgressReporterHelper.SetProgress(progressReport.Secondary, 3, "Inserting Transact*Sql data...");

            SqlServerSetup sqlServerSetup = new SqlServerSetup();
            // The SQL Server setup starts with placeholder server, database and schema names.
            // Step_2 overwrites them with each application's own configuration.
            sqlServerSetup.Database = "<No Database>";
            sqlServerSetup.Scheme = "<No Schema>";
            sqlServerSetup.Server = "<No Server>";
            var sqlServerSystemType = new VETSQLSystemType();
            sqlServerSystemType.Type = VEItemType.TS_SQL_SystemObject;
            sqlServerSystemType.Name = "TSQL System Objects";
            sqlServerSystemType.SourceCodeExtractedId = -1;
            sqlServerSystemType.ParserId = "TSQL_BUILTIN_TYPE";
            VEParserItemBaseExt.AddNode(DLLRoot, sqlServerSystemType);
            provider.DB2.Record(sqlServerSystemType);
            using (var vemanager = new VEParserManagerV2(provider))
            {
                // Built-in T-SQL types are loaded for a fixed version. The "tsqlobject" entry is
                // hung under the T-SQL system node and hierarchy ids are generated from it. The
                // Oracle and generic SQL blocks below follow the same pattern with "oracleobject"
                // and "GSQLobject"; a missing key throws.
                var RootBuiltinType = (Dictionary<string, VETSQLSystemType>)vemanager.GetRootBuiltInType(VELanguage.SqlServer, new Version(10, 0));
                sqlServerSetup.SystemTypesRootNode = sqlServerSystemType;
                sqlServerSetup.SystemTypes = RootBuiltinType;
                var tsqlobject = (sqlServerSetup.SystemTypes as Dictionary<string, VETSQLSystemType>)["tsqlobject"];
                sqlServerSystemType.Children.Add(tsqlobject.ParserId, tsqlobject);
                VEPowerBuilderItemExtensions.GenerateHierarchyId(tsqlobject, sqlServerSetup.SystemTypesRootNode.HierarchyId, 0);
            }

            IVEProgressReporterHelper.SetProgress(progressReport.Secondary, 4, "Inserting PL/Sql DATA");
            OracleSetup oracleSetup = new OracleSetup();
            // The Oracle setup copies the same placeholders from the SQL Server setup.
            oracleSetup.Database = sqlServerSetup.Database;
            oracleSetup.Scheme = sqlServerSetup.Scheme;
            oracleSetup.Server = sqlServerSetup.Server;

            IVEProgressReporterHelper.SetProgress(progressReport.Secondary, 4, "Inserting PL/Sql Node");
            var oracleSystemType = new VEPLSQLSystemType();
            oracleSystemType.Type = VEItemType.PL_SQL_SystemObject;
            oracleSystemType.Name = "Oracle System Objects";
            oracleSystemType.SourceCodeExtractedId = -1;
            oracleSystemType.ParserId = "PLSQL_BUILTIN_TYPE";
            VEParserItemBaseExt.AddNode(DLLRoot, oracleSystemType);
            provider.DB2.Record(oracleSystemType);

            CancelToken.ThrowIfCancellationRequested();
            using (var vemanager = new VEParserManagerV2(provider))
            {
                var RootBuiltinType = (Dictionary<string, VEPLSQLSystemType>)vemanager.GetRootBuiltInType(VELanguage.Pl_Sql, new Version(11, 2));
                oracleSetup.SystemTypesRootNode = oracleSystemType;
                oracleSetup.SystemTypes = RootBuiltinType;
                var plsqlobject = (oracleSetup.SystemTypes as Dictionary<string, VEPLSQLSystemType>)["oracleobject"];
                oracleSystemType.Children.Add(plsqlobject.ParserId, plsqlobject);
                VEPowerBuilderItemExtensions.GenerateHierarchyId(plsqlobject, oracleSetup.SystemTypesRootNode.HierarchyId, 0);
            }

            var genericSQLSystemType = new VEGSQLSystemType();
            genericSQLSystemType.Type = VEItemType.GenericSQLSystemObject;
            genericSQLSystemType.Name = "Generic SQL System Objects";
            genericSQLSystemType.SourceCodeExtractedId = -1;
            genericSQLSystemType.ParserId = "GSQL_BUILTIN_TYPE";
            VEParserItemBaseExt.AddNode(DLLRoot, genericSQLSystemType);
            provider.DB2.Record(genericSQLSystemType);

            Dictionary<string, VEGSQLSystemType> genericSQLRootNode; 
            using (var vemanager = new VEParserManagerV2(provider))
            {
                // Unlike the other system type dictionaries, the generic SQL one is kept in a
                // local so it can be handed to CommonInfo together with its system node.
                genericSQLRootNode = (Dictionary<string, VEGSQLSystemType>)vemanager.GetRootBuiltInType(VELanguage.GenericSQL, new Version(1, 0));
                var gsqlObject = genericSQLRootNode["GSQLobject"];
                genericSQLSystemType.Children.Add(gsqlObject.ParserId, gsqlObject);
                VEPowerBuilderItemExtensions.GenerateHierarchyId(gsqlObject, genericSQLSystemType.HierarchyId, 0);
            }

            CancelToken.ThrowIfCancellationRequested();
            IVEProgressReporterHelper.SetProgress(progressReport.Secondary, 5,
                "Waiting for recording language data...");

            IVEProgressReporterHelper.SetProgress(progressReport.Primary, 8, "Parsing the Source Code...");
            IVEProgressReporterHelper.SetProgress(progressReport.Secondary, 0, 3, "Getting all code for parsing and recording...");
            preWatch.Reset();
            preWatch.Start();
            IVEProgressReporterHelper.SetProgress(progressReport.Secondary, 1, 3, "Initializing parsing and recording...");

            var analysisSequence = new List<VELanguage>
            {
                VELanguage.CSharp,
                VELanguage.SqlServer,
                VELanguage.Pl_Sql,
                VELanguage.GenericSQL,
                VELanguage.PowerBuilder
            };

            var csharpSetup = new CSharpSetup {Namespace = "SonataParallelTestNamespace"};
            oracleSetup.Applications = new List<string>();
            var resultAnalyzerSourceCodeProvider = new VESourceCodeProvider(Engine, AnalyseId);
            var commonSetup = new CommonSetup();
            CancelToken.ThrowIfCancellationRequested();
            var analyzerSetup = new AnalyzeSetup(DLLRoot, analysisSequence, Setup.AnalyseProcess, csharpSetup,
                sqlServerSetup, powerBuilderSetup, oracleSetup, commonSetup,
                resultAnalyzerSourceCodeProvider, progressReport, 100);
            // The analyzer receives the per-analysis temporary folder, the generic SQL system
            // types and the DLL and root nodes. All of these are shared by every location parsed
            // below.
            analyzerSetup.CommonInfo.AnalysisCommonDataDirectory = Setup.FolderStorage;
            analyzerSetup.CommonInfo.GenericSQLSystemTypesRootNode = genericSQLSystemType;
            analyzerSetup.CommonInfo.GenericSQLSystemTypes = genericSQLRootNode;
            analyzerSetup.DLLRootNode = dllRootNode;
            analyzerSetup.AnalyzeRootBase = this.DLLRoot;            
            analyzerSetup.TasksCancellationToken = this.CancelToken;
            // CodeRulesEnable is read as text from the project repository. When it is absent,
            // EnableCodeRulesAnalysis keeps its default. Convert.ToBoolean accepts "true" or
            // "false" in any case and throws FormatException for other text.
            string codeRulesData = Engine.CurrentProject.GetRepositoryData("CodeRulesEnable");
            if (codeRulesData != null)
            {
                analyzerSetup.EnableCodeRulesAnalysis = Convert.ToBoolean(codeRulesData);
            }
            // Start reads this copy after parsing to decide whether to build the code rule
            // summaries.
            codeRuleAnalysisSettings.IsCodeRuleAnalysisEnabled = analyzerSetup.EnableCodeRulesAnalysis;
            analyzerSetup.ExceptionInfo = new ExceptionSetup();
            analyzerSetup.ExceptionInfo.Exceptions = new List<VEException>();
            analyzerSetup.ExceptionInfo.MessagesRootNode = exceptionMessageRoot;
            // Two fixed exception entries come first. The project's configured exceptions follow,
            // each copied field by field from Engine.Exception into a new VEException.
            analyzerSetup.ExceptionInfo.Exceptions.Add(new VEException
            {
                ExceptionType = VEExceptionType.ShowMessage,
                ExceptionItemType = VEExceptionItemType.SystemFunction,
                ItemName = "messagebox",
                Parameters = new List<string> { "2" },
                ParentName = "PBBuiltInType!systemfunctions#F_messagebox",
                ItemNameFormat = "%1"
            });
            analyzerSetup.ExceptionInfo.Exceptions.Add(new VEException
            {
                ExceptionType = VEExceptionType.ShowMessage,
                ExceptionItemType = VEExceptionItemType.SystemAttribute,
                ItemName = "messageboxDataWindowAttributeException",
                Parameters = new List<string> {"1"},
                ParentName = "PBBuiltInType!powerobject",
                ItemNameFormat = "%1"
            });

            var exceptions = Engine.Exception.GetAllExceptions();
            CancelToken.ThrowIfCancellationRequested();
            foreach (var exception in exceptions)
            {
                var vEException = new VEException()
                {
                    ExceptionItemType = exception.ExceptionItemType,
                    ExceptionType = exception.ExceptionType,
                    ItemName = exception.ItemName,
                    ItemNameFormat = exception.ItemNameFormat,
                    Parameters = exception.Parameters,
                    ParentName = exception.ParentName
                };
                analyzerSetup.ExceptionInfo.Exceptions.Add(vEException);
            }
            #region database Node Tools

            CancelToken.ThrowIfCancellationRequested();
            DatabaseSuperRoot = new VEItemRecorder();
            DatabaseSuperRoot.Name = "Server";
            DatabaseSuperRoot.ParserId = "DBS";
            DatabaseSuperRoot.Type = VEItemType.DatabaseServersRootNode;
            DatabaseSuperRoot.DisplayIcon = VEDisplayIconType.DatabaseServersRootNode;
            DatabaseSuperRoot.Children = new Dictionary<string, VEParserItemBase>();
            DatabaseSuperRoot.ApplicationId = 0;
            // The database servers root hangs under DLLRoot. Step_2 attaches a Servers node for
            // each PowerBuilder location beneath it, so it has to be set before any call to
            // Step_2.
            VEParserItemBaseExt.AddNode(DLLRoot, DatabaseSuperRoot);
            provider.DB2.Record(DatabaseSuperRoot);

            #endregion

            //For the code rule recording
            if (analyzerSetup.EnableCodeRulesAnalysis)
            {
                bool isGlobalRulesEnabled;
                // Only when code rules are enabled: the rule tree is built under DLLRoot, and the
                // returned flag tells whether any active rule needs the global pass after parsing.
                VEItemRecorder codeRuleRootNode = CreateCodeRuleItems(DLLRoot, provider, out isGlobalRulesEnabled);
                analyzerSetup.CodeRuleRootNode = codeRuleRootNode;
                analyzerSetup.IsEnabledGlobalCodeRules = isGlobalRulesEnabled;
            }
            // The secondary progress bar is sized at three steps for each ordered location,
            // inactive ones included.
            IVEProgressReporterHelper.SetProgress(progressReport.Secondary, 0, appsSequence.Count * 3, "Parsing...");
            IVEProgressReporterHelper.SetProgress(progressReport.Primary, 9, "Analysing...");
            CancelToken.ThrowIfCancellationRequested();
            string currentProjectName = this.Engine.CurrentProject.CurrentProjectEntity.Name;
            var currentAppResult = new Dictionary<int, VEResultStorage>();
            analyzerSetup.CommonInfo.IsCrossAppAnalysis = true;
            bool mixAppExists = false;
            // The mixed path applies only with exactly two locations, neither referencing
            // anything, where one is PowerBuilder and the other PL/SQL or SQL Server. A
            // PowerBuilder app plus a SQL Server database sets mixAppExists; a third location, or
            // a reference between the two, does not.
            if (appsSequence.Count == 2 &&
                (appsSequence.TrueForAll(X => X.SourceCodeLocationRefSources.Count == 0)))
            {
                if (appsSequence.Count(X => X.VELanguage == (int)VELanguage.Pl_Sql) > 0
                    && appsSequence.Count(X => X.VELanguage == (int)VELanguage.PowerBuilder) > 0)

                {
                    // PowerBuilder2Oracle case
                    mixAppExists = true;
                }
                else if (appsSequence.Count(X => X.VELanguage == (int)VELanguage.SqlServer) > 0
                         && appsSequence.Count(X => X.VELanguage == (int)VELanguage.PowerBuilder) > 0)
                {
                    // PowerBuilder2Server case
                    mixAppExists = true;
                }
            }
            CancelToken.ThrowIfCancellationRequested();
            using (var parser = new ParserManagerV2.Parser(provider))
            {

                // The PowerBuilder and SQL Server application lists are reset here, while the
                // Oracle list was created with the Oracle setup. Step_2 adds to them for each
                // location, so they grow across locations.
                analyzerSetup.PowerBuilderInfo.Applications = new List<string>();
                analyzerSetup.SqlServerInfo.Applications = new List<string>();

                if (mixAppExists)
                {
                    // In the mixed path Step_2 runs once, with the PowerBuilder location as
                    // current and the database location as a second app, so the database sources
                    // are parsed under the PowerBuilder application's root node. Only the
                    // PowerBuilder id gets a result entry.
                    var mixApp = appsSequence.First(X => X.VELanguage == (int)VELanguage.PowerBuilder);
                    SourceCodeLocation plsqlApp;
                    if (appsSequence.Any(X => X.VELanguage == (int)VELanguage.Pl_Sql))
                    {
                        plsqlApp = appsSequence.First(X => X.VELanguage == (int)VELanguage.Pl_Sql);
                        // The approximate-resolution setting is taken from the PL/SQL location's
                        // configuration. In the SQL Server pairing it is not set here.
                        analyzerSetup.OracleInfo.IsApproximateFunctionResolutionsEnabled = plsqlApp.Source.PLServerConf.IsEnableApproximateFunctionResolutions;
                    }
                    else
                    {
                        plsqlApp = appsSequence.First(X => X.VELanguage == (int)VELanguage.SqlServer);
                    }

                    VEResultStorage mixResult = null;
                    var secondApps = new List<SourceCodeLocation>();
                    secondApps.Add(plsqlApp);
                    Step_2(progressReport, provider, mixApp, secondApps, parser, analyzerSetup, DLLRoot, out mixResult);
                    currentAppResult.Add(mixApp.Id, mixResult);
                }
                else
                {
                    // Approximate function resolution is turned on for every location in this loop
                    // as soon as any PL/SQL location enables it in its configuration.
                    bool IsSetApproximateFunctionResolutionEnabled = appsSequence.Any(X => X.VELanguage == (int) VELanguage.Pl_Sql &&
                                                                                           X.Source
                                                                                               .PLServerConf
                                                                                               .IsEnableApproximateFunctionResolutions);
                    foreach (SourceCodeLocation app in appsSequence)
                    {
                        //WARNING we need to reinitialize always the CrossAppAnalysisData, without it the resolution 
                        //  is not well done.
                        if (!app.IsActive.Value)
                        {
                            continue;
                        }
                        analyzerSetup.CommonInfo.CrossAppAnalysisData = new AnalysisData();

                        //we take all source-target ref application and set the result for target application
                        var sourceTarteRef = app.SourceCodeLocationRefSources.ToList();
                        // Results of referenced locations that were already parsed are bound to
                        // the shared setup before this location is parsed. A reference to a
                        // location without a result yet, such as one appended after a pass that
                        // placed nothing, is skipped.
                        foreach (var sourceCodeLocationRef in sourceTarteRef)
                        {
                            if (!currentAppResult.ContainsKey(sourceCodeLocationRef.TargetId)) continue;
                            var targetResult = currentAppResult[sourceCodeLocationRef.TargetId];
                            targetResult.SetAnalyseSetup(analyzerSetup);
                        }
                        VEResultStorage appResult = null;
                        analyzerSetup.OracleInfo.IsApproximateFunctionResolutionsEnabled = IsSetApproximateFunctionResolutionEnabled;
                        Step_2(progressReport, provider, app, new List<SourceCodeLocation>(), parser, analyzerSetup, DLLRoot, out appResult);
                        currentAppResult.Add(app.Id, appResult);
                    }
                }
            }

            if(analyzerSetup.IsEnabledGlobalCodeRules && currentAppResult.Count > 0)
            {
                // The global pass runs once over the merged results of all parsed locations,
                // grouped by language, and only when an active global rule exists and at least one
                // location was parsed.
                Dictionary<VELanguage, HashSet<object>> allresults = currentAppResult.FillResults();
                VERuleManager.ProcessGlobalRules(provider, allresults, analyzerSetup);
            }

            // After the global pass, references to the per-application results are dropped from
            // the dictionary and from every language setup.
            currentAppResult.Clear();
            currentAppResult = null;
            analyzerSetup.OracleInfo.PreviousAnalyzeResults = null;
            analyzerSetup.PowerBuilderInfo.PreviousAnalyzeResults = null;
            analyzerSetup.SqlServerInfo.PreviousAnalyzeResults = null;
            analyzerSetup.CSharpSetupInfo.PreviousAnalyzeResults = null;
            IVEProgressReporterHelper.SetProgress(progressReport.Primary, 10, "Recording...");
            preWatch.Stop();
            CancelToken.ThrowIfCancellationRequested();
        }


        /// <summary>
        /// Only sample projects reach this method. With one location, the ceiling depends on its
        /// language (PowerBuilder, PL/SQL or SQL Server; any other language passes). With two
        /// locations the ceiling is the same whichever branch applies, and any other count passes.
        /// For example, a lone PL/SQL location with 6001 lines throws and 6000 passes; a null list
        /// returns at once.
        /// </summary>
        private void VerifyTheSampleProject(long totalLineOfCode)
        {
            try
            {
                var apps = Engine.CurrentProject.GetAllSourceCodeLocations();
                if(apps == null)
                {
                    return ;
                }
                if (apps.Count == 1)
                {
                    switch (apps[0].VELanguage)
                    {
                        case VELanguage.PowerBuilder:
                            if (totalLineOfCode > 360000)
                            {
                                throw new InvalidOperationException(
                                    "PB Sample project source code is modified. Stop processing further.");
                            }
                            break;

                        case VELanguage.Pl_Sql:
                            if (totalLineOfCode > 6000)
                            {
                                throw new InvalidOperationException(
                                    "PLSQL Sample project source code is modified. Stop processing further.");
                            }
                            break;
                        case VELanguage.SqlServer:
                            if (totalLineOfCode > 5000)
                            {
                                throw new InvalidOperationException(
                                    "TSQL Sample project source code is modified. Stop processing further.");
                            }
                            break;
                    }
                }
                else if (apps.Count == 2)
                {
                    if (apps.Any(x => x.VELanguage == VELanguage.Pl_Sql))
                    {
                        if (totalLineOfCode > 360000)
                        {
                            throw new InvalidOperationException(
                                "PB+PLSQL Sample project source code is modified. Stop processing further.");
                        }
                    }
                    else
                    {
                        if (totalLineOfCode > 360000)
                        {
                            throw new InvalidOperationException(
                                "PB+TSQL Sample project source code is modified. Stop processing further.");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                // The exception is traced and rethrown, so Step_1 stops and Start records
                // Status.Error.
                throw;
            }
        }

        /// <summary>
        /// Parses one location, plus the second locations in the mixed case. It initialises the
        /// location's source, attaches its application node under rootNodeAnalyse, copies its SQL
        /// Server and Oracle settings into the shared setup, adds language-specific nodes, gathers
        /// the source code locations and runs the parser. The result is filled from the setup and
        /// returned; exceptions propagate to Step_1.
        /// </summary>
        public void Step_2(VEProgressReportingHelper progressReport, IVEProviderAdvanced provider,
            SourceCodeLocation currentApp, List<SourceCodeLocation> secondApps, ParserManagerV2.Parser parser,
            AnalyzeSetup analyzeSetupInfo, VEItemRecorder rootNodeAnalyse, out VEResultStorage result)
        {
            CancelToken.ThrowIfCancellationRequested();

            Stopwatch internalWatch = new Stopwatch();
            Stopwatch totalPerAppWatch = new Stopwatch();
            totalPerAppWatch.Start();
            string msg = String.Format("Parsing application {0}...", currentApp.Name);
            IVEProgressReporterHelper.SetIncrease(progressReport.Secondary, msg);
            // InitAnalysis runs before the application node is read, and that node's app id is
            // stored in CommonInfo before any language node is built.
            currentApp.Source.InitAnalysis(analyzeSetupInfo);
            VESourceCodeLocationBase currentSourceApp = currentApp.Source;

            VEParserItemBase appNodeRoot = currentSourceApp.GetVEItemApplicationV2();
            analyzeSetupInfo.CommonInfo.AppId = appNodeRoot.GetAppId();

            VEParserItemBaseExt.AddNode(rootNodeAnalyse, appNodeRoot);
            provider.DB2.Record(appNodeRoot);

            IVEProgressReporterHelper.SetProgress(progressReport.Secondary, 1, "Defining SQL Server preferences...");
            // Server, database and schema are overwritten for every location. Values from an
            // earlier location stay only in fields that are not assigned here.
            analyzeSetupInfo.SqlServerInfo.Server = currentSourceApp.SqlServerConf.Server;
            analyzeSetupInfo.SqlServerInfo.Database = currentSourceApp.SqlServerConf.Database;
            analyzeSetupInfo.SqlServerInfo.Scheme = currentSourceApp.SqlServerConf.Schema;

            IVEProgressReporterHelper.SetProgress(progressReport.Secondary, 1, "Defining Oracle preferences...");
            analyzeSetupInfo.OracleInfo.Server = currentSourceApp.PLServerConf.Server;
            analyzeSetupInfo.OracleInfo.Database = currentSourceApp.PLServerConf.Database;
            analyzeSetupInfo.OracleInfo.Scheme = currentSourceApp.PLServerConf.Schema;
            string errorMessage;
            // The location's database links text is parsed into the list held by the shared Oracle
            // setup.
            analyzeSetupInfo.OracleInfo.DatabaseLinks =  currentSourceApp.PLServerConf.DBLinks.ParseDatabaseLinks(out errorMessage);
            CancelToken.ThrowIfCancellationRequested();

            IVEProgressReporterHelper.SetProgress(progressReport.Secondary, 1, "Inserting virtual node(s)...");
            // An application node with ParserId P gets a P|VirtualItems child. C# locations also
            // get a second, C#-typed child named P|VirtualItems1, which becomes the C# virtual
            // root.
            VEItemRecorder virtualNode = new VEItemRecorder()
            {
                Name = "Virtual Items",
                ParserId = appNodeRoot.ParserId + "|VirtualItems"
            };
            virtualNode.Type = VEItemType.None;
            VEParserItemBaseExt.AddNode(appNodeRoot, virtualNode);
            provider.DB2.Record(virtualNode);
            switch (currentApp.GetLanguage())
            {
                case VELanguage.CSharp:
                    var csharpVirtualNode = new VECSharpItem();
                    csharpVirtualNode.Type = virtualNode.Type;
                    csharpVirtualNode.Name = virtualNode.Name;
                    csharpVirtualNode.ParserId = appNodeRoot.ParserId + "|VirtualItems1";
                    VEParserItemBaseExt.AddNode(appNodeRoot, csharpVirtualNode);
                    IVEDBManagerV2Extend.Record(provider.DB2, csharpVirtualNode);
                    analyzeSetupInfo.CSharpSetupInfo.ApplicationRootBase = appNodeRoot;
                    analyzeSetupInfo.CSharpSetupInfo.VirtualItemRootNode = csharpVirtualNode;
                    break;
                case VELanguage.Java:
                    break;
                case VELanguage.Pl_Sql:
                    // For PL/SQL, the Oracle server nodes hang directly under rootNodeAnalyse, and
                    // the SQL Server setup is pointed at the same server, virtual and file nodes.
                    // The SQL Server case mirrors this the other way round.
                    VEItemRecorder plsqlServerNode = AddPlServerNode(rootNodeAnalyse, provider, analyzeSetupInfo.OracleInfo,
                        VEParserItemBaseExt.GetAppId(appNodeRoot));
                    analyzeSetupInfo.OracleInfo.Applications.Add(plsqlServerNode.ParserId);
                    analyzeSetupInfo.SqlServerInfo.ServerRootNode = analyzeSetupInfo.OracleInfo.ServerRootNode;
                    analyzeSetupInfo.SqlServerInfo.VirtualRootNode = analyzeSetupInfo.OracleInfo.VirtualRootNode;
                    analyzeSetupInfo.SqlServerInfo.FileSqlRoot = analyzeSetupInfo.OracleInfo.FileSqlRoot;
                    break;
                case VELanguage.PowerBuilder:
                    // DatabaseParserLanguage is overwritten only when the location names one, so
                    // an Unknown value leaves the setting from an earlier location in place.
                    if (currentSourceApp.DatabaseParserLanguage != VELanguage.Unknown)
                        analyzeSetupInfo.PowerBuilderInfo.DatabaseParserLanguage = currentSourceApp.DatabaseParserLanguage;
                    analyzeSetupInfo.PowerBuilderInfo.ApplicationRootBase = appNodeRoot;
                    analyzeSetupInfo.PowerBuilderInfo.VirtualItemRootNode = virtualNode;
                    analyzeSetupInfo.PowerBuilderInfo.Applications.Add(appNodeRoot.ParserId);
                    // PowerBuilder locations get a Servers node under DatabaseSuperRoot, and both
                    // the SQL Server and Oracle setups point to its nodes.
                    AddServerNode(DatabaseSuperRoot, provider, analyzeSetupInfo, VEParserItemBaseExt.GetAppId(appNodeRoot));
                    break;
                case VELanguage.SqlServer:
                    VEItemRecorder sqlServerNode = AddSqlServerNode(rootNodeAnalyse, provider,
                        analyzeSetupInfo.SqlServerInfo, VEParserItemBaseExt.GetAppId(appNodeRoot));
                    analyzeSetupInfo.SqlServerInfo.Applications.Add(sqlServerNode.ParserId);
                    analyzeSetupInfo.OracleInfo.ServerRootNode = analyzeSetupInfo.SqlServerInfo.ServerRootNode;
                    analyzeSetupInfo.OracleInfo.VirtualRootNode = analyzeSetupInfo.SqlServerInfo.VirtualRootNode;
                    analyzeSetupInfo.OracleInfo.FileSqlRoot = analyzeSetupInfo.SqlServerInfo.FileSqlRoot;
                    break;
                case VELanguage.Unknown:
                default:
                    break;
            }
            var dicSourceCodeParser = new Dictionary<int, VEParserItemBase>();
            //begin
            string messageTotal = String.Format("Get source code of {0}...", currentApp.Name);
            IVEProgressReporterHelper.SetIncrease(progressReport.Secondary, messageTotal);
            internalWatch.Reset();
            internalWatch.Start();
            // The recorder receives the fully prepared setup before the source code locations are
            // fetched from it.
            provider.DB2.AnalyzeSetupInfo = analyzeSetupInfo;

            var compaSourceCodeLocations = provider.DB2.GetSourceCodeLocationsV2(currentApp, appNodeRoot);

            CancelToken.ThrowIfCancellationRequested();
            if (0 < secondApps.Count)
            {
                //the target application rootnode is the source application rootnode
                foreach (var secondsafpp in secondApps)
                {
                    var scls = provider.DB2.GetSourceCodeLocationsV2(secondsafpp, appNodeRoot);
                    compaSourceCodeLocations.AddRange(scls);
                }
            }

            var sourceCodeToExtract = compaSourceCodeLocations.FindAll(X => X.SourceCodeExtractedId < 1);
            var extractedSources = new Dictionary<int, IVEItem>();
            // Each fetched location is keyed by its extracted-source id. Dictionary.Add throws if
            // two locations share one.
            compaSourceCodeLocations.ForEach(X => extractedSources.Add(X.SourceCodeExtractedId, X.RootFileNode));
            internalWatch.Stop();
            VEProgressInformationReporterHelper.AddInfo(this, messageTotal, String.Format("Get source code in {0}", internalWatch.Elapsed), System.Diagnostics.TraceLevel.Info, internalWatch.Elapsed);

            try
            {
                string messagePerAppConstruct = String.Format("Parsing of {0}...", currentApp.Name);
                IVEProgressReporterHelper.SetIncrease(progressReport.Secondary, messagePerAppConstruct);
                internalWatch.Reset();
                internalWatch.Start();
                try
                {
                    //Here we launch the parsing of all the sourcecodelocation associated with this application
                    parser.Analyze(compaSourceCodeLocations, analyzeSetupInfo);
                }
                catch (Exception ex)
                {
                    VETraceHelper.TraceError("Error found while parsing!");
                    // Parse failures are traced with an extra error line, and the exception
                    // returned by WriteException is thrown.
                    throw VETraceHelper.WriteException(ex);
                }

                AnalysisData crossAppAnalysisData = analyzeSetupInfo.CommonInfo.CrossAppAnalysisData;
                result = new VEResultStorage();
                // A new result object is filled from the shared setup after parsing. Step_1 keeps
                // it per location id so that later locations referencing this one can bind it to
                // the setup.
                result.Load(analyzeSetupInfo);
                internalWatch.Stop();
                CancelToken.ThrowIfCancellationRequested();
                VEProgressInformationReporterHelper.AddInfo(this, String.Format("Parsed {0}", currentApp.Name), String.Format("Parsed {0}", currentApp.Name), System.Diagnostics.TraceLevel.Info, internalWatch.Elapsed);
                msg = String.Format("Recording application {0}...", currentApp.Name);
                IVEProgressReporterHelper.SetIncrease(progressReport.Secondary, msg);

                totalPerAppWatch.Stop();
                VEProgressInformationReporterHelper.AddInfo(this, String.Format("Application {0} analysed", currentApp.Name), String.Format("Analysed {0} application", currentApp.Name), System.Diagnostics.TraceLevel.Info, totalPerAppWatch.Elapsed);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region add the different nodes

        /// <summary>
        ///     Adds the server node.
        /// </summary>
        /// <param name="provider"> The provider. </param>
        /// <param name="setup"> The analysis setup. </param>
        /// <param name="nodeToAttach"> The node to attach. </param>
        /// <param name="appId"> The unique id of the current application (incremental identity for nodes). </param>
        /// <returns> VEItemRecorder. </returns>
        public VEItemRecorder AddServerNode(VEItemRecorder nodeToAttach, IVEProviderAdvanced provider,
            AnalyzeSetup setup, int appId)
        {
            // Creates a Servers node under nodeToAttach with a virtual-items node and a SQL files
            // node beneath it. For example, appId 12 gives "Servers_12", "Servers_12|VirtualItems"
            // and "Servers_12|SQLFiles". Both the SQL Server and Oracle setups are pointed at the
            // same three nodes, and each node is recorded right after it is attached.
            VEItemRecorder hostNode = new VEItemRecorder()
            {
                Name = "Servers",
                ParserId = "Servers_" + appId,
                Type = VEItemType.DatabaseServerRootNode,
                DisplayIcon = VEDisplayIconType.DatabaseServerRootNode,
                Children = new Dictionary<string, VEParserItemBase>(),
                ApplicationId = appId
            };
            VEParserItemBaseExt.AddNode(nodeToAttach, hostNode);
            provider.DB2.Record(hostNode);
            setup.SqlServerInfo.ServerRootNode = hostNode;
            setup.OracleInfo.ServerRootNode = hostNode;
            VEItemRecorder virtualNode = new VEItemRecorder()
            {
                Name = "Server Virtual Items",
                ParserId = hostNode.ParserId + "|VirtualItems",
                Type = VEItemType.None,
                DisplayIcon = VEDisplayIconType.None,
                Children = new Dictionary<string, VEParserItemBase>(),
                ApplicationId = hostNode.ApplicationId
            };
            VEParserItemBaseExt.AddNode(hostNode, virtualNode);
            provider.DB2.Record(virtualNode);

            setup.SqlServerInfo.VirtualRootNode = virtualNode;
            setup.OracleInfo.VirtualRootNode = virtualNode;
            VEItemRecorder sqlServerNode = new VEItemRecorder()
            {
                Name = "Sql Server Files",
                ParserId = hostNode.ParserId + "|SQLFiles",
                ApplicationId = hostNode.ApplicationId,
                Type = VEItemType.None
            };
            VEParserItemBaseExt.AddNode(hostNode, sqlServerNode);
            provider.DB2.Record(sqlServerNode);
            setup.SqlServerInfo.FileSqlRoot = sqlServerNode;
            setup.OracleInfo.FileSqlRoot = sqlServerNode;
            return hostNode;
        }

        /// <summary>
        ///     Adds the C# node.
        /// </summary>
        /// <param name="appNode"> The parent node. </param>
        /// <param name="provider"> The provider advanced. </param>
        /// <param name="csharpSetup"> The C# setup. </param>
        /// <param name="appId"> The application id. </param>
        public void AddCSharpNode(VEItemRecorder appNode, IVEProviderAdvanced provider, CSharpSetup csharpSetup, int appId)
        {
            // Adds a C#-typed virtual-items node under appNode and stores both nodes in the C#
            // setup. Step_2 builds the equivalent node inline, with the VirtualItems1 suffix.
            var virtualNode = new VECSharpItem
            {
                Name = "Virtual Items",
                ParserId = appNode.ParserId + "|VirtualItems",
                Type = VEItemType.None
            };
            csharpSetup.ApplicationRootBase = appNode;
            csharpSetup.VirtualItemRootNode = virtualNode;
            VEParserItemBaseExt.AddNode(appNode, virtualNode);
            IVEDBManagerV2Extend.Record(provider.DB2, virtualNode);
        }

        /// <summary>
        /// Same three-node layout as AddServerNode, named "SqlServers_" plus appId, but only the
        /// SQL Server setup is updated here. Step_2 copies the nodes into the Oracle setup itself.
        /// </summary>
        public VEItemRecorder AddSqlServerNode(VEItemRecorder nodeToAttach, IVEProviderAdvanced provider,
            SqlServerSetup sqlSetup, int appId)
        {
            VEItemRecorder hostNode = new VEItemRecorder()
            {
                Name = "SqlServers",
                ParserId = "SqlServers_" + appId,
                Type = VEItemType.SqlServerRootNode,
                DisplayIcon = VEDisplayIconType.SqlServerRootNode,
                Children = new Dictionary<string, VEParserItemBase>(),
                ApplicationId = appId
            };

            VEParserItemBaseExt.AddNode(nodeToAttach, hostNode);
            provider.DB2.Record(hostNode);

            sqlSetup.ServerRootNode = hostNode;

            VEItemRecorder virtualNode = new VEItemRecorder()
            {                
                Name = "Sql Server Virtual Items",
                ParserId = hostNode.ParserId + "|VirtualItems",
                Type = VEItemType.None,
                DisplayIcon = VEDisplayIconType.None,
                Children = new Dictionary<string, VEParserItemBase>(),
                ApplicationId = hostNode.ApplicationId
            };
            VEParserItemBaseExt.AddNode(hostNode, virtualNode);
            provider.DB2.Record(virtualNode);

            sqlSetup.VirtualRootNode = virtualNode;

            VEItemRecorder sqlServerNode = new VEItemRecorder()
            {
                Name = "Sql Server Files",
                ParserId = hostNode.ParserId + "|SQLFiles",
                ApplicationId = hostNode.ApplicationId,
                Type = VEItemType.None
            };

            VEParserItemBaseExt.AddNode(hostNode, sqlServerNode);
            provider.DB2.Record(sqlServerNode);

            sqlSetup.FileSqlRoot = sqlServerNode;

            return hostNode;
        }

        public VEItemRecorder AddPlServerNode(VEItemRecorder nodeToAttach, IVEProviderAdvanced provider,
            OracleSetup oracleSetup, int appId)
        {
            // Oracle counterpart of AddSqlServerNode, with names such as "Oracles_12" and
            // "Oracles_12|SQLFiles". Only the Oracle setup is updated here; Step_2 copies the
            // nodes into the SQL Server setup.
            VEItemRecorder hostNode = new VEItemRecorder()
            {
                Name = "Oracle",
                ParserId = "Oracles_" + appId,
                Type = VEItemType.PlSqlServerRootNode,
                DisplayIcon = VEDisplayIconType.PlSqlServerRootNode,
                Children = new Dictionary<string, VEParserItemBase>(),
                ApplicationId = appId
            };
            VEParserItemBaseExt.AddNode(nodeToAttach, hostNode);
            provider.DB2.Record(hostNode);
            oracleSetup.ServerRootNode = hostNode;
            VEItemRecorder virtualNode = new VEItemRecorder()
            {
                Name = "Oracle Virtual Items",
                ParserId = hostNode.ParserId + "|VirtualItems",
                Type = VEItemType.None,
                DisplayIcon = VEDisplayIconType.None,
                Children = new Dictionary<string, VEParserItemBase>(),
                ApplicationId = hostNode.ApplicationId
            };
            VEParserItemBaseExt.AddNode(hostNode, virtualNode);
            provider.DB2.Record(virtualNode);
            oracleSetup.VirtualRootNode = virtualNode;
            VEItemRecorder sqlServerNode = new VEItemRecorder()
            {
                Name = "Oracle Files",
                ParserId = hostNode.ParserId + "|SQLFiles",
                ApplicationId = hostNode.ApplicationId,
                Type = VEItemType.None
            };

            VEParserItemBaseExt.AddNode(hostNode, sqlServerNode);
            provider.DB2.Record(sqlServerNode);
            oracleSetup.FileSqlRoot = sqlServerNode;
            return hostNode;
        }

        #endregion

        #region Code Rule related methods

        private VEItemRecorder CreateCodeRuleItems(VEItemRecorder parentNode, IVEProviderAdvanced provider,
            out bool isGlobalCodeRulesEnabled)
        {
            isGlobalCodeRulesEnabled = false;
            CancelToken.ThrowIfCancellationRequested();
            // Builds the rule root, records it under parentNode, and adds one recorded child per
            // active rule. Rules are ordered by name, so the children follow that order.
            VEItemRecorder codeRuleRootNode = CreateItem("Code Rule Items", "CodeRuleItems", VEItemType.CodeRuleRoot);
            var rules = VECodeRulesLoader.Instance.Rules.Values.OrderBy(x => x.Name);
            if (rules != null)
                codeRuleRootNode.Description = String.Format("{0}\t code rules", rules.Count());            
            // Quality levels, profiles, configurations, groups and explanations are loaded before
            // the loop below reads rule.Active and builds the items.
            Engine.Projects.LoadCodeReviewQualityLevels(rules);
            Engine.Projects.LoadCodeReviewProfiles();
            Engine.Projects.LoadCodeRulesConfigurations(rules);
            Engine.Projects.LoadCodeRuleGroups();
            Engine.Projects.LoadCodeRulesExplanations(rules);

            AddToParentAndRecord(parentNode, provider, codeRuleRootNode);
            foreach (var rule in rules)
            {
                if (rule.Active)
                {
                    // A single active rule of either global kind is enough to turn on the global
                    // pass that Step_1 runs after all locations are parsed.
                    if ((rule is IVEGlobalRule ||
                         rule is IVEGlobalRuleSingleProcessing))
                        isGlobalCodeRulesEnabled = true;
                    VEItemRecorder ruleNode = CreateCodeRuleItem(rule);
                    AddToParentAndRecord(codeRuleRootNode, provider, ruleNode);
                }
            }
            return codeRuleRootNode;
        }

        /// <summary>
        /// Writes three text files, one each for PowerBuilder, PL/SQL and SQL Server rules. Each
        /// line is a rule id, the separator $%# and the rule name, for example "R12$%#Avoid goto".
        /// The paths are fixed, and any failure is only traced.
        /// </summary>
        private void PrintVERulesWithId(IOrderedEnumerable<VERule> rules)
        {
            try
            {
                var pbRules = rules.Where(x => x.VELanguage == VELanguage.PowerBuilder);
                StringBuilder sb = new StringBuilder();                
                pbRules.ForEach( x =>
                {
                    sb.AppendLine(x.VERuleID + "$%#" + x.Name);
                });
                System.IO.File.WriteAllText(@"D:\Projects\Sonata\CodeRules\PB_Rules.txt", sb.ToString());

                var plRules = rules.Where(x => x.VELanguage == VELanguage.Pl_Sql);
                sb = new StringBuilder();                
                plRules.ForEach(x =>
                {
                    sb.AppendLine(x.VERuleID + "$%#" + x.Name);
                });

                System.IO.File.WriteAllText(@"D:\Projects\Sonata\CodeRules\PL_Rules.txt", sb.ToString());

                var tSqlRules = rules.Where(x => x.VELanguage == VELanguage.SqlServer);
                sb = new StringBuilder();
                tSqlRules.ForEach(x =>
                {
                    sb.AppendLine(x.VERuleID + "$%#" + x.Name);
                });

                System.IO.File.WriteAllText(@"D:\Projects\Sonata\CodeRules\TSQL_Rules.txt", sb.ToString());
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void GenerateHTMLTemplates(VERule rule, string htmlDescription)
        {
            try
            {
                // Keywords are the rule's language followed by the words of its name. For example,
                // a PowerBuilder rule "Avoid empty catch" gives "PowerBuilder,Avoid,empty,catch".
                var ruleNameSplit = rule.Name.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                ruleNameSplit.Insert(0, rule.VELanguage.ToString());
                string keywords = String.Join(",", ruleNameSplit);

                //use root key element as title
                string ruleTitle = GetRuleTitle(rule);

                //remove tags from description and use it as description
                string strippedDescription = System.Text.RegularExpressions.Regex.Replace(rule.LongDescription, "<[^>]*>", string.Empty);
                strippedDescription = System.Text.RegularExpressions.Regex.Replace(strippedDescription, @"\r\n?|\n", " ").Trim();

                // The header is a PHP processing block with Title, Description, Keywords and
                // Template lines. It is inserted before the rule's HTML.
                string additionalInformation = string.Format(@"<?
//Title={0}	 	
//Description={1}
//Keywords={2}
//Template=default
?>", ruleTitle, strippedDescription, keywords);

                htmlDescription = htmlDescription.Insert(0, additionalInformation);
                var invalidChars = Path.GetInvalidFileNameChars();
                // Characters that are invalid in file names, as well as underscores, become
                // hyphens. Underscores are the separator in the name built next, so a hyphen keeps
                // its parts distinct.
                string normalizedFolder = (new string(rule.Name.Select(c => ((invalidChars.Contains(c) || c.Equals('_')) ? '-' : c)).ToArray()));
                var htmlFileName = "code-rule-" + rule.VERuleID.ToLower() + ".php";
                // With ruleOrder 100, id "PB001" and name "Avoid empty catch", this gives
                // "100_PB001_Avoid empty catch_code-rule-pb001.php", while the plain file is
                // "code-rule-pb001.php".
                var folder = string.Concat(ruleOrder, "_", rule.VERuleID, "_", normalizedFolder, "_", htmlFileName);

                string htmlTemplateFolder = Talmerex.VisualExpert.Common.Tools.VEFileSystemHelper.GetHTMLTemplateFolder();
                string fileName = Path.Combine(htmlTemplateFolder, htmlFileName);                
                File.WriteAllText(fileName, htmlDescription);                
                // The numbered name is passed as the fileName parameter and the plain name as
                // ruleName. The copy in the language folder therefore uses the plain name, and the
                // impact-level and category copies use the numbered one.
                CopyFileAtDifferentLocations(htmlTemplateFolder, rule, fileName, folder, htmlFileName);
                ruleOrder++;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);                
            }
        }

        /// <summary>
        /// Get the rule title as rule name + language.
        /// </summary>
        /// <param name="rule">The ve rule.</param>
        /// <returns>Rule Title as Language_Key_Element_Name.</returns>
        private string GetRuleTitle(VERule rule)
        {
            // Appends the language to the rule name. For example, "Avoid goto" for SQL Server
            // becomes "Avoid goto (SQL Server)". Languages other than PowerBuilder, SQL Server and
            // Oracle keep the plain name.
            var ruleName = rule.Name;
            try
            {
                switch (rule.VELanguage)
                {
                    case VELanguage.PowerBuilder:
                        ruleName += @" (PowerBuilder)";
                        break;

                    case VELanguage.SqlServer:
                        ruleName += @" (SQL Server)";
                        break;

                    case VELanguage.Pl_Sql:
                        ruleName += @" (Oracle)";
                        break;                    
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return ruleName;
        }

        /// <summary>
        /// Copies one written page into up to three places: a language folder, an impact-level
        /// folder and a category folder. The last two sit inside the language folder when one
        /// exists. Each copy has its own try block, so one failing copy does not stop the others.
        /// Missing folders are created with folder security applied, and existing files are
        /// overwritten.
        /// </summary>
        private void CopyFileAtDifferentLocations(string rootFolder, VERule rule, string filePath, string fileName, string ruleName)
        {           
            string ruleHtmlBaseFolder = rootFolder;
            try
            {
                string languageFolder = string.Empty;
                switch (rule.VELanguage)
                {
                    case VELanguage.PowerBuilder:
                        languageFolder = POWER_BUILDER_FOLDER_HTML;
                        break;
                    case VELanguage.Pl_Sql:
                        languageFolder = ORACLE_FOLDER_HTML;
                        break;
                    case VELanguage.SqlServer:
                        languageFolder = SQLSERVER_FOLDER_HTML;
                        break;
                    case VELanguage.CSharp:
                        break;
                    case VELanguage.Java:
                        break;
                }

                // For C#, Java or any other unmapped language, ruleHtmlBaseFolder stays rootFolder
                // and the plain-name copy is written back into the folder it came from.
                string languageFolderLocation = rootFolder;
                if (!string.IsNullOrEmpty(languageFolder))
                {
                    ruleHtmlBaseFolder = Path.Combine(rootFolder, languageFolder);

                    if (!Directory.Exists(ruleHtmlBaseFolder))
                    {
                        Directory.CreateDirectory(ruleHtmlBaseFolder);
                        Talmerex.VisualExpert.Common.Tools.VEFileSystemHelper.SetFolderSecurity(ruleHtmlBaseFolder);
                    }
                    languageFolderLocation = ruleHtmlBaseFolder;
                }

                var newLocation = Path.Combine(languageFolderLocation, ruleName);
                File.Copy(filePath, newLocation, true);                
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            try
            {                
                string impactLevelFolder = string.Empty;
                switch (rule.ImpactLevel)
                {
                    case VERuleImpactLevel.Critical:
                        impactLevelFolder = CRITICAL_FOLDER_HTML;
                        break;
                    case VERuleImpactLevel.Major:
                        impactLevelFolder = MAJOR_FOLDER_HTML;
                        break;
                    case VERuleImpactLevel.Minor:
                        impactLevelFolder = MINOR_FOLDER_HTML;
                        break;
                    case VERuleImpactLevel.Low:
                        impactLevelFolder = LOW_FOLDER_HTML;
                        break;
                    case VERuleImpactLevel.Information:
                        impactLevelFolder = INFORMATION_FOLDER_HTML;
                        break;
                }

                // Without a matching impact level, the copy goes to rootFolder itself, not into
                // the language folder.
                var impactLocation = rootFolder;
                if (!string.IsNullOrEmpty(impactLevelFolder))
                {
                    impactLocation = Path.Combine(ruleHtmlBaseFolder, impactLevelFolder);

                    if (!Directory.Exists(impactLocation))
                    {
                        Directory.CreateDirectory(impactLocation);
                        Talmerex.VisualExpert.Common.Tools.VEFileSystemHelper.SetFolderSecurity(impactLocation);
                    }
                }

                var newLocation = Path.Combine(impactLocation, fileName);
                File.Copy(filePath, newLocation, true);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            try
            {                
                string categoryFolder = string.Empty;
                switch (rule.Category)
                {
                    case VERuleType.Bug:
                        categoryFolder = BUG_FOLDER_HTML;
                        break;
                    case VERuleType.Maintainability:
                        categoryFolder = MAINTAINABILITY_FOLDER_HTML;
                        break;
                    case VERuleType.Vulnerability:
                        categoryFolder = VULNERABILITY_FOLDER_HTML;
                        break;
                    case VERuleType.SecurityWarning:
                        categoryFolder = SECURITYWARNING_FOLDER_HTML;
                        break;
                    case VERuleType.Metric:
                        categoryFolder = METRIC_FOLDER_HTML;
                        break;
                }

                // Same rule for categories: an unmapped category copies into rootFolder.
                var categoryLocation = rootFolder;
                if (!string.IsNullOrEmpty(categoryFolder))
                {
                    categoryLocation = Path.Combine(ruleHtmlBaseFolder, categoryFolder);

                    if (!Directory.Exists(categoryLocation))
                    {
                        Directory.CreateDirectory(categoryLocation);
                        Talmerex.VisualExpert.Common.Tools.VEFileSystemHelper.SetFolderSecurity(categoryLocation);
                    }
                }

                var newLocation = Path.Combine(categoryLocation, fileName);
                File.Copy(filePath, newLocation, true);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Writes index pages from the rules, grouped by language. For PowerBuilder, Oracle and SQL
        /// Server, one table page goes into the language folder, plus one page per impact level and
        /// per category in the matching subfolders. For other languages currentLanguageFolder stays
        /// empty, so Path.Combine yields only the subfolder name. Any failure is traced.
        /// </summary>
        private void GenerateFolderHTMLFiles(IOrderedEnumerable<VERule> rules)
        {
            try
            {
                var groupByLanguage = rules.GroupBy(x => x.VELanguage);

                string codeRuleHtmlFolder = Talmerex.VisualExpert.Common.Tools.VEFileSystemHelper.GetHTMLTemplateFolder();
                foreach (var ruleGrouped in groupByLanguage)
                {
                    string currentLanguageFolder = string.Empty;

                    switch (ruleGrouped.Key)
                    {
                        case VELanguage.PowerBuilder:
                            string pbFolder = currentLanguageFolder = Path.Combine(codeRuleHtmlFolder, POWER_BUILDER_FOLDER_HTML);
                            GenerateTablePage("PowerBuilder.php", pbFolder, "PowerBuilder <span class=\"hidden-xs\">Code</span> Rules", ruleGrouped.ToList());
                            break;
                        case VELanguage.Pl_Sql:
                            string plFolder = currentLanguageFolder = Path.Combine(codeRuleHtmlFolder, ORACLE_FOLDER_HTML);
                            GenerateTablePage("Oracle.php", plFolder, "Oracle <span class=\"hidden-xs\">Code</span> Rules", ruleGrouped.ToList());
                            break;
                        case VELanguage.SqlServer:
                            string tsqlFolder = currentLanguageFolder = Path.Combine(codeRuleHtmlFolder, SQLSERVER_FOLDER_HTML);
                            GenerateTablePage("SqlServer.php", tsqlFolder, "SqlServer <span class=\"hidden-xs\">Code</span> Rules", ruleGrouped.ToList());
                            break;
                        case VELanguage.CSharp:
                            break;
                        case VELanguage.Java:
                            break;
                    }

                    var groupByImpactLevel = ruleGrouped.ToList().GroupBy(x => x.ImpactLevel);
                    foreach (var rulesCollection in groupByImpactLevel)
                    {
                        string impactLevelFolder = string.Empty;
                        switch (rulesCollection.Key)
                        {
                            case VERuleImpactLevel.Critical:
                                impactLevelFolder = CRITICAL_FOLDER_HTML;
                                var criticalFolder = Path.Combine(currentLanguageFolder, CRITICAL_FOLDER_HTML);
                                GenerateTablePage("Critical.php", criticalFolder, "Code Rules in Critical Severity", rulesCollection.ToList());
                                break;
                            case VERuleImpactLevel.Major:
                                impactLevelFolder = MAJOR_FOLDER_HTML;
                                var majorFolder = Path.Combine(currentLanguageFolder, MAJOR_FOLDER_HTML);
                                GenerateTablePage("Major.php", majorFolder, "Code Rules in Major Severity", rulesCollection.ToList());
                                break;
                            case VERuleImpactLevel.Minor:
                                impactLevelFolder = MINOR_FOLDER_HTML;
                                var minorFolder = Path.Combine(currentLanguageFolder, MINOR_FOLDER_HTML);
                                GenerateTablePage("Minor.php", minorFolder, "Code Rules in Minor Severity", rulesCollection.ToList());
                                break;
                            case VERuleImpactLevel.Low:
                                impactLevelFolder = LOW_FOLDER_HTML;
                                var lowFolder = Path.Combine(currentLanguageFolder, LOW_FOLDER_HTML);
                                GenerateTablePage("Low.php", lowFolder, "Code Rules in Low Severity", rulesCollection.ToList());
                                break;
                            case VERuleImpactLevel.Information:
                                impactLevelFolder = INFORMATION_FOLDER_HTML;
                                var informationFolder = Path.Combine(currentLanguageFolder, INFORMATION_FOLDER_HTML);
                                GenerateTablePage("Information.php", informationFolder, "Code Rules in Information Severity", rulesCollection.ToList());
                                break;
                        }
                    }

                    var groupByCategory = ruleGrouped.ToList().GroupBy(x => x.Category);
                    foreach (var rulesCollection in groupByCategory)
                    {
                        string categoryFolder = string.Empty;
                        switch (rulesCollection.Key)
                        {
                            case VERuleType.Bug:
                                categoryFolder = BUG_FOLDER_HTML;
                                var criticalFolder = Path.Combine(currentLanguageFolder, BUG_FOLDER_HTML);
                                GenerateTablePage("Bug.php", criticalFolder, "Code Rules in Bug category", rulesCollection.ToList());
                                break;
                            case VERuleType.Maintainability:
                                categoryFolder = MAINTAINABILITY_FOLDER_HTML;
                                var majorFolder = Path.Combine(currentLanguageFolder, MAINTAINABILITY_FOLDER_HTML);
                                GenerateTablePage("Maintainability.php", majorFolder, "Code Rules in Maintainability category", rulesCollection.ToList());
                                break;
                            case VERuleType.Vulnerability:
                                categoryFolder = VULNERABILITY_FOLDER_HTML;
                                var minorFolder = Path.Combine(currentLanguageFolder, VULNERABILITY_FOLDER_HTML);
                                GenerateTablePage("Vulnerability.php", minorFolder, "Code Rules in Vulnerability category", rulesCollection.ToList());
                                break;
                            case VERuleType.SecurityWarning:
                                categoryFolder = SECURITYWARNING_FOLDER_HTML;
                                var lowFolder = Path.Combine(currentLanguageFolder, SECURITYWARNING_FOLDER_HTML);
                                GenerateTablePage("SecurityWarning.php", lowFolder, "Code Rules in SecurityWarning category", rulesCollection.ToList());
                                break;
                            case VERuleType.Metric:
                                categoryFolder = METRIC_FOLDER_HTML;
                                var informationFolder = Path.Combine(currentLanguageFolder, METRIC_FOLDER_HTML);
                                GenerateTablePage("Metric.php", informationFolder, "Code Rules in Metric category", rulesCollection.ToList());
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Builds one HTML table row per rule (category with its icon, severity with its icon, a
        /// linked name, and the long description) and wraps the rows in a titled panel. The page is
        /// written to filePath/fileName. The folder is not created here, so a missing folder makes
        /// WriteAllText throw, which is traced.
        /// </summary>
        private void GenerateTablePage(string fileName, string filePath, string title, List<VERule> rules)
        {
            try
            {
                StringBuilder rowValue = new StringBuilder();
                foreach (var rule in rules)
                {
                    var ruleAssociatedCategory = rule.GetRuleCategoryIcon();
                    var impactLevelIcon = rule.GetRuleImpactLevelIcon();
                    // Rows link to "code-rule-<id>.html", with the rule id in lower case, for
                    // example "code-rule-pb001.html".
                    var htmlFileName = "code-rule-" + rule.VERuleID.ToLower() + ".html";
                    rowValue.Append(String.Format(@"<tr> <td>
                                                    <img src=""{5}"" alt="""">
                                                    {3}
                                                </td>
                                                <td>
                                                    <img src=""{6}"" alt="""">
                                                    {4}
                                                </td><td>
                                                <img src=""data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAJcEhZcwAACxMAAAsTAQCanBgAAAEwSURBVDhPYwiOTGyMiM94GJea/4QUDNID0ssAYizYcOh/27rzJGGQHpBeBpBpIAHPVe8QeP7d/x7tWxD8zp1gMWQ1ID0gvZgGgDSn16NqwCKG0wD3+JL/HvPvwPkwDBIDycH4OA3w6N7z36NoIpD9Fi4GYoPEQHIwMZwGgDDYkLrlCH7dMhTNIIzXAGIwSE9GfuVtigxYuuHgGoa0zOI7G/afuRSfX/eZFJxZUP0+LCrpHUNhSfWTj58+/ScHg/QyxCdn3nn46DFWBfgwSA9IL4OnX4RhTGLGtvjkrOMw7BcS8zEzv/wtMk5Oz7+CrAakB6SXARsIjUo5vmTDgf/IOKe4rg8qjR/4hSZ4RCZkPUU3ACQGkoMqww0CIxLnxiTnPgNFLzIGiYHkoMqggIEBACaiaU5Cw+jtAAAAAElFTkSuQmCC"" alt="""">
                                                <a href=""{2}"">{0}</a>
                                                </td>
                                                <td>
                                                    {1}
                                                </td> </tr>", rule.Name, rule.LongDescription, htmlFileName, rule.Category.ToString(), rule.ImpactLevel.ToString(), ruleAssociatedCategory, impactLevelIcon));
                }

                string finalTable = String.Format(@"<div class=""main_container"">
                                               <div class=""right_col"" role=""main"" style=""margin-left: 0px !important; min-height: 1266px;""><div class=""page-title"">
                                                     <div class=""title"">
                                                         <h1><img class=""hidden-xs"" alt = """" src=""data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAACAAAAAgCAYAAABzenr0AAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAJcEhZcwAACxMAAAsTAQCanBgAAADNSURBVFhH7ZSxCsIwEIYDioKP0CG5mjjlAVw7O7v7aK66+2jumpOYgoRS766QQH74ltD774O0VXMyqGHtDLz+AWfi+LwcAI5Owy0LwD23ZBKcyXUFcFdcO8bp/pwtWoKwK64dU5bAzwMS78BU/ydFC0ikCZAFuq7bcYg1dIF0RuQrUa+A1XDl4L3fYA9ZQCr1CljTPzg457bYQxZIZ0QkvoInB7aAVOoVsAAXDqFihT1kgXRGpP5f8d6YE4dQwbsCqTSBygSWpgmUI6DUG5Guw93i7kaaAAAAAElFTkSuQmCC"" style=""margin-right: 12px;"">{0}</h1>
                                                     </div>
                                                 </div>
                                             <div class=""row""><div class=""clearfix""></div><div class=""col-lg-12 col-md-12 col-sm-12 col-xs-12"">
                		<div class=""x_panel"">						
                			<div class=""x_content"">
                                <div class=""table-responsive"">
                				<table class=""table table-bordered"">                     
                					<thead>
                                                 <tr>
                                                    <th>
                                                         Category
                                                     </th> 
                                                    <th>
                                                         Severity
                                                     </th> 
                                                     <th>
                                                         Name
                                                     </th> 
                                                     <th>
                                                         Description
                                                     </th>                                                                                                                 
                                                 </tr>
                                             </thead>
                                             <tbody>{1}
                                            </tbody> 
                                    </table>
                                </div>
                		</div>
                	</div>
                </div></div> 
                                     </div>
                                 </div>", title, rowValue.ToString());
                var fileUrl = Path.Combine(filePath, fileName);
                File.WriteAllText(fileUrl, finalTable);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Builds one table fragment per language, then a three-tab page for PowerBuilder, Oracle
        /// and SQL Server that is written as EN.php in the template folder. All three languages
        /// must have rules: a missing key makes the dictionary lookup throw, which is traced, and
        /// no file is written.
        /// </summary>
        private void GenerateRootHTMLFileTabStructure(IOrderedEnumerable<VERule> rulesCollection)
        {
            try
            {
                var groupByLanguage = rulesCollection.GroupBy(x => x.VELanguage);
                Dictionary<VELanguage, string> value = new Dictionary<VELanguage, string>();
                foreach (var rulesC in groupByLanguage)
                {
                    string sourceCodeLanguage = string.Empty;
                    string language = string.Empty;
                    switch (rulesC.Key)
                    {
                        case VELanguage.PowerBuilder:
                            sourceCodeLanguage = "Power Builder Rules";
                            language = "Power Builder";
                            break;
                        case VELanguage.SqlServer:
                            sourceCodeLanguage = "SqlServer Rules";
                            language = "SqlServer";
                            break;
                        case VELanguage.Pl_Sql:
                            sourceCodeLanguage = "Oracle Rules";
                            language = "Oracle";
                            break;
                        case VELanguage.Unknown:
                            break;
                        case VELanguage.CSharp:
                            break;
                        case VELanguage.Java:
                            break;
                    }

                    StringBuilder rowValue = new StringBuilder();
                    var rules = rulesC.ToList();
                    foreach (var rule in rules)
                    {
                        var ruleAssociatedCategory = rule.GetRuleCategoryIcon();
                        var impactLevelIcon = rule.GetRuleImpactLevelIcon();
                        var htmlFileName = "code-rule-" + rule.VERuleID.ToLower() + ".html";
                        rowValue.Append(String.Format(@"<tr> <td>
                                                    <img src=""{5}"" alt="""">
                                                    {3}
                                                </td>
                                                <td>
                                                    <img src=""{6}"" alt="""">
                                                    {4}
                                                </td><td>
                                                <img src=""data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAJcEhZcwAACxMAAAsTAQCanBgAAAEwSURBVDhPYwiOTGyMiM94GJea/4QUDNID0ssAYizYcOh/27rzJGGQHpBeBpBpIAHPVe8QeP7d/x7tWxD8zp1gMWQ1ID0gvZgGgDSn16NqwCKG0wD3+JL/HvPvwPkwDBIDycH4OA3w6N7z36NoIpD9Fi4GYoPEQHIwMZwGgDDYkLrlCH7dMhTNIIzXAGIwSE9GfuVtigxYuuHgGoa0zOI7G/afuRSfX/eZFJxZUP0+LCrpHUNhSfWTj58+/ScHg/QyxCdn3nn46DFWBfgwSA9IL4OnX4RhTGLGtvjkrOMw7BcS8zEzv/wtMk5Oz7+CrAakB6SXARsIjUo5vmTDgf/IOKe4rg8qjR/4hSZ4RCZkPUU3ACQGkoMqww0CIxLnxiTnPgNFLzIGiYHkoMqggIEBACaiaU5Cw+jtAAAAAElFTkSuQmCC"" alt="""">
                                                <a href=""/EN/{2}"">{0}</a>
                                                </td>
                                                <td>
                                                    {1}
                                                </td> </tr>", rule.Name, rule.LongDescription, htmlFileName, rule.Category.ToString(), rule.ImpactLevel.ToString(), ruleAssociatedCategory, impactLevelIcon));
                    }

                    // The dictionary holds each language's table fragment, and the tab page below
                    // takes exactly three entries from it.
                    value.Add(rulesC.Key, string.Format(@"
                    <p class=""text-muted font-13 m-b-30"">
                      Display all the rules belongs to {1} language.
                    </p>
                    <div class=""table-responsive"">
                    <table id=""datatable"" class=""table table-striped table-bordered"">
                      <thead>
                         <tr>
                                                    <th>
                                                         Category
                                                     </th> 
                                                    <th>
                                                         Severity
                                                     </th> 
                                                     <th>
                                                         Name
                                                     </th> 
                                                     <th>
                                                         Description
                                                     </th>                                                                                                                 
                                                 </tr>
                      </thead>
                        <tbody>
                            {0}
                        </tbody>
                    </table>
                    </div>
                  ", rowValue.ToString(), language));
                }

                string finalValue = String.Format(@"<div class=""col-md-12 col-sm-12 col-xs-12"">
<div class=""x_panel"">
<div class=""x_title"">
<h2><i class=""fa fa-bars""></i> Code Rules </h2>
<ul class=""nav navbar-right panel_toolbox"">

</ul>
<div class=""clearfix""></div>
</div>

<div class=""x_content"">
<div class="""" role=""tabpanel"" data-example-id=""togglable-tabs"">
<!--Large Screen Tabs-->
<ul class=""hidden-xs nav nav-tabs bar_tabs"" id=""myTab"" role=""tablist"">
    <li class=""nav-item active"">
    <a class=""nav-link"" id=""pbrulesTab"" data-toggle=""tab"" href=""#pbrules"" role=""tab"" aria-controls=""pbrules"" aria-expanded=""true"">PowerBuilder Code Inspection Rules</a>
    </li>
    <li class=""nav-item"">
        <a class=""nav-link"" id=""oracleTab"" data-toggle=""tab"" href=""#oracle"" role=""tab"" aria-controls=""oracle"" aria-expanded=""false"">Oracle Code Inspection Rules</a>
    </li>
<li class=""nav-item"">
    <a class=""nav-link"" id=""sqlserverTab"" data-toggle=""tab"" href=""#sqlserver"" role=""tab"" aria-controls=""contact"" aria-expanded=""false"">SQL Server Code Inspection Rules</a>
</li>
</ul>
<!--Large Screen Tabs-->
<ul class=""visible-xs nav nav-tabs bar_tabs"" id=""myTab"" role=""tablist"">
            <li class=""nav-item active"">
                <a class=""nav-link"" id=""pbrulesTab"" data-toggle=""tab"" href=""#pbrules"" role=""tab"" aria-controls=""pbrules"" aria-expanded=""true"">PB </a>
            </li>
            <li class=""nav-item"">
                <a class=""nav-link"" id=""oracleTab"" data-toggle=""tab"" href=""#oracle"" role=""tab"" aria-controls=""oracle"" aria-expanded=""false"">PL/SQL </a>
            </li>
            <li class=""nav-item"">
                <a class=""nav-link"" id=""sqlserverTab"" data-toggle=""tab"" href=""#sqlserver"" role=""tab"" aria-controls=""contact"" aria-expanded=""false"">T-SQL </a>
            </li>
</ul>
</div>
<div class=""tab-content"" id=""myTabContent"">
<div class=""tab-pane fade active in"" id=""pbrules"" role=""tabpanel"" aria-labelledby=""pbrulesTab"">
{0}
</div>
<div class=""tab-pane fade"" id=""oracle"" role=""tabpanel"" aria-labelledby=""oracleTab"">
{1}
</div>
<div class=""tab-pane fade"" id=""sqlserver"" role=""tabpanel"" aria-labelledby=""sqlserverTab"">
{2}
</div>
</div>
</div>
</div>

</div>", value[VELanguage.PowerBuilder], value[VELanguage.Pl_Sql], value[VELanguage.SqlServer]);
                var htmlPath = Talmerex.VisualExpert.Common.Tools.VEFileSystemHelper.GetHTMLTemplateFolder();
                var fileName = "EN.php";
                var path = Path.Combine(htmlPath, fileName);
                File.WriteAllText(path, finalValue);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Builds a collapsible panel per language, headed by its label, and writes all panels to
        /// EN_List.php in the template folder. Unlike the tab version, any set of languages works;
        /// languages without a label produce a panel with an empty heading.
        /// </summary>
        private void GenerateRootHTMLFile(IOrderedEnumerable<VERule> rulesCollection)
        {
            try
            {
                var groupByLanguage = rulesCollection.GroupBy(x => x.VELanguage);
                StringBuilder rowFinalValue = new StringBuilder();
                foreach (var rulesC in groupByLanguage)
                {
                    string sourceCodeLanguage = string.Empty;
                    string language = string.Empty;
                    switch (rulesC.Key)
                    {
                        case VELanguage.PowerBuilder:
                            sourceCodeLanguage = "Power Builder Rules";
                            language = "Power Builder";
                            break;
                        case VELanguage.SqlServer:
                            sourceCodeLanguage = "SqlServer Rules";
                            language = "SqlServer";
                            break;
                        case VELanguage.Pl_Sql:
                            sourceCodeLanguage = "Oracle Rules";
                            language = "Oracle";
                            break;
                        case VELanguage.Unknown:
                            break;
                        case VELanguage.CSharp:
                            break;
                        case VELanguage.Java:
                            break;
                    }

                    StringBuilder rowValue = new StringBuilder();
                    var rules = rulesC.ToList();
                    foreach (var rule in rules)
                    {
                        var ruleAssociatedCategory = rule.GetRuleCategoryIcon();
                        var impactLevelIcon = rule.GetRuleImpactLevelIcon();
                        var htmlFileName = "code-rule-" + rule.VERuleID.ToLower() + ".html";
                        rowValue.Append(String.Format(@"<tr> <td>
                                                    <img src=""{5}"" alt="""">
                                                    {3}
                                                </td>
                                                <td>
                                                    <img src=""{6}"" alt="""">
                                                    {4}
                                                </td><td>
                                                <img src=""data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAJcEhZcwAACxMAAAsTAQCanBgAAAEwSURBVDhPYwiOTGyMiM94GJea/4QUDNID0ssAYizYcOh/27rzJGGQHpBeBpBpIAHPVe8QeP7d/x7tWxD8zp1gMWQ1ID0gvZgGgDSn16NqwCKG0wD3+JL/HvPvwPkwDBIDycH4OA3w6N7z36NoIpD9Fi4GYoPEQHIwMZwGgDDYkLrlCH7dMhTNIIzXAGIwSE9GfuVtigxYuuHgGoa0zOI7G/afuRSfX/eZFJxZUP0+LCrpHUNhSfWTj58+/ScHg/QyxCdn3nn46DFWBfgwSA9IL4OnX4RhTGLGtvjkrOMw7BcS8zEzv/wtMk5Oz7+CrAakB6SXARsIjUo5vmTDgf/IOKe4rg8qjR/4hSZ4RCZkPUU3ACQGkoMqww0CIxLnxiTnPgNFLzIGiYHkoMqggIEBACaiaU5Cw+jtAAAAAElFTkSuQmCC"" alt="""">
                                                <a href=""/EN/{2}"">{0}</a>
                                                </td>
                                                <td>
                                                    {1}
                                                </td> </tr>", rule.Name, rule.LongDescription, htmlFileName, rule.Category.ToString(), rule.ImpactLevel.ToString(), ruleAssociatedCategory, impactLevelIcon));
                    }

                    rowFinalValue.AppendLine(String.Format(@"<div class=""row"">
              <div class=""col-md-12 col-sm-12 col-xs-12"">
                <div class=""x_panel"">
                  <div class=""x_title"">
                    <h2><img alt = """" src=""data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAACAAAAAgCAYAAABzenr0AAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAJcEhZcwAACxMAAAsTAQCanBgAAADNSURBVFhH7ZSxCsIwEIYDioKP0CG5mjjlAVw7O7v7aK66+2jumpOYgoRS766QQH74ltD774O0VXMyqGHtDLz+AWfi+LwcAI5Owy0LwD23ZBKcyXUFcFdcO8bp/pwtWoKwK64dU5bAzwMS78BU/ydFC0ikCZAFuq7bcYg1dIF0RuQrUa+A1XDl4L3fYA9ZQCr1CljTPzg457bYQxZIZ0QkvoInB7aAVOoVsAAXDqFihT1kgXRGpP5f8d6YE4dQwbsCqTSBygSWpgmUI6DUG5Guw93i7kaaAAAAAElFTkSuQmCC"" style=""margin-right: 12px;"">{0}</h2>
                    <ul class=""nav navbar-right panel_toolbox"">
                      <li><a class=""collapse-link""><i class=""fa fa-chevron-down""></i></a>
                      </li>
                     <!-- <li class=""dropdown""> -->
                       <!-- <a href=""#"" class=""dropdown-toggle"" data-toggle=""dropdown"" role=""button"" aria-expanded=""false""><i class=""fa fa-wrench""></i></a> -->
                       <!-- <ul class=""dropdown-menu"" role=""menu""> -->
                          <!-- <li><a href=""#"">Settings 1</a> -->
                          <!-- </li> -->
                          <!-- <li><a href=""#"">Settings 2</a> -->
                          <!-- </li> -->
                        <!-- </ul> -->
                     <!-- </li> -->
                     <!-- <li><a class=""close-link""><i class=""fa fa-close""></i></a> -->
                     <!-- </li> -->
                    </ul>
                    <div class=""clearfix""></div>
                  </div>
                  <div class=""x_content"" style=""display: none;"">
                    <p class=""text-muted font-13 m-b-30"">
                      Display all the rules belongs to {2} language.
                    </p>
                    <table id=""datatable"" class=""table table-striped table-bordered"">
                      <thead>
                         <tr>
                                                    <th>
                                                         Category
                                                     </th> 
                                                    <th>
                                                         Severity
                                                     </th> 
                                                     <th>
                                                         Name
                                                     </th> 
                                                     <th>
                                                         Description
                                                     </th>                                                                                                                 
                                                 </tr>
                      </thead>
                        <tbody>
                            {1}
                        </tbody>
                    </table>
                  </div>
                </div>
              </div>
</div>", sourceCodeLanguage, rowValue.ToString(), language));
                }
                var htmlPath = Talmerex.VisualExpert.Common.Tools.VEFileSystemHelper.GetHTMLTemplateFolder();
                var fileName = "EN_List.php";
                var path = Path.Combine(htmlPath, fileName);
                File.WriteAllText(path, rowFinalValue.ToString());
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public static void SetCodeRuleItemAttribute(VEParserItemBase item, VEAttributeType attributeType, string value)
        {
            // Appends one typed attribute to the item. The item's Attributes list must already
            // exist; nothing here creates it.
            item.Attributes.Add(new VEItemAttribute()
            {
                AttributeType = attributeType,
                Value = value
            });
        }

        private VEItemRecorder CreateCodeRuleItem(VERule rule)
        {
            // The rule id becomes the node's ParserId, so each rule appears once under the rule
            // root as long as its id is unique.
            VEItemRecorder ruleNode = new VEItemRecorder()
            {
                Name = rule.Name,
                ParserId = rule.VERuleID,
                Type = VEItemType.CodeRule,
                Links = new List<VEParserLinkBase>(),
                Description = rule.Description
            };

            SetCodeRuleItemAttribute(ruleNode, VEAttributeType.CodeRuleUniqueID, rule.VERuleID);
            SetCodeRuleItemAttribute(ruleNode, VEAttributeType.CodeRuleTargetLanguage, rule.VELanguage.ToString());
            SetCodeRuleItemAttribute(ruleNode, VEAttributeType.CodeRuleCategory, rule.Category.ToString());
            SetCodeRuleItemAttribute(ruleNode, VEAttributeType.CodeRuleSeverity, rule.ImpactLevel.ToString());            
            SetCodeRuleItemAttribute(ruleNode, VEAttributeType.CodeRuleTechDebt, rule.TechDebt.ToString());
            SetCodeRuleItemAttribute(ruleNode, VEAttributeType.CodeRuleRemediationCost, rule.RemediationCost.ToString());
            // The ranking is stored as text produced by CalculateRanking, together with the rule's
            // HTML description.
            SetCodeRuleItemAttribute(ruleNode, VEAttributeType.CodeRuleRanking, CalculateRanking(rule.Category, rule.ImpactLevel));
            var description = rule.GetHTMLDescriptionInformation();
            SetCodeRuleItemAttribute(ruleNode, VEAttributeType.HtmlDescription, description);            
            // The display icon follows the rule's language: PL/SQL, PowerBuilder and SQL Server
            // have their own icons, and every other language gets the generic code rule icon.
            switch (rule.VELanguage)
            {
                case VELanguage.Pl_Sql:
                    ruleNode.DisplayIcon = VEDisplayIconType.PL_CodeRule;
                    break;
                case VELanguage.PowerBuilder:
                    ruleNode.DisplayIcon = VEDisplayIconType.PBCodeRule;
                    break;
                case VELanguage.SqlServer:
                    ruleNode.DisplayIcon = VEDisplayIconType.TS_CodeRule;
                    break;
                default:
                    ruleNode.DisplayIcon = VEDisplayIconType.CodeRule;
                    break;
            }
            return ruleNode;
        }

        /// <summary>
        /// Multiplies a factor chosen from the impact level (stored in categoryRank: Critical 4,
        /// Major 3, Minor 2, Low 1, Information 0) by a factor chosen from the category (stored in
        /// impactLevelRank: Bug 8, Vulnerability 6, SecurityWarning 4, Maintainability 1, Metric
        /// 0). For example, a Critical Bug gives 32, a Minor Vulnerability 12, and any Information
        /// or Metric rule 0. Unmapped values keep the factor 1.
        /// </summary>
        private string CalculateRanking(VERuleType category, VERuleImpactLevel impactLevel)
        {
            int impactLevelRank = 1;
            int categoryRank = 1;

            switch (impactLevel)
            {
                case VERuleImpactLevel.Critical:
                    categoryRank = 4;
                    break;
                case VERuleImpactLevel.Major:
                    categoryRank = 3;
                    break;
                case VERuleImpactLevel.Minor:
                    categoryRank = 2;
                    break;
                case VERuleImpactLevel.Low:
                    categoryRank = 1;

                    break;
                case VERuleImpactLevel.Information:
                    categoryRank = 0;
                    break;
               
            }

            switch (category)
            {
                case VERuleType.Bug:
                    impactLevelRank = 8;
                    break;
                case VERuleType.Maintainability:
                    impactLevelRank = 1;
                    break;
                case VERuleType.Vulnerability:
                    impactLevelRank = 6;
                    break;
                case VERuleType.SecurityWarning:
                    impactLevelRank = 4;
                    break;
                case VERuleType.Metric:
                    impactLevelRank = 0;
                    break;
            }

            return (categoryRank * impactLevelRank).ToString();
        }

        #endregion

        private static void AddToParentAndRecord(VEItemRecorder parentNode, IVEProviderAdvanced provider,
            VEItemRecorder codeRuleRootNode)
        {
            // Attaches the node to its parent and records it immediately, in the same order used
            // for every other node in this class.
            VEParserItemBaseExt.AddNode(parentNode, codeRuleRootNode);
            provider.DB2.Record(codeRuleRootNode);
        }

        private static VEItemRecorder CreateItem(string name, string parserId, VEItemType type, int applicationId = 0)
        {
            // A new item always gets an empty children dictionary, and its application id is 0
            // unless one is passed.
            var item = new VEItemRecorder()
            {
                Name = name,
                ParserId = parserId,
                Type = type,
                Children = new Dictionary<string, VEParserItemBase>(),
                ApplicationId = applicationId
            };
            return item;
        }

        /// <summary>
        ///     Retrieve the PowerBuilder SystemTypes
        /// </summary>
        /// <param name="pbVersion">The original PowerBuilder version</param>
        /// <param name="parserManager">provider advanced instance</param>
        /// <remarks>
        ///     If the current pbdll doesn't node the associated systemtypes associated, this method set it to
        ///     the redundant pbdll version for System Node retrieving
        /// </remarks>
        /// <returns>
        ///     PowerbuilderSystemTypes as Dictionary{string, VEPowerBuilderSystemType}
        /// </returns>
        private static Dictionary<string, VEPowerBuilderSystemType> LoadPowerBuilderSystemTypes(ref Version pbVersion,
            VEParserManagerV2 parserManager)
        {
            // Majors 17, 19, 21, 22 and 25 are requested as given, and any other version is
            // replaced by 11.5 before the first request. If the request throws, the failure is
            // traced and, unless the version already was 11.5, one retry with 11.5 follows. If the
            // retry fails too, or the first request was already for 11.5, null is returned.
            // Through the ref parameter, the caller's version ends up as the one actually
            // requested.
            Dictionary<string, VEPowerBuilderSystemType> rootBuiltinType = null;
            try
            {
                switch (pbVersion.Major)
                {
                    case 17:
                    case 19: case 21:
                    case 22: case 25:
                        break;
                    default:
                        pbVersion = new Version(11, 5);
                        break;
                }
                rootBuiltinType =
                    (Dictionary<string, VEPowerBuilderSystemType>) parserManager.GetRootBuiltInType(VELanguage.PowerBuilder, pbVersion);
            }
            catch (Exception ex)
            {
                var message = "LoadPowerBuilderSystemTypes => Failed to load PowerBuilder System Types for Version : " +
                              pbVersion.ToString();
                VETraceHelper.WriteException(new Exception(message, ex));
                // If the apps is precisely PB11.5 Sample then return the empty rootBuiltinType                
                if (pbVersion.Major == 11 && pbVersion.Minor == 5) return rootBuiltinType;
                try
                {
                    pbVersion = new Version(11, 5);
                    rootBuiltinType =
                    (Dictionary<string, VEPowerBuilderSystemType>)parserManager.GetRootBuiltInType(VELanguage.PowerBuilder, pbVersion);
                }
                catch (Exception ex2)
                {
                    message = "LoadPowerBuilderSystemTypes => Failed to load PowerBuilder System Types for Version : " +
                              pbVersion.ToString();
                    VETraceHelper.WriteException(new Exception(message, ex2));
                }
            }
            return rootBuiltinType;
        }

        private int GetAnnomousApplicationId()
        {
            // Interlocked makes the decrement atomic, so concurrent callers never receive the same
            // id.
            return Interlocked.Decrement(ref _annonymousApplicationId);
        }

        /// <summary>
        /// Holds nothing to release. The recorders, managers and database contexts used during a
        /// run are disposed by their own using blocks.
        /// </summary>
        public void Dispose()
        {
        }

        private void DirectoryCleanUp(string directory, IVEProgress progressReport)
        {
            // Removes a folder tree depth-first. Each level first adds its file count to the
            // progress total, then recurses into the subfolders, then deletes its own files with
            // one progress step each, and finally deletes the folder itself. When this returns,
            // the folder passed in no longer exists.
            string[] files = Directory.GetFiles(directory);
            progressReport.TotalStep += files.Length;

            string[] dirs = Directory.GetDirectories(directory);

            dirs.ToList().ForEach(X => DirectoryCleanUp(X, progressReport));

            files.ToList().ForEach(X =>
            {
                IVEProgressReporterHelper.SetIncrease(progressReport, String.Format("Delete file: {0}", X));
                //Delete Files
                File.Delete(X);
            });

            //Delete the folder
            Directory.Delete(directory, true);
            // The title is set after the folder is gone, so it names the last folder removed.
            progressReport.Title = String.Format("Delete folder: {0}", directory);
        }
    }
}
