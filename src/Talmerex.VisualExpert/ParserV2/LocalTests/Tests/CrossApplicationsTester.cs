/// <summary>
/// Test to search Cross Application Link Analysis
/// </summary>

using System.Diagnostics;
using Talmerex.VisualExpert.Common.Parser;
using Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions;
using Talmerex.VisualExpert.ParserV2.Tests;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.ParserV2.ItemRecorder;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.LocalTests.Tests
{
    /// <summary>
    /// Runs a chain of cross-application analyses over several source projects, where a project may
    /// reference other projects whose results it needs. RunAllAnalysis first builds one shared
    /// AnalyzeSetup and base node tree through SetupBaseSetup. It then analyzes each project only
    /// after everything it references is done. For each project, Analyze creates a fresh engine and
    /// adds language-specific target nodes under the shared root. It copies the referenced
    /// projects' stored results into the setup, runs the parser and stores this project's result.
    /// Shared state is BaseSetup, Engine, the _analyzeId counter and SourceCodeOffsetId, which
    /// grows by each project's file count.
    /// </summary>
    public class CrossApplicationsTester
    {
        /// <summary>
        /// A single AnalyzeSetup reused for every project; each Analyze call overwrites its source
        /// code provider, target root nodes and cross-app data, so those fields always describe the
        /// most recently analyzed project.
        /// </summary>
        private AnalyzeSetup BaseSetup { get; set; }
        public List<AnalyzeProjectData> Projects { get; set; }

        /// <summary>
        /// Default shared data folder, replaced by RunSingle before setup and reassigned by
        /// SetupCommonDataStorage.
        /// </summary>
        private string CommonStorageDirectory = @"E:\Temp\PB-Lab\Analysis\CrossApps\CrossAppCommonData\";

        public TaskManagers ProcessorType { get; set; }

        public string OutputDirectory = @"E:\Temp\PB-Lab\Analysis\CrossApps\Output";
        public string ItemsDirectory { get; set; }
        public string DBItemsDirectory { get; set; }
        public int FileCounter { get; set; }
        public int BATCH_SIZE { get; set; }


        /// <summary>
        /// Counter behind GetAnalyzeId; starts at 0 so the first id handed out is 1.
        /// </summary>
        private int _analyzeId = 0;
        public CrossApplicationsTester(string itemsDir, string dbItemsDir, int fileCounter, int batchSize)
        {
            ItemsDirectory = itemsDir;
            DBItemsDirectory = dbItemsDir;
            FileCounter = fileCounter;
            BATCH_SIZE = batchSize;
            ProcessorType = TaskManagers.Parallel;
        }
        /// <summary>
        /// Increments before returning, so ids run 1, 2, 3 and so on. CreateBaseSetup takes the
        /// first id for the base engine, and each Analyze call takes the next one, so with three
        /// projects the projects get ids 2, 3 and 4.
        /// </summary>
        public int GetAnalyzeId()
        {
            _analyzeId++;

            return _analyzeId;
        }

        /// <summary>
        /// Both paths are reassigned before RunAllAnalysis because SetupBaseSetup reads
        /// CommonStorageDirectory and OutputDirectory when it builds the base setup.
        /// </summary>
        public void RunSingle()
        {
            CommonStorageDirectory = @"E:\Temp\PB-Lab\Analysis\PLSQLOnly\CommonData";
            OutputDirectory = Path.Combine(CommonStorageDirectory, "Output");
            var projects = SetupSingleProject();
            RunAllAnalysis(projects);
        }

        private List<AnalyzeProjectData> SetupSingleProject()
        {

            var projects = new List<AnalyzeProjectData>();

            const string root = @"E:\Temp\PB-Lab\Analysis\PLSQLOnly";

            const string plsql = root + @"\LinkTests";

            var p3 = new AnalyzeProjectData
            {
                ProjectPath = plsql,
                Language = VELanguage.PLSQL
            };

            projects.Add(p3);

            return projects;
        }

        /// <summary>
        /// Uses the three-project set from SetupProjects, in which the PowerBuilder project depends
        /// on the SQL and PL/SQL projects.
        /// </summary>
        public void Run()
        {
            List<AnalyzeProjectData> projects = SetupProjects();
            RunAllAnalysis(projects);
        }

        public List<AnalyzeProjectData> SetupProjects()
        {
            var projects = new List<AnalyzeProjectData>();

            const string root = @"E:\Temp\PB-Lab\Cross App Analysis\Cross-Apps\Cross-Apps-PB-PLSQL-SQL";

            const string sql = root + @"\1_SQL";
            const string plsql = root + @"\2_PLSQL";
            const string pb = root + @"\3_PB";

            var p1 = new AnalyzeProjectData
            {
                ProjectPath = sql,
                Language = VELanguage.Sql
            };
            var p2 = new AnalyzeProjectData
            {
                ProjectPath = plsql,
                Language = VELanguage.PLSQL
            };
            var p3 = new AnalyzeProjectData
            {
                ProjectPath = pb,
                Language = VELanguage.PowerBuilder
            };

            // These references make p3 wait in RunAllAnalysis until p1 and p2 are analyzed. They
            // also make p1 and p2 keep their results until p3 has used them.
            p3.Referencing.Add(p1);
            p3.Referencing.Add(p2);

            projects.Add(p1);
            projects.Add(p2);
            projects.Add(p3);
            return projects;
        }

        /// <summary>
        /// Processes projects as a queue in dependency order. If the head is already analyzed, it
        /// is dropped. If it still has unanalyzed references, it is rotated to the back. Otherwise
        /// it is analyzed and dropped. Example: the order [pb, sql, plsql] becomes [sql, plsql, pb]
        /// after one rotation, and then each project is analyzed in turn. The loop only ends when
        /// every entry is analyzed, so each referenced project must itself be in the list and
        /// references must not form a cycle, or the waiting project rotates forever.
        /// </summary>
        public void RunAllAnalysis(List<AnalyzeProjectData> projects)
        {
            // Must run before any Analyze call: it creates BaseSetup and Engine, which every later
            // step reads.
            SetupBaseSetup(projects);
            var analyzeList = projects.ToList();
            while(analyzeList.Count>0)
            {
                var first = analyzeList[0];

                if (first.IsAnalyzed)
                {
                    analyzeList.Remove(first);
                }
                else if (HasPendingReferences(first))
                {
                    // Moving the project to the back lets its dependencies, which may appear later
                    // in the list, run first.
                    analyzeList.Remove(first);
                    analyzeList.Add(first);
                }
                else
                {
                    Analyze(first);
                    analyzeList.Remove(first);

                    // IsAnalyzed has to be set before RemoveUnreferencedProejcts. Otherwise this
                    // project would still count as a pending referencer, and the results it
                    // consumed would be kept.
                    first.IsAnalyzed = true;

                    // After pb in SetupProjects finishes, no unanalyzed project references
                    // anything, so the Result of sql, plsql and pb is set to null.
                    RemoveUnreferencedProejcts(projects);
                }
            }
        }

        private void Analyze(AnalyzeProjectData first)
        {
            // The output directory falls back to the cross-app folder only when none is set, so
            // the value RunSingle assigned is kept.
            OutputDirectory = OutputDirectory ?? @"E:\Temp\PB-Lab\Analysis\CrossApps\Output\";
            // Makes the per-project folder under the output directory and yields the project
            // folder name used to label the target node.
            CommonSetup(first.ProjectPath, OutputDirectory, out var projectName);
            // Every project gets its own engine. The current SourceCodeOffsetId is passed in so
            // that this project's source code location ids start after those of earlier projects.
            TestEngine engine = EngineSetupStep1(first.ProjectPath, GetAnalyzeId(), OutputDirectory, GetSourceCodeOffsetId());
            // BaseSetup was built with a provider bound to the base engine's DB, so it is rebound
            // to this project's test DB before parsing.
            BaseSetup.SourceCodeProvider = new TestSourceCodeProvider((engine.DB as TestDBManager));

            // Must come before SetReferencedAppData, which reads ApplicationRootBase or
            // ServerRootNode as set by these node builders.
            CreateLanguageSpecificAnalyzeNodes(BaseSetup, engine, first.Language, projectName);
            
            SetReferencedAppData(first, BaseSetup);

            // The project path is passed as the projectName argument of Run, which only uses it
            // for the memory display.
            var resultSetup = Run(BaseSetup, engine, first.ProjectPath, out var sourceCodeCount);

            // Advances the offset by the number of files actually analyzed. For example, 40 files
            // in the first project with offset 0 give the next project offset 40.
            SourceCodeOffsetId += sourceCodeCount;

            SetResult(first, resultSetup);
        }

        /// <summary>
        /// Creates the Result object if it is missing, then keeps what later dependents read:
        /// AppName, plus ResultObject for SQL and PL/SQL or ResultString for PowerBuilder. For C#,
        /// WinForms C# and undefined languages the Result stays empty.
        /// </summary>
        private void SetResult(AnalyzeProjectData first, AnalyzeSetup resultSetup)
        {
            if(first.Result == null)
                first.Result = new AnalyzeResultData();
            
            switch (first.Language)
            {
                case VELanguage.WIN_CS:
                    break;
                case VELanguage.C_Sharp:
                    break;
                case VELanguage.PLSQL:
                    // AppName is the ParserId of the server root node chosen for this run, for
                    // example "PL Database Server2" for the PL/SQL project in SetupProjects.
                    first.Result.AppName = resultSetup.OracleInfo.ServerRootNode.ParserId;
                    // CommonInfo is cast to the concrete Common.Model BaseSetup type because
                    // AnalyzeResult is read from that type rather than from the CommonInfo
                    // declaration.
                    first.Result.ResultObject = ((Talmerex.VisualExpert.Common.Model.BaseSetup)resultSetup.CommonInfo).AnalyzeResult;
                    break;
                case VELanguage.PowerBuilder:
                    first.Result.AppName = resultSetup.PowerBuilderInfo.ApplicationRootBase.ParserId;
                    first.Result.ResultString = resultSetup.CommonInfo.CrossAppAnalysisData.PowerBuilderAnalysisResult;
                    break;
                case VELanguage.Sql:
                    first.Result.AppName = resultSetup.SqlServerInfo.ServerRootNode.ParserId;
                    first.Result.ResultObject = ((Talmerex.VisualExpert.Common.Model.BaseSetup)resultSetup.CommonInfo).AnalyzeResult;
                    break;
                case VELanguage.Undefined:
                    break;
            }
        }

        /// <summary>
        /// Set the Referenced Projects in the Analyze Setup
        /// </summary>
        /// <param name="first"></param>
        /// <param name="analyzeSetup"></param>
        private void SetReferencedAppData(AnalyzeProjectData first, AnalyzeSetup analyzeSetup)
        {
            // A new AnalysisData and empty Applications lists are created on every call. This
            // stops results from a previously analyzed project from leaking into this one, since
            // BaseSetup is shared.
            AnalysisData tempAnalysisData = new AnalysisData();
            analyzeSetup.CommonInfo.CrossAppAnalysisData = tempAnalysisData;
            analyzeSetup.PowerBuilderInfo.Applications = new List<string>();
            analyzeSetup.SqlServerInfo.Applications = new List<string>();
            analyzeSetup.OracleInfo.Applications = new List<string>();

            // Each referee's Result is still present at this point. This project is unanalyzed and
            // references it, so RemoveUnreferencedProejcts kept it. AppName is the dictionary key,
            // and Dictionary.Add throws if two referenced projects share an AppName.
            foreach (var referee in first.Referencing)
            {
                switch (referee.Language)
                {
                    // PL/SQL referees are stored in the same SQL results dictionary and SQL
                    // application list as SQL referees.
                    case VELanguage.PLSQL:
                        ((Dictionary<string, object>)tempAnalysisData.SqlPreviousAnalysisResults).Add(referee.Result.AppName, referee.Result.ResultObject);
                        analyzeSetup.SqlServerInfo.Applications.Add(referee.Result.AppName);
                        break;
                    case VELanguage.PowerBuilder:
                        tempAnalysisData.PowerBuilderPreviousAnalysisResults.Add(referee.Result.AppName, referee.Result.ResultString);
                        analyzeSetup.PowerBuilderInfo.Applications.Add(referee.Result.AppName);
                        break;
                    case VELanguage.Sql:
                        ((Dictionary<string, object>)tempAnalysisData.SqlPreviousAnalysisResults).Add(referee.Result.AppName, referee.Result.ResultObject);
                        analyzeSetup.SqlServerInfo.Applications.Add(referee.Result.AppName);
                        break;
                }
            }

            // The current application's own root ParserId is put first only when at least one
            // referenced application was added. For pb in SetupProjects the SQL list becomes
            // ["Generic Database Server3", sql app, plsql app], while the PowerBuilder list stays
            // empty.
            if (analyzeSetup.PowerBuilderInfo.Applications.Count > 0)
            {
                analyzeSetup.PowerBuilderInfo.Applications.Insert(0, analyzeSetup.PowerBuilderInfo.ApplicationRootBase.ParserId);
            }
            if (analyzeSetup.SqlServerInfo.Applications.Count > 0)
            {
                analyzeSetup.SqlServerInfo.Applications.Insert(0, analyzeSetup.SqlServerInfo.ServerRootNode.ParserId);
            }
        }

        /// <summary>
        /// Gathers this project's source code locations, optionally trims them, runs the parser on
        /// them with the given setup, records the engine's items to disk and returns the same setup
        /// object. The setup now carries the analysis results that SetResult reads.
        /// </summary>
        AnalyzeSetup Run(AnalyzeSetup analyzeSetupInfo, TestEngine engine, string projectName, out int sourceCodeCount)
        {
            TestDBManager manager = (engine.DB as TestDBManager);
            manager.SetSourceCodePBLHierarchyId(analyzeSetupInfo);
            var sourceCodeLocations = engine.DB.GetSourceCodeLocations(-1);
            // A FileCounter of -1 means no limit; any other value keeps only the first FileCounter
            // locations, e.g. 10 keeps 10 of 200.
            if (FileCounter != -1)
                sourceCodeLocations = sourceCodeLocations.Take(FileCounter).ToList();
            (engine.DB2 as TestDBManagerV2).SourceCodeCounter = sourceCodeLocations.Count;

            // This is the count after trimming, so the offset added in Analyze matches the files
            // that were actually parsed.
            sourceCodeCount = sourceCodeLocations.Count;

            MemoryData.Display(projectName);
            var stopWatch = Stopwatch.StartNew();
            var initialTime = stopWatch.Elapsed;

            engine.WriteLog(string.Format("Analyze for {0} files", sourceCodeLocations.Count), "Analyze Type");
            engine.WriteLog("Analyze Started", "New Analyze started at " + initialTime);
            engine.Parser.Analyse(sourceCodeLocations, analyzeSetupInfo);

            stopWatch.Stop();
            var FinalTime = stopWatch.Elapsed;
            engine.WriteLog("Analyze Finished", "New Analyze Finished at " + FinalTime);

            MemoryData.Display(FinalTime.ToString());

            engine.WriteLog(string.Format("Analyze for {0} files completed", sourceCodeLocations.Count), "Analyze Type");

            // Writes what the engine's second DB recorded during parsing; this happens only after
            // Analyse returns.
            Program.RecordingDataToFileSystem(engine.DB2);
            Console.WriteLine("Analysis Completed Successfully...");


            MemoryData.Display("");
            MemoryData.Display("-------------------------------------------------");
            return analyzeSetupInfo;
        }

        private int GetSourceCodeOffsetId()
        {
            return SourceCodeOffsetId;
        }

        /// <summary>
        /// True when any referenced project has not been analyzed yet; a project with no references
        /// is never pending.
        /// </summary>
        bool HasPendingReferences(AnalyzeProjectData first)
        {
            if (first.Referencing.Count == 0)
                return false;

            return first.Referencing.Count(r => !r.IsAnalyzed) > 0;
        }

        /// <summary>
        /// For each project, it checks whether any other project that is still unanalyzed
        /// references it. If none does, its Result is set to null so the result can be freed. This
        /// also clears the Result of the project just analyzed when nothing pending depends on it.
        /// Iterating backwards does not change the outcome, because no entries are removed.
        /// </summary>
        private void RemoveUnreferencedProejcts(List<AnalyzeProjectData> list)
        {
            //remove result from analyzeProject (Garbage collecting)
            for (var i = list.Count - 1; i >= 0; i--)
            {
                var p = list[i];
                var found = false;

                foreach (var l in list)
                {
                    if (p != l)
                    {
                        if (!l.IsAnalyzed && l.Referencing.Count(r => r == p) > 0)
                        {
                            found = true;
                            break;
                        }
                    }
                }

                if (!found)
                    p.Result = null;
            }
        }

        /// <summary>
        /// Order matters here. Projects must be assigned before CreateBaseSetup, which reads
        /// Projects[0], and CreateLanguageSpecificNodes needs the BaseSetup and Engine produced by
        /// CreateBaseSetup.
        /// </summary>
        void SetupBaseSetup(List<AnalyzeProjectData> projects)
        {
            SetupCommonDataStorage(CommonStorageDirectory);
            Projects = projects;
            var differentLangagues = GetDifferentLangagues(projects);
            BaseSetup = CreateBaseSetup(SourceCodeOffsetId);
            CreateLanguageSpecificNodes(differentLangagues);
            // Persists the base nodes recorded so far, such as Base, CrossApps, DLL Items,
            // Database Servers and any PowerBuilder system nodes, before any project is analyzed.
            Program.RecordingDataToFileSystem(Engine.DB2);
        }

        /// <summary>
        /// Duplicates are removed so that language-wide nodes, such as the PowerBuilder system
        /// object tree, are created once even when several projects share a language.
        /// </summary>
        List<VELanguage> GetDifferentLangagues(List<AnalyzeProjectData> projects)
        {
            return projects.Select(p => p.Language).Distinct().ToList();
        }

        


        /// <summary>
        /// Runs once for the whole run. Only PowerBuilder adds nodes here; the SQL and PL/SQL
        /// branches call methods that return without doing anything.
        /// </summary>
        void CreateLanguageSpecificNodes(List<VELanguage> languages)
        {
            foreach (var lang in languages)
            {
                switch (lang)
                {
                    case VELanguage.PLSQL:
                        CreatePlSqlSpecificNodes();
                        break;
                    case VELanguage.PowerBuilder:
                        CreatePowerBuilderNodes(BaseSetup, Engine, BaseSetup.AnalyzeRootBase);
                        break;
                    case VELanguage.Sql:
                        CreateSqlSpecificNodes();
                        break;
                }
            }
        }

        /// <summary>
        /// Runs once per project and hangs that project's target node and server nodes under the
        /// shared root. The nodes are recorded in the project's own engine.
        /// </summary>
        void CreateLanguageSpecificAnalyzeNodes(AnalyzeSetup setup, TestEngine engine, VELanguage language, string projectName)
        {
            switch (language)
            {
                case VELanguage.PLSQL:
                    CreatePLSQLAnalyzeSpecificNodes(setup, engine, projectName);
                    break;
                case VELanguage.PowerBuilder:
                    CreatePowerBuilderAnalyzeSpecificNodes(setup, engine, projectName, setup.AnalyzeRootBase);
                    break;
                case VELanguage.Sql:
                    CreateSQLAnalyzeSpecificNodes(setup, engine, projectName);
                    break;
            }
        }

        void CreateSqlSpecificNodes()
        {
            return;
        }

        void CreatePlSqlSpecificNodes()
        {
            return;
        }

        /// <summary>
        /// Builds the base tree "Base" (HierarchyId "/") with a "CrossApps" child using an engine
        /// for the first project's path and language. An empty project list throws when Projects[0]
        /// is read. The engine is kept in Engine for the base node steps that follow.
        /// </summary>
        AnalyzeSetup CreateBaseSetup(int sourceCodeOffsetId)
        {
            TestEngine engine;
            var crossAppRootNode = CreateRootNodeAnalyze(null);
            crossAppRootNode.HierarchyId = "/";

            var proj = Projects[0];
            AnalyzeSetup analyzeSetup = CreateAnalyzeSetup(crossAppRootNode, proj.ProjectPath,
                OutputDirectory, CommonStorageDirectory, sourceCodeOffsetId,  out engine,
                proj.Language);
            Engine = engine;
            return analyzeSetup;

        }

        /// <summary>
        /// Uses a CrossAppPBTester built from the same directories, counter and batch size to
        /// prepare the folder as both the common data storage directory and the DB items directory.
        /// </summary>
        void SetupCommonDataStorage(string commonDir)
        {
            //Common Directory Storage
            CrossAppPBTester pbTester = new CrossAppPBTester(ItemsDirectory, DBItemsDirectory, FileCounter, BATCH_SIZE);
            pbTester.SetupCommonDataStorageDirectory(commonDir);
            pbTester.SetupDBItemsDirectory(commonDir);
            CommonStorageDirectory = commonDir;
        }

        /// <summary>
        /// A null parserId gives the ParserId "Base". The -1 source code ids mark the node as
        /// having no source file.
        /// </summary>
        VEParserItemBase CreateRootNodeAnalyze(string parserId)
        {
            var crossAppRootNode = new VEPowerBuilderObjectItem()
            {
                Type = VEItemType.Undefined,
                Name = "RootNodeAnalyse",
                SourceCodeExtractedId = -1,
                SourceCodeID = -1,
            };

            if (parserId == null)
                crossAppRootNode.ParserId = "Base";
            else
                crossAppRootNode.ParserId = parserId;

            return crossAppRootNode;
        }


        AnalyzeSetup CreateAnalyzeSetup(VEParserItemBase crossAppRootNode, string project1, string outputDirectory,string CommonDataStorage, int sourceCodeOffsetId,  out TestEngine engine,  VELanguage projectLanguage)
        {

            // The base engine takes the next analyze id and the starting source code offset, which
            // is 0 unless SourceCodeOffsetId was set beforehand.
            engine = EngineSetupStep1(project1, GetAnalyzeId(), outputDirectory, sourceCodeOffsetId);

            TestProgressReporter progressReport = new TestProgressReporter();
            // The reporter's stopwatch is stopped right after creation and is passed on to
            // AnalyzeSetupStep1.
            progressReport.StopWatcher();

            // The root is recorded before the CrossApps child is added and recorded, so the parent
            // reaches the DB first.
            Record(crossAppRootNode, engine);

            var pb30Items = CreateRootNodeAnalyze("CrossApps");

            crossAppRootNode.AddNode(pb30Items);

            Record(pb30Items, engine);

            // Null is passed for the application list and the cross-app data. SetReferencedAppData
            // fills both for each project before parsing.
            var analyzeSetupInfo = AnalyzeSetupStep1(engine, ProcessorType, progressReport, BATCH_SIZE, CommonDataStorage,
                true,
                null,
                null,
                pb30Items, projectLanguage);

            return analyzeSetupInfo;
        }

        /// <summary>
        /// The output file is Output.txt directly in outputDirectory, not in the per-project folder
        /// made by CommonSetup. The DB settings are applied only when the engine's DB is a
        /// TestDBManager.
        /// </summary>
        TestEngine EngineSetupStep1(string projectDirectory, int analyzeId, string outputDirectory, int sourceCodeOffset)
        {
            TestEngine engine = new TestEngine(projectDirectory);
            engine.CurrentAnalyzeId = analyzeId;

            TestDBManager tdbm = (engine.DB as TestDBManager);
            if (tdbm != null)
            {
                var fileName = Path.Combine(outputDirectory, "Output.txt");
                tdbm.OutputFile = fileName;
                tdbm.IncludeLinks = true;
                tdbm.SourceCodeLocationIdOffset = sourceCodeOffset;
                tdbm.PrintItemOrderWise = true;
            }

            return engine;
        }

        /// <summary>
        /// Creates the language setups with placeholder server and schema names, then builds the
        /// AnalyzeSetup for all five languages. It also adds the "DLL Items" and "Database Servers"
        /// children under the given root and records each one.
        /// </summary>
        AnalyzeSetup AnalyzeSetupStep1(TestEngine engine, TaskManagers taskmanagerType, IVEProgressInformationReporter progressReport, int batchSize, string CommonDataStorage,
            bool isCrossAppAnalysis, List<string> pbApplicationList, AnalysisData analyzeData,VEParserItemBase rootNodeAnalyse, VELanguage projectLanguage)
        {



            var powerBuilderSetup = new PowerBuilderSetup();

            var dllItemsRootNode = new VEPowerBuilderObjectItem
            {
                Name = "DLL Items",
                ParserId = "DLLItems", //only few locations are being referenced... so we can to safely keep the name with this prefix
                Type = VEItemType.FilesRootNode
            };

            rootNodeAnalyse.AddNode(dllItemsRootNode);
            
            this.Record(dllItemsRootNode, engine);

            var sqlServerSetup = new SqlServerSetup();
            sqlServerSetup.Database = "<No Database>";
            sqlServerSetup.Scheme = "<No Schema>";
            sqlServerSetup.Server = "<No Server>";

            var csSetup = new CSharpSetup();
            csSetup.Namespace = "SonataParallelTestNamespace";

            var oracleSetup = new OracleSetup();
            oracleSetup.Database = "<No Database>";
            oracleSetup.Scheme = "<No Schema>";
            oracleSetup.Server = "<No Server>";

            var languages = new List<VELanguage>() { VELanguage.PowerBuilder, VELanguage.Sql, VELanguage.PLSQL, VELanguage.C_Sharp, VELanguage.WIN_CS};


            TestSourceCodeProvider sourceCodeProvider = new TestSourceCodeProvider(engine.DB as TestDBManager);

            CommonSetup commonSetup = new CommonSetup();
            var analyzeSetupInfo = new AnalyzeSetup(rootNodeAnalyse, languages, taskmanagerType, csSetup, sqlServerSetup, powerBuilderSetup, oracleSetup, commonSetup, sourceCodeProvider, progressReport, batchSize);

            analyzeSetupInfo.CommonInfo.AnalysisCommonDataDirectory = CommonDataStorage;
            analyzeSetupInfo.DLLRootNode = dllItemsRootNode;
            
            analyzeSetupInfo.AnalyzeRootBase = rootNodeAnalyse;


            // Later node builders look this node up with Children["Database Servers"]. It must
            // exist before any project's target nodes are created, and its name must stay exactly
            // this string.
            var serverRoot = new VESqlServerItem()
            {
                Name = "Database Servers",
                ParserId = "Database Servers", //only few locations are being referenced... so we can to safely keep the name with this prefix
                Type = VEItemType.ServerRootNode
            };

            rootNodeAnalyse.AddNode(serverRoot);

            Record(serverRoot, engine);

            analyzeSetupInfo.CommonInfo.IsCrossAppAnalysis = isCrossAppAnalysis;
            analyzeSetupInfo.PowerBuilderInfo.Applications = pbApplicationList;
            analyzeSetupInfo.CommonInfo.CrossAppAnalysisData = analyzeData;

            return analyzeSetupInfo;
        }


        /// <summary>
        /// Adds the PowerBuilder system object root and loads the built-in types for version 11.5
        /// into the setup. It then generates hierarchy ids for the type tree from that root,
        /// starting at "powerobject", and adds the messages node.
        /// </summary>
        void CreatePowerBuilderNodes(AnalyzeSetup analyzeSetupInfo, TestEngine engine, VEParserItemBase rootNodeAnalyse)
        {
           var systemObjectRootNode = new VEPowerBuilderObjectItem();
            systemObjectRootNode.Type = VEItemType.BuiltInTypeRootNode;
            systemObjectRootNode.Name = "PowerBuilder System Objects";
            systemObjectRootNode.SourceCodeExtractedId = -1;
            systemObjectRootNode.ParserId = "PBL_BUILTIN_TYPE";
            rootNodeAnalyse.AddNode(systemObjectRootNode);

            Record(systemObjectRootNode, engine);

            var systemObjectTypes = engine.Parser.GetRootBuiltInType(VELanguage.PowerBuilder, new System.Version(11, 5)) as Dictionary<string, VEPowerBuilderSystemType>;

            analyzeSetupInfo.PowerBuilderInfo.SystemTypesRootNode = systemObjectRootNode;
            analyzeSetupInfo.PowerBuilderInfo.SystemTypes = systemObjectTypes;

            // The indexer throws if the built-in types have no "powerobject" entry, and the cast
            // yields null if GetRootBuiltInType returns some other type.
            var dataobjects = (analyzeSetupInfo.PowerBuilderInfo.SystemTypes as Dictionary<string, VEPowerBuilderSystemType>)["powerobject"];
            dataobjects.GenerateSystemTypeHierarchyId(analyzeSetupInfo.PowerBuilderInfo.SystemTypesRootNode.HierarchyId, 0);

            analyzeSetupInfo.ExceptionInfo = GetExceptionInfo(rootNodeAnalyse, engine);
        }


        /// <summary>
        /// A GUID suffix keeps each target's ParserId unique even when two projects share a folder
        /// name. The virtual items node takes its ParserId from the target's ParserId. The project
        /// also gets its own generic database server group.
        /// </summary>
        void CreatePowerBuilderAnalyzeSpecificNodes(AnalyzeSetup analyzeSetupInfo, TestEngine engine, 
            string appName, VEParserItemBase rootNodeAnalyse)
        {
            var analyzeRootNode = new VEPowerBuilderItem()
            {
                Name = "Target " + appName,
                Type = VEItemType.RootProjectNode,
                ParserId = "PBTarget_" + Guid.NewGuid().ToString()
            };
            rootNodeAnalyse.AddNode(analyzeRootNode);

            // Target nodes are recorded with CommonInfo.AppId, while base nodes use Record's
            // default app id of 1.
            Record(analyzeRootNode, engine, analyzeSetupInfo.CommonInfo.AppId);

            var virtualItems = new VEPowerBuilderObjectItem();
            virtualItems.Name = "Virtual Items";
            virtualItems.ParserId = analyzeRootNode.ParserId + "|VirtualItems";
            virtualItems.Type = VEItemType.Undefined;
            analyzeSetupInfo.PowerBuilderInfo.ApplicationRootBase = analyzeRootNode;
            analyzeSetupInfo.PowerBuilderInfo.VirtualItemRootNode = virtualItems;
            analyzeRootNode.AddNode(virtualItems);

            Record(virtualItems, engine, analyzeSetupInfo.CommonInfo.AppId);

            SetupDatabaseServerRootNode(analyzeSetupInfo, engine);
            

        }

        /// <summary>
        /// Puts the PL/SQL target under "Database Servers" and then adds a separate PL/SQL server
        /// group. The server group is what OracleInfo points to.
        /// </summary>
        void CreatePLSQLAnalyzeSpecificNodes(AnalyzeSetup analyzeSetupInfo, TestEngine engine,
            string appName)
        {
            var analyzeRootNode = new VESqlServerItem()
            {
                Name = "Target " + appName,
                Type = VEItemType.PlSqlRootServerNode,
                ParserId = "PlSqlServerTarget_" + Guid.NewGuid().ToString()
            };
            var serverItem = analyzeSetupInfo.AnalyzeRootBase.Children["Database Servers"];
            serverItem.AddNode(analyzeRootNode);

            Record(analyzeRootNode, engine, analyzeSetupInfo.CommonInfo.AppId);

            SetupOracleServerRootNodeOnly(analyzeSetupInfo, engine);
            

        }

        void CreateSQLAnalyzeSpecificNodes(AnalyzeSetup analyzeSetupInfo, TestEngine engine,
            string appName)
        {
            // The SQL target uses the same node type as the PL/SQL target; only the ParserId
            // prefix differs.
            var analyzeRootNode = new VESqlServerItem()
            {
                Name = "Target " + appName,
                Type = VEItemType.PlSqlRootServerNode,
                ParserId = "SqlTarget_" + Guid.NewGuid().ToString()
            };
            var serverItem = analyzeSetupInfo.AnalyzeRootBase.Children["Database Servers"];
            serverItem.AddNode(analyzeRootNode);

            Record(analyzeRootNode, engine, analyzeSetupInfo.CommonInfo.AppId);

            SetupSqlServerRootNodeOnly(analyzeSetupInfo, engine);


        }

       /// <summary>
       /// The server number is one more than the count of existing server root children. Target
       /// nodes are of type PlSqlRootServerNode, which IsServerRootNode does not count. In
       /// SetupProjects the runs produce "SQL Database Server1", "PL Database Server2" and then
       /// "Generic Database Server3".
       /// </summary>
       void SetupOracleServerRootNodeOnly(AnalyzeSetup analyzeSetupInfo, TestEngine engine)
        {
            var DatabaseServers = analyzeSetupInfo.AnalyzeRootBase.Children["Database Servers"];
            var serverName = "PL Database Server" + (GetDBServerCount(DatabaseServers.Children) + 1).ToString();

            var serverRoot = new VESqlServerItem()
            {
                Name = serverName,
                ParserId = serverName,
                Type = VEItemType.PlSqlRootServerGrp
            };
            DatabaseServers.AddNode(serverRoot);

            Record(serverRoot, engine, analyzeSetupInfo.CommonInfo.AppId);

            analyzeSetupInfo.OracleInfo.ServerRootNode = serverRoot;
            var virtualItems = new VESqlServerItem()
            {
                Name = "Database Virtual Items",
                ParserId = serverRoot.ParserId + "|VirtualItems",
                Type = VEItemType.Undefined
            };
            serverRoot.AddNode(virtualItems);

            Record(virtualItems, engine, analyzeSetupInfo.CommonInfo.AppId);

            analyzeSetupInfo.OracleInfo.VirtualRootNode = virtualItems;

            var fileRoot = new VESqlServerItem()
            {
                Name = "Database Server Files",
                ParserId = serverRoot.ParserId + "|DBFiles",
                Type = VEItemType.Undefined
            };
            serverRoot.AddNode(fileRoot);

            Record(fileRoot, engine, analyzeSetupInfo.CommonInfo.AppId);

            analyzeSetupInfo.OracleInfo.FileSqlRoot = fileRoot;
        }

        /// <summary>
        /// Mirrors the Oracle version but fills SqlServerInfo and uses the GenericRootServerNode
        /// type, which is counted in later server numbering.
        /// </summary>
        void SetupSqlServerRootNodeOnly(AnalyzeSetup analyzeSetupInfo, TestEngine engine)
        {
            var DatabaseServers = analyzeSetupInfo.AnalyzeRootBase.Children["Database Servers"];
            var serverName = "SQL Database Server" + (GetDBServerCount(DatabaseServers.Children) + 1).ToString();

            var serverRoot = new VESqlServerItem()
            {
                Name = serverName,
                ParserId = serverName,
                Type = VEItemType.GenericRootServerNode
            };
            DatabaseServers.AddNode(serverRoot);

            Record(serverRoot, engine, analyzeSetupInfo.CommonInfo.AppId);

            analyzeSetupInfo.SqlServerInfo.ServerRootNode = serverRoot;

            var virtualItems = new VESqlServerItem()
            {
                Name = "Database Virtual Items",
                ParserId = serverRoot.ParserId + "|VirtualItems",
                Type = VEItemType.Undefined
            };
            serverRoot.AddNode(virtualItems);

            Record(virtualItems, engine, analyzeSetupInfo.CommonInfo.AppId);

            analyzeSetupInfo.SqlServerInfo.VirtualRootNode = virtualItems;

            var fileRoot = new VESqlServerItem()
            {
                Name = "Database Server Files",
                ParserId = serverRoot.ParserId + "|DBFiles",
                Type = VEItemType.Undefined
            };
            serverRoot.AddNode(fileRoot);

            Record(fileRoot, engine, analyzeSetupInfo.CommonInfo.AppId);

            analyzeSetupInfo.SqlServerInfo.FileSqlRoot = fileRoot;
        }

        /// <summary>
        /// Counts the existing children whose type marks them as server roots; this count drives
        /// the numeric suffix of new server names.
        /// </summary>
        int GetDBServerCount(Dictionary<string, VEParserItemBase> dictionary)
        {
            return dictionary.Count(d => IsServerRootNode(d.Value.Type));
        }

        bool IsServerRootNode(VEItemType itemType)
        {
            return (itemType == VEItemType.PlSqlRootServerGrp ||
                itemType == VEItemType.GenericRootServerGrp || itemType == VEItemType.GenericRootServerNode);
        }

        /// <summary>
        /// A PowerBuilder project gets a single generic server group. SqlServerInfo and OracleInfo
        /// both point to the same server, virtual items and file nodes.
        /// </summary>
        void SetupDatabaseServerRootNode(AnalyzeSetup analyzeSetupInfo, TestEngine engine)
        {
            var DatabaseServers = analyzeSetupInfo.AnalyzeRootBase.Children["Database Servers"];
            var serverName = "Generic Database Server" + (GetDBServerCount(DatabaseServers.Children) + 1).ToString();

            var serverRoot = new VESqlServerItem()
            {
                Name = serverName,
                ParserId = serverName,
                Type = VEItemType.GenericRootServerGrp
            };
            DatabaseServers.AddNode(serverRoot);

            Record(serverRoot, engine, analyzeSetupInfo.CommonInfo.AppId);

            analyzeSetupInfo.SqlServerInfo.ServerRootNode = serverRoot;
            analyzeSetupInfo.OracleInfo.ServerRootNode = serverRoot;

            var virtualItems = new VESqlServerItem()
            {
                Name = "Database Virtual Items",
                ParserId = serverRoot.ParserId + "|VirtualItems",
                Type = VEItemType.Undefined
            };
            serverRoot.AddNode(virtualItems);

            Record(virtualItems, engine, analyzeSetupInfo.CommonInfo.AppId);

            analyzeSetupInfo.SqlServerInfo.VirtualRootNode = virtualItems;
            analyzeSetupInfo.OracleInfo.VirtualRootNode = virtualItems;

            var fileRoot = new VESqlServerItem()
            {
                Name = "Database Server Files",
                ParserId = serverRoot.ParserId + "|DBFiles",
                Type = VEItemType.Undefined
            };
            serverRoot.AddNode(fileRoot);

            Record(fileRoot, engine, analyzeSetupInfo.CommonInfo.AppId);

            analyzeSetupInfo.SqlServerInfo.FileSqlRoot = fileRoot;
            analyzeSetupInfo.OracleInfo.FileSqlRoot = fileRoot;
        }

        /// <summary>
        /// Adds and records the messages root under the analysis root and starts an empty exception
        /// list.
        /// </summary>
        ExceptionSetup GetExceptionInfo(VEParserItemBase rootNodeAnalyse, TestEngine engine)
        {
            var exceptionInfo = new ExceptionSetup();

            var messagesRootNode = new VEPowerBuilderObjectItem()
            {
                Name = "MessagesRootNode",
                SourceCodeExtractedId = -1,
                ParserId = "MessagesRootNode",
            };

            exceptionInfo.MessagesRootNode = messagesRootNode;
            rootNodeAnalyse.AddNode(messagesRootNode);
            Record(messagesRootNode, engine);

            exceptionInfo.Exceptions = new List<VEException>();

            return exceptionInfo;
        }

        /// <summary>
        /// For a folder such as "...\1_SQL" the project name is "1_SQL". A folder name that
        /// contains a dot loses the text from the last dot onward.
        /// </summary>
        void CommonSetup(string inputDirectory, string outputDir, out string projectName)
        {
            projectName = Path.GetFileNameWithoutExtension(inputDirectory);

            var outputDirectory = Path.Combine(outputDir, projectName);
            if (!Directory.Exists(outputDirectory))
                Directory.CreateDirectory(outputDirectory);

        }

        /// <summary>
        /// Running total of source files analyzed so far; each engine's location id offset is read
        /// from it.
        /// </summary>
        public int SourceCodeOffsetId { get; set; }

        /// <summary>
        /// Converts the item into a DB record with the given app id and records it in the engine's
        /// second DB as a one-item batch.
        /// </summary>
        void Record(VEParserItemBase item, TestEngine engine, int appId = 1)
        {
            var parserItem = new VEDBItem();

            parserItem.FillDBItem(item, appId);
            engine.DB2.Record(new List<VEDBItem> { parserItem });
        }

        /// <summary>
        /// The base engine from CreateBaseSetup, used for the run-wide nodes and for the DB written
        /// in SetupBaseSetup.
        /// </summary>
        internal TestEngine Engine { get; set; }
    }
}
