/*
 * Runs the parser analysis over several project directories in sequence. The analysis of the last
 * directory receives the results collected from the earlier runs. There are two variants: one
 * forwards SQL Server results and the other forwards PowerBuilder results. Each public method
 * builds fresh setup objects for every project and hands them to a private runner. The runner
 * points a TestEngine at the directory, configures its TestDBManager output, calls
 * engine.Parser.Analyse and logs the elapsed time. A running location-id offset grows by each
 * earlier project's file count.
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
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.LocalTests
{
    /// <summary>
    /// Chains per-project analyses so that the final project is analysed with earlier results
    /// available. The class holds no state between calls.
    /// </summary>
    public class CrossReferenceParserAnalyzerTester
    {
        #region Methods
        /// <summary>
        /// Every project except the last is analysed on its own, and each returned AnalyzeSetup is
        /// kept. Example: with projects [A (3 files), B (5 files), C], A runs with offset 1, B with
        /// offset 4 and C with offset 9. A single-item list skips the loop, so C runs with offset 1
        /// and no previous results. An empty list makes projects[lastIndex] throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public AnalyzeSetup RunCrossReferencedServerAnalysis(List<string> projects,AnalyzeInfo info)
        {
            // Root for all outputs. Each project writes Output.txt into a subfolder named after
            // its directory.
            const string OutDir = @"E:\Temp\PB-Lab\Tests\PBTest\Source\Output";

            List<AnalyzeSetup> previousSetups = new List<AnalyzeSetup>();

            string rootItem = info.RootItemName;
            string csharpNamespace = info.CSharpNameSpace;
            string serverName = info.SqlServerName;
            string databaseName = info.SqlServerDatabaseName;
            string schemeName = info.SqlServerSchemaName;

            // The loop stops before this index because the last project is handled separately
            // after the loop.
            int lastIndex = projects.Count - 1;
            int nextOffSet = 1;

            VEParserItemBase applicationNode;
            CSharpSetup csharpInfo;
            SqlServerSetup sqlserverInfo;
            OracleSetup oracleInfo;
            PowerBuilderSetup powerBuilderInfo;
            CommonSetup commonInfo;
            int serverBatchSize;
            for(int i= 0; i < lastIndex;i ++)
            {
                string project = projects[i];

                // Each run gets newly built setup objects. The only data carried forward is the
                // AnalyzeSetup returned by the runner.
                applicationNode = VEItem.CreateApplicationItem(rootItem);
                csharpInfo = new CSharpSetup { Namespace = csharpNamespace };
                sqlserverInfo = new SqlServerSetup { Server = serverName, Database = databaseName, Scheme = schemeName };
                oracleInfo = null;
                commonInfo = ParserAnalyzeTester.GetCommonInfo();
                serverBatchSize = 0;
                powerBuilderInfo = new PowerBuilderSetup();

                AnalyzeSetup x = this.RunSqlServerAnalyze(project, OutDir, applicationNode, csharpInfo,
                    sqlserverInfo, powerBuilderInfo, oracleInfo, commonInfo, nextOffSet, serverBatchSize);

                previousSetups.Add(x);

                // Counts only the files directly inside the project directory; subdirectories are
                // not included.
                nextOffSet += Directory.GetFiles(project).Length;
            }

            // The final project gets its own fresh setup objects, like the ones built inside the
            // loop.
            applicationNode = VEItem.CreateApplicationItem(rootItem);
            csharpInfo = new CSharpSetup { Namespace = csharpNamespace };
            sqlserverInfo = new SqlServerSetup { Server = serverName, Database = databaseName, Scheme = schemeName };
            oracleInfo = null;
            powerBuilderInfo = new PowerBuilderSetup();
            commonInfo = ParserAnalyzeTester.GetCommonInfo();
            serverBatchSize = 0;

            // Gathers the SQL Server results from the earlier runs. These are meant to be consumed
            // by the final analysis.
            List<object> sqlServerResults = GetSqlServerResultsList(previousSetups);
            // PreviousAnalyzeResults is assigned only when there is at least one result, so an
            // empty list is never set.
            if (sqlServerResults.Count > 0)
            {
                sqlserverInfo.PreviousAnalyzeResults = sqlServerResults;
            }

            return this.RunSqlServerAnalyze(projects[lastIndex], OutDir, applicationNode, csharpInfo,
                sqlserverInfo, powerBuilderInfo, oracleInfo, commonInfo, nextOffSet, serverBatchSize);

        }

        /// <summary>
        /// Collects SqlServerInfo.AnalyzeResult from each setup in list order and skips any setup
        /// whose result is null.
        /// </summary>
        private List<object> GetSqlServerResultsList(List<AnalyzeSetup> setups)
        {
            List<object> results = new List<object>();

            foreach (AnalyzeSetup setup in setups)
            {
                if (setup.SqlServerInfo.AnalyzeResult != null)
                {
                    results.Add(setup.SqlServerInfo.AnalyzeResult);
                }
            }

            return results;
        }

        /// <summary>
        /// Shared runner. It prepares the output folder, configures the test engine, assembles an
        /// AnalyzeSetup from the given setup objects and runs Analyse. It returns the same
        /// AnalyzeSetup so the caller can read results from it.
        /// </summary>
        private AnalyzeSetup RunSqlServerAnalyze(string inputDirectory, string outputDir, VEParserItemBase rootItem, CSharpSetup csharpInfo, SqlServerSetup sqlserverInfo,
             PowerBuilderSetup powerBuilderInfo, OracleSetup oracleInfo, CommonSetup commonInfo, int locationIdOffset, int batchSize)
        {
            // Example: "C:\src\ProjA" gives outputDir\ProjA. "C:\src\Proj.v2" gives outputDir\Proj
            // because the text after the last dot is treated as an extension. A trailing separator
            // gives an empty name, so output goes straight into outputDir.
            string resultant = Path.Combine(outputDir, Path.GetFileNameWithoutExtension(inputDirectory));
            string fullOutputFilePath = Path.Combine(resultant, "Output.txt");

            if (!Directory.Exists(resultant))
            {
                Directory.CreateDirectory(resultant);
            }

            TestEngine engine = new TestEngine(inputDirectory);
            // The analyze id is fixed at 100 for every run.
            engine.CurrentAnalyzeId = 100;
            // If DB is not a TestDBManager, the settings below are skipped and the source code
            // provider receives null.
            var db = engine.DB as TestDBManager;

            // The offset passed by the caller is applied here so that location ids continue from
            // the previous projects.
            if (null != db)
            {
                db.OutputFile = fullOutputFilePath;
                db.IncludeLinks = true;
                db.SourceCodeLocationIdOffset = locationIdOffset;
                db.PrintItemOrderWise = true;
            }

            List<VESourceCodeParserLocation> sourceCodeLocations = engine.DB.GetSourceCodeLocations(-1);
            List<VELanguage> languages = new List<VELanguage> { VELanguage.PowerBuilder, VELanguage.Oracle, VELanguage.Csharp, VELanguage.Sql };
            // Loads the PowerBuilder 11.5 built-in types into the setup before it is wrapped in
            // the AnalyzeSetup.
            powerBuilderInfo.SystemTypes = engine.Parser.GetRootBuiltInType(VELanguage.PowerBuilder, new Version("11.5"));
            ISourceCodeProvider sourceCodeProvider = new TestSourceCodeProvider(db);
            TestProgressReporter progressReporter = new TestProgressReporter();
            TaskManagers processManager = TaskManagers.None;

            // batchSize is 0 from both public callers.
            AnalyzeSetup analyzeSetup
                = new AnalyzeSetup(rootItem, languages, processManager, csharpInfo, sqlserverInfo, powerBuilderInfo,
                    oracleInfo, commonInfo, sourceCodeProvider, progressReporter, batchSize);

            // ts1 is read immediately after the stopwatch starts, so the "started at" message logs
            // an elapsed time near zero rather than a clock time.
            Stopwatch watch = Stopwatch.StartNew();
            var ts1 = watch.Elapsed;
            engine.WriteLog(string.Format("Analyze for {0} files", sourceCodeLocations.Count), "Analyze Type", TraceLevel.Info, null);
            engine.WriteLog("Analyze Started", "New Analyze started at " + ts1, TraceLevel.Info, null);

            // Analyse runs with the AnalyzeSetup. The callers later read the per-language
            // AnalyzeResult from this setup.
            engine.Parser.Analyse(sourceCodeLocations, analyzeSetup);

            watch.Stop();

            // Stops the reporter's own watcher once the analysis has returned.
            progressReporter.StopWatcher();

            // ts2 is the total elapsed analysis time, so the "Finished at" message reports a
            // duration.
            var ts2 = watch.Elapsed;
            engine.WriteLog("Analyze Finished", "New Analyze Finished at " + ts2, TraceLevel.Info, null);
            engine.WriteLog(string.Format("Analyze for {0} files completed", sourceCodeLocations.Count), "Analyze Type", TraceLevel.Info, null);
            return analyzeSetup;
        }

        /// <summary>
        /// testing cross references analysis
        /// </summary>
        /// <returns></returns>
        public AnalyzeSetup RunPBCrossReferencedAnalysis(List<string> projects, AnalyzeInfo info)
        {
            // Same output root as the SQL Server variant.
            string OutDir = @"E:\Temp\PB-Lab\Tests\PBTest\Source\Output";
            
            List<AnalyzeSetup> previousSetups = new List<AnalyzeSetup>();

            string rootItem = info.RootItemName;
            string csharpNamespace = info.CSharpNameSpace;
            string serverName = info.SqlServerName;
            string databaseName = info.SqlServerDatabaseName;
            string schemeName = info.SqlServerSchemaName;

            int lastIndex = projects.Count - 1;
            int nextOffSet = 1;

            VEParserItemBase applicationNode;
            CSharpSetup csharpInfo;
            SqlServerSetup sqlserverInfo;
            OracleSetup oracleInfo;
            PowerBuilderSetup powerBuilderInfo;
            CommonSetup commonInfo;
            int serverBatchSize;
            // Same chaining as the SQL Server variant. The results carried forward here are the
            // PowerBuilder ones.
            for (int i = 0; i < lastIndex; i++)
            {
                string project = projects[i];

                applicationNode = VEItem.CreateApplicationItem(rootItem);
                csharpInfo = new CSharpSetup { Namespace = csharpNamespace };
                sqlserverInfo = new SqlServerSetup { Server = serverName, Database = databaseName, Scheme = schemeName };
                oracleInfo = null;
                commonInfo = ParserAnalyzeTester.GetCommonInfo();
                serverBatchSize = 0;
                powerBuilderInfo = new PowerBuilderSetup();

                AnalyzeSetup x = this.RunPBAnalyze(project, OutDir, applicationNode, csharpInfo,
                    sqlserverInfo, powerBuilderInfo, oracleInfo, commonInfo, nextOffSet, serverBatchSize);

                previousSetups.Add(x);

                // Unlike the SQL Server variant, this counts files in all subdirectories. The
                // offset therefore advances by every file in the project tree.
                nextOffSet += Directory.GetFiles(project, "*.*", SearchOption.AllDirectories).Length;
            }
            
            applicationNode = VEItem.CreateApplicationItem(rootItem);
            csharpInfo = new CSharpSetup { Namespace = csharpNamespace };
            sqlserverInfo = new SqlServerSetup { Server = serverName, Database = databaseName, Scheme = schemeName };
            oracleInfo = null;
            powerBuilderInfo = new PowerBuilderSetup();
            commonInfo = ParserAnalyzeTester.GetCommonInfo();
            serverBatchSize = 0;

            // Collects the PowerBuilder results from the earlier runs for the final analysis.
            List<object> pbResults = GetPowerBuilderResultsList(previousSetups);
            // The results are assigned only when the list is non-empty.
            if (pbResults.Count > 0)
            {
                powerBuilderInfo.PreviousAnalyzeResults = pbResults;
            }
            
            return RunPBAnalyze(projects[lastIndex], OutDir, applicationNode, csharpInfo,
                sqlserverInfo, powerBuilderInfo, oracleInfo, commonInfo, nextOffSet, serverBatchSize);
        }

        /// <summary>
        /// Collects PowerBuilderInfo.AnalyzeResult from each setup in order and skips null results.
        /// </summary>
        private List<object> GetPowerBuilderResultsList(List<AnalyzeSetup> setups)
        {
            List<object > results = new List<object>();

            foreach (AnalyzeSetup setup in setups)
            {
                if (setup.PowerBuilderInfo.AnalyzeResult != null)
                {
                    results.Add(setup.PowerBuilderInfo.AnalyzeResult);
                }
            }

            return results;
        }

        /// <summary>
        /// Identical to RunSqlServerAnalyze except that WriteLog is called without the fourth
        /// argument.
        /// </summary>
        private AnalyzeSetup RunPBAnalyze(string inputDirectory, string outputDir,VEParserItemBase rootItem, CSharpSetup csharpInfo, SqlServerSetup sqlserverInfo,
             PowerBuilderSetup powerBuilderInfo, OracleSetup oracleInfo, CommonSetup commonInfo, int locationIdOffset, int batchSize)
        {           
            // The folder name comes from the last path segment without its extension, as in the
            // SQL Server runner.
            string resultant = Path.Combine(outputDir, Path.GetFileNameWithoutExtension(inputDirectory));
            string fullOutputFilePath = Path.Combine(resultant, "Output.txt");

            if (!Directory.Exists(resultant))
            {
                Directory.CreateDirectory(resultant);
            }

            TestEngine engine = new TestEngine(inputDirectory);
            engine.CurrentAnalyzeId = 100;
            var db = engine.DB as TestDBManager;

            if (null != db)
            {
                db.OutputFile = fullOutputFilePath;
                db.IncludeLinks = true;
                db.SourceCodeLocationIdOffset = locationIdOffset;
                db.PrintItemOrderWise = true;
            }

            List<VESourceCodeParserLocation> sourceCodeLocations = engine.DB.GetSourceCodeLocations(-1);
            List<VELanguage> languages = new List<VELanguage> { VELanguage.PowerBuilder, VELanguage.Oracle, VELanguage.Csharp, VELanguage.Sql };
            powerBuilderInfo.SystemTypes = engine.Parser.GetRootBuiltInType(VELanguage.PowerBuilder, new Version("11.5"));
            ISourceCodeProvider sourceCodeProvider = new TestSourceCodeProvider(db);
            TestProgressReporter progressReporter = new TestProgressReporter();
            TaskManagers processManager = TaskManagers.None;

            AnalyzeSetup analyzeSetup
                = new AnalyzeSetup(rootItem, languages, processManager, csharpInfo, sqlserverInfo, powerBuilderInfo,
                    oracleInfo, commonInfo, sourceCodeProvider, progressReporter, batchSize);

            Stopwatch watch = Stopwatch.StartNew();
            var ts1 = watch.Elapsed;
            engine.WriteLog(string.Format("Analyze for {0} files", sourceCodeLocations.Count), "Analyze Type", TraceLevel.Info);
            engine.WriteLog("Analyze Started", "New Analyze started at " + ts1, TraceLevel.Info);

            engine.Parser.Analyse(sourceCodeLocations, analyzeSetup);

            watch.Stop();

            progressReporter.StopWatcher();

            var ts2 = watch.Elapsed;
            engine.WriteLog("Analyze Finished", "New Analyze Finished at " + ts2, TraceLevel.Info);
            engine.WriteLog(string.Format("Analyze for {0} files completed", sourceCodeLocations.Count), "Analyze Type", TraceLevel.Info);
            return analyzeSetup;
        }
        #endregion
    }
}
