/*
 * Parses T-SQL text and merges the results into one shared global data set. Input is either
 * source-code locations or links that carry literal SQL. Run makes a results array with one slot
 * per input and fills it through a sequential or parallel runner, where each task calls Parse or
 * ParseLiteral. Each parse builds a fresh ANTLR lexer and parser seeded with a local application,
 * server, database and schema chain copied from Data. It then parses, computes comment line
 * attributes, resolves references within the text and wraps the declarations and unresolved groups
 * in a TSqlParserGlobalData. CollectResults folds every slot into Data, numbers the top-level
 * items under the server root node and records them. Resolve later works on the merged Data, so it
 * only sees what a prior Run collected.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2.Resolvers;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.ParserV2.Grammars.Common;
using Talmerex.VisualExpert.ParserV2.ItemRecorder;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.PLSQL.Extensions;
using Talmerex.VisualExpert.ParserV2.Recorder;
using Talmerex.VisualExpert.VERuleEngine;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;


namespace Talmerex.VisualExpert.ParserManagerV2
{
	/// <summary>
	/// Language parser for SQL Server that keeps per-input results in an array and a single merged
	/// Data object shared by all parses of one run.
	/// </summary>
	public class SqlServerParserV2 : ParserBase, ILanguageParser
	{
		/// <summary>
		/// One entry per input, indexed by task ID. A slot stays null when its input was skipped as
		/// a performance view or file, or when parsing failed and was logged.
		/// </summary>
		private TSqlParserGlobalData[] results;
		/// <summary>
		/// Engine handed to every lexer and parser created here and to the data recorder.
		/// </summary>
		private IVEProvider Engine;

		/// <summary>
		/// Set to true in the constructor. When true, each parse copies the parser's six result
		/// dictionaries into new Dictionary instances and attaches source links. When false, it
		/// wraps the parser's own dictionaries and skips the source links.
		/// </summary>
		public bool IsLargeData { get; set; }

		/// <summary>
		/// Merged result returned by both Run overloads; its Global* items are the templates that
		/// each parse copies into its private item chain.
		/// </summary>
		public TSqlParserGlobalData Data{ get; set;}
		public SqlServerCrossAppParserGlobalData CrossAppData { get; set; }

        /// <summary>
        /// System type table shared by Data and by every per-input result built in this class.
        /// </summary>
        Dictionary<string, VETSQLSystemType> SystemTypes { get; set; }

        public SqlServerParserV2(IVEProvider iVEEngine, AnalyzeSetup setupInfo): base(iVEEngine, setupInfo)
        {
            this.Data = new TSqlParserGlobalData(setupInfo, VELanguage.SqlServer);
			this.Engine = iVEEngine;
			IsLargeData = true;

			// The as cast yields null when the stored object is not exactly a Dictionary<string,
			// VETSQLSystemType>, and Data then receives that null as well.
			this.SystemTypes = setupInfo.SqlServerInfo.SystemTypes as Dictionary<string, VETSQLSystemType>;
			Data.SystemTypes = this.SystemTypes;
		}

		public VELanguage Language {
			get {
				return VELanguage.SqlServer;
			}
		}

        /// <summary>
        /// Entry point for source-code locations: it prepares performance data, parses every
        /// location into its own results slot, then merges and records everything through
        /// CollectResults.
        /// </summary>
        public IParserData Run(List<VESourceCodeParserLocation> sourceCodeFiles, AnalyzeSetup setup)
        {
 			// Runs over the full location list before any parse task starts.
 			VETSQLPerformanceManager.PrepareTSQLPerformanceData(sourceCodeFiles);
			// Sized to the input count, so the runner's task IDs must fall in the range 0 to Count
			// - 1 to index a slot.
			this.results = new TSqlParserGlobalData[sourceCodeFiles.Count];
			// Only Parallel and Sequential are accepted. Any other value throws
			// NotSupportedException before parsing begins, and CollectResults is then never
			// reached.
			switch (setup.TaskManagerType)
			{
				case TaskManagers.Multithreaded: 
					throw new NotSupportedException("Invalid TaskManagerType: Multithreaded not supported, select Sequential or Parallel");
				case TaskManagers.Parallel:
					this.RunParallel(sourceCodeFiles, setup);
					break;

				case TaskManagers.Sequential:
					this.RunSequential(sourceCodeFiles, setup);
					break;

				default:
					throw new NotSupportedException("Invalid TaskManagerType: select Sequential or Parallel");
			}

			// Runs once after the runner returns, so it merges whatever slots the tasks filled,
			// including null ones.
			this.CollectResults();
			return this.Data;
		}

		/// <summary>
		/// Merges the per-input results into Data, gives hierarchy ids to the top-level server-side
		/// items and then records the whole tree.
		/// </summary>
		private void CollectResults()
		{
			// Null only when no Run has allocated the array yet.
			if (this.results == null) return;

			new TSqlResolver(this.AnalyzeInfo).AccumulateResult(results, this.Data);

			// Picks the direct children of the global application whose type is engine, Database,
			// Schema or TS_Database; children of any other type get no hierarchy id here.
			List<VEParserItemBase> list = new List<VEParserItemBase>();
			foreach (VEParserItemBase item in this.Data.GlobalApplication.Children.Values)
			{
				switch (item.Type){
					case VEItemType.TransactSqlServerDatabaseEngine:
					case VEItemType.Database:
					case VEItemType.Schema:
					case VEItemType.TS_Database:
						list.Add(item);
						break;
				}
			}

			// Numbering continues after the server root node's existing children. For example,
			// with 3 children already present, the first collected item gets index 3 and the next
			// gets 4. The items are not added to that node's Children.
			int childIndex = AnalyzeInfo.SqlServerInfo.ServerRootNode.Children.Count;
			foreach (VEParserItemBase item in list)
			{
				GenerateHierarchyIds(item, AnalyzeInfo.SqlServerInfo.ServerRootNode, childIndex);
				childIndex++;
			}


            // Runs last so the recorder sees the hierarchy ids assigned above.
            new TSQLDataRecorder(this.Data, Engine, AnalyzeInfo).Record(true);
        }


        #region RunSequential

        /// <summary>
        /// Parses each source location one after another; each task writes only the slot matching
        /// its ID.
        /// </summary>
        private void RunSequential(List<VESourceCodeParserLocation> sourceCodeFiles, AnalyzeSetup setup)
        {
            SequentialRunner sequential = new SequentialRunner();
            sequential.Run(sourceCodeFiles, delegate(SourceCodeBasedTask t)
            {
                try {
                    // A failed Parse leaves the slot at its default null, and the progress counter
                    // is bumped only on success.
                    this.results[t.ID] = this.Parse(t.Data, setup);
                    IVEProgressReporterHelper.SetIncrease(setup.ProgressReporter.Secondary);
                }
                catch (OperationCanceledException) {
                    throw;
                }
                catch (Exception ex) {
                    string cat = "Error in Parsing SqlServer SourceCode.";
                    string msg = ex.Message;
                    // Carries the task ID and the location text, or "NULL" when the task has no
                    // location.
                    string data = "Error in Parsing C# SourceCode. Task Id:" + t.ID + ",Link Details: " + (t.Data == null ? "NULL" : t.Data.ToString());
                    LogException(cat, msg, data, ex, TraceLevel.Warning);
                }
                return t;
            });
        }

        #endregion

        #region RunParallel

        /// <summary>
        /// Same per-task work as the sequential form, but driven by ParallelRunner. Tasks may
        /// overlap, and each one writes only its own results slot.
        /// </summary>
        private void RunParallel(List<VESourceCodeParserLocation> sourceCodeFiles, AnalyzeSetup setup)
        {
            ParallelRunner parallel = new ParallelRunner();
            parallel.Run(sourceCodeFiles, delegate(SourceCodeBasedTask t)
            {
                try {
                    this.results[t.ID] = this.Parse(t.Data, setup);
                    IVEProgressReporterHelper.SetIncrease(setup.ProgressReporter.Secondary);
                }
                catch (OperationCanceledException) {
                    throw;
                }
                catch (Exception ex) {
                    string cat = "Error in Parsing SqlServer SourceCode.";
                    string msg = ex.Message;
                    string data = "Error in Parsing SqlServer SourceCode. Task Id:" + t.ID + ",Link Details: " + (t.Data == null ? "NULL" : t.Data.ToString());
                    LogException(cat, msg, data, ex, TraceLevel.Warning);
                }
                return t;
            });
        }

        #endregion
        #region Run Literals

        /// <summary>
        /// Entry point for literal SQL carried in link names. It has the same dispatch as the
        /// source-code Run but prepares no performance data.
        /// </summary>
        public IParserData Run(System.Collections.Generic.List<VELink> list, AnalyzeSetup setup)
		{
			this.results = new TSqlParserGlobalData[list.Count];
			switch (setup.TaskManagerType)
			{
				case TaskManagers.Multithreaded: 
					throw new NotSupportedException("Invalid TaskManagerType: Multithreaded not supported, select Sequential or Parallel");
				case TaskManagers.Parallel:
					this.RunParallel(list, setup);
					break;

				case TaskManagers.Sequential:
					this.RunSequential(list, setup);
					break;

				default:
					throw new NotSupportedException("Invalid TaskManagerType: select Sequential or Parallel");
			}

			this.CollectResults();
			return this.Data;
		}

        #region RunSequential

        /// <summary>
        /// Parses each literal link in turn. There is no separate cancellation clause here, so an
        /// OperationCanceledException is logged like any other exception.
        /// </summary>
        private void RunSequential(List<VELink> list, AnalyzeSetup setup)
        {
            SequentialRunner sequential = new SequentialRunner();
            sequential.Run(list, delegate(LiteralBasedTask t)
            {
                try {
                    this.results[t.ID] = this.ParseLiteral(t.Data, setup);
                    IVEProgressReporterHelper.SetIncrease(setup.ProgressReporter.Secondary);
                }
                catch (Exception ex) {
                    string cat = "Error in Parsing SqlServer Literal.";
                    string msg = ex.Message;
                    string data = "Error in Parsing SqlServer Literal. Task Id:" + t.ID + ",Link Details: " + (t.Data == null ? "NULL" : t.Data.ToString());
                    LogException(cat, msg, data, ex, TraceLevel.Warning);
                }
                finally {
                    // Runs whether the parse succeeded or not, so the link no longer holds the SQL
                    // text that ParseLiteral read from Name.
                    if (t.Data != null)
                        t.Data.Name = null;
                }
                return t;
            });
        }

        #endregion

        #region RunParallel

        /// <summary>
        /// Parallel form of the literal run. Each task writes its own slot and clears its link's
        /// Name in the finally block.
        /// </summary>
        private void RunParallel(List<VELink> list, AnalyzeSetup setup)
        {
            ParallelRunner parallel = new ParallelRunner();
            parallel.Run(list, delegate(LiteralBasedTask t)
            {
                try {
                    this.results[t.ID] = this.ParseLiteral(t.Data, setup);
                    IVEProgressReporterHelper.SetIncrease(setup.ProgressReporter.Secondary);
                }
                catch (Exception ex) {
                    string cat = "Error in Parsing SqlServer Literal.";
                    string msg = ex.Message;
                    string data = "Error in Parsing SqlServer Literal. Task Id:" + t.ID + ",Link Details: " + (t.Data == null ? "NULL" : t.Data.ToString());
                    LogException(cat, msg, data, ex, TraceLevel.Warning);
                }
                finally {
                    if (t.Data != null)
                        t.Data.Name = null;
                }
                return t;
            });
        }

        #endregion
        #endregion

        /// <summary>
        /// Returns the merged Data's application item, not a per-input one.
        /// </summary>
        public VEParserItemBase GetRootItem()
        {
            return this.Data.Application;
        }

        #region Parse

        // Parse: One Link (comp. unit / Literal)
        private TSqlParserGlobalData Parse(VESourceCodeParserLocation sourceCodeLocation, AnalyzeSetup setup)
		{
			// Source files have no owning link, so the parser's MyApplication.Link ends up null.
			VELink literalLink = null;
			string contents = setup.SourceCodeProvider.GetSourceCode(sourceCodeLocation);

            // Passed to ParseEx in its fileName position, so this database name is what SourceInfo
            // and the error text carry.
            string defaultDatabaseName = sourceCodeLocation.GetValue<string>(VEAttributeType.DB_Object_Database);

			// Performance views and performance files are not parsed; returning null leaves their
			// results slot empty.
			if (VESQLStatementPerformanceProcessorBase.IsSQLPerformanceView(sourceCodeLocation)) {
                return null;
            }
			else if (VESQLStatementPerformanceProcessorBase.IsTSQLPerformanceFile(sourceCodeLocation)) {
                return null;
			}
			else {
				TSqlParserGlobalData parserGlobalData = ParseEx(setup, contents, literalLink, sourceCodeLocation, setup.SqlServerInfo.ServerRootNode, sourceCodeLocation.RootFileNodeBase, defaultDatabaseName, setup.TasksCancellationToken);

				// Stores the file's SQL statements using the new declarations, the raw text and
				// the extracted source id.
				VETSQLStatementPerformanceProcessor.StoreSQLStatements(setup, parserGlobalData.GlobalDeclarations, contents, sourceCodeLocation.SourceCodeExtractedId);

				return parserGlobalData;
			}
		}

        /// <summary>
        /// Parses one source file's text. It builds a private item chain, overriding the database
        /// and schema from the location's metadata when present, then parses and processes
        /// comments. It resolves in-file references, assigns hierarchy ids and packages the
        /// outcome. It returns null after logging any error other than cancellation.
        /// </summary>
        private TSqlParserGlobalData ParseEx(AnalyzeSetup setup, string contents, VELink literalLink, VESourceCodeParserLocation sourceCodeLocation, VEParserItemBase analyzeRoot, VEParserItemBase defaultSourceItem, string fileName, CancellationToken cancelToken)
		{
			TransactSQLLexer lexer = null;
			CommonTokenStream tokens;
			TransactSQLParser parser = null;

			try {
    			lexer = new TransactSQLLexer(new ANTLRStringStream(contents), this.Engine);
				tokens = new CommonTokenStream(lexer);
				parser = new TransactSQLParser(tokens, this.Engine);
				lexer.Language = VELanguage.SqlServer;
				parser.Language = VELanguage.SqlServer;

				object databaseNameObject;
				object schemaNameObject;
				// TryGetValue leaves the object null when the attribute is missing.
				sourceCodeLocation.Metadata.TryGetValue(VEAttributeType.DB_Object_Database, out databaseNameObject);
				sourceCodeLocation.Metadata.TryGetValue(VEAttributeType.DB_Object_Owner, out schemaNameObject);

				#region Create local application & server & database & schema items

				// These new items carry the global items' names and ParserIds, but they are
				// private to this parse, so children added below do not touch Data.
				VESqlServerItem application = new VESqlServerItem {
					Name = Data.GlobalApplication.Name,
					ParserId = Data.GlobalApplication.ParserId
				};
				VESqlServerItem server = new VESqlServerItem {
					Name = Data.GlobalServer.Name,
					ParserId = Data.GlobalServer.ParserId,
					ParentId = Data.GlobalServer.ParentId
				};
				VESqlServerItem database = new VESqlServerItem {
					Name = Data.GlobalDatabase.Name,
					ParserId = Data.GlobalDatabase.ParserId,
					ParentId = Data.GlobalDatabase.ParentId
				};
				VESqlServerItem schema = new VESqlServerItem {
					Name = Data.GlobalSchema.Name,
					ParserId = Data.GlobalSchema.ParserId,
					ParentId = Data.GlobalSchema.ParentId
				};

				// A non-empty string replaces the default database. Its id is the server id plus
				// "|" plus the name, so server "S" with database "Sales" gives "S|Sales". A value
				// that is not a string is treated as absent.
				if (databaseNameObject != null && !string.IsNullOrEmpty(databaseNameObject as string)) {
					var databaseName = databaseNameObject as string;
					database = new VESqlServerItem() {
						Name = databaseName,
						ParserId = server.ParserId + "|" + databaseName,
						ParentId = server.ParserId,
					};
				}

				// The schema hangs under whichever database is now current, so "S|Sales" with
				// owner "dbo" gives "S|Sales|dbo". If only the owner is given, the schema sits
				// under the global database id.
				if (schemaNameObject != null && !string.IsNullOrEmpty(schemaNameObject as string)) {
					var schemaName = schemaNameObject as string;
					schema = new VESqlServerItem() {
						Name = schemaName,
						ParserId = database.ParserId +"|"+ schemaName,
						ParentId = database.ParserId,
					};
				}

				schema.Description = "Schema defined in database \"" + database.Name + '"';


				application.Type = VEItemType.Application;
				// On this path the server item is typed TS_Database; the literal path types it
				// TransactSqlServerDatabaseEngine, and CollectResults accepts both types.
				server.Type = VEItemType.TS_Database;
				database.Type = VEItemType.TS_Database;
				schema.Type = VEItemType.TS_Schema;

				// Children are keyed by ParserId; each dictionary is new here, so each gets
				// exactly one entry.
				application.Children.Add(server.ParserId, server);
				server.Children.Add(database.ParserId, database);
				database.Children.Add(schema.ParserId, schema);

				parser.SourceCodeId = sourceCodeLocation.SourceCodeExtractedId;
				parser.MyApplication = new TSqlServerMainApplication();
				parser.MyApplication.Application = application;
				parser.MyApplication.Server = server;
				parser.MyApplication.Database = database;
				parser.MyApplication.Schema = schema;
				parser.MyApplication.DefaultSourceItem = defaultSourceItem;
				// Built from the names after any metadata override, so unqualified objects default
				// to this file's database and schema.
				parser.MyApplication.DefaultQualifiedName = VESqlName.GetDefaultQualifidedName(server.Name, database.Name, schema.Name);
				parser.MyApplication.Link = literalLink;
				// Must come before SourceInfo below, which reads the item's ParserId.
				if (defaultSourceItem == null) {
					defaultSourceItem = parser.GetDefaultSourceItem();
				}
				#endregion

				SourceInfo sourceInfo = new SourceInfo(sourceCodeLocation.SourceCodeExtractedId, fileName, defaultSourceItem.ParserId, contents);
				lexer.SetSourceInfo(sourceInfo);
				parser.SetSourceInfo(sourceInfo);

				// Cancellation is checked once, just before the parse; it is not checked again
				// inside this method.
				cancelToken.ThrowIfCancellationRequested();

				parser.ProccessRules = this.AnalyzeInfo.EnableCodeRulesAnalysis;
				lexer.ProccessRules = this.AnalyzeInfo.EnableCodeRulesAnalysis;
				parser.parseSQL();

				#region Process Comments
				// Falls back to the lookahead token when index 0 yields no token.
				IToken firstToken = parser.input.Find(0) ?? parser.input.LT(1);
				// Walks back from the last index while the token is missing or has empty text. For
				// example, with 10 tokens and an empty final token at index 9, index 8 is tried
				// next. The walk stops when a usable token is found or the index has dropped below
				// zero.
				int tokensCount = parser.input.Count;
				IToken lastToken = parser.input.Find(--tokensCount);
				while (tokensCount >= 0 && (lastToken == null || String.IsNullOrEmpty(lastToken.Text))) {
					lastToken = parser.input.Find(--tokensCount);
				}
				var endCommentLine = parser.CalculateCommentedTokenEndLine(firstToken, lastToken);
				// Turns the lexer's collected comments into comment items and line data, which the
				// next call uses to set total and commented line counts on the default source
				// item.
				SourceCodeLinesData comments = parser.AddCommentItems(lexer.Comments, contents);
				parser.SetTotalAndCommentedLineAttributes(defaultSourceItem, firstToken, lastToken, comments, endCommentLine);
				comments = null;
				#endregion
 				// Runs before the declarations and unresolved groups are read below, so the
 				// packaged result reflects its outcome.
 				parser.MyApplication.ResolveReferencesWithinFile();
               
				// Numbering starts at 0 unless the default item already has a hierarchy id. In
				// that case the shared hierarchy manager supplies the next index from that id and
				// the current child count.
				var childIndex = 0;
				if (!String.IsNullOrEmpty(defaultSourceItem.HierarchyId)) childIndex = PLSQLSourceHierarchyManager.Instance.NextValue(defaultSourceItem.HierarchyId, defaultSourceItem.Children.Count);
				 TSQLDataRecorder.GenerateHierarchyIdsAllLevels(defaultSourceItem, childIndex);
				TSqlParserGlobalData tsqlData = null;

				// The Dictionary copy constructor copies the entries, but the lists inside are the
				// same objects the parser holds.
				if (this.IsLargeData) {
                    var declarations = new Dictionary<string, VESqlServerItem>(parser.MyApplication.Declarations);
					var groupedUnresolvedReferences = new Dictionary<string, List<VETSqlServerLink>>(parser.MyApplication.GroupedUnresolvedReferences);
					var groupedUnresolvedDeclarations = new Dictionary<string, List<VESqlServerItem>>(parser.MyApplication.GroupedUnresolvedDeclarations);
					var groupedUnresolvedColumnReferences = new Dictionary<string, List<VETSqlServerColumnLink>>(parser.MyApplication.GroupedUnResolvedColumnReferences);
					var groupedIntermediateDependancies = new Dictionary<string, List<VETSqlServerLink>>(parser.MyApplication.GroupedIntermediateDependantReferences);
					var groupedIntermediateAncestors = new Dictionary<string, List<VETSqlServerLink>>(parser.MyApplication.GroupedIntermediateAncestors);

                    TSqlParserGlobalData result = new TSqlParserGlobalData(application, server, database, schema, declarations, groupedUnresolvedReferences, groupedUnresolvedDeclarations, groupedUnresolvedColumnReferences, groupedIntermediateDependancies, groupedIntermediateAncestors, VELanguage.SqlServer, this.SystemTypes);

					// Attaches links to their source items on the new result; the other branch
					// does not do this.
					FillSourceLinks(result, parser.MyApplication.LocalSystemTypeLinks);

                    // The AST is stored for code rules, then the builder reference is dropped from
                    // the parser.
                    if (this.AnalyzeInfo.EnableCodeRulesAnalysis) {
						parser.AstBuilder.Type = VEGrammarType.TSQL;
						parser.AstBuilder.SourceCodeExtractedId = sourceCodeLocation.SourceCodeExtractedId;
						VECodeRulesRecorder.StoreRuleASTData(setup, VELanguage.SqlServer, parser.AstBuilder);
						parser.AstBuilder = null;
					}
					tsqlData = result;
                    
                }
                else {
                    // Wraps the parser's own dictionaries without copying and without attaching
                    // source links.
                    var result = new TSqlParserGlobalData(application, server, database, schema, parser.MyApplication.Declarations, parser.MyApplication.GroupedUnresolvedReferences, parser.MyApplication.GroupedUnresolvedDeclarations, parser.MyApplication.GroupedUnResolvedColumnReferences, parser.MyApplication.GroupedIntermediateDependantReferences, parser.MyApplication.GroupedIntermediateAncestors, VELanguage.SqlServer, this.SystemTypes);
                    if (this.AnalyzeInfo.EnableCodeRulesAnalysis) {
                        parser.AstBuilder.Type = VEGrammarType.TSQL;
                        parser.AstBuilder.SourceCodeExtractedId = sourceCodeLocation.SourceCodeExtractedId;
                        VECodeRulesRecorder.StoreRuleASTData(setup, VELanguage.SqlServer, parser.AstBuilder);
                        parser.AstBuilder = null;
                    }
                    tsqlData = result;
                    

				}


                return tsqlData;
			}
			catch (OperationCanceledException) {
				throw;
			}
			catch (Exception ex) {
				string cat = "Error in Parsing Sql Server Code.";
				string msg = ex.Message;
				string data = "Error in Parsing Sql Server Code. File: " + fileName;
				LogException(cat, msg, data, ex, TraceLevel.Warning);

			}

			return null;
		}

        /// <summary>
        /// Parses SQL held in a link's Name. The link's Source is used as the default source item,
        /// and its ParserId is used as the file name.
        /// </summary>
        private TSqlParserGlobalData ParseLiteral(VELink literal, AnalyzeSetup setup)
		{
			VELink literalLink = literal;
			string contents = literal.Name;

			// Unlike the source-file path, literals are not checked for performance views or files
			// before parsing.
			TSqlParserGlobalData parserGlobalData = this.Parse(setup, contents, literal, literal.SourceCodeExtractedId, setup.SqlServerInfo.ServerRootNode, literal.Source, literal.Source.ParserId);

			VETSQLStatementPerformanceProcessor.StoreSQLStatements(setup, parserGlobalData.GlobalDeclarations, contents, literal.SourceCodeExtractedId);

			return parserGlobalData;
		}

        /// <summary>
        /// Parses literal text. The item chain uses the global names with no metadata override, and
        /// the server is typed as the engine. It has no cancellation check and generates no
        /// hierarchy ids. Any exception, cancellation included, is logged and yields null.
        /// </summary>
        private TSqlParserGlobalData Parse(AnalyzeSetup setup, string contents, VELink literalLink, int sourceCodeId, VEParserItemBase analyzeRoot, VEParserItemBase defaultSourceItem, string fileName)
		{
			TransactSQLLexer lexer;
			CommonTokenStream tokens;
			TransactSQLParser parser;

			try {
				lexer = new TransactSQLLexer(new ANTLRStringStream(contents), this.Engine);
				tokens = new CommonTokenStream(lexer);
				parser = new TransactSQLParser(tokens, this.Engine);
				lexer.Language = VELanguage.SqlServer;
				parser.Language = VELanguage.SqlServer;
				#region Create local application & server & database & schema items
				VESqlServerItem application = new VESqlServerItem() {
					Name = Data.GlobalApplication.Name,
					ParserId = Data.GlobalApplication.ParserId
				};
				VESqlServerItem server = new VESqlServerItem() {
					Name = Data.GlobalServer.Name,
					ParserId = Data.GlobalServer.ParserId,
					ParentId = Data.GlobalServer.ParentId
				};
				VESqlServerItem database = new VESqlServerItem() {
					Name = Data.GlobalDatabase.Name,
					ParserId = Data.GlobalDatabase.ParserId,
					ParentId = Data.GlobalDatabase.ParentId
				};
				VESqlServerItem schema = new VESqlServerItem() {
					Name = Data.GlobalSchema.Name,
					ParserId = Data.GlobalSchema.ParserId,
					ParentId = Data.GlobalSchema.ParentId
				};

				application.Type = VEItemType.Application;
				server.Type = VEItemType.TransactSqlServerDatabaseEngine;
				database.Type = VEItemType.TS_Database;
				schema.Type = VEItemType.TS_Schema;

				application.Children.Add(server.ParserId, server);
				server.Children.Add(database.ParserId, database);
				database.Children.Add(schema.ParserId, schema);

				parser.SourceCodeId = sourceCodeId;
				parser.MyApplication = new TSqlServerMainApplication();
				parser.MyApplication.Application = application;
				parser.MyApplication.Server = server;
				parser.MyApplication.Database = database;
				parser.MyApplication.Schema = schema;
				parser.MyApplication.DefaultSourceItem = defaultSourceItem;
				parser.MyApplication.DefaultQualifiedName = VESqlName.GetDefaultQualifidedName(server.Name, database.Name, schema.Name);
				parser.MyApplication.Link = literalLink;
				if (defaultSourceItem == null) {
					defaultSourceItem = parser.GetDefaultSourceItem();
				}
				#endregion

				SourceInfo sourceInfo = new SourceInfo(sourceCodeId, fileName, defaultSourceItem.ParserId, contents);
				lexer.SetSourceInfo(sourceInfo);
				parser.SetSourceInfo(sourceInfo);

				parser.ProccessRules = this.AnalyzeInfo.EnableCodeRulesAnalysis;
				lexer.ProccessRules = this.AnalyzeInfo.EnableCodeRulesAnalysis;
				// Comment handling below matches ParseEx: the first token, the last non-empty
				// token, then line attributes on the default source item.
				parser.parseSQL();
				#region Process Comments
				IToken firstToken = parser.input.Find(0) ?? parser.input.LT(1);
				var tokensCount = parser.input.Count;
				IToken lastToken = parser.input.Find(--tokensCount);
				while (tokensCount >= 0 && (lastToken == null || String.IsNullOrEmpty(lastToken.Text))) {
					lastToken = parser.input.Find(--tokensCount);
				}
				var endCommentLine = parser.CalculateCommentedTokenEndLine(firstToken, lastToken);
				SourceCodeLinesData comments = parser.AddCommentItems(lexer.Comments, contents);
				parser.SetTotalAndCommentedLineAttributes(defaultSourceItem, firstToken, lastToken, comments, endCommentLine);
				#endregion
				parser.MyApplication.ResolveReferencesWithinFile();


				// In this branch the AST is stored before the source links are attached; the
				// result object is the same either way.
				if (this.IsLargeData == true) {
                    var declarations = new Dictionary<string, VESqlServerItem>(parser.MyApplication.Declarations);
					var groupedUnresolvedReferences = new Dictionary<string, List<VETSqlServerLink>>(parser.MyApplication.GroupedUnresolvedReferences);
					var groupedUnresolvedDeclarations = new Dictionary<string, List<VESqlServerItem>>(parser.MyApplication.GroupedUnresolvedDeclarations);
					var groupedUnresolvedColumnReferences = new Dictionary<string, List<VETSqlServerColumnLink>>(parser.MyApplication.GroupedUnResolvedColumnReferences);
					var groupedIntermediateDependencies = new Dictionary<string, List<VETSqlServerLink>>(parser.MyApplication.GroupedIntermediateDependantReferences);
					var groupedIntermediateAncestors = new Dictionary<string, List<VETSqlServerLink>>(parser.MyApplication.GroupedIntermediateAncestors);

					TSqlParserGlobalData parserGlobalData = new TSqlParserGlobalData(application, server, database, schema, declarations, groupedUnresolvedReferences, groupedUnresolvedDeclarations, groupedUnresolvedColumnReferences, groupedIntermediateDependencies, groupedIntermediateAncestors, VELanguage.SqlServer, this.SystemTypes);

					if (this.AnalyzeInfo.EnableCodeRulesAnalysis) {
						parser.AstBuilder.Type = VEGrammarType.TSQL;
						parser.AstBuilder.SourceCodeExtractedId = sourceCodeId;
						VECodeRulesRecorder.StoreRuleASTData(setup, VELanguage.SqlServer, parser.AstBuilder);
						parser.AstBuilder = null;
					}

				    FillSourceLinks(parserGlobalData, parser.MyApplication.LocalSystemTypeLinks);

					return parserGlobalData;
				}
				else {
					var parserGlobalData = new TSqlParserGlobalData(application, server, database, schema, parser.MyApplication.Declarations, parser.MyApplication.GroupedUnresolvedReferences, parser.MyApplication.GroupedUnresolvedDeclarations, parser.MyApplication.GroupedUnResolvedColumnReferences, parser.MyApplication.GroupedIntermediateDependantReferences, parser.MyApplication.GroupedIntermediateAncestors, VELanguage.SqlServer, this.SystemTypes);
					if (this.AnalyzeInfo.EnableCodeRulesAnalysis) {
						parser.AstBuilder.Type = VEGrammarType.TSQL;
						parser.AstBuilder.SourceCodeExtractedId = sourceCodeId;
						VECodeRulesRecorder.StoreRuleASTData(setup, VELanguage.SqlServer, parser.AstBuilder);
						parser.AstBuilder = null;
					}
                    
                    return parserGlobalData;
				}
			}
			catch (Exception ex) {
				string cat = "Error in Parsing Sql Server Code.";
				string msg = ex.Message;
				string data = "Error in Parsing Sql Server Code. File: " + fileName;
				LogException(cat, msg, data, ex, TraceLevel.Warning);

			}

			return null;
		}
		#endregion		

		/// <summary>
		/// Rebuilds source links on a per-input result. It clears the existing ones, sets links on
		/// nested items, then adds the unresolved ancestors, references and column references.
		/// Dependant references are added chain by chain, and system type links are added last.
		/// </summary>
		private void FillSourceLinks(TSqlParserGlobalData data, List<VETSqlServerLink> systemTypeLinks)
		{
			// Clear  all source links
			data.GlobalApplication.ClearSourceItemsNested();
			data.GlobalApplication.SetSourceLinkOnItemNested();

			FillSourceLinks(data, data.GlobalTSqlUnResolvedAncestors);
			FillSourceLinks(data, data.GlobalTSqlUnResolvedReferences);
			FillSourceLinks(data, data.GlobalTSqlUnResolvedColumnReferences);
			
            // references detected in function, different from other references because they could be debuted in other comp. unit!
			FillSourceLinksForFunctions(data, data.GlobalTSqlUnResolvedDependantReferences);

			FillSourceLinks(systemTypeLinks);
		}

		/// <summary>
		/// Adds each link to its source item when that source is a VESqlServerItem, then walks the
		/// link's Next chain. Duplicate links are added again if they appear twice.
		/// </summary>
		private void FillSourceLinks(TSqlParserGlobalData data, Dictionary<string, List<VETSqlServerLink>> dictionary)
		{
			foreach (List<VETSqlServerLink> list in dictionary.Values) {
				foreach (VETSqlServerLink link in list) {

                    var VESqlServerItem = link.Source as VESqlServerItem;
                    if (VESqlServerItem != null)
                        VESqlServerItem.SourceLinks.Add(link);
					SetNextLinksChain(link);
				}
			}
		}

		/// <summary>
		/// Column links wrap a plain link; only that inner link is attached, and no Next chain is
		/// followed.
		/// </summary>
		private void FillSourceLinks(TSqlParserGlobalData data, Dictionary<string, List<VETSqlServerColumnLink>> dictionary)
		{
			foreach (List<VETSqlServerColumnLink> list in dictionary.Values) {
				foreach (VETSqlServerColumnLink link in list) {

                    var VESqlServerItem = link.Link.Source as VESqlServerItem;
                    if (VESqlServerItem != null)
                       VESqlServerItem.SourceLinks.Add(link.Link);
				}
			}
		}

		/// <summary>
		/// Adds only the successors of the given link, not the link itself. For a chain A→B→C it
		/// adds B and C.
		/// </summary>
		private void SetNextLinksChain(VETSqlServerLink link)
		{
			while (link.Next != null) {
				link = link.Next;

                var VESqlServerItem = link.Source as VESqlServerItem;
                if (VESqlServerItem != null)
                    VESqlServerItem.SourceLinks.Add(link);
			}
		}

		/// <summary>
		/// System type links are attached one by one with no chain walk.
		/// </summary>
		private void FillSourceLinks(List<VETSqlServerLink> systemTypeLinks)
		{
			foreach(VETSqlServerLink link in systemTypeLinks) {

                var VESqlServerItem = link.Source as VESqlServerItem;
                if (VESqlServerItem != null)
                    VESqlServerItem.SourceLinks.Add(link);
			}
		}

		/// <summary>
		/// Skips any link that has a Previous, so each chain is walked once from its head. With a
		/// list holding A and B where A.Next is B, A adds both A and B, and B is skipped.
		/// </summary>
		private void FillSourceLinksForFunctions(TSqlParserGlobalData data, Dictionary<string, List<VETSqlServerLink>> dictionary)
		{
			foreach (List<VETSqlServerLink> list in dictionary.Values) {
				foreach (VETSqlServerLink link in list) {
					if (link.Previous != null ) continue;
                    var VESqlServerItem = link.Source as VESqlServerItem;
                    if (VESqlServerItem != null)
                        VESqlServerItem.SourceLinks.Add(link);
					SetNextLinksChain(link);
				}
			}
		}

		/// <summary>
		/// Builds the same local item chain but drives the transactSqlServer grammar through sql().
		/// It returns a SqlServerParserGlobalData holding the declarations and three unresolved
		/// groups. Comment lines, hierarchy ids, rule ASTs and source links are not handled here.
		/// </summary>
		private SqlServerParserGlobalData Parse_Backup(string contents, VELink literalLink, int sourceCodeId, VEParserItemBase analyzeRoot, VEParserItemBase defaultSourceItem, string fileName)
		{
			transactSqlServerLexer lexer = null;
			CommonTokenStream tokens;
			transactSqlServerParser parser = null;

			try {
				lexer = new transactSqlServerLexer(new ANTLRStringStream(contents), this.Engine);
				tokens = new CommonTokenStream(lexer);
				parser = new transactSqlServerParser(tokens, this.Engine);
				lexer.Language = VELanguage.SqlServer;
				parser.Language = VELanguage.SqlServer;
				#region Create local application & server & database & schema items
				VESqlServerItem application = new VESqlServerItem() {
					Name = this.Data.GlobalApplication.Name,
					ParserId = this.Data.GlobalApplication.ParserId
				};
				VESqlServerItem server = new VESqlServerItem() {
					Name = this.Data.GlobalServer.Name,
					ParserId = this.Data.GlobalServer.ParserId,
					ParentId = this.Data.GlobalServer.ParentId
				};
				VESqlServerItem database = new VESqlServerItem() {
					Name = this.Data.GlobalDatabase.Name,
					ParserId = this.Data.GlobalDatabase.ParserId,
					ParentId = this.Data.GlobalDatabase.ParentId
				};
				VESqlServerItem schema = new VESqlServerItem() {
					Name = this.Data.GlobalSchema.Name,
					ParserId = this.Data.GlobalSchema.ParserId,
					ParentId = this.Data.GlobalSchema.ParentId
				};

				application.Type = VEItemType.Application;
				server.Type = VEItemType.TransactSqlServerDatabaseEngine;
				database.Type = VEItemType.TS_Database;
				schema.Type = VEItemType.TS_Schema;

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
				parser.MyApplication.DefaultQualifiedName = VESqlName.GetDefaultQualifidedName(server.Name, database.Name, schema.Name);
				parser.MyApplication.Link = literalLink;
				if (defaultSourceItem == null) {
					defaultSourceItem = parser.GetDefaultSourceItem();
				}
				#endregion

				SourceInfo sourceInfo = new SourceInfo(sourceCodeId, fileName, defaultSourceItem.ParserId, contents);
				lexer.SetSourceInfo(sourceInfo);
				parser.SetSourceInfo(sourceInfo);

				parser.ProccessRules = this.AnalyzeInfo.EnableCodeRulesAnalysis;
				lexer.ProccessRules = this.AnalyzeInfo.EnableCodeRulesAnalysis;
				parser.sql();
				parser.MyApplication.ResolveReferencesWithinFile();

				if (this.IsLargeData == true) {
                    var declarations = new Dictionary<string, VESqlServerItem>(parser.MyApplication.Declarations);
					var groupedUnresolvedReferences = new Dictionary<string, List<VESqlServerLink>>(parser.MyApplication.GroupedUnresolvedReferences);
					var groupedUnresolvedDeclarations = new Dictionary<string, List<VESqlServerItem>>(parser.MyApplication.GroupedUnresolvedDeclarations);
					var groupedUnresolvedColumnReferences = new Dictionary<string, List<VESqlServerColumnLink>>(parser.MyApplication.GroupedUnResolvedColumnReferences);
					return new SqlServerParserGlobalData(application, server, database, schema, declarations, groupedUnresolvedReferences, groupedUnresolvedDeclarations, groupedUnresolvedColumnReferences, VELanguage.SqlServer);
				}
				else {
					return new SqlServerParserGlobalData(application, server, database, schema, parser.MyApplication.Declarations, parser.MyApplication.GroupedUnresolvedReferences, parser.MyApplication.GroupedUnresolvedDeclarations, parser.MyApplication.GroupedUnResolvedColumnReferences, VELanguage.SqlServer);
				}
			}
			catch (Exception ex) {
				string cat = "Error in Parsing Sql Server Code.";
				string msg = ex.Message;
				string data = "Error in Parsing Sql Server Code. File: " + fileName;
				LogException(cat, msg, data, ex, TraceLevel.Warning);

			}

			return null;
		}

		/// <summary>
		/// When earlier analysis results exist, resolves across applications and keeps that outcome
		/// in CrossAppData. Otherwise it resolves Data alone. Either way it returns the merged
		/// application item.
		/// </summary>
		public VEParserItemBase Resolve(AnalyzeSetup setup)
		{
			if (this.IsExistsPreviousAnalyzeResults(this.AnalyzeInfo) == true) {
				this.CrossAppData = new SqlServerCrossAppResolverExtended(setup).Resolve(
					this.Data,
					this.AnalyzeInfo.CommonInfo.CrossAppAnalysisData.SqlPreviousAnalysisResults,
					this.AnalyzeInfo.SqlServerInfo.Applications);
			}
			else {
				new TSqlResolver(setup).Resolve(Data, setup);
			}



			return this.Data.Application;
		}

		/// <summary>
		/// True only when cross-app data exists and holds at least one earlier SQL analysis result.
		/// </summary>
		private bool IsExistsPreviousAnalyzeResults(AnalyzeSetup setupInfo)
		{
			return (setupInfo.CommonInfo.CrossAppAnalysisData != null && setupInfo.CommonInfo.CrossAppAnalysisData.SqlPreviousAnalysisResults.Count != 0);
		}

		/// <summary>
		/// Checks the cross-app results first. If there are none, it checks SqlServerInfo's own
		/// previous results and copies them into the cross-app collection, pairing the i-th
		/// application with the i-th result by position.
		/// </summary>
		private bool IsExistsPreviousAnalyzeResultsNew(AnalyzeSetup setupInfo)
		{
			bool exists = (setupInfo.CommonInfo.CrossAppAnalysisData != null && setupInfo.CommonInfo.CrossAppAnalysisData.SqlPreviousAnalysisResults.Count != 0);
			if (exists == false) {
				exists = (setupInfo.SqlServerInfo != null && setupInfo.SqlServerInfo.PreviousAnalyzeResults != null && setupInfo.SqlServerInfo.PreviousAnalyzeResults.Count != 0);
				if (exists == true) {
					for (int i = 0; i < setupInfo.SqlServerInfo.PreviousAnalyzeResults.Count; i++) {
						setupInfo.CommonInfo.CrossAppAnalysisData.SqlPreviousAnalysisResults.Add(
							setupInfo.SqlServerInfo.Applications[i],
							setupInfo.SqlServerInfo.PreviousAnalyzeResults[i]);
					}
				}
			}

			return exists;
		}

		/// <summary>
		/// Gives the item an id under the parent at the given index, then renumbers its whole
		/// subtree.
		/// </summary>
		private void GenerateHierarchyIds(VEParserItemBase item, VEParserItemBase parentItem, int childIndex)
		{
			CreateHierarchyId(item, parentItem, childIndex);
			CreateAllChildrenHierarchy(item);
		}

		public static void CreateHierarchyId(VEParserItemBase componentItem, VEParserItemBase parentItem, int childIndex)
		{
			// The item builds its own id from the parent's id and the index.
			componentItem.CreateHierarchyId(parentItem.HierarchyId, childIndex);
		}

		/// <summary>
		/// Numbers children from 0 in dictionary enumeration order, depth-first, overwriting any
		/// earlier ids. A parent "/1/3/" gives children "/1/3/0/" and "/1/3/1/".
		/// </summary>
		private void CreateAllChildrenHierarchy(VEParserItemBase componentItem)
		{
			int index = 0;

			foreach (VEParserItemBase child in componentItem.Children.Values) {
				child.HierarchyId = componentItem.HierarchyId + index.ToString() + "/";
				CreateAllChildrenHierarchy(child);
				index++;
			}
		}
    }

}
