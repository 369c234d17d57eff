/*
 * Parses SQL Server T-SQL code into per-input SqlServerParserGlobalData results and merges them
 * into one shared Data object; the input is either whole source files or SQL text held in literal
 * links. Run sizes the results array to the input count and hands each input to a sequential or
 * parallel runner, whose delegate writes the parse result at the task's ID. CollectResults then
 * accumulates every slot into Data through SqlServerResolver. Each parse builds an ANTLR lexer and
 * parser and gives the parser its own application, server, database and schema items, copied from
 * Data's global items. Resolve comes after Run: it resolves references across inputs, optionally
 * against previous analysis results, then starts the rule manager over Data.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

using Antlr.Runtime;
using Antlr.Runtime.Tree;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Utils;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.ParserV2.Grammars.Common;

using Talmerex.VisualExpert.VERuleEngine;

using Talmerex.VisualExpert.ParserManagerV2.Resolvers;
using Talmerex.VisualExpert.ParserManagerV2.Utils;

using VEParserItemBase = Talmerex.VisualExpert.Common.Model.VEParserItemBase;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    /// <summary>
    /// Parse Sql Server Program.
    /// </summary>
    public class SqlServerParser : ParserBase, ILanguageParser
    {

        /// <summary>
        /// Gets or sets a value indicating whether [is large data].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [is large data]; otherwise, <c>false</c>.
        /// </value>
        public bool IsLargeData { get; set; }

        #region constructor and properties

        /// <summary>
        /// Provider handed to every lexer and parser built in Parse; the base constructor receives
        /// the same instance.
        /// </summary>
        private IVEProvider Engine;

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlServerParser"/> class.
        /// </summary>
        /// <param name="iVEEngine">The visual expert engine.</param>
        /// <param name="setupInfo">The setup info.</param>
        public SqlServerParser(IVEProvider iVEEngine, AnalyzeSetup setupInfo)
            : base(iVEEngine, setupInfo)
        {
            // Data's GlobalApplication, GlobalServer, GlobalDatabase and GlobalSchema supply the
            // names and ids that every later Parse call copies into its own item chain, and
            // CollectResults merges each run into this object.
            Data = new SqlServerParserGlobalData(setupInfo, VELanguage.SqlServer);
            Engine = iVEEngine;
            // Set true here, so Parse takes the branch that copies the parser's dictionaries into
            // new ones before putting them in the result.
            IsLargeData = true;
        }

        /// <summary>
        /// Gets the language treated by the parser.
        /// </summary>
        public VELanguage Language
        {
            get { return VELanguage.SqlServer; }
        }

        #endregion

        /// <summary>
        /// Gets all data collected within the run.
        /// </summary>
        public SqlServerParserGlobalData Data { get; set; }

        /// <summary>
        /// Gets or sets the cross-application data.
        /// </summary>
        /// <value>
        /// The cross-application data.
        /// </value>
        public SqlServerCrossAppParserGlobalData CrossAppData { get; set; }

        /// <summary>
        /// Runs the specified source code files.
        /// </summary>
        /// <param name="sourceCodeFiles">The list of source code files.</param>
        /// <param name="setup">The analyze setup.</param>
        /// <returns>Parsing result data object.</returns>
        /// <exception cref="NotSupportedException">Thrown in case of invalid task manager type.</exception>
        public IParserData Run(List<VESourceCodeParserLocation> sourceCodeFiles, AnalyzeSetup setup)
        {

            // Only the source-file overload prepares performance data; the literal overload of Run
            // skips this step, though both parse paths later store SQL statements through
            // VETSQLStatementPerformanceProcessor.
            VETSQLPerformanceManager.PrepareTSQLPerformanceData(sourceCodeFiles);

            // One slot per input file, filled by index t.ID; a slot stays null when its task
            // throws and the runner only logs the error.
            results = new SqlServerParserGlobalData[sourceCodeFiles.Count];

            // Only PARALLEL and SEQUENTIAL run; MULTITHREADED and any other value throw before
            // anything is parsed, leaving the freshly sized results array all null.
            switch (setup.TaskManagerType)
            {
                case TaskManagers.MULTITHREADED:
                    throw new NotSupportedException("Invalid TaskManagerType: Multithreaded not supported, select Sequential or Parallel");
                case TaskManagers.PARALLEL:
                    RunParallel(sourceCodeFiles, setup);
                    break;
                case TaskManagers.SEQUENTIAL:
                    RunSequential(sourceCodeFiles, setup);
                    break;
                default:
                    throw new NotSupportedException("Invalid TaskManagerType: select Sequential or Parallel");
            }

            // Runs after the runner returns, so it reads every slot the tasks wrote.
            CollectResults();

            return Data;
        }

        /// <summary>
        /// Shared by both Run overloads and replaced at the start of each; the runner delegates
        /// write into it by task ID and CollectResults reads it afterwards.
        /// </summary>
        private SqlServerParserGlobalData[] results;

        private void CollectResults()
        {
            // Null only when no Run has assigned the array yet.
            if (results == null) return;

            SqlServerResolver resolver = new SqlServerResolver(AnalyzeInfo);

            // Merges the per-input results into Data, which both Run overloads then return.
            resolver.AccumulateResult(results, Data);
        }

        private void RunSequential(List<VESourceCodeParserLocation> sourceCodeFiles, AnalyzeSetup setup)
        {
            SequentialRunner runner = new SequentialRunner();

            // A failure on one file is logged as a warning and the task is still returned, so the
            // remaining files keep running; the progress step is skipped for the failed file.
            runner.Run(sourceCodeFiles, delegate(SourceCodeBasedTask t)
            {
                try
                {
                    results[t.ID] = Parse(t.Data, setup);
                    setup.ProgressReporter.Secondary.SetIncrease();
                }
                catch (Exception ex)
                {
                    string message = "Error in Parsing SqlServer SourceCode.";
                    string desc = ex.Message;
                    string details = "Error in Parsing SqlServer SourceCode. Task Id:" + t.ID + ",Link Details: " +
                                     (t.Data == null ? "NULL" : t.Data.ToString());
                    LogException(message, desc, details, ex, TraceLevel.Warning);
                }
                return t;
            });
        }

        private void RunParallel(List<VESourceCodeParserLocation> sourceCodeFiles, AnalyzeSetup setup)
        {
            ParallelRunner runner = new ParallelRunner();

            // Same body as the sequential version; each task writes only its own results index, so
            // no two tasks share an array slot.
            runner.Run(sourceCodeFiles, delegate(SourceCodeBasedTask t)
            {
                try
                {
                    {
                        results[t.ID] = Parse(t.Data, setup);
                        setup.ProgressReporter.Secondary.SetIncrease();
                    }
                }
                catch (Exception ex)
                {
                    string message = "Error in Parsing SqlServer SourceCode.";
                    string desc = ex.Message;
                    string details = "Error in Parsing SqlServer SourceCode. Task Id:" + t.ID + ",Link Details: " +
                                     (t.Data == null ? "NULL" : t.Data.ToString());
                    LogException(message, desc, details, ex, TraceLevel.Warning);
                }
                return t;
            });
        }

        /// <summary>
        /// Parse specified Literals
        /// </summary>
        /// <param name="list">The list of literal links containing SQL code.</param>
        /// <param name="setup">The analyze setup.</param>
        /// <returns>Parsing result data object.</returns>
        public IParserData Run(List<VELink> list, AnalyzeSetup setup)
        {
            // Sized to the number of literals, with each task writing results[t.ID] as in the
            // source-file run; no performance data is prepared for literals.
            results = new SqlServerParserGlobalData[list.Count];

            switch (setup.TaskManagerType)
            {
                case TaskManagers.MULTITHREADED:
                    throw new NotSupportedException("Invalid TaskManagerType: Multithreaded not supported, select Sequential or Parallel");
                case TaskManagers.PARALLEL:
                    RunParallel(list, setup);
                    break;
                case TaskManagers.SEQUENTIAL:
                    RunSequential(list, setup);
                    break;
                default:
                    throw new NotSupportedException("Invalid TaskManagerType: select Sequential or Parallel");
            }

            CollectResults();

            return Data;
        }

        private void RunSequential(List<VELink> list, AnalyzeSetup setup)
        {
            SequentialRunner runner = new SequentialRunner();

            // Each literal task parses the link's Name as SQL text, logging a failure as a warning
            // so the other literals continue.
            runner.Run(list, delegate(LiteralBasedTask t)
            {
                try
                {
                    try
                    {
                        results[t.ID] = ParseLiteral(t.Data, setup);
                        setup.ProgressReporter.Secondary.SetIncrease();
                    }
                    catch (Exception ex)
                    {
                        string message = "Error in Parsing SqlServer Literal.";
                        string desc = ex.Message;
                        string details = "Error in Parsing SqlServer Literal. Task Id:" + t.ID + ",Link Details: " +
                                         (t.Data == null ? "NULL" : t.Data.ToString());
                        LogException(message, desc, details, ex, TraceLevel.Warning);
                    }
                }
                finally
                {
                    // Runs whether or not parsing failed and clears the SQL text held in the
                    // link's Name, so after Run every processed literal link has a null Name.
                    if (t.Data != null) t.Data.Name = null;
                }
                return t;
            });
        }

        private void RunParallel(List<VELink> list, AnalyzeSetup setup)
        {
            ParallelRunner runner = new ParallelRunner();

            // Same as the sequential literal body, including clearing Name in the finally block.
            runner.Run(list, delegate(LiteralBasedTask t)
            {
                try
                {
                    try
                    {
                        {
                            results[t.ID] = ParseLiteral(t.Data, setup);
                            setup.ProgressReporter.Secondary.SetIncrease();
                        }
                    }
                    catch (Exception ex)
                    {
                        string message = "Error in Parsing SqlServer Literal.";
                        string desc = ex.Message;
                        string details = "Error in Parsing SqlServer Literal. Task Id:" + t.ID + ",Link Details: " +
                                         (t.Data == null ? "NULL" : t.Data.ToString());
                        LogException(message, desc, details, ex, TraceLevel.Warning);
                    }
                }
                finally
                {
                    if (t.Data != null) t.Data.Name = null;
                }
                return t;
            });
        }

        /// <summary>
        /// Returns the root item for all declarations collected
        /// </summary>
        /// <returns></returns>
        public VEParserItemBase GetRootItem()
        {
            // Data.Application, which CollectResults fills from the run's merged results.
            return Data.Application;
        }

        private SqlServerParserGlobalData Parse(VESourceCodeParserLocation data, AnalyzeSetup setup)
        {
            // A source file has no originating link, so link stays null and the parser's Link is
            // null too.
            VELink link = null;
            string code = setup.SourceCodeProvider.GetSourceCode(data);
            string fileName = data.GetValue<string>(VEAttributeType.Location);
            // Passes null as the default source item, so the inner Parse asks the parser for one
            // through GetDefaultSourceItem.
            SqlServerParserGlobalData sqlServerParserGlobalData = Parse(setup, code, link, data.SourceCodeExtractedId, setup.SqlServerInfo.ServerRootNode, null, fileName);
            // Records the file's SQL statements from the result's GlobalDeclarations under the
            // same extracted source id used for parsing.
            VETSQLStatementPerformanceProcessor.StoreSQLStatements(setup, sqlServerParserGlobalData.GlobalDeclarations, code, data.SourceCodeExtractedId);
            return sqlServerParserGlobalData;
        }

        private SqlServerParserGlobalData ParseLiteral(VELink literal, AnalyzeSetup setup)
        {
                // A literal link holds its SQL text in Name; the Run overloads clear it once this
                // task ends.
                string code = literal.Name;
                // The link's Source item becomes the default source item, and its ParserId fills
                // the fileName argument, so that value is what appears in SourceInfo and in error
                // details.
                SqlServerParserGlobalData sqlServerParserGlobalData = Parse(setup, code, literal, literal.SourceCodeExtractedId, setup.SqlServerInfo.ServerRootNode, literal.Source, literal.Source.ParserId);
                VETSQLStatementPerformanceProcessor.StoreSQLStatements(setup, sqlServerParserGlobalData.GlobalDeclarations, code, literal.SourceCodeExtractedId);
                return sqlServerParserGlobalData;
        }

        private SqlServerParserGlobalData Parse(AnalyzeSetup setup, string contents, VELink literalLink, int sourceCodeId, VEParserItemBase analyzeRoot, VEParserItemBase defaultSourceItem, string fileName)
        {
            try
            {
                // Each call builds its own stream, lexer, token stream and parser, so no parser
                // state carries over from one input to the next.
                ICharStream stream = new ANTLRStringStream(contents);
                var lexer = new transactSqlServerLexer(stream, Engine);
                CommonTokenStream tokens = new CommonTokenStream(lexer);
                var parser = new transactSqlServerParser(tokens, Engine);
                lexer.Language = VELanguage.SqlServer;
                parser.Language = VELanguage.SqlServer;

                // New item objects are built per call, copying names and ids from Data's global
                // items, so each parse hangs its declarations on its own tree rather than on the
                // shared Data objects.
                VESqlServerItem application = new VESqlServerItem
                                                  {
                                                      Name = Data.GlobalApplication.Name,
                                                      ParserId = Data.GlobalApplication.ParserId

                                                  };

                VESqlServerItem server = new VESqlServerItem
                                             {
                                                 Name = Data.GlobalServer.Name,
                                                 ParserId = Data.GlobalServer.ParserId,
                                                 ParentId = Data.GlobalServer.ParentId
                                             };

                VESqlServerItem database = new VESqlServerItem
                                               {
                                                   Name = Data.GlobalDatabase.Name,
                                                   ParserId = Data.GlobalDatabase.ParserId,
                                                   ParentId = Data.GlobalDatabase.ParentId
                                               };

                VESqlServerItem schema = new VESqlServerItem
                                             {
                                                 Name = Data.GlobalSchema.Name,
                                                 ParserId = Data.GlobalSchema.ParserId,
                                                 ParentId = Data.GlobalSchema.ParentId
                                             };

                application.Type = VEItemType.Application;
                server.Type = VEItemType.SQLSERVER_DB_SERVER;
                database.Type = VEItemType.SQLSERVER_DATABASE;
                schema.Type = VEItemType.SQLSERVER_SCHEMA;

                // Links the chain application→server→database→schema, with each child keyed by its
                // ParserId.
                application.Children.Add(server.ParserId, server);
                server.Children.Add(database.ParserId, database);
                database.Children.Add(schema.ParserId, schema);

                parser.SourceCodeId = sourceCodeId;

                parser.MyApplication = new SqlServerMainApplication();
                parser.MyApplication.Application = application;
                parser.MyApplication.Server = server;
                parser.MyApplication.Database = database;
                parser.MyApplication.Schema = schema;
                parser.MyApplication.DefaultSourceItem = defaultSourceItem;
                // Builds the parser's default qualified name from the server, database and schema
                // names.
                parser.MyApplication.DefaultQualifiedName = VESqlName.GetDefaultQualifidedName(server.Name, database.Name, schema.Name);
                parser.MyApplication.Link = literalLink;
                // Source files reach here with null; literals pass their link's Source item.
                if (defaultSourceItem == null)
                    defaultSourceItem = parser.GetDefaultSourceItem();

                // Lexer and parser both get this SourceInfo before sql() runs; defaultSourceItem
                // is non-null at this point, whichever path supplied it.
                SourceInfo si = new SourceInfo(sourceCodeId, fileName, defaultSourceItem.ParserId, contents);
                lexer.SetSourceInfo(si);
                parser.SetSourceInfo(si);

                // Rule processing in lexer and parser follows the analysis setting; when it is
                // off, the AST-storing blocks below are skipped as well.
                parser.ProccessRules = AnalyzeInfo.EnableCodeRulesAnalysis;
                lexer.ProccessRules = AnalyzeInfo.EnableCodeRulesAnalysis;

                // Runs the grammar's sql rule over the whole token stream; MyApplication's
                // declarations and grouped unresolved collections are read from the parser
                // afterwards.
                parser.sql();

                // Resolves what it can inside this single input; whatever stays in the grouped
                // unresolved collections is passed on in the result.
                parser.MyApplication.ResolveReferencesWithinFile();

                if (IsLargeData)
                {
                    // The Dictionary copy constructor makes new dictionaries holding the same
                    // entries, so the result no longer shares dictionary objects with
                    // parser.MyApplication, while the items and lists inside are the same objects.
                    var localApp = new Dictionary<string, VESqlServerItem>(parser.MyApplication.Declarations);
                    var unresolvedReferences = new Dictionary<string, List<VESqlServerLink>>(parser.MyApplication.GroupedUnresolvedReferences);
                    var unresolvedDecl = new Dictionary<string, List<VESqlServerItem>>(parser.MyApplication.GroupedUnresolvedDeclarations);
                    var unresolvedColRef = new Dictionary<string, List<VESqlServerColumnLink>>(parser.MyApplication.GroupedUnResolvedColumnReferences);

                    var data = new SqlServerParserGlobalData(application, server, database, schema, localApp, unresolvedReferences, unresolvedDecl, unresolvedColRef, VELanguage.SqlServer);

                    if (AnalyzeInfo.EnableCodeRulesAnalysis)
                    {
                        // The AST builder is tagged as TSQL with this source id and handed to the
                        // code-rules recorder. It is then set to null so the parser no longer
                        // holds it.
                        parser.AstBuilder.Type = VEGrammarType.TSQL;
                        parser.AstBuilder.SourceCodeExtractedId = sourceCodeId;
                        VECodeRulesRecorder.StoreRuleASTData(setup, VELanguage.SqlServer, parser.AstBuilder);
                        parser.AstBuilder = null;
                    }

                    return data;
                }
                else
                {
                    // Passes the parser's own dictionaries without copying, so the result and
                    // parser.MyApplication share them.
                    var data = new SqlServerParserGlobalData(application, server, database, schema,
                        parser.MyApplication.Declarations, parser.MyApplication.GroupedUnresolvedReferences, parser.MyApplication.GroupedUnresolvedDeclarations, parser.MyApplication.GroupedUnResolvedColumnReferences, VELanguage.SqlServer);

                    if (AnalyzeInfo.EnableCodeRulesAnalysis)
                    {
                        parser.AstBuilder.Type = VEGrammarType.TSQL;
                        parser.AstBuilder.SourceCodeExtractedId = sourceCodeId;
                        VECodeRulesRecorder.StoreRuleASTData(setup, VELanguage.SqlServer, parser.AstBuilder);
                        parser.AstBuilder = null;
                    }

                    return data;
                }
            }
            catch (Exception ex)
            {
                // A failure while lexing, parsing or building the result is logged as a warning
                // with the file name, and the method returns null instead of a result.
                string message = "Error in Parsing Sql Server Code.";
                string desc = ex.Message;
                string details = "Error in Parsing Sql Server Code. File: " + fileName;
                LogException(message, desc, details, ex, TraceLevel.Warning);
            }
            return null;
        }

        /// <summary>
        /// Resolves inter-file references.
        /// </summary>
        /// <param name="setup">The analyze setup.</param>
        /// <returns>
        /// The root item of the application.
        /// </returns>
        public VEParserItemBase Resolve(AnalyzeSetup setup)
        {

            // If previous SQL analysis results are present, cross-application resolution runs
            // against them and the listed applications, and its output goes into CrossAppData.
            // Otherwise only the in-run resolver runs and CrossAppData is left unchanged.
            if (IsExistsPreviousAnalyzeResults(AnalyzeInfo))
                CrossAppData = new SqlServerCrossAppResolverExtended(setup).Resolve(Data, AnalyzeInfo.CommonInfo.CrossAppAnalysisData.SqlPreviousAnalysisResults, AnalyzeInfo.SqlServerInfo.Applications);
            else
                new SqlServerResolver(setup).Resolve(Data);

            // Rules start only after references are resolved, over the same Data that Run filled.
            VERuleManager.Start(Data, setup, false);

            return Data.Application;
        }

        private bool IsExistsPreviousAnalyzeResults(AnalyzeSetup setupInfo)
        {
            // True only when cross-application data exists and holds at least one previous SQL
            // result; an empty collection counts as none.
            return setupInfo.CommonInfo.CrossAppAnalysisData != null && setupInfo.CommonInfo.CrossAppAnalysisData.SqlPreviousAnalysisResults.Count != 0;
        }
        private bool IsExistsPreviousAnalyzeResultsNew(AnalyzeSetup setupInfo)
        {
            // Checks the cross-application results first, then falls back to
            // SqlServerInfo.PreviousAnalyzeResults.
            bool isPreviousAnalysisExists = (setupInfo.CommonInfo.CrossAppAnalysisData != null && setupInfo.CommonInfo.CrossAppAnalysisData.SqlPreviousAnalysisResults.Count != 0);
            if (!isPreviousAnalysisExists)
            {
                isPreviousAnalysisExists = (setupInfo.SqlServerInfo != null && setupInfo.SqlServerInfo.PreviousAnalyzeResults != null && setupInfo.SqlServerInfo.PreviousAnalyzeResults.Count != 0);
                if (isPreviousAnalysisExists)
                {
                    // Pairs by index, adding each pair to the cross-application results:
                    // Applications[0] with PreviousAnalyzeResults[0], Applications[1] with
                    // PreviousAnalyzeResults[1], and so on. Applications needs at least as many
                    // entries as PreviousAnalyzeResults.
                    for (int cnt = 0; cnt < setupInfo.SqlServerInfo.PreviousAnalyzeResults.Count; cnt++)
                    {
                        setupInfo.CommonInfo.CrossAppAnalysisData.SqlPreviousAnalysisResults.Add(setupInfo.SqlServerInfo.Applications[cnt], setupInfo.SqlServerInfo.PreviousAnalyzeResults[cnt]);
                    }
                }
            }
            // True when either source holds results; in the fallback case the copied pairs stay in
            // CrossAppAnalysisData afterwards.
            return isPreviousAnalysisExists;
        }
    }
}
