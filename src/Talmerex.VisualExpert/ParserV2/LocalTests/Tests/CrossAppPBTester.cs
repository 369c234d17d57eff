/*
 * Runs parser analyses over several project directories in sequence so that later runs can draw on
 * the results of earlier ones. For each project it builds a test engine and a tree of root nodes
 * (application, system types, DLL items, code rules, database servers) inside an AnalyzeSetup, and
 * records those nodes through the engine's DB2. It then passes the project's source locations to
 * the parser and writes the recorded data to disk. Between runs, the count of analyzed files is
 * added to the next engine's source-code offset, and each run's result is stored under its root
 * node's ParserId. Variants 2 and 3 build one AnalyzeSetup with the first project and reuse it for
 * later projects through CreateAnalyzeSetup2. The instance keeps an analyze-id counter and the
 * item directories that SetupDBItemsDirectory overwrites.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.Common.Parser;
using Talmerex.VisualExpert.ParserV2.ItemRecorder;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions;
using Talmerex.VisualExpert.ParserV2.Tests;
using Talmerex.VisualExpert.VERuleEngine;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace Talmerex.VisualExpert.ParserV2.LocalTests.Tests
{
    class CrossAppPBTester
    {
        /// <summary>
        /// Counter behind GetAnalyzeId. It starts at 0, so the first engine built by this instance
        /// gets analyze id 1, the second gets 2, and so on.
        /// </summary>
        private int _analyzeId = 0;

        /// <summary>
        /// Stores the two directories and the limits as given. ProcessorType defaults to the
        /// parallel task list and can be changed through its setter before a run.
        /// </summary>
        public CrossAppPBTester(string itemsDir, string dbItemsDir, int fileCounter, int batchSize)
        {
            ItemsDirectory = itemsDir;
            DBItemsDirectory = dbItemsDir;
            FileCounter = fileCounter;
            BATCH_SIZE = batchSize;
            ProcessorType = TaskManagers.Parallel_Tasks_List;
        }

        public TaskManagers ProcessorType { get; set; }

        public string ItemsDirectory { get; set; }

        public string DBItemsDirectory { get; set; }

        /// <summary>
        /// Caps how many source locations each run analyzes: -1 means every location, any other
        /// value goes to Take. For example, 0 analyzes nothing, and 50 with only 30 locations
        /// analyzes all 30.
        /// </summary>
        public int FileCounter { get; set; }

        /// <summary>
        /// Copied into every AnalyzeSetup as its BatchSize, replacing the 0 that
        /// PowerBuilderAnalyze passes to the constructor.
        /// </summary>
        public int BATCH_SIZE { get; set; }

        /// <summary>
        /// Increments before returning, so successive calls give 1, 2, 3. Each engine built by the
        /// Variant 2 and 3 helpers takes the next value.
        /// </summary>
        public int GetAnalyzeId()
        {
            _analyzeId++;
            return _analyzeId;
        }

        #region Variant 1 - Run CrossApp Analyze with PowerBuilder with Every project make sure it is exposed at least once in a place

        #region Cross App PB
        /// <summary>
        /// Analyzes three PowerBuilder projects in order against one shared root. The first two
        /// collect their PowerBuilderAnalysisResult strings by app name, and the third receives
        /// both as previous analysis results together with an explicit application list. Each run
        /// also receives the previous run's AnalysisDataDirectory as its common data directory, so
        /// the data chains App1 to App2 to App3.
        /// </summary>
        private void RunCrossAppPBTest()
        {
            string baseDir = @"D:\Temp\PB-lab\Cross App Analysis\PB-CrossReference-PB-And-Sql";
            string dir1 = System.IO.Path.Combine(baseDir, "Project1");
            string dir2 = System.IO.Path.Combine(baseDir, "Project2");
            string dir3 = System.IO.Path.Combine(baseDir, "Project3");
            string outputDir = @"E:\Temp\PB-Lab\Tests\PBTest\Source\Output";
            object pbSystemTypes;
            bool isPbSystemTypesRecorded = false;
            // app1Id becomes the engine's analyze id and app2Id its source-code location id
            // offset. Both start at 100, and only app2Id accumulates file counts.
            int app1Id = 100;
            int app2Id = 100;
            int sourceCodeCount;
            string app1CommonDataDirectory = null;
            Dictionary<string, string> analyzeResultsForPb = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            // One root shared by all three runs. CreateAnalyzeSetup attaches each app under it, so
            // App1, App2 and App3 take child indexes 0, 1 and 2 when their hierarchy ids are
            // generated.
            VEParserItemBase rootAllAnalyzeBase = new VEPowerBuilderItem
            {
                Name = "All Analyze Root",
                HierarchyId = "/"
            };

            TestEngine engineToAnalyseOnlyOnce = SetupEngine(dir1, outputDir, app1Id, app2Id);
            // The built-in PowerBuilder types are loaded once from the first engine and the same
            // object is handed to all three runs. Only the first run generates hierarchy ids for
            // them, because isPbSystemTypesRecorded is still false.
            pbSystemTypes = engineToAnalyseOnlyOnce.Parser.GetRootBuiltInType(VELanguage.POWERBUILDER, new Version(11, 5));

            isPbSystemTypesRecorded = false;
            AnalysisData pbAnalysisData = null;
            AnalyzeSetup app1Setup = PowerBuilderAnalyze(rootAllAnalyzeBase, engineToAnalyseOnlyOnce, dir1, outputDir
                , "App1", pbSystemTypes, ProcessorType, true,
                isPbSystemTypesRecorded, pbAnalysisData, app1CommonDataDirectory, null, out sourceCodeCount);

            // CrossAppAnalysisData was null going into this run, so this line expects Analyse to
            // have set it. If it did not, reading PowerBuilderAnalysisResult throws
            // NullReferenceException.
            analyzeResultsForPb.Add("App1", app1Setup.CommonInfo.CrossAppAnalysisData.PowerBuilderAnalysisResult);
            // From here on CreateAnalyzeSetup skips regenerating the powerobject hierarchy ids, so
            // the ids placed by App1 stay in force.
            isPbSystemTypesRecorded = true;

            app1Id = 101;
            // Shifts the offset by the files just analyzed. With 40 files in App1, App2's engine
            // starts its source-code location ids at 140, and App3's at 140 plus App2's count.
            app2Id += sourceCodeCount;

            TestEngine engineToAnalyseOnlyTwice = SetupEngine(dir2, outputDir, app1Id, app2Id);
            app1CommonDataDirectory = app1Setup.CommonInfo.AnalysisDataDirectory;
            AnalyzeSetup app2Setup = PowerBuilderAnalyze(rootAllAnalyzeBase, engineToAnalyseOnlyTwice, dir2, outputDir,
                "App2", pbSystemTypes, ProcessorType, true, isPbSystemTypesRecorded, pbAnalysisData, app1CommonDataDirectory, null, out sourceCodeCount);

            analyzeResultsForPb.Add("App2", app2Setup.CommonInfo.CrossAppAnalysisData.PowerBuilderAnalysisResult);
            app1Id = 102;
            app2Id += sourceCodeCount;
            TestEngine crossAppEngine = SetupEngine(dir3, outputDir, app1Id, app2Id);
            app1CommonDataDirectory = app2Setup.CommonInfo.AnalysisDataDirectory;

            // Passed as PowerBuilderInfo.Applications to the third run only. The first two runs
            // get null.
            List<string> applications = new List<string>();
            applications.Add("App3");
            applications.Add("App1");
            applications.Add("App2");

            // The first two runs got null analysis data; the third gets a fresh AnalysisData
            // holding both earlier results under their app names. The ignore-case comparer on
            // analyzeResultsForPb lets the lookups succeed whatever the key casing.
            pbAnalysisData = new AnalysisData();
            pbAnalysisData.PowerBuilderPreviousAnalysisResults.Add("App1", analyzeResultsForPb["App1"]);
            pbAnalysisData.PowerBuilderPreviousAnalysisResults.Add("App2", analyzeResultsForPb["App2"]);

            // This is the only run passed false for isCrossAppAnalysis. It carries the earlier
            // results through pbAnalysisData instead.
            AnalyzeSetup app3Setup = PowerBuilderAnalyze(rootAllAnalyzeBase, crossAppEngine, dir3, outputDir, "App3", pbSystemTypes, ProcessorType,
                false, isPbSystemTypesRecorded, pbAnalysisData, app1CommonDataDirectory, applications, out sourceCodeCount);
        }

        /// <summary>
        /// Takes the project name from the last path segment without its extension, and makes sure
        /// an output subfolder of that name exists. For example, a directory ending in Project1
        /// gives Project1, and one ending in My.App gives My.
        /// </summary>
        private void CommonSetup(string inputDirectory, string outputDir, out string projectName)
        {
            projectName = System.IO.Path.GetFileNameWithoutExtension(inputDirectory);
            string currentOutputDir = System.IO.Path.Combine(outputDir, projectName);
            if (!System.IO.Directory.Exists(currentOutputDir))
                System.IO.Directory.CreateDirectory(currentOutputDir);
        }

        /// <summary>
        /// Configures the output only when engine.DB is a TestDBManager; otherwise the engine comes
        /// back with just its analyze id set. Every engine made here writes to the same Output.txt
        /// in outputDir.
        /// </summary>
        private TestEngine SetupEngine(string inputDirectory, string outputDir, int analyzeId, int sourceCodeOffset)
        {
            TestEngine engine = new TestEngine(inputDirectory);
            engine.CurrentAnalyzeId = analyzeId;
            TestDBManager dbManager = engine.DB as TestDBManager;
            if (dbManager != null)
            {
                string outputPath = System.IO.Path.Combine(outputDir, "Output.txt");
                dbManager.OutputFile = outputPath;
                dbManager.IncludeLinks = true;
                dbManager.SourceCodeLocationIdOffset = sourceCodeOffset;
                dbManager.PrintItemOrderWise = true;
            }

            return engine;
        }

        /// <summary>
        /// Builds the language setups for one PowerBuilder project, wraps them in an AnalyzeSetup
        /// through CreateAnalyzeSetup, and adds the cross-app fields. It then analyzes the
        /// project's source locations, trimmed by FileCounter, records DB2 to disk, and returns the
        /// setup so the caller can read its result. sourceCodeCount reports how many locations were
        /// analyzed, after trimming.
        /// </summary>
        private AnalyzeSetup PowerBuilderAnalyze(VEParserItemBase parentNode, TestEngine engine, string inputDirectory, string outputDir,
            string appName, object pbSystemTypes, TaskManagers processingType, bool isCrossAppAnalysis, bool isPbSystemTypesRecorded,
            AnalysisData analysisData, string analysisCommonDataDirectory, List<string> applications, out int sourceCodeCount)
        {
            CommonSetup(inputDirectory, outputDir, out string projectName);
            TestDBManager dbManager = engine.DB as TestDBManager;

            // Languages are listed in the order the parser receives them as priority, with
            // PowerBuilder first.
            List<VELanguage> languagesPriority = new List<VELanguage>
            {
                VELanguage.POWERBUILDER,
                VELanguage.GenericSQL,
                VELanguage.CSHARP,
                VELanguage.PL_SQL
            };

            CSharpSetup csharpInfo = new CSharpSetup()
            {
                Namespace = "SonataPBTestNamespace"
            };

            SqlServerSetup sqlserverInfo = new SqlServerSetup()
            {
                Server = "SonataPBTestServer",
                Database = "SonataPBTestDatabase",
                Scheme = "dbo"
            };

            PowerBuilderSetup powerBuilderInfo = new PowerBuilderSetup();
            powerBuilderInfo.SystemTypes = pbSystemTypes;
            powerBuilderInfo.IsSystemTypesRecorded = isPbSystemTypesRecorded;
            powerBuilderInfo.Applications = applications;
            OracleSetup oracleInfo = null;

            // The common setup for this project is fetched by name. The three cross-app fields on
            // it are then overwritten after the AnalyzeSetup exists.
            CommonSetup commonInfo = ParserAnalyzeTester.GetCommonInfo(projectName);
            TaskManagers taskmanagerType = processingType;
            // Zero here is replaced by BATCH_SIZE inside CreateAnalyzeSetup.
            int batchSize = 0;
            ISourceCodeProvider sourceCodeProvider = new TestSourceCodeProvider(dbManager);
            TestProgressReporter progressReporter = new TestProgressReporter();

            AnalyzeSetup analyzeSetupInfo = CreateAnalyzeSetup(parentNode, appName, languagesPriority, taskmanagerType, csharpInfo, sqlserverInfo,
                powerBuilderInfo, oracleInfo, commonInfo, sourceCodeProvider, progressReporter, batchSize, isPbSystemTypesRecorded);
            analyzeSetupInfo.CommonInfo.IsCrossAppAnalysis = isCrossAppAnalysis;
            analyzeSetupInfo.CommonInfo.CrossAppAnalysisData = analysisData;
            analyzeSetupInfo.CommonInfo.AnalysisCommonDataDirectory = analysisCommonDataDirectory;
            // Unlike SetupEngine, this line has no null check: engine.DB must be a TestDBManager
            // and engine.DB2 a TestDBManagerV2, or these calls throw NullReferenceException. The
            // setup tree must already be built when the source PBL hierarchy id is set.
            dbManager.SetSourceCodePBLHierarchyId(analyzeSetupInfo);
            var sourceFileLocations = engine.DB.GetSourceCodeLocations(-1);
            if (FileCounter != -1) sourceFileLocations = sourceFileLocations.Take(FileCounter).ToList();
            var dbm2 = engine.DB2 as TestDBManagerV2;
            // The DB2 counter gets the trimmed count, not the full number of source locations.
            dbm2.SourceCodeCounter = sourceFileLocations.Count;

            sourceCodeCount = sourceFileLocations.Count;

            // mx is read right after StartNew, so the start log shows an elapsed time near zero;
            // the finish log shows the run's duration.
            Stopwatch watch = Stopwatch.StartNew();
            TimeSpan mx = watch.Elapsed;
            engine.WriteLog($"Analyze for {sourceFileLocations.Count} files", "Analyze Type", System.Diagnostics.TraceLevel.Info);
            engine.WriteLog($"Analyze Started", $"New Analyze started at {mx}", System.Diagnostics.TraceLevel.Info);
            engine.Parser.Analyse(sourceFileLocations, analyzeSetupInfo);
            watch.Stop();
            // The progress reporter's watcher is stopped only after Analyse returns.
            progressReporter.StopWatcher();
            TimeSpan my = watch.Elapsed;
            engine.WriteLog($"Analyze Finished", $"New Analyze Finished at {my}", System.Diagnostics.TraceLevel.Info);
            engine.WriteLog($"Analyze for {sourceFileLocations.Count} files completed", "Analyze Type", System.Diagnostics.TraceLevel.Info);
            watch = Stopwatch.StartNew();
            mx = watch.Elapsed;
            // Writes everything recorded in DB2 during the run to the file system before the setup
            // is handed back.
            Program.RecordingDataToFileSystem(engine.DB2);
            Console.WriteLine("Completed Successfully...Press Enter to exit");
            return analyzeSetupInfo;
        }

        /// <summary>
        /// Builds this setup's tree: an application node (attached to parentNode when given) with
        /// children DLL Items, the PowerBuilder app root and the Sql Server Root. The app root
        /// holds the system-types and virtual-item nodes; the Sql Server Root holds its virtual
        /// items and files node. Each hierarchy id is generated from the parent's id and the
        /// parent's child count before the child is added, so the count is the new child's index.
        /// Generating after the Add would skip an index.
        /// </summary>
        private AnalyzeSetup CreateAnalyzeSetup(VEParserItemBase parentNode, string appName, List<VELanguage> languagesPriority, 
            TaskManagers taskmanagerType, CSharpSetup csharpInfo, SqlServerSetup sqlserverInfo, PowerBuilderSetup powerBuilderInfo,
            OracleSetup oracleInfo, CommonSetup commonInfo, ISourceCodeProvider sourceCodeProvider,
            IVEProgressInformationReporter progressReporter, int batchSize, bool isPbSystemTypesRecorded)
        {
            VEParserItemBase rootNodeAnalyse;
            // Without a parent, the app node itself becomes a root with hierarchy id "/" and is
            // attached to nothing.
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
                rootNodeAnalyse.GenerateHierarchyId(parentNode.HierarchyId, parentNode.Children.Count);
                // Children is keyed by ParserId, which equals appName. A second app with the same
                // name under the same parent therefore throws ArgumentException.
                parentNode.Children.Add(rootNodeAnalyse.ParserId, rootNodeAnalyse);
            }
            rootNodeAnalyse.Type = VEItemType.APPLICATION;

            AnalyzeSetup analyzeSetupInfo = new AnalyzeSetup(rootNodeAnalyse, languagesPriority, taskmanagerType, csharpInfo, sqlserverInfo, powerBuilderInfo, 
                oracleInfo, commonInfo, sourceCodeProvider, progressReporter, batchSize);
            // Overrides the batch size given to the constructor with the instance's BATCH_SIZE.
            analyzeSetupInfo.BatchSize = BATCH_SIZE;
            analyzeSetupInfo.AnalyzeRootBase = rootNodeAnalyse;

            // ParserIds are prefixed with appName so that several apps under one shared root keep
            // distinct keys. For example, App2 gives "App2|DLLItems".
            VEParserItemBase DLLRootNode = new VEPowerBuilderItem()
            {
                Name = "DLL Items",
                ParserId = appName + "|" + "DLLItems"
            };

            DLLRootNode.Type = VEItemType.DLLITEM;
            DLLRootNode.GenerateHierarchyId(analyzeSetupInfo.AnalyzeRootBase.HierarchyId, analyzeSetupInfo.AnalyzeRootBase.Children.Count);
            analyzeSetupInfo.AnalyzeRootBase.Children.Add(DLLRootNode.ParserId, DLLRootNode);
            analyzeSetupInfo.DLLRootNode = DLLRootNode;

            VEParserItemBase pbApplicationRootNode = new VEPowerBuilderItem()
            {
                Name = "SonataPBAppRoot",
                ParserId = appName + "|" + "SonataPBAppRoot",
            };
            pbApplicationRootNode.Type = VEItemType.APPLICATION;
            // The app root is stored in the setup before its hierarchy id is generated. Later
            // siblings read its HierarchyId through PowerBuilderInfo, so they see the generated
            // value.
            analyzeSetupInfo.PowerBuilderInfo.ApplicationRootBase = pbApplicationRootNode;
            pbApplicationRootNode.GenerateHierarchyId(analyzeSetupInfo.AnalyzeRootBase.HierarchyId, analyzeSetupInfo.AnalyzeRootBase.Children.Count);
            analyzeSetupInfo.AnalyzeRootBase.Children.Add(pbApplicationRootNode.ParserId, pbApplicationRootNode);

            VEParserItemBase systemTypeRootNode = new VEPowerBuilderItem()
            {
                Name = "PowerBuilder System Objects",
                ParserId = pbApplicationRootNode.ParserId + "|" + "PBL_BUILTIN_TYPE",
            };

            systemTypeRootNode.Type = VEItemType.BASE_ROOT;
            systemTypeRootNode.GenerateHierarchyId(analyzeSetupInfo.PowerBuilderInfo.ApplicationRootBase.HierarchyId, analyzeSetupInfo.PowerBuilderInfo.ApplicationRootBase.Children.Count);
            analyzeSetupInfo.PowerBuilderInfo.ApplicationRootBase.Children.Add(systemTypeRootNode.ParserId, systemTypeRootNode);
            analyzeSetupInfo.PowerBuilderInfo.SystemTypesRootNode = systemTypeRootNode;

            VEParserItemBase virtualItemRootNode = new VEPowerBuilderItem()
            {
                Name = "Power Builder Virtual Items",
                ParserId = pbApplicationRootNode.ParserId + "|" + "VirtualItems",

            };
            virtualItemRootNode.Type = VEItemType.UNKNOWN;
            virtualItemRootNode.GenerateHierarchyId(analyzeSetupInfo.PowerBuilderInfo.ApplicationRootBase.HierarchyId, analyzeSetupInfo.PowerBuilderInfo.ApplicationRootBase.Children.Count);
            analyzeSetupInfo.PowerBuilderInfo.ApplicationRootBase.Children.Add(virtualItemRootNode.ParserId, virtualItemRootNode);
            analyzeSetupInfo.PowerBuilderInfo.VirtualItemRootNode = virtualItemRootNode;

            // Runs only for the first PowerBuilder run. It places the powerobject type at index 0
            // under the system-types node. The cast gives null if SystemTypes is another type, and
            // a missing "powerobject" key throws KeyNotFoundException.
            if (!isPbSystemTypesRecorded)
            {
                Dictionary<string, VEPowerBuilderSystemType> systemTypeDictionary = powerBuilderInfo.SystemTypes as Dictionary<string, VEPowerBuilderSystemType>;
                VEPowerBuilderSystemType pbObjectSystemType = systemTypeDictionary["powerobject"];
                VEPowerBuilderItemExtensions.GenerateSystemTypeHierarchyId(pbObjectSystemType, powerBuilderInfo.SystemTypesRootNode.HierarchyId, 0);
            }

            // Uses the app node's ParserId, which is appName, as its prefix. This keeps each app's
            // server root key distinct, for example "App1|Sql Server Root".
            VEParserItemBase sqlServerRootNode = new VESqlServerItem()
            {
                Name = "Sql Server Root",
                ParserId = analyzeSetupInfo.AnalyzeRootBase.ParserId + "|" + "Sql Server Root",
            };
            sqlServerRootNode.Type = VEItemType.SERVERSQLITEM_ROOT;
            sqlServerRootNode.GenerateHierarchyId(analyzeSetupInfo.AnalyzeRootBase.HierarchyId, analyzeSetupInfo.AnalyzeRootBase.Children.Count);
            analyzeSetupInfo.AnalyzeRootBase.Children.Add(sqlServerRootNode.ParserId, sqlServerRootNode);
            // The next lines read this node back through analyzeSetupInfo.SqlServerInfo, so they
            // rely on the setup holding this same sqlserverInfo instance.
            sqlserverInfo.ServerRootNode = sqlServerRootNode;

            VEParserItemBase virtualRootNodeServer = new VESqlServerItem()
            {
                Name = "Sql Server Virtual Items",
                ParserId = sqlServerRootNode.ParserId + "|" + "VirtualItems",
            };
            virtualRootNodeServer.Type = VEItemType.UNKNOWN;
            virtualRootNodeServer.GenerateHierarchyId(analyzeSetupInfo.SqlServerInfo.ServerRootNode.HierarchyId, analyzeSetupInfo.SqlServerInfo.ServerRootNode.Children.Count);
            analyzeSetupInfo.SqlServerInfo.ServerRootNode.Children.Add(virtualRootNodeServer.ParserId, virtualRootNodeServer);
            analyzeSetupInfo.SqlServerInfo.VirtualRootNode = virtualRootNodeServer;

            VEParserItemBase fileSqlRoot = new VESqlServerItem()
            {
                Name = "Sql Server Files",
                ParserId = sqlServerRootNode.ParserId + "|" + "SQLFiles",
            };
            fileSqlRoot.Type = VEItemType.UNKNOWN;
            fileSqlRoot.GenerateHierarchyId(analyzeSetupInfo.SqlServerInfo.ServerRootNode.HierarchyId, analyzeSetupInfo.SqlServerInfo.ServerRootNode.Children.Count);
            analyzeSetupInfo.SqlServerInfo.ServerRootNode.Children.Add(fileSqlRoot.ParserId, fileSqlRoot);
            analyzeSetupInfo.SqlServerInfo.FileSqlRoot = fileSqlRoot;

            return analyzeSetupInfo;
        }
        #endregion

        #endregion

        #region Variant 2

        /// <summary>
        /// Analyzes a SQL project, then a PL/SQL project, then a PowerBuilder project, all sharing
        /// one AnalyzeSetup built by the first. Offsets run 100, then 100 plus n1, then 100 plus n1
        /// plus n2, where n1 and n2 are the first two file counts. The PowerBuilder run is given
        /// the two SQL-side results as previous analysis results.
        /// </summary>
        public void RunAnalyzeExtended()
        {
            string baseDir = @"E:\Temp\PB-Lab\Cross App Analysis\Cross-Apps\Cross-Apps-PB-PLSQL-SQL";
            string sqlProjectDirectory = System.IO.Path.Combine(baseDir, "SQL");
            string PLsqlProjectDirectory = System.IO.Path.Combine(baseDir, "PLSQL");
            string pbProjectDirectory = System.IO.Path.Combine(baseDir, "PB");

            ProjectType sqlProjectType = ProjectType.SQL;
            ProjectType PLsqlProjectType = ProjectType.PLSQL;
            ProjectType pbProjectType = ProjectType.PowerBuilder;

            string outputDirectory = @"E:\Temp\PB-Lab\Analysis\CrossApps\Output\";
            string commonDataStorage = @"E:\Temp\PB-Lab\Analysis\CrossApps\CrossAppCommonData\";
            // The storage directory is wiped first and the DB and Items subfolders are created
            // afterwards. In the reverse order, the wipe would remove the subfolders just made.
            SetupCommonDataStorageDirectory(commonDataStorage);
            SetupDBItemsDirectory(commonDataStorage);

            // Despite its name, this dictionary receives the PowerBuilder results: AddResultByType
            // and SetupPreviousResults take it as their pbResults argument.
            Dictionary<string, string> analysisNameList = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, object> analyzeResultsFromPLSql = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, object> analyzeResultsFromSql = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

            int sourceCodeOffsetId = 100;
            int sourceCodeCount;

            Dictionary<string,string> analysisSetupProjectOne = new Dictionary<string,string>();
            Dictionary<string,string> analysisSetupProjectTwo = new Dictionary<string,string>();
            Dictionary<string,string> analysisSetupProjectThree = new Dictionary<string,string>();

            int currentProjectNumber = 0;
            currentProjectNumber = 1;

            // A null ParserId gives the cross-app root the ParserId "Base". Its hierarchy id is
            // set here because nothing above it generates one.
            VEParserItemBase crossAppRootNode = CreateRootNodeAnalyze(null);
            crossAppRootNode.HierarchyId = "/";

            // Builds the full setup with the first engine, including the system-type roots and the
            // Database Servers node. Later projects reuse all of these.
            AnalyzeSetup analyzeSetupInfo = CreateAnalyzeSetup(crossAppRootNode, sqlProjectDirectory, outputDirectory,
                commonDataStorage, sourceCodeOffsetId, out TestEngine engine1, VELanguage.TSQL);
            // The cross-app root is recorded through the first engine's DB2 only, with app id 1.
            Record(crossAppRootNode, engine1, 1);

            AnalyzeSetup analyzeSetupApp1 = Run(analyzeSetupInfo, engine1, sqlProjectDirectory, out sourceCodeCount);
            // For a SQL project this stores the server root's ParserId under key "1" in
            // analysisSetupProjectTwo, and the AnalyzeResult under that ParserId in
            // analyzeResultsFromSql.
            AddResultByType(analyzeSetupApp1, currentProjectNumber, analysisSetupProjectOne, analysisSetupProjectTwo, analysisSetupProjectThree, analysisNameList, analyzeResultsFromSql, analyzeResultsFromPLSql, sqlProjectType);

            sourceCodeOffsetId = sourceCodeOffsetId + sourceCodeCount;
            currentProjectNumber = 2;

            // CreateAnalyzeSetup2 keeps the first project's AnalyzeRootBase. The PL/SQL and
            // PowerBuilder nodes are therefore added under the first project's node, not directly
            // under crossAppRootNode.
            analyzeSetupInfo = CreateAnalyzeSetup2(analyzeSetupInfo, crossAppRootNode, PLsqlProjectDirectory, outputDirectory,
                commonDataStorage, sourceCodeOffsetId, out TestEngine engine2, VELanguage.PL_SQL);
            AnalyzeSetup analyzeSetupApp2 = Run(analyzeSetupInfo, engine2, PLsqlProjectDirectory, out sourceCodeCount);
            // PLSQL results also go into analysisSetupProjectTwo and analyzeResultsFromSql, under
            // key "2" and the Oracle server root's ParserId.
            AddResultByType(analyzeSetupApp2, currentProjectNumber, analysisSetupProjectOne, analysisSetupProjectTwo, analysisSetupProjectThree, analysisNameList, analyzeResultsFromSql, analyzeResultsFromPLSql, PLsqlProjectType);

            currentProjectNumber = 3;
            sourceCodeOffsetId = sourceCodeOffsetId + sourceCodeCount;

            analyzeSetupInfo = CreateAnalyzeSetup2(analyzeSetupInfo, crossAppRootNode, pbProjectDirectory, outputDirectory,
                commonDataStorage, sourceCodeOffsetId, out TestEngine engine3, VELanguage.POWERBUILDER);

            List<string> applicationsPB = new List<string>();

            List<string> applicationSql = new List<string>();
            // These are the server root ParserIds stored by the SQL and PL/SQL runs. The indexer
            // throws KeyNotFoundException if either run did not store its name.
            applicationSql.Add(analysisSetupProjectTwo[1.ToString()]);
            applicationSql.Add(analysisSetupProjectTwo[2.ToString()]);

            List<string> applicationPLSql = new List<string>();

            Dictionary<ProjectType, List<string>> dependantApps = new Dictionary<ProjectType, List<string>>();
            // Both SQL-side names go under ProjectType.SQL and are looked up in
            // analyzeResultsFromSql, where AddResultByType put both results. The PowerBuilder
            // entry is an empty list, so it only sets PowerBuilderInfo.Applications to empty.
            dependantApps[ProjectType.SQL] = applicationSql;
            dependantApps[ProjectType.PowerBuilder] = applicationsPB;

            // Replaces any CrossAppAnalysisData left over from the PL/SQL run with a fresh object
            // holding only the matched previous results.
            SetupPreviousResults(analyzeSetupInfo, dependantApps, analysisNameList, analyzeResultsFromSql, analyzeResultsFromPLSql);

            AnalyzeSetup analyzeSetupApp3 = Run(analyzeSetupInfo, engine3, pbProjectDirectory, out sourceCodeCount);
            // Stores the PowerBuilder app root's ParserId under key "3" in
            // analysisSetupProjectOne, and its PowerBuilderAnalysisResult in analysisNameList.
            AddResultByType(analyzeSetupApp3, currentProjectNumber, analysisSetupProjectOne, analysisSetupProjectTwo, analysisSetupProjectThree, analysisNameList, analyzeResultsFromSql, analyzeResultsFromPLSql, pbProjectType);

            Console.WriteLine("Cross App Analysis Completed. Press {Enter} key to exit");
            Console.ReadLine();
        }

        #endregion

        #region Variant 3

        /// <summary>
        /// Chooses which name list, result dictionary and Applications property AddResultByType and
        /// SetupPreviousResults use.
        /// </summary>
        public enum ProjectType
        { 
            Unknown = 0,
            PowerBuilder = 1,
            PLSQL = 2,
            SQL = 3
        }

        /// <summary>
        /// Runs the same SQL, PL/SQL, PowerBuilder sequence as RunAnalyzeExtended, with the same
        /// directories, offsets and previous-result wiring, and waits for Enter at the end.
        /// </summary>
        public void RunAnalyze()
        {
            string baseDir = @"E:\Temp\PB-Lab\Cross App Analysis\Cross-Apps\Cross-Apps-PB-PLSQL-SQL";
            string sqlProjectDirectory = System.IO.Path.Combine(baseDir, "SQL");
            string PLsqlProjectDirectory = System.IO.Path.Combine(baseDir, "PLSQL");
            string pbProjectDirectory = System.IO.Path.Combine(baseDir, "PB");

            ProjectType sqlProjectType = ProjectType.SQL;
            ProjectType PLsqlProjectType = ProjectType.PLSQL;
            ProjectType pbProjectType = ProjectType.PowerBuilder;

            string outputDirectory = @"E:\Temp\PB-Lab\Analysis\CrossApps\Output\";
            string commonDataStorage = @"E:\Temp\PB-Lab\Analysis\CrossApps\CrossAppCommonData\";
            SetupCommonDataStorageDirectory(commonDataStorage);
            SetupDBItemsDirectory(commonDataStorage);

            Dictionary<string, string> analysisNameList = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, object> analyzeResultsFromPLSql = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, object> analyzeResultsFromSql = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

            int sourceCodeOffsetId = 100;
            int sourceCodeCount;

            Dictionary<string, string> analysisSetupProjectOne = new Dictionary<string, string>();
            Dictionary<string, string> analysisSetupProjectTwo = new Dictionary<string, string>();
            Dictionary<string, string> analysisSetupProjectThree = new Dictionary<string, string>();

            int currentProjectNumber = 0;
            currentProjectNumber = 1;

            VEParserItemBase crossAppRootNode = CreateRootNodeAnalyze(null);
            crossAppRootNode.HierarchyId = "/";

            AnalyzeSetup analyzeSetupInfo = CreateAnalyzeSetup(crossAppRootNode, sqlProjectDirectory, outputDirectory,
                commonDataStorage, sourceCodeOffsetId, out TestEngine engine1, VELanguage.TSQL);
            Record(crossAppRootNode, engine1, 1);

            AnalyzeSetup analyzeSetupApp1 = Run(analyzeSetupInfo, engine1, sqlProjectDirectory, out sourceCodeCount);
            AddResultByType(analyzeSetupApp1, currentProjectNumber, analysisSetupProjectOne, analysisSetupProjectTwo, analysisSetupProjectThree, analysisNameList, analyzeResultsFromSql, analyzeResultsFromPLSql, sqlProjectType);

            sourceCodeOffsetId = sourceCodeOffsetId + sourceCodeCount;
            currentProjectNumber = 2;

            analyzeSetupInfo = CreateAnalyzeSetup2(analyzeSetupInfo, crossAppRootNode, PLsqlProjectDirectory, outputDirectory,
                commonDataStorage, sourceCodeOffsetId, out TestEngine engine2, VELanguage.PL_SQL);
            AnalyzeSetup analyzeSetupApp2 = Run(analyzeSetupInfo, engine2, PLsqlProjectDirectory, out sourceCodeCount);
            AddResultByType(analyzeSetupApp2, currentProjectNumber, analysisSetupProjectOne, analysisSetupProjectTwo, analysisSetupProjectThree, analysisNameList, analyzeResultsFromSql, analyzeResultsFromPLSql, PLsqlProjectType);

            currentProjectNumber = 3;
            sourceCodeOffsetId = sourceCodeOffsetId + sourceCodeCount;

            analyzeSetupInfo = CreateAnalyzeSetup2(analyzeSetupInfo, crossAppRootNode, pbProjectDirectory, outputDirectory,
                commonDataStorage, sourceCodeOffsetId, out TestEngine engine3, VELanguage.POWERBUILDER);


            List<string> applicationsPB = new List<string>();
            
            List<string> applicationSql = new List<string>();
            List<string> applicationPLSql = new List<string>();

            applicationSql.Add(analysisSetupProjectTwo[1.ToString()]);
            applicationSql.Add(analysisSetupProjectTwo[2.ToString()]);

            Dictionary<ProjectType, List<string>> dependantApps = new Dictionary<ProjectType, List<string>>();
            dependantApps[ProjectType.SQL] = applicationSql;
            dependantApps[ProjectType.PowerBuilder] = applicationsPB;

            SetupPreviousResults(analyzeSetupInfo, dependantApps, analysisNameList, analyzeResultsFromSql, analyzeResultsFromPLSql);

            AnalyzeSetup analyzeSetupApp3 = Run(analyzeSetupInfo, engine3, pbProjectDirectory, out sourceCodeCount);
            AddResultByType(analyzeSetupApp3, currentProjectNumber, analysisSetupProjectOne, analysisSetupProjectTwo, analysisSetupProjectThree, analysisNameList, analyzeResultsFromSql, analyzeResultsFromPLSql, pbProjectType);

            Console.WriteLine("Cross App Analysis Completed. Press {Enter} key to exit");
            Console.ReadLine();
        }

        /// <summary>
        /// Builds a fresh AnalysisData from the lists in dependantApps and assigns it to
        /// CommonInfo, replacing what was there. Names with no stored result are skipped, but each
        /// Applications property still receives the full list. For example, {SQL: [a, b]} with only
        /// a stored yields one previous result and Applications [a, b]. A name listed twice throws
        /// on the second Add.
        /// </summary>
        private void SetupPreviousResults(AnalyzeSetup analyzeSetup, Dictionary<ProjectType,List<string>> dependantApps,
            Dictionary<string, string> pbResults , Dictionary<string, object> sqlResults , Dictionary<string, object> plsqlResults)
        {
            AnalysisData analyzeResults = new AnalysisData();

            foreach (var dependatApp in dependantApps)
            {
                switch (dependatApp.Key)
                {
                    case ProjectType.Unknown: break;
                    case ProjectType.PowerBuilder:
                        foreach (var application in dependatApp.Value)
                        {
                            if (pbResults.TryGetValue(application, out string pbResult))
                                analyzeResults.PowerBuilderPreviousAnalysisResults.Add(application, pbResult);
                        }
                        // Each case assigns its list as given. SQL and PLSQL both write
                        // SqlServerInfo.Applications, so if both keys are present, the one
                        // enumerated later wins.
                        analyzeSetup.PowerBuilderInfo.Applications = dependatApp.Value;
                        break;
                    case ProjectType.PLSQL:
                        foreach (var application in dependatApp.Value)
                        {
                            // PL/SQL results are put into SqlPreviousAnalysisResults, the same
                            // dictionary as SQL results. The cast requires that property to hold a
                            // Dictionary<string, object>.
                            if (plsqlResults.TryGetValue(application, out object plsqlResult))
                                ((Dictionary<string, object>)analyzeResults.SqlPreviousAnalysisResults).Add(application, plsqlResult);
                        }
                        analyzeSetup.SqlServerInfo.Applications = dependatApp.Value;
                        break;
                    case ProjectType.SQL:
                        foreach (var application in dependatApp.Value)
                        {
                            if (sqlResults.TryGetValue(application, out object sqlResult))
                                ((Dictionary<string, object>)analyzeResults.SqlPreviousAnalysisResults).Add(application, sqlResult);
                        }
                        analyzeSetup.SqlServerInfo.Applications = dependatApp.Value;
                        break;
                }
            }

            analyzeSetup.CommonInfo.CrossAppAnalysisData = analyzeResults;
        }

        /// <summary>
        /// Unlike the dependantApps overload, this one keeps PL/SQL results apart in
        /// PlSqlPreviousAnalysisResults and sets OracleInfo.Applications. OracleInfo must therefore
        /// be non-null.
        /// </summary>
        private void SetupPreviousResults(AnalyzeSetup analyzeSetup, List<string> PBApplications, List<string> SQLApplications,
            List<string> PLSQLApplications, Dictionary<string, string> pbResults, Dictionary<string, object> sqlResults, Dictionary<string, object> plsqlResults)
        {
            AnalysisData analyzeResults = new AnalysisData();

            foreach (var PBApplication in PBApplications)
            {
                if (pbResults.TryGetValue(PBApplication, out string pbResult))
                    analyzeResults.PowerBuilderPreviousAnalysisResults.Add(PBApplication, pbResult);
            }

            foreach (var SQLApplication in SQLApplications)
            {
                if (sqlResults.TryGetValue(SQLApplication, out object sqlResult))
                    ((Dictionary<string, object>)analyzeResults.SqlPreviousAnalysisResults).Add(SQLApplication, sqlResult);
            }

            foreach (var PLSQLApplication in PLSQLApplications)
            {
                if (plsqlResults.TryGetValue(PLSQLApplication, out object plsqlResult))
                    ((Dictionary<string, object>)analyzeResults.PlSqlPreviousAnalysisResults).Add(PLSQLApplication, plsqlResult);
            }

            analyzeSetup.CommonInfo.CrossAppAnalysisData = analyzeResults;

            analyzeSetup.PowerBuilderInfo.Applications = PBApplications;
            analyzeSetup.SqlServerInfo.Applications = SQLApplications;
            analyzeSetup.OracleInfo.Applications = PLSQLApplications;
        }

        /// <summary>
        /// Files one finished run's identifying ParserId and result under the string form of
        /// projectNumber. SQL reads SqlServerInfo.ServerRootNode, PLSQL reads
        /// OracleInfo.ServerRootNode, and PowerBuilder reads the app root. Name lists use the
        /// indexer, so a repeated number overwrites; result dictionaries use Add, so a repeated
        /// ParserId throws. PLSQLAnalysisNameList and plsqlResults receive nothing here, because
        /// PLSQL shares the SQL dictionaries.
        /// </summary>
        private void AddResultByType(AnalyzeSetup analyzeSetup, int projectNumber,
            Dictionary<string,string> PBAnalysisNameList, Dictionary<string,string> SQLAnalysisNameList, Dictionary<string,string> PLSQLAnalysisNameList,
            Dictionary<string, string> pbResults, Dictionary<string, object> sqlResults, Dictionary<string, object> plsqlResults, ProjectType project1Type)
        {
            switch (project1Type)
            {
                case ProjectType.PowerBuilder: 
                    PBAnalysisNameList[projectNumber.ToString()] = analyzeSetup.PowerBuilderInfo.ApplicationRootBase.ParserId;
                    pbResults.Add(PBAnalysisNameList[projectNumber.ToString()], analyzeSetup.CommonInfo.CrossAppAnalysisData.PowerBuilderAnalysisResult); 
                    break;
                case ProjectType.PLSQL: 
                    SQLAnalysisNameList[projectNumber.ToString()] = analyzeSetup.OracleInfo.ServerRootNode.ParserId;
                    // The cast requires CommonInfo to be a BaseSetup; otherwise it throws
                    // InvalidCastException.
                    sqlResults.Add(SQLAnalysisNameList[projectNumber.ToString()], ((BaseSetup)analyzeSetup.CommonInfo).AnalyzeResult);
                    break;
                case ProjectType.SQL:
                    SQLAnalysisNameList[projectNumber.ToString()] = analyzeSetup.SqlServerInfo.ServerRootNode.ParserId; 
                    sqlResults.Add(SQLAnalysisNameList[projectNumber.ToString()], ((BaseSetup)analyzeSetup.CommonInfo).AnalyzeResult);
                    break;
                case ProjectType.Unknown: break;
            }
        }


        /// <summary>
        /// Analyzes one project in the given language. A non-null pName replaces the default
        /// directory and the method returns without waiting. A null pName uses the default and
        /// waits for Enter at the end. The temporary common data storage is wiped before the run.
        /// </summary>
        public void RunSingleAnalyze(string pName, VELanguage projectLanguage)
        {
            
            string projectDirectory = @"E:\Temp\PB-Lab\Tests\TestPLSQL\Project1";

            if (pName != null)
                projectDirectory = pName;

            string outputDirectory2 = @"E:\Temp\PB-Lab\Tests\PBTest\Source\Output";

            string commonDataStorage = Program.TempCommonDataStorage;
            SetupCommonDataStorageDirectory(commonDataStorage);
            SetupDBItemsDirectory(commonDataStorage);

            int sourceCodeOffsetId = 100;

            //SETUP ROOT NODE
            VEParserItemBase rootNodeAnalyse = CreateRootNodeAnalyze(null);
            rootNodeAnalyse.HierarchyId = "/";
            
            AnalyzeSetup analyzeSetupInfo = CreateAnalyzeSetup(rootNodeAnalyse, projectDirectory, outputDirectory2, commonDataStorage, sourceCodeOffsetId, out TestEngine engine1, projectLanguage);
            Record(rootNodeAnalyse, engine1, 1);
            analyzeSetupInfo = Run(analyzeSetupInfo, engine1, projectDirectory, out int sourceCodeCount);

            if (pName == null)
                Console.ReadLine();
        }

        /// <summary>
        /// Overwrites VirtualItemDetails.txt with one line per direct child of the PowerBuilder
        /// virtual items root; nested children are not written. VirtualItemRootNode must be set, or
        /// Children throws.
        /// </summary>
        private void WriteVirtualItemDetails(AnalyzeSetup setup)
        {
            var virtualItem = setup.PowerBuilderInfo.VirtualItemRootNode;

            string itemsPath = @"D:\VirtualItemDetails\ParserV2\Items";
            string filePath = System.IO.Path.Combine(itemsPath, "VirtualItemDetails.txt");

            if (!System.IO.Directory.Exists(itemsPath))
                System.IO.Directory.CreateDirectory(itemsPath);

            using (var itemWriter = new System.IO.StreamWriter(filePath, false))
            {
                foreach (var child in virtualItem.Children.Values)
                {
                    itemWriter.WriteLine("Item Name : {0}, Item HierarchyID : {1}, Item ParserId : {2}, Type : {3}",
                        child.Name, child.HierarchyId, child.ParserId, child.Type.ToString());
                }
            }
        }

        #region SourceCodeList File Name Writer
        /// <summary>
        /// Writes the component names of the manager's source codes, one per line, to a new file in
        /// Program.CommonDataStorage. The name has a millisecond timestamp in yy-MM-dd-HH-mm-ss-fff
        /// format, so repeated runs add files rather than overwrite. A null manager or list writes
        /// nothing.
        /// </summary>
        private void WriteFileNames(TestDBManager dbm, string projectName)
        {
            if (dbm == null) return;
            if (dbm.sourceCodes == null) return;

            var sb = new StringBuilder();
            dbm.sourceCodes.ForEach(s => sb.AppendLine(s.ComponentName));
            // projectName may be a full directory path, since Run passes one; GetFileName keeps
            // only its last segment.
            var filePath = System.IO.Path.Combine(Program.CommonDataStorage, System.IO.Path.GetFileName(projectName) + "-filelist" + DateTime.Now.ToString("yy-MM-dd-HH-mm-ss-fff") + ".txt");
            System.IO.File.WriteAllText(filePath, sb.ToString());
        }
        #endregion

        #region DB Directory Setup
        /// <summary>
        /// Replaces the directories given to the constructor with DB and Items subfolders of the
        /// storage directory, and creates them when absent. It then copies both paths to Program's
        /// static fields so that code reading them there uses the same folders.
        /// </summary>
        public void SetupDBItemsDirectory(string CommonDataStorage)
        {
            DBItemsDirectory = System.IO.Path.Combine(CommonDataStorage, "DB");
            ItemsDirectory = System.IO.Path.Combine(CommonDataStorage, "Items");
            if (!System.IO.Directory.Exists(DBItemsDirectory))
                System.IO.Directory.CreateDirectory(DBItemsDirectory);
            if (!System.IO.Directory.Exists(ItemsDirectory))
                System.IO.Directory.CreateDirectory(ItemsDirectory);

            Talmerex.VisualExpert.ParserV2.Program.DBItemsDirectory = DBItemsDirectory;
            Talmerex.VisualExpert.ParserV2.Program.ItemsDirectory = ItemsDirectory;
        }

        /// <summary>
        /// Recursively deletes the storage directory, so everything a previous run left there is
        /// lost, then recreates it empty. Any failure is only reported on the console, and the
        /// directory may be left missing or partly deleted.
        /// </summary>
        public void SetupCommonDataStorageDirectory(string CommonDataStorage)
        {
            try
            {
                if (System.IO.Directory.Exists(CommonDataStorage))
                {
                    System.IO.Directory.Delete(CommonDataStorage, true);
                }

                System.IO.Directory.CreateDirectory(CommonDataStorage);
            }
            catch (Exception)
            {
                Console.WriteLine("failed to clear Common Data Storage Directory");
            }
        }
        #endregion

        #region Previous Results Setup

        /// <summary>
        /// Two-list form: PowerBuilder results come from pbResults, SQL results go into
        /// SqlPreviousAnalysisResults, and both lists become the Applications of their setups as
        /// given, matched or not.
        /// </summary>
        private void SetupPreviousResults(AnalyzeSetup analyzeSetup, List<string> PBApplications, List<string> SQLApplications,
            Dictionary<string, string> pbResults, Dictionary<string, object> sqlResults)
        {

            AnalysisData analyzeResults = new AnalysisData();

            foreach (var PBApplication in PBApplications)
            {
                if (pbResults.TryGetValue(PBApplication, out string pbResult))
                    analyzeResults.PowerBuilderPreviousAnalysisResults.Add(PBApplication, pbResult);
            }

            foreach (var SQLApplication in SQLApplications)
            {
                if (sqlResults.TryGetValue(SQLApplication, out object sqlResult))
                    ((Dictionary<string, object>)analyzeResults.SqlPreviousAnalysisResults).Add(SQLApplication, sqlResult);
            }

            analyzeSetup.CommonInfo.CrossAppAnalysisData = analyzeResults;

            analyzeSetup.PowerBuilderInfo.Applications = PBApplications;
            analyzeSetup.SqlServerInfo.Applications = SQLApplications;
        }
        #endregion

        #region Analyze Setup
        /// <summary>
        /// Starts a shared setup for the first project. It makes an engine with the next analyze id
        /// and attaches a node named after the project plus "App" to the cross-app root; a
        /// directory ending in SQL gives SQLApp. AnalyzeSetupStep1 then builds the shared roots,
        /// AnalyzeSetupStep2 adds the language app node, and a Generic SQL system-types root is
        /// added last.
        /// </summary>
        private AnalyzeSetup CreateAnalyzeSetup(VEParserItemBase crossAppRootNode, string project1, string outputDirectory, string CommonDataStorage, int sourceCodeOffsetId, out TestEngine engine, VELanguage projectLanguage)
        {
            engine = EngineSetupStep1(project1, GetAnalyzeId(), outputDirectory, sourceCodeOffsetId);
            TestProgressReporter progressReport = new TestProgressReporter();
            progressReport.StopWatcher();

            CommonSetup(project1, outputDirectory, out string projectName);

            //SETUP ROOT NODE
            VEParserItemBase rootNodeAnalyse = CreateRootNodeAnalyze(projectName + "App");
            VEParserItemBaseExt.AddNode(crossAppRootNode, rootNodeAnalyse);
            // Project nodes are recorded with app id 1, not CommonInfo.AppId.
            Record(rootNodeAnalyse, engine, 1);

            var analyzeSetupInfo = AnalyzeSetupStep1(engine, ProcessorType, progressReport, BATCH_SIZE,
                                                    CommonDataStorage, true, null, null,rootNodeAnalyse, projectLanguage);

            AnalyzeSetupStep2(engine, analyzeSetupInfo, analyzeSetupInfo.AnalyzeRootBase, projectName, projectLanguage);
            CreateGenericSQLRootNode(analyzeSetupInfo, engine, rootNodeAnalyse);
            return analyzeSetupInfo;
        }

        /// <summary>
        /// Adds the Generic SQL system-types node under the project node and records it. It then
        /// loads the Generic SQL built-in types into CommonInfo and hangs the "GSQLobject" type
        /// under the node at index 0. That type goes straight into Children and is not recorded; a
        /// missing key throws KeyNotFoundException.
        /// </summary>
        private void CreateGenericSQLRootNode(AnalyzeSetup analyzeSetupInfo,TestEngine engine,VEParserItemBase rootNodeAnalyse)
        {
            var commonInfo = analyzeSetupInfo.CommonInfo;
            VEGSQLSystemType genericSqlRootNode = new VEGSQLSystemType();
            genericSqlRootNode.Type = VEItemType.BASE_GENERIC_SQL_ROOT;
            genericSqlRootNode.Name = "Generic SQL System Objects";
            genericSqlRootNode.SourceCodeExtractedId = -1;
            genericSqlRootNode.ParserId = "GSQL_BUILTIN_TYPE";
            VEParserItemBaseExt.AddNode(rootNodeAnalyse, genericSqlRootNode);
            Record(genericSqlRootNode, engine, 1);

            VELanguage language = VELanguage.GenericSQL;
            Dictionary<string, VEGSQLSystemType> genericSQLSystemTypes = (Dictionary<string, VEGSQLSystemType>)engine.Parser.GetRootBuiltInType(language, new Version(1, 0));

            commonInfo.GenericSQLSystemTypesRootNode = genericSqlRootNode;
            commonInfo.GenericSQLSystemTypes = genericSQLSystemTypes;

            VEParserItemBase gsqlObject = (commonInfo.GenericSQLSystemTypes as Dictionary<string, VEGSQLSystemType>)["GSQLobject"];
            genericSqlRootNode.Children.Add(gsqlObject.ParserId, gsqlObject);
            // The hierarchy id uses index 0 and is generated after the Add, unlike the tree in the
            // Variant 1 builder, which takes the count before adding.
            gsqlObject.GenerateHierarchyId(genericSqlRootNode.HierarchyId, 0);
        }

        /// <summary>
        /// Continues a shared setup for a later project. A new engine with the next analyze id is
        /// created, and SourceCodeProvider is replaced so the parser reads this project's sources.
        /// The system-type roots, Database Servers node and code rules from the first project stay
        /// in place, and only AnalyzeSetupStep2's nodes are new. CrossAppAnalysisData from the
        /// previous run also stays unless SetupPreviousResults replaces it.
        /// </summary>
        private AnalyzeSetup CreateAnalyzeSetup2(AnalyzeSetup analyzeSetupInfo, VEParserItemBase crossAppRootNode, string project1, string outputDirectory, string CommonDataStorage, int sourceCodeOffsetId, out TestEngine engine, VELanguage projectLanguage)
        {
            engine = EngineSetupStep1(project1, GetAnalyzeId(), outputDirectory, sourceCodeOffsetId);
            TestProgressReporter progressReport = new TestProgressReporter();
            progressReport.StopWatcher();
            analyzeSetupInfo.SourceCodeProvider = new TestSourceCodeProvider(engine.DB as TestDBManager);

            CommonSetup(project1, outputDirectory, out string projectName);

            // PowerBuilder system types are placed once, by the first PowerBuilder project of the
            // shared setup.
            if (projectLanguage == VELanguage.POWERBUILDER && analyzeSetupInfo.PowerBuilderInfo.SystemTypes == null)
            {
                VEParserItemBase rootnNodeSystemTypes = new VEPowerBuilderObjectItem()
                {
                    Type = VEItemType.BASE_ROOT,
                    Name = "PowerBuilder System Objects",
                    SourceCodeExtractedId = -1,
                    ParserId = "PBL_BUILTIN_TYPE"
                };

                VEParserItemBaseExt.AddNode(analyzeSetupInfo.AnalyzeRootBase, rootnNodeSystemTypes);
                Record(rootnNodeSystemTypes, engine, 1);
                Dictionary<string, VEPowerBuilderSystemType> pbSystemTypes = (Dictionary<string, VEPowerBuilderSystemType>)engine.Parser.GetRootBuiltInType(VELanguage.POWERBUILDER, new Version(11, 5));

                analyzeSetupInfo.PowerBuilderInfo.SystemTypesRootNode = rootnNodeSystemTypes;
                analyzeSetupInfo.PowerBuilderInfo.SystemTypes = pbSystemTypes;
                // Places the powerobject type at index 0 under the newly recorded system-types
                // node.
                pbSystemTypes["powerobject"].GenerateSystemTypeHierarchyId(rootnNodeSystemTypes.HierarchyId, 0);
            }

            AnalyzeSetupStep2(engine, analyzeSetupInfo, analyzeSetupInfo.AnalyzeRootBase, projectName, projectLanguage);

            return analyzeSetupInfo;
        }
        #endregion

        #region Analyze Method
        /// <summary>
        /// Analyzes one project with an engine whose setup is already built. It records the trimmed
        /// source list and its file names, runs Analyse with timing logs and memory displays around
        /// it, then writes DB2 to disk. sourceCodeCount returns the trimmed count, which callers
        /// add to the next offset.
        /// </summary>
        private AnalyzeSetup Run(AnalyzeSetup analyzeSetupInfo, TestEngine engine, string projectName, out int sourceCodeCount)
        {
            TestDBManager dbManager = engine.DB as TestDBManager;
            dbManager.SetSourceCodePBLHierarchyId(analyzeSetupInfo);
            var sourceFileLocations = engine.DB.GetSourceCodeLocations(-1);
            if (FileCounter != -1) sourceFileLocations = sourceFileLocations.Take(FileCounter).ToList();
            TestDBManagerV2 testDBV2 = engine.DB2 as TestDBManagerV2;
            testDBV2.SourceCodeCounter = sourceFileLocations.Count;
            // The static counter is shared by all TestDBManagerV2 instances, and each run sets it
            // back to the same value.
            TestDBManagerV2.SCCounter = 1000000;
            sourceCodeCount = sourceFileLocations.Count;
            TestDBManager testDBManager = engine.DB as TestDBManager;
            WriteFileNames(testDBManager, projectName);
            // Only the trimmed list is recorded, the same list that goes to Analyse.
            testDBManager.RecordAllSourceList(sourceFileLocations);

            MemoryData.Display(projectName);


            Stopwatch watch = Stopwatch.StartNew();
            TimeSpan mx = watch.Elapsed;
            engine.WriteLog($"Analyze for {sourceFileLocations.Count} files", "Analyze Type", System.Diagnostics.TraceLevel.Info);
            engine.WriteLog($"Analyze Started", $"New Analyze started at {mx}", System.Diagnostics.TraceLevel.Info);

            engine.Parser.Analyse(sourceFileLocations, analyzeSetupInfo);

            watch.Stop();
            TimeSpan my = watch.Elapsed;
            engine.WriteLog($"Analyze Finished", $"New Analyze Finished at {my}", System.Diagnostics.TraceLevel.Info);

            MemoryData.Display(my.ToString());

            engine.WriteLog($"Analyze for {sourceFileLocations.Count} files completed", "Analyze Type", System.Diagnostics.TraceLevel.Info);
            watch = Stopwatch.StartNew();
            mx = watch.Elapsed;

            Program.RecordingDataToFileSystem(engine.DB2);
            Console.WriteLine("Analysis Completed Successfully...");
            MemoryData.Display("");
            MemoryData.Display("-------------------------------------------------");
            return analyzeSetupInfo;
        }

        /// <summary>
        /// Builds a PowerBuilder engine and app node into an existing setup and analyzes the
        /// project in one call. The language is always PowerBuilder.
        /// </summary>
        private AnalyzeSetup Run1(AnalyzeSetup analyzeSetupInfo, string project1, string outputDirectory, string CommonDataStorage, int sourceCodeOffsetId, out int sourceCodeCount)
        {
            
            TestEngine engine = EngineSetupStep1(project1, GetAnalyzeId(), outputDirectory, sourceCodeOffsetId);
            ISourceCodeProvider sourceCodeProvider = new TestSourceCodeProvider(engine.DB as TestDBManager);
            analyzeSetupInfo.SourceCodeProvider = sourceCodeProvider;
            TestDBManager dbManager = engine.DB as TestDBManager;
            CommonSetup(project1, outputDirectory, out string projectName);
            AnalyzeSetupStep2(engine, analyzeSetupInfo, analyzeSetupInfo.AnalyzeRootBase, projectName, VELanguage.POWERBUILDER);

            dbManager.SetSourceCodePBLHierarchyId(analyzeSetupInfo);
            var sourceFileLocations = engine.DB.GetSourceCodeLocations(-1);
            if (FileCounter != -1) sourceFileLocations = sourceFileLocations.Take(FileCounter).ToList();
            var dbm2 = engine.DB2 as TestDBManagerV2;
            dbm2.SourceCodeCounter = sourceFileLocations.Count;

            sourceCodeCount = sourceFileLocations.Count;

            Stopwatch watch = Stopwatch.StartNew();
            TimeSpan mx = watch.Elapsed;
            engine.WriteLog($"Analyze for {sourceFileLocations.Count} files", "Analyze Type", System.Diagnostics.TraceLevel.Info);
            engine.WriteLog($"Analyze Started", $"New Analyze started at {mx}", System.Diagnostics.TraceLevel.Info);

            engine.Parser.Analyse(sourceFileLocations, analyzeSetupInfo);

            watch.Stop();
            TimeSpan my = watch.Elapsed;
            engine.WriteLog($"Analyze Finished", $"New Analyze Finished at {my}", System.Diagnostics.TraceLevel.Info);
            engine.WriteLog($"Analyze for {sourceFileLocations.Count} files completed", "Analyze Type", System.Diagnostics.TraceLevel.Info);
            watch = Stopwatch.StartNew();
            mx = watch.Elapsed;

            Program.RecordingDataToFileSystem(engine.DB2);
            Console.WriteLine("Analysis Completed Successfully...");
            return analyzeSetupInfo;
        }

        /// <summary>
        /// First half of a two-step run: it prepares the engine and PowerBuilder app node and
        /// returns the engine. It reports -1 as the count because nothing is analyzed yet; Run2_1
        /// must follow with the same engine.
        /// </summary>
        private AnalyzeSetup Run2(AnalyzeSetup analyzeSetupInfo, string project1, string outputDirectory, string CommonDataStorage, int sourceCodeOffsetId, out int sourceCodeCount, out TestEngine engine)
        {
            engine = EngineSetupStep1(project1, GetAnalyzeId(), outputDirectory, sourceCodeOffsetId);
            ISourceCodeProvider sourceCodeProvider = new TestSourceCodeProvider(engine.DB as TestDBManager);
            analyzeSetupInfo.SourceCodeProvider = sourceCodeProvider;
            TestDBManager dbManager = engine.DB as TestDBManager;
            CommonSetup(project1, outputDirectory, out string projectName);
            AnalyzeSetupStep2(engine, analyzeSetupInfo, analyzeSetupInfo.AnalyzeRootBase, projectName, VELanguage.POWERBUILDER);

            sourceCodeCount = -1;
            return analyzeSetupInfo;
        }

        /// <summary>
        /// Second half after Run2: it analyzes the source locations of the engine Run2 prepared and
        /// sets the real sourceCodeCount.
        /// </summary>
        private AnalyzeSetup Run2_1(TestEngine engine, AnalyzeSetup analyzeSetupInfo, out int sourceCodeCount)
        {
            TestDBManager dbManager = engine.DB as TestDBManager;
            dbManager.SetSourceCodePBLHierarchyId(analyzeSetupInfo);
            var sourceFileLocations = engine.DB.GetSourceCodeLocations(-1);
            if (FileCounter != -1) sourceFileLocations = sourceFileLocations.Take(FileCounter).ToList();
            var dbm2 = engine.DB2 as TestDBManagerV2;
            dbm2.SourceCodeCounter = sourceFileLocations.Count;

            sourceCodeCount = sourceFileLocations.Count;

            Stopwatch watch = Stopwatch.StartNew();
            TimeSpan mx = watch.Elapsed;
            engine.WriteLog($"Analyze for {sourceFileLocations.Count} files", "Analyze Type", System.Diagnostics.TraceLevel.Info);
            engine.WriteLog($"Analyze Started", $"New Analyze started at {mx}", System.Diagnostics.TraceLevel.Info);

            engine.Parser.Analyse(sourceFileLocations, analyzeSetupInfo);

            watch.Stop();
            TimeSpan my = watch.Elapsed;
            engine.WriteLog($"Analyze Finished", $"New Analyze Finished at {my}", System.Diagnostics.TraceLevel.Info);
            engine.WriteLog($"Analyze for {sourceFileLocations.Count} files completed", "Analyze Type", System.Diagnostics.TraceLevel.Info);
            watch = Stopwatch.StartNew();
            mx = watch.Elapsed;

            Program.RecordingDataToFileSystem(engine.DB2);
            Console.WriteLine("Analysis Completed Successfully...");
            return analyzeSetupInfo;
        }

        #endregion

        #region Engine Setup Step1
        /// <summary>
        /// Applies the same output settings as SetupEngine. Every engine writes to Output.txt in
        /// the given directory, with the source-code offset that keeps location ids apart between
        /// projects.
        /// </summary>
        private TestEngine EngineSetupStep1(string projectDirectory, int analyzeId, string outputDirectory, int sourceCodeOffset)
        {
            TestEngine engine = new TestEngine(projectDirectory);
            engine.CurrentAnalyzeId = analyzeId;
            TestDBManager dbmgr = engine.DB as TestDBManager;
            if (dbmgr != null)
            {
                string outputPath = System.IO.Path.Combine(outputDirectory, "Output.txt");
                dbmgr.OutputFile = outputPath;
                dbmgr.IncludeLinks = true;
                dbmgr.SourceCodeLocationIdOffset = sourceCodeOffset;
                dbmgr.PrintItemOrderWise = true;
            }

            return engine;
        }
        #endregion

        #region Common Setup
        /// <summary>
        /// Creates the project's output subfolder and timestamped project subfolders under Items
        /// and DB, for example Items\Project1\ followed by the timestamp.
        /// </summary>
        private void DirectorySetup(string inputDirectory, string outputDir, out string projectName)
        {
            projectName = System.IO.Path.GetFileNameWithoutExtension(inputDirectory);
            string currentOutputDir = System.IO.Path.Combine(outputDir, projectName);
            if (!System.IO.Directory.Exists(currentOutputDir))
                System.IO.Directory.CreateDirectory(currentOutputDir);

            // DateTime.Now is read once per path, so the Items and DB timestamps can differ if the
            // clock ticks between the two calls.
            string itemsPath = System.IO.Path.Combine(ItemsDirectory, (projectName) + "\\" + DateTime.Now.ToString("yy-MM-dd-HH-mm-ss-fff"));
            string DBItemsPath = System.IO.Path.Combine(DBItemsDirectory, (projectName) + "\\" + DateTime.Now.ToString("yy-MM-dd-HH-mm-ss-fff"));

            Talmerex.VisualExpert.ParserV2.Program.CreateDirectoryIfNotExists(itemsPath);
            Talmerex.VisualExpert.ParserV2.Program.CreateDirectoryIfNotExists(DBItemsPath);
        }
        #endregion

        #region CreateRootNodeAnalyze
        /// <summary>
        /// Builds an untyped node with -1 source ids. A null parserId gives "Base", as used for the
        /// cross-app root.
        /// </summary>
        private VEParserItemBase CreateRootNodeAnalyze(string parserId)
        {
            VEParserItemBase rootAnalyzeNode = new VEPowerBuilderObjectItem()
            {
                Type = VEItemType.UNKNOWN,
                Name = "RootNodeAnalyse",
                SourceCodeExtractedId = -1,
                SourceCodeID = -1
            };

            if (parserId == null)
                rootAnalyzeNode.ParserId = "Base";
            else
                rootAnalyzeNode.ParserId = parserId;

            return rootAnalyzeNode;
        }

        #endregion
               
        #region Analyze Setup Step 1  - This method sets up the Models
        /// <summary>
        /// Creates the shared roots under the project node, recording each with app id 1:
        /// PowerBuilder system types (PowerBuilder only), DLL Items, Code Rule Items with one child
        /// per loaded rule, TSQL and PL/SQL system types, then Database Servers. These are wrapped
        /// with the language setups in a new AnalyzeSetup, and its ExceptionInfo adds a messages
        /// node.
        /// </summary>
        private AnalyzeSetup AnalyzeSetupStep1(TestEngine engine, TaskManagers taskmanagerType, IVEProgressInformationReporter progressReport, int batchSize, string CommonDataStorage
            , bool isCrossAppAnalysis,
            List<string> pbApplicationList, AnalysisData analyzeData, VEParserItemBase rootNodeAnalyse, VELanguage projectLanguage)
        {
            var powerBuilderInfo = new PowerBuilderSetup();
            // Only a PowerBuilder first project loads PowerBuilder types here; otherwise
            // CreateAnalyzeSetup2 fills them later.
            if (projectLanguage == VELanguage.POWERBUILDER)
            {
                VEParserItemBase rootnNodeSystemTypes = new VEPowerBuilderObjectItem()
                {
                    Type = VEItemType.BASE_ROOT,
                    Name = "PowerBuilder System Objects",
                    SourceCodeExtractedId = -1,
                    ParserId = "PBL_BUILTIN_TYPE"
                };

                VEParserItemBaseExt.AddNode(rootNodeAnalyse, rootnNodeSystemTypes);
                Record(rootnNodeSystemTypes, engine, 1);
                Dictionary<string, VEPowerBuilderSystemType> pbSystemTypes = (Dictionary<string, VEPowerBuilderSystemType>)engine.Parser.GetRootBuiltInType(VELanguage.POWERBUILDER, new Version(11, 5));

                powerBuilderInfo.SystemTypesRootNode = rootnNodeSystemTypes;
                powerBuilderInfo.SystemTypes = pbSystemTypes;

                var pbObjectSystemType = (powerBuilderInfo.SystemTypes as Dictionary<string, VEPowerBuilderSystemType>)["powerobject"];
                pbObjectSystemType.GenerateSystemTypeHierarchyId(powerBuilderInfo.SystemTypesRootNode.HierarchyId, 0);
            }

            VEParserItemBase rootNodeDLLItems = new VEPowerBuilderObjectItem()
            {
                Name = "DLL Items",
                ParserId = "DLLItems",
                Type = VEItemType.DLLITEM_ROOT
            };
            VEParserItemBaseExt.AddNode(rootNodeAnalyse, rootNodeDLLItems);
            Record(rootNodeDLLItems, engine, 1);

            VEParserItemBase rootNodeCodeRuleItems = new VEPowerBuilderObjectItem()
            {
                Name = "Code Rule Items",
                ParserId = "CodeRuleItems",
                Type = VEItemType.CODERULE_ITEM_ROOT
            };

            VEParserItemBaseExt.AddNode(rootNodeAnalyse, rootNodeCodeRuleItems);
            Record(rootNodeCodeRuleItems, engine, 1);

            TestEngine localEngine = engine;
            // Each loaded rule becomes its own child node, even though EnableCodeRulesAnalysis is
            // set to false further down.
            var codeRules = VECodeRulesLoader.Instance.Rules.Values;
            foreach (var rule in codeRules)
            {
                VEParserItemBase codeRuleItem = CreateCodeRuleItem(rule);
                AddToParentAndRecord(rootNodeCodeRuleItems, localEngine, codeRuleItem);
            }

            SqlServerSetup sqlServerInfo = new SqlServerSetup()
            {
                Database = "<No Database>",
                Scheme = "<No Schema>",
                Server = "<No Server>",
            };

            //SETUP TSQL SYSTEM TYPE
            VETSQLSystemType tsqlSystemRootNode = new VETSQLSystemType();
            tsqlSystemRootNode.Type = VEItemType.BASE_SQLSERVER_ROOT;
            tsqlSystemRootNode.Name = "TSQL System Objects";
            tsqlSystemRootNode.SourceCodeExtractedId = -1;
            tsqlSystemRootNode.ParserId = "TSQL_BUILTIN_TYPE";
            VEParserItemBaseExt.AddNode(rootNodeAnalyse, tsqlSystemRootNode);
            Record(tsqlSystemRootNode, engine, 1);


            Dictionary<string, VETSQLSystemType> tsqlSystemTypes = (Dictionary<string, VETSQLSystemType>)engine.Parser.GetRootBuiltInType(VELanguage.TSQL, new Version(10, 0));

            sqlServerInfo.SystemTypesRootNode = tsqlSystemRootNode;
            sqlServerInfo.SystemTypes = tsqlSystemTypes;

            // The "tsqlobject" type goes straight into Children at index 0 without being recorded;
            // a missing key throws KeyNotFoundException.
            VEParserItemBase tsqlObject = (sqlServerInfo.SystemTypes as Dictionary<string, VETSQLSystemType>)["tsqlobject"];
            tsqlSystemRootNode.Children.Add(tsqlObject.ParserId, tsqlObject);
            tsqlObject.GenerateHierarchyId(sqlServerInfo.SystemTypesRootNode.HierarchyId, 0);

            CSharpSetup cSharpInfo = new CSharpSetup() { Namespace = "SonataParallelTestNamespace" };
            cSharpInfo.ParseNetGAC = Program.CS_Parse_NETGAC;
            cSharpInfo.ResolveNetGAC = Program.CS_Resolve_NETGAC;

            OracleSetup oracleInfo = new OracleSetup()
            {
                Database = "<No Database>",
                Scheme = "<No Schema>",
                Server = "<No Server>",
                IsApproximateFunctionResolutionsEnabled = Program.IsApproximateFunctionResolutionsEnabled
            };


            //SETUP ORACLE SYSTEM TYPE
            VEPLSQLSystemType plSqlSystemRootNode = new VEPLSQLSystemType();
            plSqlSystemRootNode.Type = VEItemType.BASE_ORACLE_ROOT;
            plSqlSystemRootNode.Name = "PLSQL System Objects";
            plSqlSystemRootNode.SourceCodeExtractedId = -1;
            plSqlSystemRootNode.ParserId = "PLSQL_BUILTIN_TYPE";
            VEParserItemBaseExt.AddNode(rootNodeAnalyse, plSqlSystemRootNode);
            Record(plSqlSystemRootNode, engine, 1);

            Dictionary<string, VEPLSQLSystemType> plSqlSystemTypes = (Dictionary<string, VEPLSQLSystemType>)engine.Parser.GetRootBuiltInType(VELanguage.PL_SQL, new Version(11, 2));

            oracleInfo.SystemTypesRootNode = plSqlSystemRootNode;
            oracleInfo.SystemTypes = plSqlSystemTypes;

            // The PL/SQL counterpart of the TSQL step: "oracleobject" is hung at index 0 under its
            // system-types node.
            VEParserItemBase plSqlObject = (oracleInfo.SystemTypes as Dictionary<string, VEPLSQLSystemType>)["oracleobject"];
            plSqlSystemRootNode.Children.Add(plSqlObject.ParserId, plSqlObject);
            plSqlObject.GenerateHierarchyId(oracleInfo.SystemTypesRootNode.HierarchyId, 0);

            // This priority list differs from the one in PowerBuilderAnalyze: TSQL and PL_SQL come
            // before GenericSQL, and CSharp comes last.
            List<VELanguage> languagesPriority = new List<VELanguage> { VELanguage.POWERBUILDER, VELanguage.TSQL, VELanguage.PL_SQL, VELanguage.GenericSQL, VELanguage.CSHARP };
            TestSourceCodeProvider sourceCodeProvider = new TestSourceCodeProvider(engine.DB as TestDBManager);
            CommonSetup commonInfo = new CommonSetup();

            AnalyzeSetup analyzeSetupInfo = new AnalyzeSetup(rootNodeAnalyse, languagesPriority, taskmanagerType, cSharpInfo, sqlServerInfo, powerBuilderInfo, oracleInfo, commonInfo, sourceCodeProvider, progressReport, batchSize);
            analyzeSetupInfo.CommonInfo.AnalysisCommonDataDirectory = CommonDataStorage;
            analyzeSetupInfo.DLLRootNode = rootNodeDLLItems;
            analyzeSetupInfo.CodeRuleRootNode = rootNodeCodeRuleItems;
            analyzeSetupInfo.AnalyzeRootBase = rootNodeAnalyse;
            analyzeSetupInfo.EnableCodeRulesAnalysis = false;

            // AnalyzeSetupStep2 and the server root setups look this node up by the exact key
            // "Database Servers" in AnalyzeRootBase.Children, so the ParserId and the lookups must
            // stay equal.
            VEParserItemBase rootDatabaseServer = new VESqlServerItem()
            {
                Name = "Database Servers",
                ParserId = "Database Servers",
                Type = VEItemType.BASE_SERVER_ROOT
            };
            VEParserItemBaseExt.AddNode(rootNodeAnalyse, rootDatabaseServer);
            Record(rootDatabaseServer, engine, 1);

            analyzeSetupInfo.CommonInfo.IsCrossAppAnalysis = isCrossAppAnalysis;
            analyzeSetupInfo.PowerBuilderInfo.Applications = pbApplicationList;
            analyzeSetupInfo.CommonInfo.CrossAppAnalysisData = analyzeData;

            analyzeSetupInfo.ExceptionInfo = this.GetExceptionInfo(rootNodeAnalyse, engine);
            return analyzeSetupInfo;
        }

        private void AddToParentAndRecord(VEParserItemBase parentNode, TestEngine engine, VEParserItemBase codeRuleRootNode)
        {
            VEParserItemBaseExt.AddNode(parentNode, codeRuleRootNode);
            Record(codeRuleRootNode, engine, 1);
        }

        /// <summary>
        /// Creates and records a messages node under the project node, and returns exception
        /// settings pointing at it. The Exceptions list starts empty and gets two fixed method-call
        /// entries only when Program.AddDefaultExceptions is true.
        /// </summary>
        private ExceptionSetup GetExceptionInfo(VEParserItemBase rootNodeAnalyse, TestEngine engine)
        {
            ExceptionSetup info = new ExceptionSetup();
            VEParserItemBase messagesRootNode = new VEPowerBuilderObjectItem()
            {
                Name = "MessagesRootNode",
                SourceCodeExtractedId = -1,
                ParserId = "MessagesRootNode"
            };
            info.MessagesRootNode = messagesRootNode;

            VEParserItemBaseExt.AddNode(rootNodeAnalyse, messagesRootNode);
            Record(messagesRootNode, engine, 1);
            info.Exceptions = new List<VEException>();
            bool addDefaultExceptions = Program.AddDefaultExceptions;
            if (addDefaultExceptions)
            {
                info.Exceptions.Add(new VEException() { ExceptionType = VEExceptionType.METHOD_CALL, ExceptionItemType = VEExceptionItemType.FUNCTION, ItemName = "messagebox", Parameters = new List<string>() { "2" }, ParentName = "PBBuiltInType!systemfunctions#F_messagebox", ItemNameFormat = "%1" });
                info.Exceptions.Add(new VEException() { ExceptionType = VEExceptionType.METHOD_CALL, ExceptionItemType = VEExceptionItemType.CONTROL, ItemName = "messageboxDataWindowAttributeException", Parameters = new List<string>() { "1" }, ParentName = "PBBuiltInType!powerobject", ItemNameFormat = "%1" });
            }
            return info;
        }
        
        /// <summary>
        /// Packs the arguments into one VEException; CategoryItem stays null unless given.
        /// </summary>
        private VEException GetException(VEExceptionType exceptionType, VEExceptionItemType exceptionItemType, string itemName, List<string> parameters,
            string parentName, string itemNameFormat, VEParserItemBase categoryItem = null)
        {
            return new VEException()
            {
                ExceptionType = exceptionType,
                ExceptionItemType = exceptionItemType,
                ItemName = itemName,
                Parameters = parameters,
                ParentName = parentName,
                ItemNameFormat = itemNameFormat,
                CategoryItem = categoryItem
            };
        }
        
        /// <summary>
        /// Makes the top node for one project, with an item class, type and ParserId prefix chosen
        /// by language. A new GUID in each ParserId keeps calls with the same appName distinct.
        /// GenericSQL, PL_SQL, OTHER and any unlisted language all get a VESqlServerItem of
        /// SQL_SERVER_TARGET_ROOT type.
        /// </summary>
        private VEParserItemBase GetAppNode(string appName, VELanguage language)
        {
            VEParserItemBase AppRootBase = null;
            switch (language)
            {
                case VELanguage.CSHARP:
                    AppRootBase = new VECSharpItem()
                    {
                        Name = "Target " + appName,
                        Type = VEItemType.CSHARP_APPLICATION,
                        ParserId = "CSharpTarget_" + Guid.NewGuid().ToString()
                    };
                    break;

                case VELanguage.POWERBUILDER:
                    AppRootBase = new VEPowerBuilderItem()
                    {
                        Name = "Target " + appName,
                        Type = VEItemType.TARGET_ROOT,
                        ParserId = "PBTarget_" + Guid.NewGuid().ToString()
                    };
                    break;

                case VELanguage.TSQL:
                    AppRootBase = new VESqlServerItem()
                    {
                        Name = "Target " + appName,
                        Type = VEItemType.SQL_SERVER_TARGET_ROOT,
                        ParserId = "SqlTarget_" + Guid.NewGuid().ToString()
                    };
                    break;

                case VELanguage.GenericSQL:
                    AppRootBase = new VESqlServerItem()
                    {
                        Name = "Target " + appName,
                        Type = VEItemType.SQL_SERVER_TARGET_ROOT,
                        ParserId = "GenericSqlTarget_" + Guid.NewGuid().ToString()
                    };
                    break;

                case VELanguage.PL_SQL:
                    AppRootBase = new VESqlServerItem()
                    {
                        Name = "Target " + appName,
                        Type = VEItemType.SQL_SERVER_TARGET_ROOT,
                        ParserId = "PlSqlServerTarget_" + Guid.NewGuid().ToString()
                    };
                    break;

                case VELanguage.OTHER:
                default:
                    AppRootBase = new VESqlServerItem()
                    {
                        Name = "Target " + appName,
                        Type = VEItemType.SQL_SERVER_TARGET_ROOT,
                        ParserId = "UnknownTarget_" + Guid.NewGuid().ToString()
                    };
                    break;
            }
            return AppRootBase;
        }

        /// <summary>
        /// Rules for PL_SQL or TSQL become VESqlServerItem nodes and all other rules
        /// VEPowerBuilderObjectItem nodes. Both carry the rule's id as ParserId and attribute, plus
        /// its language name.
        /// </summary>
        private static VEParserItemBase CreateCodeRuleItem(VERule rule)
        {
            VEParserItemBase codeRuleItem;
            if (rule.VELanguage != VELanguage.PL_SQL && rule.VELanguage != VELanguage.TSQL)
            {
                codeRuleItem = new VEPowerBuilderObjectItem();
                codeRuleItem.Name = rule.Name;
                codeRuleItem.ParserId = rule.VERuleID;
                codeRuleItem.Type = VEItemType.CODERULE_ITEM;
                codeRuleItem.Children = new Dictionary<string, VEParserItemBase>();
            }
            else
            {
                codeRuleItem = new VESqlServerItem();
                codeRuleItem.Name = rule.Name;
                codeRuleItem.ParserId = rule.VERuleID;
                codeRuleItem.Type = VEItemType.CODERULE_ITEM;
                codeRuleItem.Children = new Dictionary<string, VEParserItemBase>();
            }

            VEParserItemBase ruleAsParserItem = codeRuleItem;
            ruleAsParserItem.SetAttribute(VEAttributeType.CODERULE_CODERULEID, rule.VERuleID);
            ruleAsParserItem.SetAttribute(VEAttributeType.CODERULE_CODERULELANGAUGE, rule.VELanguage.ToString());
            return ruleAsParserItem;
        }

        /// <summary>
        /// Attaches the project's app node and its language-specific children. TSQL, PL_SQL and
        /// GenericSQL app nodes go under Database Servers, which must already exist, and other
        /// languages go under rootNodeAnalyse. CSharp and PowerBuilder add a virtual-items child.
        /// TSQL and PL_SQL add their own server node, PowerBuilder adds one server node shared by
        /// SQL Server and Oracle, and GenericSQL and OTHER add nothing more.
        /// </summary>
        private void AnalyzeSetupStep2(TestEngine engine, AnalyzeSetup analyzeSetupInfo, VEParserItemBase rootNodeAnalyse, string appName, VELanguage language)
        {
            VEParserItemBase AppRootBase = GetAppNode(appName, language);

            if (language == VELanguage.TSQL || language == VELanguage.PL_SQL || language == VELanguage.GenericSQL)
            {
                VEParserItemBase rootDatabaseServerItem = analyzeSetupInfo.AnalyzeRootBase.Children["Database Servers"];
                VEParserItemBaseExt.AddNode(rootDatabaseServerItem, AppRootBase);
            }
            else
            {
                VEParserItemBaseExt.AddNode(rootNodeAnalyse, AppRootBase);
            }
            // These nodes are recorded with CommonInfo.AppId, while the shared roots from Step1
            // use 1.
            Record(AppRootBase, engine, analyzeSetupInfo.CommonInfo.AppId);

            VEParserItemBase virtualRootNode;
            switch (language)
            {
                case VELanguage.CSHARP:
                    virtualRootNode = new VECSharpItem() { Name = "Virtual Items", ParserId = AppRootBase.ParserId + "|VirtualItems" };
                    virtualRootNode.Type = VEItemType.UNKNOWN;
                    analyzeSetupInfo.CSharpSetupInfo.ApplicationRootBase = AppRootBase;
                    analyzeSetupInfo.CSharpSetupInfo.VirtualItemRootNode = virtualRootNode;
                    VEParserItemBaseExt.AddNode(AppRootBase, virtualRootNode);
                    Record(virtualRootNode, engine, analyzeSetupInfo.CommonInfo.AppId);
                    break;

                case VELanguage.TSQL:
                    SetupSqlServerRootNodeOnly(analyzeSetupInfo, engine);
                    break;

                case VELanguage.GenericSQL:
                    break;

                case VELanguage.PL_SQL:
                    SetupOracleServerRootNodeOnly(analyzeSetupInfo, engine);
                    break;

                case VELanguage.POWERBUILDER:
                    //Setup the "App"-Node as the "ApplicationRootBase" in every PowerBuilderInfo
                    virtualRootNode = new VEPowerBuilderObjectItem() { Name = "Virtual Items", ParserId = AppRootBase.ParserId + "|VirtualItems" };
                    virtualRootNode.Type = VEItemType.UNKNOWN;
                    analyzeSetupInfo.PowerBuilderInfo.ApplicationRootBase = AppRootBase;
                    analyzeSetupInfo.PowerBuilderInfo.VirtualItemRootNode = virtualRootNode;
                    VEParserItemBaseExt.AddNode(AppRootBase, virtualRootNode);
                    Record(virtualRootNode, engine, analyzeSetupInfo.CommonInfo.AppId);
                    SetupDatabaseServerRootNode(analyzeSetupInfo, engine);
                    break;

                case VELanguage.OTHER:
                    break;
            }


        }
        #endregion

        #region SetupDatabaseServerRootNode
        /// <summary>
        /// Creates one server node with virtual-items and files children and assigns all three
        /// nodes to both SqlServerInfo and OracleInfo. PowerBuilder SQL is then resolved against
        /// the same server whichever database language it targets.
        /// </summary>
        private void SetupDatabaseServerRootNode(AnalyzeSetup analyzeSetupInfo, TestEngine engine)
        {
            VEParserItemBase rootDatabaseServerItem = analyzeSetupInfo.AnalyzeRootBase.Children["Database Servers"];
            // Numbered from the children already under Database Servers; with 2 there, the name
            // and ParserId are "Database Server3". Uniqueness depends on that count only ever
            // growing.
            string nameOfServerRootNode = "Database Server" + (rootDatabaseServerItem.Children.Count + 1).ToString();
            VEParserItemBase serverRootNode = new VESqlServerItem() { Name = nameOfServerRootNode, ParserId = nameOfServerRootNode, Type = VEItemType.DATABASE_SERVER_ROOT };

            VEParserItemBaseExt.AddNode(rootDatabaseServerItem, serverRootNode);
            Record(serverRootNode, engine, analyzeSetupInfo.CommonInfo.AppId);
            analyzeSetupInfo.SqlServerInfo.ServerRootNode = serverRootNode;
            analyzeSetupInfo.OracleInfo.ServerRootNode = serverRootNode;

            VEParserItemBase virtualRootNodeServer = new VESqlServerItem() { Name = "Database Virtual Items", ParserId = serverRootNode.ParserId + "|VirtualItems", Type = VEItemType.UNKNOWN };
            VEParserItemBaseExt.AddNode(serverRootNode, virtualRootNodeServer);
            Record(virtualRootNodeServer, engine, analyzeSetupInfo.CommonInfo.AppId);
            analyzeSetupInfo.SqlServerInfo.VirtualRootNode = virtualRootNodeServer;
            analyzeSetupInfo.OracleInfo.VirtualRootNode = virtualRootNodeServer;

            VEParserItemBase fileSqlRoot = new VESqlServerItem() { Name = "Database Server Files", ParserId = serverRootNode.ParserId + "|DBFiles" };
            fileSqlRoot.Type = VEItemType.UNKNOWN;
            VEParserItemBaseExt.AddNode(serverRootNode, fileSqlRoot);
            Record(fileSqlRoot, engine, analyzeSetupInfo.CommonInfo.AppId);
            analyzeSetupInfo.SqlServerInfo.FileSqlRoot = fileSqlRoot;
            analyzeSetupInfo.OracleInfo.FileSqlRoot = fileSqlRoot;
        }
        #endregion

        /// <summary>
        /// Same layout as SetupDatabaseServerRootNode but only SqlServerInfo is updated. In a
        /// shared setup, OracleInfo keeps whatever server a PL/SQL project gave it.
        /// </summary>
        private void SetupSqlServerRootNodeOnly(AnalyzeSetup analyzeSetupInfo, TestEngine engine)
        {
            VEParserItemBase rootDatabaseServerItem = analyzeSetupInfo.AnalyzeRootBase.Children["Database Servers"];
            string nameOfServerRootNode = "Database Server" + (rootDatabaseServerItem.Children.Count + 1).ToString();
            VEParserItemBase serverRootNode = new VESqlServerItem() { Name = nameOfServerRootNode, ParserId = nameOfServerRootNode, Type = VEItemType.SERVERSQLITEM_ROOT };

            VEParserItemBaseExt.AddNode(rootDatabaseServerItem, serverRootNode);
            Record(serverRootNode, engine, analyzeSetupInfo.CommonInfo.AppId);
            analyzeSetupInfo.SqlServerInfo.ServerRootNode = serverRootNode;

            VEParserItemBase virtualRootNodeServer = new VESqlServerItem() { Name = "Database Virtual Items", ParserId = serverRootNode.ParserId + "|VirtualItems", Type = VEItemType.UNKNOWN };
            VEParserItemBaseExt.AddNode(serverRootNode, virtualRootNodeServer);
            Record(virtualRootNodeServer, engine, analyzeSetupInfo.CommonInfo.AppId);
            analyzeSetupInfo.SqlServerInfo.VirtualRootNode = virtualRootNodeServer;

            VEParserItemBase fileSqlRoot = new VESqlServerItem() { Name = "Database Server Files", ParserId = serverRootNode.ParserId + "|DBFiles" };
            fileSqlRoot.Type = VEItemType.UNKNOWN;
            VEParserItemBaseExt.AddNode(serverRootNode, fileSqlRoot);
            Record(fileSqlRoot, engine, analyzeSetupInfo.CommonInfo.AppId);
            analyzeSetupInfo.SqlServerInfo.FileSqlRoot = fileSqlRoot;
        }

        /// <summary>
        /// Oracle-only counterpart: the nodes go to OracleInfo and the server type is
        /// SERVERORACLEITEM_ROOT, leaving SqlServerInfo as it was.
        /// </summary>
        private void SetupOracleServerRootNodeOnly(AnalyzeSetup analyzeSetupInfo, TestEngine engine)
        {
            VEParserItemBase rootDatabaseServerItem = analyzeSetupInfo.AnalyzeRootBase.Children["Database Servers"];
            string nameOfServerRootNode = "Database Server" + (rootDatabaseServerItem.Children.Count + 1).ToString();
            VEParserItemBase serverRootNode = new VESqlServerItem() { Name = nameOfServerRootNode, ParserId = nameOfServerRootNode, Type = VEItemType.SERVERORACLEITEM_ROOT };

            VEParserItemBaseExt.AddNode(rootDatabaseServerItem, serverRootNode);
            Record(serverRootNode, engine, analyzeSetupInfo.CommonInfo.AppId);
            analyzeSetupInfo.OracleInfo.ServerRootNode = serverRootNode;

            VEParserItemBase virtualRootNodeServer = new VESqlServerItem() { Name = "Database Virtual Items", ParserId = serverRootNode.ParserId + "|VirtualItems", Type = VEItemType.UNKNOWN };
            VEParserItemBaseExt.AddNode(serverRootNode, virtualRootNodeServer);
            Record(virtualRootNodeServer, engine, analyzeSetupInfo.CommonInfo.AppId);
            analyzeSetupInfo.OracleInfo.VirtualRootNode = virtualRootNodeServer;

            VEParserItemBase fileSqlRoot = new VESqlServerItem() { Name = "Database Server Files", ParserId = serverRootNode.ParserId + "|DBFiles" };
            fileSqlRoot.Type = VEItemType.UNKNOWN;
            VEParserItemBaseExt.AddNode(serverRootNode, fileSqlRoot);
            Record(fileSqlRoot, engine, analyzeSetupInfo.CommonInfo.AppId);
            analyzeSetupInfo.OracleInfo.FileSqlRoot = fileSqlRoot;
        }

        /// <summary>
        /// Wraps one node in a VEDBItem under the given app id and records it as a one-item list
        /// through DB2. Callers invoke it after attaching the node to its parent.
        /// </summary>
        private void Record(VEParserItemBase item, TestEngine engine, int appId)
        {
            VEDBItem dbItem = new VEDBItem();
            dbItem.FillDBItem(item, appId);
            engine.DB2.Record(new List<VEDBItem> { dbItem });
        }
        #endregion
    }
}
