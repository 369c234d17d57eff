/*
 * Analyses each given project directory with a test engine and then records the collected data to
 * disk. For every project, Run points the static item folders at a new timestamped subfolder and
 * configures the TestEngine and TestDBManager. It then builds a fixed item tree: an application
 * root with a DLL node, a PowerBuilder application root holding system-object and virtual nodes,
 * and a SQL Server root holding virtual and file nodes. Hierarchy ids are assigned as nodes are
 * added, so the order of the Add calls matters. The class also extracts PBL libraries and supplies
 * the CommonSetup used by the cross-reference tester.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Business;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Parser;
using Talmerex.VisualExpert.ParserV2.PowerBuilder.Parsers;
using Talmerex.VisualExpert.ParserV2.Tests;
using Talmerex.VisualExpert.ParserV2.LocalTests.Helpers.PBLibReader;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Linq;
using Talmerex.VisualExpert.Common.ItemRecorder;
using Talmerex.VisualExpert.ParserV2.ItemRecorder;

using static Talmerex.VisualExpert.ParserV2.PowerBuilder.ItemRecorder.PowerBuilderAnalyzer;
using static Talmerex.VisualExpert.ParserV2.PowerBuilder.ItemRecorder.PowerBuilderAnalyzerExtension;

namespace Talmerex.VisualExpert.ParserV2.LocalTests
{
    /// <summary>
    /// Test driver for single-project analysis runs. It also holds shared helpers that other
    /// testers call statically.
    /// </summary>
    public class ParserAnalyzeTester
    {
        /// <summary>
        /// Passed as the task manager for every AnalyzeSetup that Run builds.
        /// </summary>
        private TaskManagers processingType = TaskManagers.None;
        /// <summary>
        /// When the value is -1, every source code location is analysed. Any other value n limits
        /// the run to the first n locations; for example, 10 keeps ten locations and 0 keeps none.
        /// </summary>
        private static int FileCounter = -1;

        /// <summary>
        /// Public and static, and reassigned by Run for each project. After Run returns, these hold
        /// the last project's folders.
        /// </summary>
        public static string ItemsDirectory = @"C:\ProgramData\Talmerex\Sonata\Analysis";
        public static string DBItemsDirectory = @"C:\ProgramData\Talmerex\Sonata\Analysis\DB";
        public const string AnalysisDirectory = @"E:\Temp\PB-lab\Analysis\";

        /// <summary>
        /// Replaces the batch size of 0 that is passed to the AnalyzeSetup constructor.
        /// </summary>
        private const int BATCH_SIZE = 100;
        const string DumpDataDirectory = @"E:\Temp\PB-Lab\Tests\DumpData";

        /// <summary>
        /// Processes the directories in order and returns one AnalyzeSetup per directory. Each
        /// project gets its own engine and item tree. The only shared state is the static directory
        /// fields.
        /// </summary>
        public List<AnalyzeSetup> Run(List<string> directories, bool isParallel)
        {
            var analyzeSetups = new List<AnalyzeSetup>();
            string itemsBaseDirectory = ItemsDirectory;
            string dbItemsBaseDirectory = DBItemsDirectory;
            foreach (var inputDirectory in directories)
            {
                // Example: "C:\src\Sales" gives "Sales", so the items go under
                // ItemsDirectory\Sales\<yy-MM-dd-HH-mm-ss-fff>.
                string projectName = Path.GetFileNameWithoutExtension(inputDirectory);

                // These paths are built on the values held when Run started, so each project gets
                // its own folder under them. Program's copies
                // are updated too.
                ItemsDirectory = Program.ItemsDirectory = Path.Combine(itemsBaseDirectory, $"{projectName}\\{DateTime.Now.ToString("yy-MM-dd-HH-mm-ss-fff")}");
                // DateTime.Now is read separately for each path, so the two timestamp folders can
                // differ in their last digits.
                DBItemsDirectory = Program.DBItemsDirectory = Path.Combine(dbItemsBaseDirectory, $"{projectName}\\{DateTime.Now.ToString("yy-MM-dd-HH-mm-ss-fff")}");

                CreateDirectoryIfNotExists(ItemsDirectory);
                CreateDirectoryIfNotExists(DBItemsDirectory);

                TestEngine engine = new TestEngine(inputDirectory);
                engine.CurrentAnalyzeId = 1;

                // db must not be null for Run to finish, because SetSourceCodePBLHierarchyId is
                // called on it later without a null check.
                var db = engine.DB as Tests.TestDBManager;

                if (null != db)
                {
                    db.IncludeLinks = true;
                    // The offset is always 1 because each project runs in its own engine.
                    db.SourceCodeLocationIdOffset = 1;
                    db.PrintItemOrderWise = true;
                }

                // This list includes VbNet, whereas the cross-reference tester uses Oracle in that
                // position.
                List<VELanguage> languages = new List<VELanguage> { VELanguage.PowerBuilder, VELanguage.VbNet, VELanguage.Csharp, VELanguage.Sql };

                CSharpSetup csharpInfo = new CSharpSetup { Namespace = "SonataPBTestNamespace" };
                SqlServerSetup sqlserverInfo = new SqlServerSetup { Server = "SonataPBTestServer", Database = "SonataPBTestDatabase", Scheme = "dbo" };
                PowerBuilderSetup powerBuilderInfo = new PowerBuilderSetup();
                // The built-in types must be loaded before the tree is built, because the
                // "powerobject" entry is looked up from them further down.
                powerBuilderInfo.SystemTypes = engine.Parser.GetRootBuiltInType(VELanguage.PowerBuilder, new Version("11.5"));
                OracleSetup oracleInfo = null;
                CommonSetup commonInfo = GetCommonInfo(projectName);
                int serverBatchSize = 0;
                ISourceCodeProvider sourceCodeProvider = new TestSourceCodeProvider(db);
                TestProgressReporter progressReporter = new TestProgressReporter();
                TaskManagers processManager = processingType;

                // Top of the item tree. Every other node's hierarchy id is derived from this
                // root's "/".
                var sonataItem = new VEPowerBuilderItem
                {
                    Name = "SonataApp",
                    HierarchyId = "/",
                    ParserId = "SonataApp",
                };

                sonataItem.Type = VEItemType.Application;
                sonataItem.HierarchyId = "/";

                var analyzeSetup
                    = new AnalyzeSetup(sonataItem, languages, processManager, 
                    csharpInfo, sqlserverInfo, powerBuilderInfo,
                    oracleInfo, commonInfo, sourceCodeProvider, 
                    progressReporter, serverBatchSize);

                // Overrides the batch size given to the constructor, which was 0.
                analyzeSetup.BatchSize = BATCH_SIZE;
                analyzeSetup.AnalyzeRootBase = sonataItem;
                
                /****************** Creating DLLs Root Node *******************/
                #region Creating DLLS Root Directory
                var dllItem = new VEPowerBuilderItem
                {
                    Name = "DLL Items",
                    Type = VEItemType.Library,
                    ParserId = "SonataApp|DLLItems",
                };

                // Each child receives its parent's hierarchy id and the parent's child count
                // before the Add call. The counts passed under the root are therefore 0 for the
                // DLL node, 1 for the PowerBuilder root and 2 for the SQL Server root. Reordering
                // these blocks changes the counts each node receives.
                VEPowerBuilderItemExtensions.GenerateHierarchyId(dllItem, analyzeSetup.AnalyzeRootBase.HierarchyId, analyzeSetup.AnalyzeRootBase.Children.Count);
                analyzeSetup.AnalyzeRootBase.Children.Add(dllItem.ParserId, dllItem);
                analyzeSetup.DLLRootNode = dllItem;
                #endregion

                /*****PB ROOT ITEM*****/
                var pbAppRootItem = new VEPowerBuilderItem
                {
                    Name = "SonataPBAppRoot",
                    Type = VEItemType.Application,
                    ParserId = "SonataApp|SonataPBAppRoot",
                };

                // ApplicationRootBase must be set here because the system-object and virtual nodes
                // below read their parent through it.
                analyzeSetup.PowerBuilderInfo.ApplicationRootBase = pbAppRootItem;

                // Added after the DLL node, so this node receives a child count of 1.
                VEPowerBuilderItemExtensions.GenerateHierarchyId(pbAppRootItem, analyzeSetup.AnalyzeRootBase.HierarchyId, analyzeSetup.AnalyzeRootBase.Children.Count);
                analyzeSetup.AnalyzeRootBase.Children.Add(pbAppRootItem.ParserId, pbAppRootItem);

                /***** SYSTEM TYPE ITEM *****/
                var pbSysObjectItem = new VEPowerBuilderItem
                {
                    Name = "PowerBuilder System Objects",
                    Type = VEItemType.SystemObjectsList,
                    ParserId = pbAppRootItem.ParserId + "|PBL_BUILTIN_TYPE",
                };

                // The first child of the PowerBuilder root, so it receives a count of 0. The
                // system-type ids generated below start from this node's id.
                VEPowerBuilderItemExtensions.GenerateHierarchyId(pbSysObjectItem, analyzeSetup.PowerBuilderInfo.ApplicationRootBase.HierarchyId, analyzeSetup.PowerBuilderInfo.ApplicationRootBase.Children.Count);
                analyzeSetup.PowerBuilderInfo.ApplicationRootBase.Children.Add(pbSysObjectItem.ParserId, pbSysObjectItem);
                analyzeSetup.PowerBuilderInfo.SystemTypesRootNode = pbSysObjectItem;

                /***** VIRTUAL ITEM ***/
                var pbVirtualRootItem = new VEPowerBuilderItem
                {
                    Name = "Power Builder Virtual Items",
                    Type = VEItemType.VirtualDirectory,
                    ParserId = pbAppRootItem.ParserId + "|VirtualItems",
                };

                // The second child of the PowerBuilder root, so it receives a count of 1.
                VEPowerBuilderItemExtensions.GenerateHierarchyId(pbVirtualRootItem, analyzeSetup.PowerBuilderInfo.ApplicationRootBase.HierarchyId, analyzeSetup.PowerBuilderInfo.ApplicationRootBase.Children.Count);
                analyzeSetup.PowerBuilderInfo.ApplicationRootBase.Children.Add(pbVirtualRootItem.ParserId, pbVirtualRootItem);
                analyzeSetup.PowerBuilderInfo.VirtualItemRootNode = pbVirtualRootItem;

                /************ Generating System Type Node Id*************/

                VEPowerBuilderItemExtensions.GenerateSystemTypeHierarchyId(
                    (powerBuilderInfo.SystemTypes as Dictionary<string, VEPowerBuilderSystemType>)["powerobject"], // root system type
                    powerBuilderInfo.SystemTypesRootNode.HierarchyId, // this item always comes first after application root item
                    0
                );


                /*****SQL ROOT ITEM*****/

                var serverRootItem = new VESqlServerItem
                {
                    Name = "Sql Server Root",
                    Type = VEItemType.Server,
                    ParserId = analyzeSetup.AnalyzeRootBase.ParserId + "|Sql Server Root",
                };

                // Added third under the application root, so it receives a count of 2.
                VEPowerBuilderItemExtensions.GenerateHierarchyId(serverRootItem, analyzeSetup.AnalyzeRootBase.HierarchyId, analyzeSetup.AnalyzeRootBase.Children.Count);
                analyzeSetup.AnalyzeRootBase.Children.Add(serverRootItem.ParserId, serverRootItem);
                // The next blocks read ServerRootNode back through analyzeSetup.SqlServerInfo,
                // which relies on it being this same sqlserverInfo instance.
                sqlserverInfo.ServerRootNode = serverRootItem;

                /*****SQL VIRTUAL ITEM */
                var sqlVirtualItem = new VESqlServerItem
                {
                    Name = "Sql Server Virtual Items",
                    Type = VEItemType.VirtualDirectory,
                    ParserId = serverRootItem.ParserId + "|VirtualItems",
                };

                // The virtual node receives a count of 0 and the files node, added next, receives
                // 1.
                VEPowerBuilderItemExtensions.GenerateHierarchyId(sqlVirtualItem, analyzeSetup.SqlServerInfo.ServerRootNode.HierarchyId, analyzeSetup.SqlServerInfo.ServerRootNode.Children.Count);
                analyzeSetup.SqlServerInfo.ServerRootNode.Children.Add(sqlVirtualItem.ParserId, sqlVirtualItem);
                analyzeSetup.SqlServerInfo.VirtualRootNode = sqlVirtualItem;

                var sqlFileItem = new VESqlServerItem
                {
                    Name = "Sql Server Files", // sql File item
                    Type = VEItemType.VirtualDirectory,
                    ParserId = serverRootItem.ParserId + "|SQLFiles",
                };

                VEPowerBuilderItemExtensions.GenerateHierarchyId(sqlFileItem, analyzeSetup.SqlServerInfo.ServerRootNode.HierarchyId, analyzeSetup.SqlServerInfo.ServerRootNode.Children.Count);
                analyzeSetup.SqlServerInfo.ServerRootNode.Children.Add(sqlFileItem.ParserId, sqlFileItem);
                // Stored on the setup so the analysis can reach the node for SQL files.
                analyzeSetup.SqlServerInfo.FileSqlRoot = sqlFileItem;

                // setting serial id and directory hierarchy id for all source code locations
                db.SetSourceCodePBLHierarchyId(analyzeSetup);
                // source code locations from the database
                List<VESourceCodeParserLocation> sourceCodeLocations = engine.DB.GetSourceCodeLocations(-1);
               
                // Truncation happens after SetSourceCodePBLHierarchyId, so the hierarchy ids are
                // assigned over all locations even when fewer are analysed.
                if (FileCounter != -1)
                    sourceCodeLocations = sourceCodeLocations.Take(FileCounter).ToList();

                (engine.DB2 as Tests.TestDBManagerV2).SourceCodeCounter = sourceCodeLocations.Count; // for debug: number of mock source codes from disk

                // ts1 is read immediately after the start, so the logged start value is an elapsed
                // time near zero.
                var watch = Stopwatch.StartNew();
                var ts1 = watch.Elapsed;
                engine.WriteLog(string.Format("Analyze for {0} files", sourceCodeLocations.Count), "Analyze Type", TraceLevel.Info);
                engine.WriteLog("Analyze Started", "New Analyze started at " + ts1, TraceLevel.Info);

                #region Analysis
                // START: parsing source codes and building files and directories tree
                engine.Parser.Analyse(sourceCodeLocations, analyzeSetup);
                // END: parsing source codes and building files and directories tree
                #endregion Analysis

                watch.Stop();

                // Stops the reporter's watcher once Analyse has returned.
                progressReporter.StopWatcher();

                var ts2 = watch.Elapsed;
                engine.WriteLog("Analyze Finished", "New Analyze Finished at " + ts2, TraceLevel.Info);
                engine.WriteLog(string.Format("Analyze for {0} files completed", sourceCodeLocations.Count), "Analyze Type", TraceLevel.Info);



                // Recording Start
                watch = Stopwatch.StartNew();
                ts1 = watch.Elapsed;
                // DB2 must be a TestDBManagerV2 because RecordingDataToFileSystem casts to that
                // type before calling Record.
                RecordingDataToFileSystem(engine.DB2);
                // Nothing here waits for input; the loop moves straight on to the next directory.
                Console.WriteLine("Completed Successfully...Press Enter to exit");


                // The setup is returned so callers can inspect the results for each project.
                analyzeSetups.Add(analyzeSetup);
            }
            return analyzeSetups;
        }

        /// <summary>
        /// creates if the specific directory doesn't exist
        /// </summary>
        /// <param name="directory"></param>
        private static void CreateDirectoryIfNotExists(string directory)
        {
            // Directory.CreateDirectory also creates any missing parent folders, so nested
            // timestamp paths work in a single call.
            if (!(Directory.Exists(directory)))
            {
                Directory.CreateDirectory(directory);
            }
        }

        /// <summary>
        /// saves recorded data to the file system
        /// </summary>
        /// <param name="dbManager2"></param>
        private void RecordingDataToFileSystem(IVEDBManagerV2 dbManager2)
        {
            // The cast result is used without a null check, so only a TestDBManagerV2 can be
            // recorded.
            Console.WriteLine("Recording Started");
            (dbManager2 as TestDBManagerV2).Record();

            Console.WriteLine("Recording Completed");
        }

        /// <summary>
        /// extracts all the pbls into a directory and outputs
        /// </summary>
        /// <param name="directory"></param>
        /// <param name="outputDirectory"></param>
        /// <returns></returns>

        public bool ExtractSourceCode(string directory, string outputDirectory)
        {
            // Finds .pbl files in the directory and all its subdirectories and extracts each one
            // into outputDirectory. It returns true in every case that does not throw, including
            // when no .pbl files are found.
            PBLibReader pblReader = new PBLibReader();
            string[] pblFiles = Directory.GetFiles(directory, "*.pbl", SearchOption.AllDirectories);
            foreach (string pblFile in pblFiles)
            {
                pblReader.ExtractFile(pblFile, outputDirectory);
            }
            return true;
        }

        /// <summary>
        /// Builds the analysis data directory as the CommonApplicationData folder plus
        /// Talmerex\Sonata\Analysis\ with a trailing separator. The logs directory is left null.
        /// </summary>
        public static CommonSetup GetCommonInfo()
        {

            string dataDirectory;
            string timestamp = System.DateTime.Now.ToString("yy-MM-hh-mm-ss-fff");
            dataDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            dataDirectory = Path.Combine(dataDirectory, "Talmerex\\Sonata\\Analysis\\");

            return new CommonSetup { AnalysisDataDirectory = dataDirectory, AnalysisLogsDirectory = null };
        }
        /// <summary>
        /// Returns a CommonSetup with the same directory values as the parameterless overload.
        /// </summary>
        public static CommonSetup GetCommonInfo(string projectName)
        {
            string dataDirectory;
            string timestamp = System.DateTime.Now.ToString("yy-MM-hh-mm-ss-fff");            
            dataDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            dataDirectory = Path.Combine(dataDirectory, "Talmerex\\Sonata\\Analysis\\");

            return new CommonSetup { AnalysisDataDirectory = dataDirectory, AnalysisLogsDirectory = null };
        }
    }
}
