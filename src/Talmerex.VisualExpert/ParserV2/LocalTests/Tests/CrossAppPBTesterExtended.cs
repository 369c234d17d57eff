/*
 * Drives ParserV2 analysis of PowerBuilder projects from local folders, either one project alone
 * or several in a row so that later analyses can see the results of earlier ones. For each
 * project, a TestEngine is built whose TestDBManager output shifts location ids past the projects
 * before it. An AnalyzeSetup item tree is then built or extended, the parser analyses the
 * project's source locations, and DB2 is handed to Program.RecordingDataToFileSystem. RunAnalyze
 * keeps one AnalyzeSetup across all projects: AnalyzeSetupStep1 builds the shared base tree once,
 * AnalyzeSetupStep2 adds a branch for each project, and SetupPreviousResults passes stored results
 * forward. The private RunCrossAppPBTest instead builds a separate tree for each application under
 * one shared root.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.Common.Parser;
using Talmerex.VisualExpert.ParserV2.ItemRecorder;
using Talmerex.VisualExpert.ParserV2.ItemRecorder.Extensions;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions;
using Talmerex.VisualExpert.ParserV2.Tests;
using Talmerex.VisualExpert.Tests;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection.Metadata;
using VisualExpert.Application;
using Output = Talmerex.VisualExpert.ParserV2.Tests.TestDBManager;

namespace Talmerex.VisualExpert.ParserV2.LocalTests.Tests
{
    /// <summary>
    /// Its settable properties let callers change directories, the file limit, the batch size and
    /// the task manager between runs. The analyze-id counter lives as long as the instance.
    /// </summary>
    internal class CrossAppPBTesterExtended
    {
        /// <summary>
        /// Stores the arguments as given and selects the parallel task manager. Both directory
        /// arguments are replaced by SetupDBItemsDirectory whenever RunAnalyze or RunSingleAnalyze
        /// runs.
        /// </summary>
        public CrossAppPBTesterExtended(string itemsDir, string dbItemsDir,
            int fileCounter, int batchSize)
        {
            ItemsDirectory = itemsDir;
            DBItemsDirectory = dbItemsDir;
            FileCounter = fileCounter;
            BATCH_SIZE = batchSize;
            ProcessorType = TaskManagers.PARALLEL;
        }
        public TaskManagers ProcessorType { get; set; }
        public string ItemsDirectory { get; set; }

        public string DBItemsDirectory { get; set; }

        /// <summary>
        /// Limits how many source locations each run analyses. -1 keeps all of them; any other
        /// value keeps only the first FileCounter through Take, so 0 analyses none.
        /// </summary>
        public int FileCounter { get; set; }
        /// <summary>
        /// Used as the batch size of every AnalyzeSetup. CreateAnalyzeSetup assigns it over the
        /// batchSize it receives, and Run passes it straight to AnalyzeSetupStep1.
        /// </summary>
        public int BATCH_SIZE { get; set; }
        #region common methods
        /// <summary>
        /// Counter behind GetAnalyzeId. It is incremented before it is returned, so the ids handed
        /// out are 1, 2, 3 and so on, one for each engine made by Run, Run1 or Run2.
        /// </summary>
        private int _analyzeId = 0;
        public int GetAnalyzeId() { _analyzeId++; return _analyzeId; }
        #endregion
        /// <summary>
        /// Analyses three projects in order with fixed analyze ids 100, 101 and 102, each on its
        /// own engine, with every application tree placed under one shared analyzeRootPB node.
        /// PowerBuilder system types are fetched once and reused by all three runs. App1 and App2
        /// run as cross-app analyses with no earlier data. App3 runs with isCrossAppAnalysis false
        /// but receives both earlier results and the application list App3, App1, App2.
        /// </summary>
        private void RunCrossAppPBTest()
        {
            var rootPath = @"D:\Temp\PB-lab\Cross App Analysis\PB-CrossReference-PB-And-Sql";
            var project1 = Path.Combine(rootPath, "Project1");
            var project2 = Path.Combine(rootPath, "Project2");
            var project3 = Path.Combine(rootPath, "Project3");
            var outputDirectory = @"E:\Temp\PB-Lab\Tests\PBTest\Source\Output";
            object? pbSystemTypes; bool isSystemTypesRecorded = false;

            // The analyze id also serves as the first location-id offset. Each later project
            // starts where the previous one ended: if Project1 has 40 files, Project2's offset is
            // 100 + 40 = 140.
            int analyzeId = 100;
            int sourceCodeOffset = analyzeId;
            int sourceCodeCount;
            string? analysisCommonDataDirectory = null;
            Dictionary<string, string?> pbResults = new Dictionary<string, string?>(StringComparer.OrdinalIgnoreCase);
            // CreateAnalyzeSetup adds App1, App2 and App3 as children in that order, so their
            // hierarchy ids come from child positions 0, 1 and 2.
            var analyzeRootPB = new Talmerex.VisualExpert.ParserV2.Model.VEPowerBuilderItem
            {
                Name = "All Analyze Root",
                HierarchyId = "/"
            };
            TestEngine engine = SetupEngine(project1, outputDirectory, analyzeId, sourceCodeOffset);
            // Built-in types for PowerBuilder 11.5, fetched through the first engine and passed to
            // all three analyses.
            pbSystemTypes = engine.Parser.GetRootBuiltInType(VELanguage.POWERBUILDER, new Version(11, 5));

            // With false, CreateAnalyzeSetup gives the powerobject system type a hierarchy id
            // under App1's system-objects node. Later runs set it to true, so this happens once.
            isSystemTypesRecorded = false;
            AnalysisData? analysisData = null;
            var setup1 = PowerBuilderAnalyze(analyzeRootPB, engine, project1, outputDirectory, "App1", pbSystemTypes,
                ProcessorType, isCrossAppAnalysis: true, isSystemTypesRecorded, analysisData, analysisCommonDataDirectory, null,
                out sourceCodeCount);
            // CrossAppAnalysisData was passed in as null, so this read depends on Analyse having
            // filled it in.
            pbResults.Add("App1", setup1.CommonInfo!.CrossAppAnalysisData!.PowerBuilderAnalysisResult);

            isSystemTypesRecorded = true;
            analyzeId = 101;
            sourceCodeOffset = sourceCodeOffset + sourceCodeCount;
            TestEngine engine2 = SetupEngine(project2, outputDirectory, analyzeId, sourceCodeOffset);
            // App2 is pointed at App1's analysis data directory, and App3 at App2's, so each run
            // sees the previous run's common data.
            analysisCommonDataDirectory = setup1.CommonInfo!.AnalysisDataDirectory;
            var setup2 = PowerBuilderAnalyze(analyzeRootPB, engine2, project2, outputDirectory, "App2", pbSystemTypes,
                ProcessorType, isCrossAppAnalysis: true, isSystemTypesRecorded, analysisData, analysisCommonDataDirectory, null,
                out sourceCodeCount);
            pbResults.Add("App2", setup2.CommonInfo!.CrossAppAnalysisData!.PowerBuilderAnalysisResult);
            analyzeId = 102;
            sourceCodeOffset = sourceCodeOffset + sourceCodeCount;
            TestEngine engine3 = SetupEngine(project3, outputDirectory, analyzeId, sourceCodeOffset);
            analysisCommonDataDirectory = setup2.CommonInfo!.AnalysisDataDirectory;
            // Applications for App3's PowerBuilder setup: the current one first, then the earlier
            // ones.
            List<string> applications = new List<string>()
            {
                "App3", "App1", "App2"
            };
            // Only App3 receives earlier results; App1 and App2 ran with analysisData still null.
            analysisData = new AnalysisData();
            analysisData.PowerBuilderPreviousAnalysisResults.Add("App1", pbResults["App1"]);
            analysisData.PowerBuilderPreviousAnalysisResults.Add("App2", pbResults["App2"]);
            var setup3 = PowerBuilderAnalyze(analyzeRootPB, engine3, project3, outputDirectory, "App3", pbSystemTypes,
                ProcessorType, isCrossAppAnalysis: false, isSystemTypesRecorded, analysisData, analysisCommonDataDirectory, applications,
                out sourceCodeCount);
        }
        #region Cross App ParserAnalyzeTester Source
        /// <summary>
        /// Takes the last segment of the input path without extension as the project name, so a
        /// path ending in Project1 gives Project1, and creates outputDir\Project1 if it does not
        /// exist.
        /// </summary>
        private void CommonSetup(string inputDirectory, string outputDir,
                                 out string projectName)
        {
            projectName = Path.GetFileNameWithoutExtension(inputDirectory);
            string outputDirectory = Path.Combine(outputDir, projectName);
            if (!Directory.Exists(outputDirectory)) Directory.CreateDirectory(outputDirectory);
        }

        /// <summary>
        /// Creates an engine for one project with the given analyze id. When its DB is a
        /// TestDBManager, output goes to Output.txt in outputDir with links and item-order
        /// printing. Location ids are shifted by sourceCodeOffset so that projects analysed one
        /// after another do not reuse ids. With any other DB type the engine is returned without
        /// this configuration.
        /// </summary>
        private TestEngine SetupEngine(string inputDirectory, string outputDir, int analyzeId, int sourceCodeOffset)
        {
            #region Engine Setup
            var engine = new TestEngine(inputDirectory)
            {
                CurrentAnalyzeId = analyzeId
            };
            if (engine.DB is Output output)
            {
                var destinationFile = Path.Combine(outputDir, "Output.txt");
                output.OutputFile = destinationFile;
                output.IncludeLinks = true;
                output.SourceCodeLocationIdOffset = sourceCodeOffset;
                output.PrintItemOrderWise = true;
            }
            return engine;
            #endregion Engine Setup
        }
        /// <summary>
        /// Runs one complete analysis of one project: builds the language setups and the item tree,
        /// attaches the cross-app inputs, collects and analyses the source locations, then hands
        /// DB2 to the recorder. sourceCodeCount returns how many locations were analysed, which the
        /// caller uses for the next offset. The engine's DB must be a TestDBManager and DB2 a
        /// TestDBManagerV2, because both are used through unchecked as casts.
        /// </summary>
        private AnalyzeSetup PowerBuilderAnalyze(VEParserItemBase parentNode, TestEngine engine, string inputDirectory, string outputDir, string appName, object? pbSystemTypes,
            TaskManagers processingType, bool isCrossAppAnalysis, bool isPbSystemTypesRecorded, AnalysisData? analysisData,
            string? analysisCommonDataDirectory, List<string>? applications, out int sourceCodeCount)
        {
            CommonSetup(inputDirectory, outputDir, out string projectName);
            TestDBManager output = engine.DB as TestDBManager;
            // PowerBuilder comes first, with UNKNOWN ranked ahead of SQL Server and Oracle.
            List<VELanguage> languagesPriority = new List<VELanguage>()
            {
                VELanguage.POWERBUILDER, VELanguage.UNKNOWN, VELanguage.SQLSERVER,
                VELanguage.ORACLE
            };
            CSharpSetup csharpInfo = new CSharpSetup
            {
                Namespace = "SamplePBTestNamespace"
            };
            SqlServerSetup sqlserverInfo = new SqlServerSetup
            {
                Server = "SamplePBTestServer",
                Database = "SamplePBTestDatabase",
                Scheme = "dbo"
            };
            PowerBuilderSetup powerBuilderInfo = new PowerBuilderSetup();
            powerBuilderInfo.SystemTypes = pbSystemTypes;
            powerBuilderInfo.IsSystemTypesRecorded = isPbSystemTypesRecorded;
            powerBuilderInfo.Applications = applications;
            OracleSetup oracleInfo = null!;
            // Common settings come from ParserAnalyzeTester, keyed by project name. Their three
            // cross-app fields are overwritten once the setup is built.
            CommonSetup commonInfo = ParserAnalyzeTester.GetCommonInfo(projectName);
            // Zero reaches only the AnalyzeSetup constructor; CreateAnalyzeSetup then sets
            // BatchSize from BATCH_SIZE.
            int batchSize = 0;
            ISourceCodeProvider sourceCodeProvider = new TestSourceCodeProvider(output);
            var progressReporter = new TestProgressReporter();

            AnalyzeSetup setup = CreateAnalyzeSetup(parentNode, appName, languagesPriority, processingType, 
                csharpInfo, sqlserverInfo, powerBuilderInfo, oracleInfo, commonInfo, sourceCodeProvider, progressReporter,
                batchSize, isPbSystemTypesRecorded);
            setup.CommonInfo.IsCrossAppAnalysis = isCrossAppAnalysis;
            setup.CommonInfo.CrossAppAnalysisData = analysisData;
            setup.CommonInfo.AnalysisCommonDataDirectory = analysisCommonDataDirectory;

            output.SetSourceCodePBLHierarchyId(setup);

            // The -1 argument is passed to GetSourceCodeLocations as it is. The list is then cut
            // down to FileCounter when that is not -1, and the final count goes to DB2's
            // SourceCodeCounter and to the out parameter.
            List<VESourceCodeParserLocation> sourceCodes = engine.DB.GetSourceCodeLocations(-1);
            // Used to perform quick experiments on a subset of the sources
            if (FileCounter != -1)
                sourceCodes = sourceCodes.Take(FileCounter).ToList();
            (engine.DB2 as TestDBManagerV2).SourceCodeCounter = sourceCodes.Count;
            // The stopwatch starts at zero, so the "started at" log shows an elapsed time near
            // zero and the "finished at" log shows the duration of the analysis, not clock times.
            var swStart = Stopwatch.StartNew();
            var explicitStartTimestamp = swStart.Elapsed;
            sourceCodeCount = sourceCodes.Count;
            engine.WriteLog($"Analyze for {sourceCodes.Count} files", "Analyze Type", TraceLevel.Info, null);
            engine.WriteLog($"Analyze Started", $"New Analyze started at " +
                $"{explicitStartTimestamp.ToString()}", TraceLevel.Info, null);
            engine.Parser.Analyse(sourceCodes, setup);
            swStart.Stop();
            // Once Analyse returns, the progress watcher is stopped before the results are written
            // out.
            progressReporter.StopWatcher();
            var explicitFinishTimestamp = swStart.Elapsed;
            engine.WriteLog($"Analyze Finished", $"New Analyze Finished at " +
                $"{explicitFinishTimestamp.ToString()}", TraceLevel.Info, null);
            engine.WriteLog($"Analyze for {sourceCodes.Count} files completed", "Analyze Type", TraceLevel.Info, null);
            swStart = Stopwatch.StartNew(); // restart the stopwatch;
            explicitStartTimestamp = swStart.Elapsed;
            Program.RecordingDataToFileSystem(engine.DB2);

            Console.WriteLine("Completed Successfully...Press Enter to exit");
            return setup;
        }

        /// <summary>
        /// Builds one application's item tree and wraps it in an AnalyzeSetup. Each hierarchy id
        /// comes from the parent's id and the parent's child count read just before the node is
        /// added, so block order fixes positions. Under the application root, DLL Items is child 0,
        /// the application object 1 and the SQL Server root 2. Under the application object, system
        /// objects are 0 and virtual items 1; under the SQL root, virtual items are 0 and files 1.
        /// Prefixing ParserIds with appName keeps the trees of different applications apart.
        /// </summary>
        private AnalyzeSetup CreateAnalyzeSetup(VEParserItemBase? parentNode, string appName, List<VELanguage>? languagesPriority,
                            TaskManagers taskmanagerType, CSharpSetup? csharpInfo, SqlServerSetup sqlserverInfo,
                            PowerBuilderSetup powerBuilderInfo, OracleSetup oracleInfo, CommonSetup? commonInfo,
                            ISourceCodeProvider? sourceCodeProvider, TestProgressReporter? progressReporter, int batchSize, bool isPbSystemTypesRecorded)
        {

            VEParserItemBase rootNodeAnalyse;
            // Without a parent, the application root is a top-level root at "/". With a parent, it
            // becomes the parent's next child, keyed by its ParserId, which is appName.
            if (parentNode == null)
            {
                rootNodeAnalyse = new VEPowerBuilderItem()
                {
                    Name = appName,
                    ParserId = appName,
                };
                rootNodeAnalyse.HierarchyId = "/";
            }
            else
            {
                rootNodeAnalyse = new VEPowerBuilderItem()
                {
                    Name = appName,
                    ParserId = appName,
                };
                // Count is read before Add, so the first application under a parent gets index 0
                // and the second gets index 1.
                rootNodeAnalyse.GenerateHierarchyId(parentNode.HierarchyId, parentNode.Children.Count);
                parentNode.Children.Add(rootNodeAnalyse.ParserId, rootNodeAnalyse);
            }
            rootNodeAnalyse.Type = VEItemType.ROOT;

            var analyzeSetup = new AnalyzeSetup(rootNodeAnalyse, languagesPriority, taskmanagerType, csharpInfo, sqlserverInfo, powerBuilderInfo,
                                                oracleInfo, commonInfo, sourceCodeProvider, progressReporter, batchSize);
            analyzeSetup.BatchSize = BATCH_SIZE;
            analyzeSetup.AnalyzeRootBase = rootNodeAnalyse;

            // For App1 this ParserId is "App1|DLLItems"; the system-objects node below becomes
            // "App1|SamplePBAppRoot|PBL_BUILTIN_TYPE".
            VEPowerBuilderItem rootNodeDLL = new VEPowerBuilderItem()
            {
                Name = "DLL Items",
                ParserId = $"{appName}|DLLItems"
            };
            rootNodeDLL.Type = VEItemType.PBL_DLL_ROOT_TYPE;
            rootNodeDLL.GenerateHierarchyId(analyzeSetup.AnalyzeRootBase!.HierarchyId,
                                            analyzeSetup.AnalyzeRootBase!.Children.Count);
            analyzeSetup.AnalyzeRootBase.Children.Add(rootNodeDLL.ParserId, rootNodeDLL);
            analyzeSetup.DLLRootNode = rootNodeDLL;

            VEPowerBuilderItem rootObjectBase = new VEPowerBuilderItem
            {
                Name = "SamplePBAppRoot",
                ParserId = $"{appName}|SamplePBAppRoot"
            };
            rootObjectBase.Type = VEItemType.ROOT;
            // The two nodes below build their hierarchy ids from this node's id, read through
            // PowerBuilderInfo, so its GenerateHierarchyId call has to come before theirs.
            analyzeSetup.PowerBuilderInfo.ApplicationRootBase = rootObjectBase;
            rootObjectBase.GenerateHierarchyId(analyzeSetup.AnalyzeRootBase!.HierarchyId,
                                               analyzeSetup.AnalyzeRootBase!.Children.Count);
            analyzeSetup.AnalyzeRootBase.Children.Add(rootObjectBase.ParserId, rootObjectBase);

            VEPowerBuilderItem builtInRoot = new VEPowerBuilderItem
            {
                Name = "PowerBuilder System Objects",
                ParserId = $"{rootObjectBase.ParserId}|PBL_BUILTIN_TYPE"
            };
            builtInRoot.Type = VEItemType.PBL_BUILTIN_TYPE;
            builtInRoot.GenerateHierarchyId(analyzeSetup.PowerBuilderInfo.ApplicationRootBase!.HierarchyId,
                                            analyzeSetup.PowerBuilderInfo.ApplicationRootBase!.Children.Count);
            analyzeSetup.PowerBuilderInfo.ApplicationRootBase.Children.Add(builtInRoot.ParserId, builtInRoot);
            analyzeSetup.PowerBuilderInfo.SystemTypesRootNode = builtInRoot;

            VEPowerBuilderItem virtualRoot = new VEPowerBuilderItem()
            {
                Name = "Power Builder Virtual Items",
                ParserId = $"{rootObjectBase.ParserId}|VirtualItems"
            };
            virtualRoot.Type = VEItemType.UNKNOWN;
            virtualRoot.GenerateHierarchyId(analyzeSetup.PowerBuilderInfo.ApplicationRootBase!.HierarchyId,
                                            analyzeSetup.PowerBuilderInfo.ApplicationRootBase!.Children.Count);
            analyzeSetup.PowerBuilderInfo.ApplicationRootBase.Children.Add(virtualRoot.ParserId, virtualRoot);
            analyzeSetup.PowerBuilderInfo.VirtualItemRootNode = virtualRoot;

            // Only the run that records system types gives the shared powerobject type a hierarchy
            // id, at index 0 under this application's system-objects node. The node is read
            // through the powerBuilderInfo parameter, but it was set through
            // analyzeSetup.PowerBuilderInfo, so both must be the same object. SystemTypes must be
            // a dictionary containing "powerobject", or the lookup throws.
            if ((isPbSystemTypesRecorded == false))
            {
                var powerObjectSystem = (powerBuilderInfo.SystemTypes as Dictionary<string, VEPowerBuilderSystemType>)!["powerobject"];
                powerObjectSystem.GenerateSystemTypeHierarchyId(powerBuilderInfo.SystemTypesRootNode!.HierarchyId, 0);
            }

            // Added after the PowerBuilder branch, so it becomes child 2 of the application root;
            // for App1 its ParserId is "App1|Sql Server Root".
            var sqlServerRoot = new VESqlServerItem
            {
                Name = "Sql Server Root",
                ParserId = analyzeSetup.AnalyzeRootBase.ParserId + "|Sql Server Root"
            };
            sqlServerRoot.Type = VEItemType.SQL_ROOT_TYPE;
            sqlServerRoot.GenerateHierarchyId(analyzeSetup.AnalyzeRootBase!.HierarchyId,
                                              analyzeSetup.AnalyzeRootBase!.Children.Count);
            analyzeSetup.AnalyzeRootBase.Children.Add(sqlServerRoot.ParserId, sqlServerRoot);
            // Set on the sqlserverInfo parameter and read back through analyzeSetup.SqlServerInfo
            // below, which again requires both to be the same object.
            sqlserverInfo.ServerRootNode = sqlServerRoot;

            VESqlServerItem virtualSqlServerRoot = new VESqlServerItem()
            {
                Name = "Sql Server Virtual Items",
                ParserId = sqlServerRoot.ParserId + "|VirtualItems"
            };
            virtualSqlServerRoot.Type = VEItemType.UNKNOWN;
            virtualSqlServerRoot.GenerateHierarchyId(analyzeSetup.SqlServerInfo.ServerRootNode!.HierarchyId,
                                                     analyzeSetup.SqlServerInfo.ServerRootNode!.Children.Count);
            analyzeSetup.SqlServerInfo.ServerRootNode.Children.Add(virtualSqlServerRoot.ParserId, virtualSqlServerRoot);
            analyzeSetup.SqlServerInfo.VirtualRootNode = virtualSqlServerRoot;

            VESqlServerItem sqlFilesRoot = new VESqlServerItem()
            {
                Name = "Sql Server Files",
                ParserId = sqlServerRoot.ParserId + "|SQLFiles"
            };
            sqlFilesRoot.Type = VEItemType.UNKNOWN;
            sqlFilesRoot.GenerateHierarchyId(analyzeSetup.SqlServerInfo.ServerRootNode!.HierarchyId,
                                             analyzeSetup.SqlServerInfo.ServerRootNode!.Children.Count);
            analyzeSetup.SqlServerInfo.ServerRootNode.Children.Add(sqlFilesRoot.ParserId, sqlFilesRoot);
            analyzeSetup.SqlServerInfo.FileSqlRoot = sqlFilesRoot;
            return analyzeSetup;
        }
        #endregion Cross App ParserAnalyzeTester Source
        /// <summary>
        /// Runs the three-project cross-app analysis on one shared AnalyzeSetup. Project1 runs
        /// through Run, which builds the base tree. Project2 and Project3 each go through Run2,
        /// which adds their branch, then SetupPreviousResults, then Run2_1, which analyses. After
        /// each run, the PowerBuilder and SQL results are stored under that run's root ParserIds,
        /// so every later run sees all earlier ones.
        /// </summary>
        public void RunAnalyze()
        {
            var rootPath = @"E:\Temp\PB-lab\Cross App Analysis\PB-CrossReference-PB-And-Sql-Tiny";
            var project1 = Path.Combine(rootPath, "Project1");
            var project2 = Path.Combine(rootPath, "Project2");
            var project3 = Path.Combine(rootPath, "Project3");
            var outputDirectory = @"E:\Temp\PB-Lab\Tests\PBTest\Source\Output";
            var CommonDataStorage = @"E:\Temp\PB-lab\Analysis\CrossAppCommonData\";
            // Clearing has to come first, because it deletes the whole storage folder, including
            // the DB and Items folders that the next call creates.
            SetupCommonDataStorageDirectory(CommonDataStorage);
            SetupDBItemsDirectory(CommonDataStorage);
            Dictionary<string, string?> pbResults = new(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, object?> sqlResults = new(StringComparer.OrdinalIgnoreCase);
            int sourceCodeOffsetId = 100;
            int sourceCodeCount;
            // Index 0 holds a null placeholder so that index n holds application n's root
            // ParserId: 1 for Project1 through 3 for Project3.
            List<string?> pbApplicationsRootNodeParserIdReferences = new List<string?>();
            List<string?> sqlApplicationsRootNodeParserIdReferences = new List<string?>();
            pbApplicationsRootNodeParserIdReferences.Add(null); // Not To Be Used
            sqlApplicationsRootNodeParserIdReferences.Add(null);// Not To Be Used
            var setup1 = Run(project1, outputDirectory, CommonDataStorage, sourceCodeOffsetId, out sourceCodeCount);
            pbApplicationsRootNodeParserIdReferences.Add(setup1.PowerBuilderInfo.ApplicationRootBase!.ParserId);
            sqlApplicationsRootNodeParserIdReferences.Add(setup1.SqlServerInfo.ServerRootNode!.ParserId);
            // Results are captured at once because Run2 reuses this same AnalyzeSetup object, and
            // the next project replaces its application root, SQL root and cross-app data.
            pbResults.Add(pbApplicationsRootNodeParserIdReferences[1]!, setup1.CommonInfo.CrossAppAnalysisData!.PowerBuilderAnalysisResult);
            sqlResults.Add(sqlApplicationsRootNodeParserIdReferences[1]!, (setup1.SqlServerInfo as BaseSetup).AnalyzeResult);
            sourceCodeOffsetId = sourceCodeOffsetId + sourceCodeCount;

            // Run2 only creates engine2 and extends the tree, then returns setup1 itself, so
            // setup2 is the same object. The sourceCodeCount of -1 it returns is replaced by
            // Run2_1 before the offset moves on.
            var setup2 = Run2(setup1, project2, outputDirectory, CommonDataStorage,
                             sourceCodeOffsetId, out sourceCodeCount, out TestEngine engine2);
            pbApplicationsRootNodeParserIdReferences.Add(setup2.PowerBuilderInfo.ApplicationRootBase!.ParserId);
            sqlApplicationsRootNodeParserIdReferences.Add(setup2.SqlServerInfo.ServerRootNode!.ParserId);
            // For Project2, the PowerBuilder list holds ids 1 then 2 and the SQL list 2 then 1.
            // Only application 1 has results so far, so only its entries are copied, but both ids
            // go into the Applications lists.
            List<string?> pbPreviousApplications = new List<string?>();
            pbPreviousApplications.Add(pbApplicationsRootNodeParserIdReferences[1]);
            pbPreviousApplications.Add(pbApplicationsRootNodeParserIdReferences[2]);
            List<string?> sqlPreviousApplications = new List<string?>();
            sqlPreviousApplications.Add(sqlApplicationsRootNodeParserIdReferences[2]);
            sqlPreviousApplications.Add(sqlApplicationsRootNodeParserIdReferences[1]);
            SetupPreviousResults(setup2, pbPreviousApplications, sqlPreviousApplications, pbResults, sqlResults);
            setup2 = Run2_1(engine2, setup2, out sourceCodeCount);
            pbResults.Add(pbApplicationsRootNodeParserIdReferences[2]!, setup2.CommonInfo.CrossAppAnalysisData!.PowerBuilderAnalysisResult);
            sqlResults.Add(sqlApplicationsRootNodeParserIdReferences[2]!, (setup2.SqlServerInfo as BaseSetup).AnalyzeResult);
            sourceCodeOffsetId = sourceCodeOffsetId + sourceCodeCount;

            // Project3 gets the offset advanced past Project2's files and analyze id 3, and
            // follows the same setup, previous-results and analyse steps.
            var setup3 = Run2(setup2, project3, outputDirectory, CommonDataStorage,
                             sourceCodeOffsetId, out sourceCodeCount, out TestEngine engine3);
            pbApplicationsRootNodeParserIdReferences.Add(setup3.PowerBuilderInfo.ApplicationRootBase!.ParserId);
            sqlApplicationsRootNodeParserIdReferences.Add(setup3.SqlServerInfo.ServerRootNode!.ParserId);
            // This time both lists start with the current application, 3, followed by 1 and 2 for
            // PowerBuilder and by 2 and 1 for SQL.
            pbPreviousApplications = new List<string?>();
            pbPreviousApplications.Add(pbApplicationsRootNodeParserIdReferences[3]);
            pbPreviousApplications.Add(pbApplicationsRootNodeParserIdReferences[1]);
            pbPreviousApplications.Add(pbApplicationsRootNodeParserIdReferences[2]);
            sqlPreviousApplications = new List<string?>();
            sqlPreviousApplications.Add(sqlApplicationsRootNodeParserIdReferences[3]);
            sqlPreviousApplications.Add(sqlApplicationsRootNodeParserIdReferences[2]);
            sqlPreviousApplications.Add(sqlApplicationsRootNodeParserIdReferences[1]);
            SetupPreviousResults(setup3, pbPreviousApplications, sqlPreviousApplications, pbResults, sqlResults);
            setup3 = Run2_1(engine3, setup3, out sourceCodeCount);
            pbResults.Add(pbApplicationsRootNodeParserIdReferences[3]!, setup3.CommonInfo.CrossAppAnalysisData!.PowerBuilderAnalysisResult);
            sqlResults.Add(sqlApplicationsRootNodeParserIdReferences[3]!, (setup3.SqlServerInfo as BaseSetup).AnalyzeResult);

            Console.WriteLine("Cross App Analysis Completed. Press {Enter} key to exit");
            Console.ReadLine();
        }

        /// <summary>
        /// Analyses one project with a fresh setup, starting at offset 100. A non-null pName
        /// replaces the default source folder and also skips the final wait for Enter.
        /// </summary>
        public void RunSingleAnalyze(string? pName)
        {
            var rootPath = @"E:\Temp\PB-Lab\Tests\Sample PB Source";
            if (pName != null) rootPath = pName;
            var outputDirectory = @"E:\Temp\PB-Lab\Tests\PBTest\Source\Output";
            var CommonDataStorage = @"E:\Temp\PB-lab\Analysis\CrossAppCommonData\";
            SetupCommonDataStorageDirectory(CommonDataStorage);
            SetupDBItemsDirectory(CommonDataStorage);
            int sourceCodeOffsetId = 100;
            int sourceCodeCount;
            var setups = Run(rootPath, outputDirectory, CommonDataStorage, sourceCodeOffsetId, out sourceCodeCount);
            if (pName == null) Console.ReadLine();
        }

        /// <summary>
        /// Writes one line for each child of the PowerBuilder virtual-item root (name, hierarchy
        /// id, ParserId and type) to a fixed file. The file is rewritten each call because append
        /// is false, and the folder is created if needed.
        /// </summary>
        private void WriteVirtualItemDetails(AnalyzeSetup setup)
        {
            var virtualItemsRootNode = setup.PowerBuilderInfo.VirtualItemRootNode!;
            var outputDirectory = @"D:\VirtualItemDetails\ParserV2\Items";
            var outputFilePath = Path.Combine(outputDirectory, "VirtualItemDetails.txt");
            if (!Directory.Exists(outputDirectory)) Directory.CreateDirectory(outputDirectory);
            using (var outputWriter = new StreamWriter(outputFilePath, false))
            {
                foreach (var item in virtualItemsRootNode.Children.Values)
                {
                    outputWriter.WriteLine("Item Name : {0}, Item HierarchyID : {1}, Item ParserId : {2}, Type : {3}",
                                            item.Name, item.HierarchyId, item.ParserId, item.Type.ToString() );
                }
            }
        }


        /// <summary>
        /// Points ItemsDirectory and DBItemsDirectory at Items and DB under the common storage
        /// folder, creates both, and copies the paths into Program's static fields.
        /// </summary>
        private void SetupDBItemsDirectory(string CommonDataStorage)
        {
            DBItemsDirectory = Path.Combine(CommonDataStorage, "DB");
            ItemsDirectory = Path.Combine(CommonDataStorage, "Items");
            if (!Directory.Exists(DBItemsDirectory)) Directory.CreateDirectory(DBItemsDirectory);
            if (!Directory.Exists(ItemsDirectory)) Directory.CreateDirectory(ItemsDirectory);
            Program.DBItemsDirectory = DBItemsDirectory;
            Program.ItemsDirectory = ItemsDirectory;
        }
        /// <summary>
        /// Deletes the storage folder with all its contents and recreates it empty. Any exception
        /// is only reported on the console, so the run continues with whatever the folder holds at
        /// that point.
        /// </summary>
        private void SetupCommonDataStorageDirectory(string CommonDataStorage)
        {
            try
            {
                if (Directory.Exists(CommonDataStorage))
                {
                    Directory.Delete(CommonDataStorage, true);
                }
                Directory.CreateDirectory(CommonDataStorage);
            }
            catch (Exception ex)
            {
                Console.WriteLine("failed to clear Common Data Storage Directory");
            }
        }

        /// <summary>
        /// Replaces the setup's cross-app data with a new AnalysisData built from the stored
        /// results. Each listed id that has a stored result is copied. Ids without one, such as the
        /// application about to run, are skipped there but still go into the Applications lists.
        /// Dictionary.TryGetValue throws on a null key, so the lists must not contain the index-0
        /// placeholders.
        /// </summary>
        private void SetupPreviousResults(AnalyzeSetup analyzeSetup, List<string?> PBApplications, List<string?> SQLApplications,
                                          Dictionary<string, string?> pbResults, Dictionary<string, object?> sqlResults)
        {
            AnalysisData crossAppAnalysisData = new AnalysisData();
            foreach (var pbApp in PBApplications)
            {
                if (pbResults.TryGetValue(pbApp, out string? result))
                    crossAppAnalysisData.PowerBuilderPreviousAnalysisResults.Add(pbApp, result);
            }
            foreach (var sqlApp in SQLApplications)
            {
                if (sqlResults.TryGetValue(sqlApp, out object? result))
                    crossAppAnalysisData.SqlPreviousAnalysisResults.Add(sqlApp, result);
            }
            // Any earlier CrossAppAnalysisData on the shared setup is replaced, not merged.
            analyzeSetup!.CommonInfo.CrossAppAnalysisData = crossAppAnalysisData;
            analyzeSetup.PowerBuilderInfo.Applications = PBApplications;
            analyzeSetup.SqlServerInfo.Applications = SQLApplications;
        }

        /// <summary>
        /// A complete single-project run on a newly built AnalyzeSetup. It creates an engine,
        /// builds the base tree with cross-app analysis on and no applications or earlier data,
        /// adds the project's branch named after its folder, then analyses and records. The setup
        /// is returned so RunAnalyze can extend it for later projects.
        /// </summary>
        private AnalyzeSetup Run(string project1, string outputDirectory, string CommonDataStorage, int sourceCodeOffsetId, out int sourceCodeCount)
        {
            var engine = EngineSetupStep1(project1, GetAnalyzeId(), outputDirectory, sourceCodeOffsetId);
            var progressReport = new TestProgressReporter();
            progressReport.StopWatcher();
            TestDBManager output = engine.DB as TestDBManager;
            CommonSetup(project1, outputDirectory, out string projectName);
            AnalyzeSetup analyzeSetupInfo = AnalyzeSetupStep1(engine, ProcessorType, progressReport, BATCH_SIZE, CommonDataStorage, true, null, null);
            // Needs the tree that Step1 just built, because Step2 looks up that tree's
            // "SqlServers" node.
            AnalyzeSetupStep2(engine, analyzeSetupInfo, analyzeSetupInfo.AnalyzeRootBase!, projectName, VELanguage.POWERBUILDER);
            output.SetSourceCodePBLHierarchyId(analyzeSetupInfo);

            List<VESourceCodeParserLocation> sourceCodes = engine.DB.GetSourceCodeLocations(-1);
            // Used to perform quick experiments on a subset of the sources
            if (FileCounter != -1)
                sourceCodes = sourceCodes.Take(FileCounter).ToList();
            (engine.DB2 as TestDBManagerV2).SourceCodeCounter = sourceCodes.Count;
            sourceCodeCount = sourceCodes.Count;
            MemoryData.Display(projectName);
            var swStart = Stopwatch.StartNew();
            var explicitStartTimestamp = swStart.Elapsed;
            engine.WriteLog($"Analyze for {sourceCodes.Count} files", "Analyze Type", TraceLevel.Info);
            engine.WriteLog($"Analyze Started", $"New Analyze started at " +
                $"{explicitStartTimestamp.ToString()}", TraceLevel.Info);
            engine.Parser.Analyse(sourceCodes, analyzeSetupInfo);
            swStart.Stop();
            var explicitFinishTimestamp = swStart.Elapsed;
            engine.WriteLog($"Analyze Finished", $"New Analyze Finished at " +
                $"{explicitFinishTimestamp.ToString()}", TraceLevel.Info);
            MemoryData.Display(explicitFinishTimestamp.ToString());
            engine.WriteLog($"Analyze for {sourceCodes.Count} files completed", "Analyze Type", TraceLevel.Info);
            swStart = Stopwatch.StartNew(); // restart the stopwatch;
            explicitStartTimestamp = swStart.Elapsed;

            Program.RecordingDataToFileSystem(engine.DB2);
            Console.WriteLine("Analysis Completed Successfully...");
            MemoryData.Display("");
            MemoryData.Display("-------------------------------------------------");
            return analyzeSetupInfo;
        }

        /// <summary>
        /// Like Run, but extends an existing setup instead of building one. A new engine is
        /// created, its DB becomes the setup's source provider, and the project's branch is added.
        /// Unlike Run2, it analyses at once, so no earlier results can be attached first.
        /// </summary>
        private AnalyzeSetup Run1(AnalyzeSetup analyzeSetupInfo, string project1, string outputDirectory, string CommonDataStorage, int sourceCodeOffsetId, out int sourceCodeCount)
        {
            var engine = EngineSetupStep1(project1, GetAnalyzeId(), outputDirectory, sourceCodeOffsetId);
            var sourceCodeProvider = new TestSourceCodeProvider(engine.DB as TestDBManager);
            // Replaced for each engine so that the setup's provider wraps this project's DB.
            analyzeSetupInfo.SourceCodeProvider = sourceCodeProvider;
            TestDBManager output = engine.DB as TestDBManager;
            CommonSetup(project1, outputDirectory, out string projectName);
            AnalyzeSetupStep2(engine, analyzeSetupInfo, analyzeSetupInfo.AnalyzeRootBase!, projectName, VELanguage.POWERBUILDER);
            output.SetSourceCodePBLHierarchyId(analyzeSetupInfo);

            List<VESourceCodeParserLocation> sourceCodes = engine.DB.GetSourceCodeLocations(-1);
            // Used to perform quick experiments on a subset of the sources
            if (FileCounter != -1)
                sourceCodes = sourceCodes.Take(FileCounter).ToList();
            (engine.DB2 as TestDBManagerV2).SourceCodeCounter = sourceCodes.Count;
            sourceCodeCount = sourceCodes.Count;
            var swStart = Stopwatch.StartNew();
            var explicitStartTimestamp = swStart.Elapsed;
            engine.WriteLog($"Analyze for {sourceCodes.Count} files", "Analyze Type", TraceLevel.Info);
            engine.WriteLog($"Analyze Started", $"New Analyze started at " +
                $"{explicitStartTimestamp.ToString()}", TraceLevel.Info);
            engine.Parser.Analyse(sourceCodes, analyzeSetupInfo);
            swStart.Stop();
            var explicitFinishTimestamp = swStart.Elapsed;
            engine.WriteLog($"Analyze Finished", $"New Analyze Finished at " +
                $"{explicitFinishTimestamp.ToString()}", TraceLevel.Info);
            engine.WriteLog($"Analyze for {sourceCodes.Count} files completed", "Analyze Type", TraceLevel.Info);
            swStart = Stopwatch.StartNew(); // restart the stopwatch;
            explicitStartTimestamp = swStart.Elapsed;

            Program.RecordingDataToFileSystem(engine.DB2);
            Console.WriteLine("Analysis Completed Successfully...");
            return analyzeSetupInfo;
        }

        /// <summary>
        /// First half of a run on an existing setup: creates the engine with the next analyze id
        /// and the given offset, points the setup's source provider at its DB, and adds the
        /// project's branch. No analysis happens here. The engine is returned so the caller can
        /// attach earlier results before passing it to Run2_1.
        /// </summary>
        private AnalyzeSetup Run2(AnalyzeSetup analyzeSetupInfo, string project1, string outputDirectory, string CommonDataStorage, int sourceCodeOffsetId,
                                    out int sourceCodeCount, out TestEngine engine)
        {
            engine = EngineSetupStep1(project1, GetAnalyzeId(), outputDirectory, sourceCodeOffsetId);
            var sourceCodeProvider = new TestSourceCodeProvider(engine.DB as TestDBManager);
            analyzeSetupInfo.SourceCodeProvider = sourceCodeProvider;
            TestDBManager output = engine.DB as TestDBManager;
            CommonSetup(project1, outputDirectory, out string projectName);
            AnalyzeSetupStep2(engine, analyzeSetupInfo, analyzeSetupInfo.AnalyzeRootBase!, projectName, VELanguage.POWERBUILDER);
            // -1 while nothing has been analysed; Run2_1 supplies the real count.
            sourceCodeCount = -1;
            return analyzeSetupInfo;
        }
        /// <summary>
        /// Second half of a run: collects the engine's locations, cut down by FileCounter, analyses
        /// them with the setup as it now stands, including any earlier results attached to it, and
        /// hands DB2 to the recorder. sourceCodeCount returns how many were analysed.
        /// </summary>
        private AnalyzeSetup Run2_1(TestEngine engine, AnalyzeSetup analyzeSetupInfo, out int sourceCodeCount)
        {
            TestDBManager output = engine.DB as TestDBManager;
            output.SetSourceCodePBLHierarchyId(analyzeSetupInfo);

            List<VESourceCodeParserLocation> sourceCodes = engine.DB.GetSourceCodeLocations(-1);
            // Used to perform quick experiments on a subset of the sources
            if (FileCounter != -1)
                sourceCodes = sourceCodes.Take(FileCounter).ToList();
            (engine.DB2 as TestDBManagerV2).SourceCodeCounter = sourceCodes.Count;
            sourceCodeCount = sourceCodes.Count;
            var swStart = Stopwatch.StartNew();
            var explicitStartTimestamp = swStart.Elapsed;
            engine.WriteLog($"Analyze for {sourceCodes.Count} files", "Analyze Type", TraceLevel.Info);
            engine.WriteLog($"Analyze Started", $"New Analyze started at " +
                $"{explicitStartTimestamp.ToString()}", TraceLevel.Info);
            engine.Parser.Analyse(sourceCodes, analyzeSetupInfo);
            swStart.Stop();
            var explicitFinishTimestamp = swStart.Elapsed;
            engine.WriteLog($"Analyze Finished", $"New Analyze Finished at " +
                $"{explicitFinishTimestamp.ToString()}", TraceLevel.Info);
            engine.WriteLog($"Analyze for {sourceCodes.Count} files completed", "Analyze Type", TraceLevel.Info);
            swStart = Stopwatch.StartNew(); // restart the stopwatch;
            explicitStartTimestamp = swStart.Elapsed;

            Program.RecordingDataToFileSystem(engine.DB2);
            Console.WriteLine("Analysis Completed Successfully...");
            return analyzeSetupInfo;
        }

        #region Run Setup
        /// <summary>
        /// Configures the engine the same way SetupEngine does: the analyze id, and for a
        /// TestDBManager DB the Output.txt target, links, item-order printing and the location-id
        /// offset.
        /// </summary>
        private TestEngine EngineSetupStep1(string projectDirectory, int analyzeId, string outputDirectory, int sourceCodeOffset)
        {
            #region Engine Setup
            var engine = new TestEngine(projectDirectory)
            {
                CurrentAnalyzeId = analyzeId
            };
            if (engine.DB is Output output)
            {
                var destinationFile = Path.Combine(outputDirectory, "Output.txt");
                output.OutputFile = destinationFile;
                output.IncludeLinks = true;
                output.SourceCodeLocationIdOffset = sourceCodeOffset;
                output.PrintItemOrderWise = true;
            }
            return engine;
            #endregion Engine Setup
        }

        /// <summary>
        /// Like CommonSetup, but also creates folders named ProjectName\stamp, with the stamp in
        /// milliseconds, under ItemsDirectory and DBItemsDirectory; both properties must already be
        /// set. DateTime.Now is read once for each path, so the two stamps can differ.
        /// </summary>
        private void DirectorySetup(string inputDirectory, string outputDir,

                                    out string projectName)
        {
            projectName = Path.GetFileNameWithoutExtension(inputDirectory);
            string outputDirectory = Path.Combine(outputDir, projectName);
            if (!Directory.Exists(outputDirectory)) Directory.CreateDirectory(outputDirectory);
            var itemsRootDirectory = Path.Combine(ItemsDirectory, $"{projectName}\\" +
                                      $"{DateTime.Now.ToString("yy-MM-dd-HH-mm-ss-fff")}");
            var dbRootDirectory = Path.Combine(DBItemsDirectory, $"{projectName}\\" +
                                      $"{DateTime.Now.ToString("yy-MM-dd-HH-mm-ss-fff")}");
            Program.CreateDirectoryIfNotExists(itemsRootDirectory);
            Program.CreateDirectoryIfNotExists(dbRootDirectory);
        }

        /// <summary>
        /// Builds a new AnalyzeSetup around the base tree shared by every project. The "Base" root
        /// at "/" gets the system objects, DLL Items, SqlServers and MessagesRootNode nodes, added
        /// in that order. Each node is recorded in DB2 with appId 1 as soon as it is created. The
        /// reporter, batch size, storage folder, cross-app flag, application list and earlier data
        /// are passed through to the setup.
        /// </summary>
        private AnalyzeSetup AnalyzeSetupStep1(TestEngine engine, TaskManagers taskmanagerType, IVEProgressInformationReporter? progressReport, int batchSize,
                                        string CommonDataStorage, bool isCrossAppAnalysis, List<string>? pbApplicationList, AnalysisData? analyzeData)
        {
            #region Analyze Setup
            // Invalid location ids mark the root as having no source code behind it.
            VEParserItemBase rootNodeAnalyse = new VEPowerBuilderObjectItem()
            {
                Type = VEItemType.UNKNOWN,
                Name = "RootNodeAnalyse",
                SourceCodeExtractedId = VELocationAttributes.INVALID_LOCATION_ID,
                SourceCodeID = VELocationAttributes.INVALID_LOCATION_ID,
                ParserId = "Base",
                HierarchyId = "/",
            };
            Record(rootNodeAnalyse, engine);

            PowerBuilderSetup pbSetup = new PowerBuilderSetup();
            var objSystemTypesRootNode = new VEPowerBuilderObjectItem
            {
                Type = VEItemType.PBL_BUILTIN_TYPE,
                Name = "PowerBuilder System Objects",
                SourceCodeExtractedId = VELocationAttributes.INVALID_LOCATION_ID,
                ParserId = "PBL_BUILTIN_TYPE",
            };
            // Attached before powerobject's hierarchy id is built from this node's HierarchyId,
            // which the initializer leaves unset.
            rootNodeAnalyse.AddNode(objSystemTypesRootNode);
            Record(objSystemTypesRootNode, engine);

            // The result is cast directly to a dictionary; any other type would throw
            // InvalidCastException here.
            var powerbuilLangDef = (Dictionary<string, Talmerex.VisualExpert.ParserV2.Model.VEPowerBuilderSystemType>)
                        engine.Parser.GetRootBuiltInType(VELanguage.POWERBUILDER, new Version(11, 5));
            pbSetup.SystemTypesRootNode = objSystemTypesRootNode;
            pbSetup.SystemTypes = powerbuilLangDef;
            var powerObjectSystem = (pbSetup.SystemTypes as Dictionary<string, VEPowerBuilderSystemType>)!["powerobject"];
            powerObjectSystem.GenerateSystemTypeHierarchyId(pbSetup.SystemTypesRootNode!.HierarchyId, 0);


            var dllSourceCodesObjectBase = new VEPowerBuilderObjectItem
            {
                Name = "DLL Items",
                ParserId = "DLLItems",
                Type = VEItemType.PBL_DLL_ROOT_TYPE
            };
            rootNodeAnalyse.AddNode(dllSourceCodesObjectBase);
            Record(dllSourceCodesObjectBase, engine);

            SqlServerSetup sqlSetup = new SqlServerSetup();
            sqlSetup.Database = "<No Database>";
            sqlSetup.Scheme = "<No Schema>";
            sqlSetup.Server = "<No Server>";

            CSharpSetup csSetup = new CSharpSetup() { Namespace = "SampleParallelTestNamespace" };
            OracleSetup orSetup = new OracleSetup();

            // This flow puts PowerBuilder first, then SQL Server, C#, Oracle, and UNKNOWN last.
            List<VELanguage> lp = new List<VELanguage>()
            {
                VELanguage.POWERBUILDER, VELanguage.SQLSERVER, VELanguage.CSHARP, VELanguage.ORACLE,VELanguage.UNKNOWN
            };
            TestSourceCodeProvider scp = new TestSourceCodeProvider(engine.DB as TestDBManager);

            // A new CommonSetup; unlike PowerBuilderAnalyze, nothing is taken from
            // ParserAnalyzeTester.
            CommonSetup common = new CommonSetup();
            var analyzeSetup = new AnalyzeSetup(rootNodeAnalyse, lp, taskmanagerType, csSetup, sqlSetup, pbSetup, orSetup, common, scp, progressReport,
                                                batchSize);
            analyzeSetup.CommonInfo.AnalysisCommonDataDirectory = CommonDataStorage;
            analyzeSetup.DLLRootNode = dllSourceCodesObjectBase;
            analyzeSetup.AnalyzeRootBase = rootNodeAnalyse;
            // SetupSqlServerRootNodes finds this node for each project by its ParserId,
            // "SqlServers".
            var sqlServerRooNode = new VESqlServerItem
            {
                Name = "SqlServers",
                ParserId = "SqlServers",
                Type = VEItemType.SQL_ROOT_TYPE,
            };
            rootNodeAnalyse.AddNode(sqlServerRooNode);
            Record(sqlServerRooNode, engine);
            analyzeSetup.CommonInfo.IsCrossAppAnalysis = isCrossAppAnalysis;
            analyzeSetup.PowerBuilderInfo.Applications = pbApplicationList;
            analyzeSetup.CommonInfo.CrossAppAnalysisData = analyzeData;
            analyzeSetup.ExceptionInfo = GetExceptionInfo(rootNodeAnalyse, engine);
            return analyzeSetup;
            #endregion Analyze Setup
        }

        /// <summary>
        /// Adds a recorded MessagesRootNode under the analysis root and returns an exception setup
        /// whose exception list starts empty.
        /// </summary>
        private ExceptionSetup GetExceptionInfo(VEParserItemBase rootNodeAnalyse, TestEngine engine)
        {
            ExceptionSetup exSetup = new ExceptionSetup();
            VEPowerBuilderObjectItem rootNodeMessages = new VEPowerBuilderObjectItem()
            {
                Name = "MessagesRootNode",
                SourceCodeExtractedId = VELocationAttributes.INVALID_LOCATION_ID,
                ParserId = "MessagesRootNode",
            };
            exSetup.MessagesRootNode = rootNodeMessages;
            rootNodeAnalyse.AddNode(rootNodeMessages);
            Record(rootNodeMessages, engine);

            exSetup.Exceptions = new List<VEException>();

            return exSetup;
        }

        /// <summary>
        /// Copies each argument into the matching property of a new VEException, with no checks and
        /// no defaults.
        /// </summary>
        private VEException GetException(VEExceptionType exceptionType, VEExceptionItemType exceptionItemType, string itemName, List<string> parameters,
                                         string parentName, string itemNameFormat, VEParserItemBase categoryItem)
        {
            VEException veException = new VEException
            {
                ExceptionType = exceptionType,
                ExceptionItemType = exceptionItemType,
                ItemName = itemName,
                Parameters = parameters,
                ParentName = parentName,
                ItemNameFormat = itemNameFormat,
                CategoryItem = categoryItem
            };
            return veException;
        }


        /// <summary>
        /// Adds one project's branch to the shared tree. It always adds a target node whose
        /// ParserId includes a new GUID, so the target nodes of repeated runs never share an id,
        /// and records it under CommonInfo.AppId; the language decides what else is added.
        /// </summary>
        private void AnalyzeSetupStep2(TestEngine engine, AnalyzeSetup analyzeSetupInfo, VEParserItemBase rootNodeAnalyse, string appName, VELanguage language)
        {
            #region Main Branch Setup
            VEPowerBuilderObjectItem pbTargetNode = new VEPowerBuilderObjectItem()
            {
                Name = $"Target {appName}",
                Type = VEItemType.PBL_WORKSPACE_WIZARD_TARGET_TYPE, // This is a guess rather than decision 
                ParserId = $"PBTarget_{Guid.NewGuid().ToString()}"
            };
            rootNodeAnalyse.AddNode(pbTargetNode);
            Record(pbTargetNode, engine, analyzeSetupInfo.CommonInfo.AppId);



            // UNKNOWN, SQLSERVER and ORACLE add nothing beyond the target node. POWERBUILDER also
            // makes the target the application root and adds a virtual-items node and a SQL Server
            // branch. CSHARP adds only the SQL Server branch and leaves ApplicationRootBase
            // unchanged.
            switch (language)
            {
                case VELanguage.UNKNOWN:
                    break;
                case VELanguage.SQLSERVER:
                    break;
                case VELanguage.ORACLE:
                    break;
                case VELanguage.POWERBUILDER:
                    var virtualItemRootNode = new VEPowerBuilderObjectItem
                    {
                        Name = "Virtual Items",
                        ParserId = $"{pbTargetNode.ParserId}|VirtualItems",
                    };
                    virtualItemRootNode.Type = VEItemType.UNKNOWN;
                    // Both are replaced for every project, which is why RunAnalyze reads ParserIds
                    // right after each Run or Run2.
                    analyzeSetupInfo.PowerBuilderInfo.ApplicationRootBase = pbTargetNode;
                    analyzeSetupInfo.PowerBuilderInfo.VirtualItemRootNode = virtualItemRootNode;
                    pbTargetNode.AddNode(virtualItemRootNode);
                    Record(virtualItemRootNode, engine, analyzeSetupInfo.CommonInfo.AppId);
                    SetupSqlServerRootNodes(analyzeSetupInfo, engine);
                    break;
                case VELanguage.CSHARP:
                    SetupSqlServerRootNodes(analyzeSetupInfo, engine);
                    break;
                default:
                    break;
            }
            #endregion Main Branch Setup
        }

        /// <summary>
        /// Adds a numbered SQL Server root under the shared "SqlServers" node, with virtual-items
        /// and files children, and points SqlServerInfo at them, replacing the previous project's
        /// nodes. AnalyzeRootBase must have a child keyed "SqlServers".
        /// </summary>
        private void SetupSqlServerRootNodes(AnalyzeSetup analyzeSetupInfo, TestEngine engine)
        {
            var sqlServerDataTypeseRootNode = analyzeSetupInfo.AnalyzeRootBase.Children["SqlServers"];
            // The number comes from the current child count: the first project gets "Sql Server1",
            // the second "Sql Server2", the third "Sql Server3".
            var rootParserId = "Sql Server" + (sqlServerDataTypeseRootNode.Children.Count + 1).ToString();
            VESqlServerItem sqlServerRooNode = new VESqlServerItem
            {
                Name = rootParserId,
                ParserId = rootParserId,
                Type = VEItemType.SQL_ROOT_TYPE,
            };
            sqlServerDataTypeseRootNode.AddNode(sqlServerRooNode);
            Record(sqlServerRooNode, engine, analyzeSetupInfo.CommonInfo.AppId);
            analyzeSetupInfo.SqlServerInfo.ServerRootNode = sqlServerRooNode;

            // Child ParserIds extend the root's, for example "Sql Server1|VirtualItems" and "Sql
            // Server1|SQLFiles".
            VESqlServerItem virtualSqlServerRoot = new VESqlServerItem()
            {
                Name = "Sql Server Virtual Items",
                ParserId = analyzeSetupInfo.SqlServerInfo.ServerRootNode.ParserId + "|VirtualItems",
                Type = VEItemType.UNKNOWN
            };
            sqlServerRooNode.AddNode(virtualSqlServerRoot);
            Record(virtualSqlServerRoot, engine, analyzeSetupInfo.CommonInfo.AppId);

            analyzeSetupInfo.SqlServerInfo.VirtualRootNode = virtualSqlServerRoot;

            VESqlServerItem sqlFilesRoot = new VESqlServerItem()
            {
                Name = "Sql Server Files",
                ParserId = sqlServerRooNode.ParserId + "|SQLFiles"
            };
            sqlFilesRoot.Type = VEItemType.UNKNOWN;
            sqlServerRooNode.AddNode(sqlFilesRoot);
            Record(sqlFilesRoot, engine, analyzeSetupInfo.CommonInfo.AppId);
            analyzeSetupInfo.SqlServerInfo.FileSqlRoot = sqlFilesRoot;
        }

        #endregion Run Setup

        /// <summary>
        /// Wraps one item in a VEDBItem tagged with appId and records it in DB2 as a one-item list.
        /// Base-tree nodes keep the default appId of 1, while project nodes pass CommonInfo.AppId.
        /// </summary>
        private void Record(VEParserItemBase item, TestEngine engine, int appId = 1)
        {
            VEDBItem dbItem = new VEDBItem();
            dbItem.FillDBItem(item, appId);
            engine.DB2.Record(new List<VEDBItem> { dbItem });
        }
    }
}
