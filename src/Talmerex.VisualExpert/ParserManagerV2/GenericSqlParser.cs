/*
 * Parses Generic SQL code, either whole source files or SQL text carried by literal links, and
 * merges the per-input results into one SqlServerParserGlobalData held in Data. Each Run overload
 * first resets the shared items manager and fills the shared source-hierarchy manager. It then
 * allocates one result slot per input and parses every input through the sequential or parallel
 * runner. Finally it calls CollectResults, which accumulates the slots into Data, records them and
 * clears the hierarchy manager. Every parse builds its own ANTLR lexer and parser and its own
 * copies of the application, server, database and schema nodes. Resolve is a separate later step:
 * it links Data, across applications when earlier PL/SQL or SQL results exist, and then starts the
 * rule engine.
 */
namespace Talmerex.VisualExpert.ParserManagerV2
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Antlr.Runtime;
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserV2.DataRecorder;
    using Talmerex.VisualExpert.ParserV2.Grammars;
    using Talmerex.VisualExpert.ParserV2.Grammars.Common;
    using Talmerex.VisualExpert.ParserV2.Model;
    using Talmerex.VisualExpert.ParserManagerV2.Resolvers;
    using Talmerex.VisualExpert.VERuleEngine;
    
    /// <summary>
        /// added class Supporting Generic Sql parsing
        /// </summary>
        public class GenericSqlParser : ParserBase, ILanguageParser
        {
            #region Private
            /// <summary>
            /// Holds one slot per input, indexed by the runner task ID. A slot stays null when
            /// parsing that input threw, because Parse returns null after logging. Each Run call
            /// allocates a new array, and CollectResults reads it.
            /// </summary>
            private SqlServerParserGlobalData[] results;
            /// <summary>
            /// The provider passed to the constructor. It is handed to every lexer and parser and
            /// to the data recorder.
            /// </summary>
            private IVEProvider Engine;
            #endregion Private
    
            #region Public Properties
    
            /// <summary>
            /// When true, which is the constructor's setting, Parse copies the parser's declaration
            /// and unresolved-reference dictionaries into new ones before building its result. When
            /// false, the result holds the parser's own dictionaries.
            /// </summary>
            public bool IsLargeData { get; set; }
    
            /// <summary>
            /// The accumulated result of all inputs. It is created in the constructor, filled by
            /// CollectResults and resolved by Resolve. Its global application, server, database and
            /// schema supply the names and parser IDs copied into each parse.
            /// </summary>
            public SqlServerParserGlobalData Data { get; set; }
    
            /// <summary>
            /// Set only by Resolve, and only when previous cross-application results were found;
            /// otherwise it keeps whatever value it already had.
            /// </summary>
            public SqlServerCrossAppParserGlobalData CrossAppData { get; set; }
    
            /// <summary>
            /// The system type table shared by every GenericSQLMainApplication that Parse creates.
            /// </summary>
            public Dictionary<string, VEGSQLSystemType> SystemTypes { get; set; }
            #endregion Public Properties
    
            #region Constructor
    
            public GenericSqlParser(IVEProvider iVEEngine, AnalyzeSetup setupInfo)
                : base(iVEEngine, setupInfo)
            {
                this.Data = new SqlServerParserGlobalData(setupInfo, VELanguage.GenericSQL);
                Engine = iVEEngine;
                IsLargeData = true;
                // GetGenericSQLSystemTypes reads through AnalyzeInfo from ParserBase. It can be
                // called here because the base constructor has already run.
                this.SystemTypes = GetGenericSQLSystemTypes();
            }
            #endregion Constructor
    
            #region ILanguageParser
    
            public VELanguage Language
            {
                get
                {
                    return VELanguage.GenericSQL;
                }
            }
    
           public IParserData Run(List<VESourceCodeParserLocation> sourceCodeFiles, AnalyzeSetup setup)
            {
                // The items manager and hierarchy manager are process-wide singletons, so they are
                // prepared before any parse. Parse later asks the hierarchy manager for hierarchy
                // numbers, so Fill must come first.
                GenericSQLItemsManager.Instance.Reset();
                GenericSQLSourceHierarchyManager.Instance.Fill(sourceCodeFiles);
                // Task IDs are used directly as array indexes, so they must fall in the range 0 to
                // Count - 1. An empty list gives an empty array.
                this.results = new SqlServerParserGlobalData[sourceCodeFiles.Count];
    
                // Multithreaded and unknown values throw after the singletons have been prepared
                // but before any parsing or CollectResults runs.
                switch (setup.TaskManagerType)
                {
                    case TaskManagers.Multithreaded:
                        throw new NotSupportedException("Invalid TaskManagerType: Multithreaded not supported, select Sequential or Parallel");
                    case TaskManagers.Parallel:
                        RunParallel(sourceCodeFiles, setup);
                        break;
                    case TaskManagers.Sequential:
                        RunSequential(sourceCodeFiles, setup);
                        break;
                    default:
                        throw new NotSupportedException("Invalid TaskManagerType: select Sequential or Parallel");
                }
                
                // Runs even when some inputs failed; their null slots are passed along with the
                // rest.
                CollectResults();
                return Data;
            }
    
            /// <summary>
            /// Merges all slots into Data through SqlServerResolver and then records Data with
            /// GenericSQLDataRecorder. Only after that does it clear the shared hierarchy manager,
            /// which parsing needed filled.
            /// </summary>
            private void CollectResults()
            {
                // The array is null only when no Run call has allocated it yet.
                if(results == null) return;
                SqlServerResolver rs = new SqlServerResolver(AnalyzeInfo);
                rs.AccumulateResult(results, this.Data);
                new GenericSQLDataRecorder(this.Data, Engine, AnalyzeInfo).Record();
                GenericSQLSourceHierarchyManager.Instance.Clear();
            }
    
            private void RunSequential(List<VESourceCodeParserLocation> sourceCodeFiles, AnalyzeSetup setup)
            {
                SequentialRunner runner = new SequentialRunner();
                // Sequential tasks advance the secondary progress only after a successful parse. A
                // failure is logged as a warning, and the task still returns so the run continues
                // with the next input.
                runner.Run(sourceCodeFiles, delegate(SourceCodeBasedTask t)
                {
                    try
                    {
                        results[t.ID] = Parse(t.Data, setup);
                        setup.ProgressReporter.Secondary.SetIncrease();
                    }
                    catch (Exception e)
                    {
                        
                        string exceptionTitle = "Error in Parsing Generic Sql SourceCode.";
                        string exceptionMessage = e.Message;
                        string exceptionDetails = "Error in Parsing Generic Sql SourceCode. Task Id:" + t.ID + ",Link Details: " + (t.Data == null ? "NULL" : t.Data.ToString());
                        LogException(exceptionTitle, exceptionMessage, exceptionDetails, e, System.Diagnostics.TraceLevel.Warning);
                    }
                    return t;
                });
            }
    
            private void RunParallel(List<VESourceCodeParserLocation> sourceCodeFiles, AnalyzeSetup setup)
            {
                ParallelRunner runner = new ParallelRunner();
                // Here progress advances in the finally block, so every task counts once whether
                // its parse succeeded or threw. Each task writes only its own slot of results.
                runner.Run(sourceCodeFiles, delegate(SourceCodeBasedTask t)
                {
                    try
                    {
                        results[t.ID] = Parse(t.Data, setup);                   
                    }
                    catch (Exception e)
                    {
                        
                        string exceptionTitle = "Error in Parsing Generic Sql SourceCode.";
                        string exceptionMessage = e.Message;
                        string exceptionDetails = "Error in Parsing Generic Sql SourceCode. Task Id:" + t.ID + ",Link Details: " + (t.Data == null ? "NULL" : t.Data.ToString());
                        LogException(exceptionTitle, exceptionMessage, exceptionDetails, e, System.Diagnostics.TraceLevel.Warning);
                    }
                    finally
                    {
                        setup.ProgressReporter.Secondary.SetIncrease();
                    }
                    return t;
                });
    
            }
    
            /// <summary>
            /// Follows the same flow as the file overload, but each input is a link. The link's
            /// Name holds the SQL text, and its Source becomes the default source item.
            /// </summary>
            public IParserData Run(List<VELink> list, AnalyzeSetup setup)
            {
                GenericSQLItemsManager.Instance.Reset();
                GenericSQLSourceHierarchyManager.Instance.Fill(list);
               
                // Must run before parsing. It renames link sources that share a ParserId but come
                // from different extracted sources, and replaces each Source with a clone, so
                // parses read distinct items.
                ConvertLinksSource(list);
                
                this.results = new SqlServerParserGlobalData[list.Count];
                switch (setup.TaskManagerType)
                {
                    case TaskManagers.Multithreaded:
                        throw new NotSupportedException("Invalid TaskManagerType: Multithreaded not supported, select Sequential or Parallel");
    
                    case TaskManagers.Parallel:
                        RunParallel(list, setup);
                        break;
    
                    case TaskManagers.Sequential:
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
                // After each literal, successful or not, the finally block sets the link's Name,
                // which held the SQL text, to null so the text is not kept once parsed.
                runner.Run(list, delegate(LiteralBasedTask t)
                {
                    try
                    {
                        results[t.ID] = ParseLiteral(t.Data, setup);
                        setup.ProgressReporter.Secondary.SetIncrease();
                    }
                    catch (Exception e)
                    {
                        
                        string exceptionTitle = "Error in Parsing Generic Sql Literal.";
                        string exceptionMessage = e.Message;
                        string exceptionDetails = "Error in Parsing Generic Sql Literal. Task Id:" + t.ID + ",Link Details: " + (t.Data == null ? "NULL" : t.Data.ToString());
                        LogException(exceptionTitle, exceptionMessage, exceptionDetails, e, System.Diagnostics.TraceLevel.Warning);
                    }
                    finally
                    {
                        if (t.Data != null)
                            t.Data.Name = null;
                    }
                    return t;
                });
            }
    
            private void RunParallel(List<VELink> list, AnalyzeSetup setup)
            {
                ParallelRunner runner = new ParallelRunner();
                // Both the progress step and the clearing of Name sit in finally, so each literal
                // counts and is cleared whatever the parse outcome.
                runner.Run(list, delegate(LiteralBasedTask t)
                {
                    try
                    {
                        results[t.ID] = ParseLiteral(t.Data, setup);                        
                    }
                    catch (Exception e)
                    {
                     
                        string exceptionTitle = "Error in Parsing Generic Sql Literal.";
                        string exceptionMessage = e.Message;
                        string exceptionDetails = "Error in Parsing Generic Sql Literal. Task Id:" + t.ID + ",Link Details: " + (t.Data == null ? "NULL" : t.Data.ToString());
                        LogException(exceptionTitle, exceptionMessage, exceptionDetails, e, System.Diagnostics.TraceLevel.Warning);
                    }
                    finally
                    {
                        setup.ProgressReporter.Secondary.SetIncrease();
                        if (t.Data != null)
                            t.Data.Name = null;
                    }
                    return t;
                });
            }
    
            /// <summary>
            /// Returns the application root of the accumulated data. It is meaningful only after a
            /// Run call has reached CollectResults.
            /// </summary>
            public VEParserItemBase GetRootItem()
            {
                return Data.Application;
            }
    
            /// <summary>
            /// Main entry for source code analyze
            /// </summary>
            /// <param name="data"></param>
            /// <param name="setup"></param>
            /// <returns>Application Items Map</returns>
            private SqlServerParserGlobalData Parse(VESourceCodeParserLocation data, AnalyzeSetup setup)
            {
                // A source file has no link and no default source item. The file's path becomes
                // the file name, and the inner Parse lets the parser supply the default source
                // item.
                VELink literal = null;
                //Get from Data
                string contents = setup.SourceCodeProvider.GetSourceCode(data);
                string fileName = data.GetValue<string>(VEAttributeType.PhysicalFullPath);
                SqlServerParserGlobalData mapx =  Parse(contents, literal, data.SourceCodeExtractedId, setup.SqlServerInfo.ServerRootNode, null, fileName, setup);
                return mapx;
            }
    
            private SqlServerParserGlobalData ParseLiteral(VELink literalLink, AnalyzeSetup setup)
            {
                VELink data = literalLink;
                string contents = literalLink.Name;
                // The literal's text comes from the link's Name, and its Source is the default
                // source item. The Source ParserId fills the file-name slot, so errors and source
                // info name that item.
                SqlServerParserGlobalData mapx = Parse(contents, literalLink, literalLink.SourceCodeExtractedId, setup.SqlServerInfo.ServerRootNode, literalLink.Source, literalLink.Source.ParserId, setup);                
                return mapx;
            }
    
            /// <summary>
            /// Runs one parse of contents and returns its result. If any step throws, it logs a
            /// warning and returns null.
            /// </summary>
            private SqlServerParserGlobalData Parse(string contents, VELink literalLink, int sourceCodeId, VEParserItemBase serverRootNode, VEParserItemBase defaultSourceItem, string fileName, AnalyzeSetup setup)
            {
                try
                {
                    // A new lexer, token stream and parser are built for each call, so no parser
                    // state is carried between tasks. The lexer also holds a reference back to its
                    // parser.
                    GenericSQLLexer lexer = new GenericSQLLexer(new ANTLRStringStream(contents), Engine);
                    CommonTokenStream tokens = new CommonTokenStream(lexer);
                    GenericSQLParser parser = new GenericSQLParser(tokens, Engine);
                    lexer.Parser = parser;
                    lexer.Language = VELanguage.GenericSQL;
                    parser.Language = VELanguage.GenericSQL;
    
                    // Creates fresh application, server, database and schema nodes that copy
                    // Data's global names and parser IDs. Items found in this input are added
                    // under these new nodes rather than the global ones; CollectResults merges
                    // them later.
                    VESqlServerItem application = new VESqlServerItem() 
                        { 
                            Name = Data.GlobalApplication.Name,
                            ParserId = Data.GlobalApplication.ParserId
                        };
                    VESqlServerItem databSerever = new VESqlServerItem() 
                        { 
                            Name = Data.GlobalServer.Name, 
                            ParserId = Data.GlobalServer.ParserId,
                            ParentId = Data.GlobalServer.ParentId
                        };
                    VESqlServerItem database = new VESqlServerItem() 
                        { 
                            Name = Data.GlobalDatabase.Name, 
                            ParserId = Data.GlobalDatabase.ParserId,
                            ParentId = Data.GlobalDatabase.ParentId
                        };
                    VESqlServerItem schema = new VESqlServerItem()
                        {
                            Name = Data.GlobalSchema.Name, 
                            ParserId = Data.GlobalSchema.ParserId,
                            ParentId = Data.GlobalSchema.ParentId
                        };
    
                    application.Type = VEItemType.Application;
                    databSerever.Type = VEItemType.GenericServer;
                    database.Type = VEItemType.Database;
                    schema.Type = VEItemType.GenericSchema;
    
                    // Children are keyed by ParserId, which links the chain application, then
                    // server, then database, then schema.
                    application.Children.Add(databSerever.ParserId, databSerever);
                    databSerever.Children.Add(database.ParserId, database);
                    database.Children.Add(schema.ParserId, schema);
                    
                    //Application (Root - Create per Parser Call)
                    parser.SourceCodeId = sourceCodeId;
                    // The per-call context receives the four nodes, the link (null for files) and
                    // a default qualified name built from the server, database and schema names.
                    parser.MyApplication = new GenericSQLMainApplication(this.SystemTypes);
                    parser.MyApplication.Application = application;
                    parser.MyApplication.Server = databSerever;
                    parser.MyApplication.Database = database;
                    parser.MyApplication.Schema = schema;
                    parser.MyApplication.DefaultSourceItem = defaultSourceItem;
                    parser.MyApplication.DefaultQualifiedName = VESqlName.GetDefaultQualifidedName(databSerever.Name, database.Name, schema.Name);
                    parser.MyApplication.Link= literalLink;
                    
                    // For source files defaultSourceItem is null, so the parser supplies one. It
                    // must be non-null from here on, because its ParserId feeds the statement
                    // counter and the SourceInfo.
                    if (defaultSourceItem == null)
                    {
                        defaultSourceItem = parser.GetDefaultSourceItem();
                    }    
                    parser.MyApplication.SetSqlStatementsCounterManager(literalLink,defaultSourceItem.ParserId);
      
                    //set source code info
                    SourceInfo source = new SourceInfo(sourceCodeId, fileName, defaultSourceItem.ParserId, contents);
                    // Lexer and parser share one SourceInfo, which is set before parser.sql()
                    // starts reading tokens.
                    lexer.SetSourceInfo(source);
                    parser.SetSourceInfo(source);
    
                    // Begin parsing
                    parser.ProccessRules = false;
                    lexer.ProccessRules = false;
                    parser.sql();
    
                    // These three calls run in this order on what parser.sql() collected:
                    // parameter links are created before parameters are mapped, and references
                    // inside the file are resolved last.
                    parser.MyApplication.CreateParameterLinks(setup);
                    parser.MyApplication.MapParameters(setup);    
                    parser.MyApplication.ResolveReferencesWithinFile();
                    
                    // Generate Hierarchy Ids
                    int currentHierarchyId = 0;
                    // Numbering continues from the hierarchy manager's next value for the default
                    // item's HierarchyId, passing its child count. An item without a HierarchyId
                    // starts from 0. The manager is shared across tasks, which is why Run fills it
                    // beforehand.
                    if (!string.IsNullOrEmpty(defaultSourceItem.HierarchyId))
                        currentHierarchyId = GenericSQLSourceHierarchyManager.Instance.NextValue(defaultSourceItem.HierarchyId, defaultSourceItem.Children.Count);
                    GenericSQLDataRecorder.GenerateHierarchyIdsAllLevels(defaultSourceItem, currentHierarchyId);
    
                    if (this.IsLargeData)
                    {
                        // The new dictionaries hold the same keys and values as the parser's, so
                        // later changes to the parser's dictionaries do not reach the result. The
                        // lists and items inside are still the same objects.
                        var appItems = new Dictionary<string, VESqlServerItem>(parser.MyApplication.Declarations);
                        var crosSReferentedLinks = new Dictionary<string, List<VESqlServerLink>>(parser.MyApplication.GroupedUnresolvedReferences);
                        var crossAppReferenceItems = new Dictionary<string, List<VESqlServerItem>>(parser.MyApplication.GroupedUnresolvedDeclarations);
                        var crossAppUnresolvedColRef = new Dictionary<string, List<VESqlServerColumnLink>>(parser.MyApplication.GroupedUnResolvedColumnReferences);
                        var result =
                            new SqlServerParserGlobalData(
                                application,
                                databSerever,
                                database,
                                schema,
                                appItems,
                                crosSReferentedLinks,
                                crossAppReferenceItems,
                                crossAppUnresolvedColRef,
                                VELanguage.GenericSQL);

                        // With code rules enabled, the AST builder is tagged with the grammar type
                        // and source ID, stored, and then detached from the parser.
                        if (this.AnalyzeInfo.EnableCodeRulesAnalysis)
                        {
                            parser.AstBuilder.Type = VEGrammarType.GSQL;
                            parser.AstBuilder.SourceCodeExtractedId = sourceCodeId;
                            VECodeRulesRecorder.StoreRuleASTData(setup, VELanguage.GenericSQL, parser.AstBuilder);
                            parser.AstBuilder = null;
                        }

                        return result;

                    }
                    else
                    {
                        //Create Parser Result
                         SqlServerParserGlobalData result =
                            new SqlServerParserGlobalData(
                                application, //Application Root
                                databSerever, //Server Node
                                database, //Database Node
                                schema, //Schema Node
                                parser.MyApplication.Declarations, //Declared Items (Procedures,Packages)
                                parser.MyApplication.GroupedUnresolvedReferences, //Normal Links
                                parser.MyApplication.GroupedUnresolvedDeclarations,
                                parser.MyApplication.GroupedUnResolvedColumnReferences,
                                VELanguage.GenericSQL);

                        if (this.AnalyzeInfo.EnableCodeRulesAnalysis)
                        {
                            parser.AstBuilder.Type = VEGrammarType.GSQL;
                            parser.AstBuilder.SourceCodeExtractedId = sourceCodeId;
                            VECodeRulesRecorder.StoreRuleASTData(setup, VELanguage.GenericSQL, parser.AstBuilder);
                            parser.AstBuilder = null;                       
                        }
                        return result;
                    }                    
                }
                catch (System.Exception e)
                {
                    
                    string exceptionTitle = "Error in Parsing Generic Sql Code.";
                    string exceptionMessage = e.Message;
                    string exceptionDetails = "Error in Parsing Generic Sql Code. File: " + fileName;
                    LogException(exceptionTitle, exceptionMessage, exceptionDetails, e, System.Diagnostics.TraceLevel.Warning);
                }
                // Reached only through the catch; the caller stores this null in its slot.
                return null;
            }
    
            /// <summary>
            /// Resolve Links and SharedTables and Raise messages
            /// </summary>
            /// <param name="setup"></param>
            public VEParserItemBase Resolve(AnalyzeSetup setup)
            {
                // Previous PL/SQL and SQL results are merged into one dictionary. Any entry
                // switches resolving to the cross-application resolver, which also sets
                // CrossAppData; otherwise Data is resolved on its own.
                Dictionary<string, object> plSqlPreviousResolveSqlAnalyzeResults = new Dictionary<string, object>();
                List<string> plSqlApplications = new List<string>();                
                FillPreviousAnalyzeResults(AnalyzeInfo, plSqlPreviousResolveSqlAnalyzeResults, plSqlApplications);
                
                    if(plSqlPreviousResolveSqlAnalyzeResults.Count>0)
                    {
                        CrossAppData = new SqlServerCrossAppResolverExtended(setup).Resolve(Data, plSqlPreviousResolveSqlAnalyzeResults, plSqlApplications);
                    }                                    
                    else
                        new SqlServerResolver(setup).Resolve(Data);
                
                //Start Analyzer Rule Engine            
                VERuleManager.Start(this.Data, this.AnalyzeInfo, true);
    
                // Returns the same root as GetRootItem, now resolved and passed through the rule
                // engine.
                return Data.Application;
            }
    
            private void FillPreviousAnalyzeResults(AnalyzeSetup setupInfo, Dictionary<string, object> previousSQLAnalyzeResults, List<string> applications)
            {
                // With no cross-application data both outputs stay empty, and Resolve falls back
                // to SqlServerResolver.
                if (setupInfo.CommonInfo.CrossAppAnalysisData == null)
                    return;
                
                //If previous Analyze is done on PL/SQL then fill previous PL/SQL data and apps
                if(setupInfo.CommonInfo.CrossAppAnalysisData.PlSqlPreviousAnalysisResults.Count > 0)
                {
                    // PL/SQL entries are added first, and a key that is already present is
                    // skipped. So for a key present in both sets, the PL/SQL value is kept.
                    foreach(var item in setupInfo.CommonInfo.CrossAppAnalysisData.PlSqlPreviousAnalysisResults)
                    {
                        object ob;
                        if(!previousSQLAnalyzeResults.TryGetValue(item.Key, out ob))
                        {
                            previousSQLAnalyzeResults.Add(item.Key, item.Value);
                        }
                    }
                    // Applications come from OracleInfo when PL/SQL results exist and from
                    // SqlServerInfo when SQL results exist. The combined list is not deduplicated.
                    foreach (string ap in setupInfo.OracleInfo.Applications)
                    {
                        applications.Add(ap);
                    }
                }
                //If previous Analyze is done on SQL then fill previous Sql data and apps
                if(setupInfo.CommonInfo.CrossAppAnalysisData.SqlPreviousAnalysisResults.Count > 0)
                {
                    foreach(var item in setupInfo.CommonInfo.CrossAppAnalysisData.SqlPreviousAnalysisResults)
                    {
                        object ob;
                        if(!previousSQLAnalyzeResults.TryGetValue(item.Key, out ob))
                        {
                            previousSQLAnalyzeResults.Add(item.Key, item.Value);
                        }
                    }
                    foreach (string ap in setupInfo.SqlServerInfo.Applications)
                    {
                        applications.Add(ap);
                    }
                }
            }
            /// <summary>
            /// Each of these two checks returns true only when cross-application data exists and
            /// holds at least one result of its kind.
            /// </summary>
            private bool IsExistsPreviousSQLAnalyzeResults(AnalyzeSetup setupInfo)
            {
                return (setupInfo.CommonInfo.CrossAppAnalysisData != null && setupInfo.CommonInfo.CrossAppAnalysisData.SqlPreviousAnalysisResults.Count != 0);
            }
            private bool IsExistsPreviousPLSQLAnalyzeResults(AnalyzeSetup setupInfo)
            {
                return (setupInfo.CommonInfo.CrossAppAnalysisData != null && setupInfo.CommonInfo.CrossAppAnalysisData.PlSqlPreviousAnalysisResults.Count != 0);
            }
            /// <summary>
            /// The cast assumes CommonInfo stores a Dictionary of VEGSQLSystemType. Any other
            /// runtime type throws InvalidCastException, which would surface from the constructor.
            /// </summary>
            public Dictionary<string, VEGSQLSystemType> GetGenericSQLSystemTypes()
            {
                return (Dictionary<string, VEGSQLSystemType>)this.AnalyzeInfo.CommonInfo.GenericSQLSystemTypes;
            }
            private void ConvertLinksSource(List<VELink> list)
            {
                if (list == null) return;
                // Keys are compared ignoring case, so ParserIds that differ only in case are
                // treated as the same item.
                Dictionary<string, VEParserItemDifferentiater> sourceItems = new Dictionary<string, VEParserItemDifferentiater>(StringComparer.OrdinalIgnoreCase);
                VEParserItemDifferentiater baseItem;
                foreach (VELink link in list)
                {
                    if (sourceItems.TryGetValue(link.Source.ParserId, out baseItem))
                    {
                        // Example: three links have source ID A, from extracted sources 1, 2 and
                        // 2. The first registers A. The second finds A with a different source;
                        // FindDuplicateItem tries no variants because DuplicateItems is 0. So
                        // DuplicateItems becomes 1, and the source is renamed to the variant ID
                        // from GetValidParserID and registered. The third link finds that variant
                        // for source 2 and reuses its name.
                        if (!baseItem.IsSourceEquals(link.Source.SourceCodeExtractedId))
                        {
                            string duplicateItemParserId = FindDuplicateItem(sourceItems, baseItem, link.Source.SourceCodeExtractedId);
                            if (duplicateItemParserId == null)
                            {
                                baseItem.DuplicateItems++;
                                string newParserId = baseItem.GetValidParserID();
                                link.Source.ParserId = newParserId;
    
                                VEParserItemDifferentiater item = new VEParserItemDifferentiater();
                                item.Item = link.Source;
                                sourceItems.Add(link.Source.ParserId, item);
                            }
                            else
                            {
                                link.Source.ParserId = duplicateItemParserId;
                            }
                        }
                    }
                    else { 
                        VEParserItemDifferentiater item = new VEParserItemDifferentiater();
                        item.Item = link.Source; 
                        sourceItems.Add(link.Source.ParserId, item);
                    }
                    // The clone is taken after any rename, so it carries the final ParserId. The
                    // dictionary keeps the object from before cloning.
                    link.Source = VESqlServerItem.Clone(link.Source);
                }
                sourceItems = new Dictionary<string, VEParserItemDifferentiater>();
            }
    
            /// <summary>
            /// Tries variants 1 to DuplicateItems, temporarily setting the counter so
            /// GetValidParserID yields each variant's ID. It returns the first registered variant
            /// whose source matches. The counter is restored on both exits, because
            /// ConvertLinksSource increments it next when nothing matches.
            /// </summary>
            string FindDuplicateItem(Dictionary<string, VEParserItemDifferentiater> sourceItems, VEParserItemDifferentiater baseItem, int sourceCodeExtractedId)
            {                
                int actaulDuplicateItems = baseItem.DuplicateItems;
                VEParserItemDifferentiater item;
                for (int i = 1; i <= actaulDuplicateItems; i++)
                {
                    baseItem.DuplicateItems = i;
                    string parserId = baseItem.GetValidParserID();
                    if (sourceItems.TryGetValue(parserId, out item))
                    {
                        if (item.IsSourceEquals(sourceCodeExtractedId))
                        {
                            baseItem.DuplicateItems = actaulDuplicateItems;
                            return parserId;
                        }
                    }
                }
                baseItem.DuplicateItems = actaulDuplicateItems;
                return null;
            }
            #endregion ILanguageParser
        }
}
