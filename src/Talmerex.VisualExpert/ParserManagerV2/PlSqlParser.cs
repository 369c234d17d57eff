/*
 * Parses PL/SQL into one shared result tree. Each Run overload takes either source-code locations
 * or VELink literals. It resets the shared item and hierarchy managers, then parses every input
 * into its own PlSqlParserGlobalData slot in results, one at a time or through a parallel runner.
 * CollectResults then merges those slots into Data, assigns hierarchy ids to the top-level items
 * and records everything. Each parse builds an ANTLR lexer and parser over a small private
 * application/server/database/schema tree, runs the grammar, resolves what it can within the file
 * and copies the collected declarations and references into the slot. Resolve works on Data after
 * Run has filled it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.ParserV2.Grammars.Common;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.VERuleEngine;
using Talmerex.VisualExpert.ParserV2.GrammarHelpers;
using Talmerex.VisualExpert.ParserV2.DataRecorder;
using Talmerex.VisualExpert.ParserV2.ItemRecorder;
using Talmerex.VisualExpert.ParserV2.PLSQL.Extensions;
using System.Linq;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    /// <summary>
    /// Data is created once in the constructor and is shared by every Run and Resolve call on this
    /// instance. Per-input results are merged into it only at the end of each Run.
    /// </summary>
    public class PlSqlParser : ParserBase, ILanguageParser
    {
        public PlSqlParser(IVEProvider iVEEngine, AnalyzeSetup setupInfo) : base(iVEEngine, setupInfo)
        {
            // The `as` cast leaves SystemTypes null when OracleInfo.SystemTypes is not this exact
            // dictionary type. The same reference goes to Data and to every parser's
            // MyApplication.
            SystemTypes = setupInfo.OracleInfo.SystemTypes as Dictionary<string, VEPLSQLSystemType>;
            Data = new PlSqlParserGlobalData(setupInfo, VELanguage.Pl_Sql, SystemTypes);
            Engine = iVEEngine;
            // Because this is true, Parse takes its copying branch, which also fills source links
            // and keeps the source item on each result.
            IsLargeData = true;
        }

        /// <summary>
        /// Holds one slot per input, written at index t.ID by the runner callbacks. A slot stays
        /// null when Parse skips a performance view or file, or when parsing throws, so later
        /// merging must tolerate null entries.
        /// </summary>
        private PlSqlParserGlobalData[] results = null;

        private IVEProvider Engine;

        /// <summary>
        /// property IsLargeData.
        /// </summary>
        public bool IsLargeData { get; set; }

        /// <summary>
        /// Property Data
        /// </summary>
        public PlSqlParserGlobalData Data { get; set; }

        /// <summary>
        /// Property CrossAppData
        /// </summary>
        public PlSqlCrossAppParserGlobalData CrossAppData { get; set; }

        /// <summary>
        /// Keyed system-type table that each per-file parser receives through
        /// MyApplication.SystemTypes.
        /// </summary>
        private Dictionary<string, VEPLSQLSystemType> SystemTypes { get; set; }




        #region ILanguageParser Members

        public VELanguage Language
        {
            get
            {
                return VELanguage.Pl_Sql;
            }
        }

        /// <summary>
        /// The order matters: managers are reset and filled and performance data is prepared before
        /// any task runs. results is allocated at the input's size before the runners write into
        /// it, and CollectResults runs only after every task has finished.
        /// </summary>
        public IParserData Run(List<VESourceCodeParserLocation> sourceCodeFiles, AnalyzeSetup setup)
        {
            PLSQLItemsManager.Instance.Reset();
            PLSQLSourceHierarchyManager.Instance.Fill(sourceCodeFiles);
            VEPLSQLPerformanceManager.PreparePLSQLPerformanceData(sourceCodeFiles);
            results = new PlSqlParserGlobalData[sourceCodeFiles.Count];
            switch (setup.TaskManagerType)
            {
                case TaskManagers.Multithreaded:
                    // Only the Sequential and Parallel task managers have runners here. Every
                    // other value ends the run before anything is parsed.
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

            CollectResults(setup);

            return Data;
        }

        /// <summary>
        /// Accumulates results from each task into Data
        /// Called at end of Run.
        /// </summary>
        private void CollectResults(AnalyzeSetup setup)
        {
            // results is still null only if no Run call has allocated it, so there is nothing to
            // merge or record.
            if (results == null) return;

            var resolver = new Talmerex.VisualExpert.ParserManagerV2.Resolvers.PlSqlResolver(setup);
            // AccumulateResult folds every per-input slot into Data before hierarchy ids are
            // generated, so the children enumerated below include the merged items.
            resolver.AccumulateResult(results, Data);

            //Generate Hierarchy ID
            List<VEParserItemBase> childrenItems = new List<VEParserItemBase>();
            // Only packages, servers, generic servers and generic databases directly under the
            // global application get a top-level hierarchy id here. Other children are skipped.
            foreach (VEParserItemBase child in Data.GlobalApplication.Children.Values)
            {
                switch(child.Type)
                {
                    case VEItemType.PL_Package:
                    case VEItemType.TS_Server:
                    case VEItemType.GenericServer:
                    case VEItemType.GenericDatabase:
                        childrenItems.Add(child);
                        break;
                    default:
                        break;
                }
                    
            }
            // Numbering continues after the children the server root node already has. With 3
            // existing children, the first collected item gets index 3 and the next gets 4.
            int rootChildrenCount = this.AnalyzeInfo.OracleInfo.ServerRootNode.Children.Count;
            foreach(VEParserItemBase item in childrenItems)
            {
                GenerateHierarchyIds(item, this.AnalyzeInfo.OracleInfo.ServerRootNode, rootChildrenCount);
                rootChildrenCount++;
            }

            //Record in DataBase
            new PLSQLDataRecorder(Data, this.Engine, this.AnalyzeInfo).Record(true);
            PLSQLSourceHierarchyManager.Instance.Clear();
        }

        /// <summary>
        /// Each task parses one location and bumps the secondary progress bar. Any exception is
        /// logged as a warning and leaves that slot null, so one bad file does not stop the run.
        /// The progress increase is skipped for a failed file.
        /// </summary>
        void RunSequential(List<VESourceCodeParserLocation> sourceCodeLocations, AnalyzeSetup setup)
        {
            var runner = new SequentialRunner();
            runner.Run(sourceCodeLocations, t =>
            {
                try
                {
                    results[t.ID] = Parse(t.Data, setup);
                    IVEProgressReporterHelper.SetIncrease(setup.ProgressReporter.Secondary);
                }
                catch (Exception e)
                {
                    LogException("Error in Parsing PlSql SourceCode.", e.Message,
                        "Error in Parsing PlSql SourceCode. Task Id:" + t.ID + ",Link Details: " + (t.Data == null ? "NULL" : t.Data.ToString()), e, TraceLevel.Warning);
                }
                return t;
            });
        }

        /// <summary>
        /// Same per-task work as RunSequential, but run through ParallelRunner. Each task assigns
        /// only its own results[t.ID] entry, while Parse reads the shared Data and singleton
        /// managers.
        /// </summary>
        void RunParallel(List<VESourceCodeParserLocation> sourceCodeLocations, AnalyzeSetup setup)
        {
            var runner = new ParallelRunner();
            runner.Run(sourceCodeLocations, t =>
            {
                try
                {
                    results[t.ID] = Parse(t.Data, setup);
                    IVEProgressReporterHelper.SetIncrease(setup.ProgressReporter.Secondary);
                }
                catch (Exception e)
                {
                    LogException("Error in Parsing PlSql SourceCode.", e.Message,
                        "Error in Parsing PlSql SourceCode. Task Id:" + t.ID + ",Link Details: " + (t.Data == null ? "NULL" : t.Data.ToString()), e, TraceLevel.Warning);
                }
                return t;
            });
        }


        /// <summary>
        /// The literal path normalizes link sources with ConvertLinksSource before results is
        /// allocated and parsing begins. Unlike the file path, it does not prepare performance
        /// data.
        /// </summary>
        public IParserData Run(List<VELink> list, AnalyzeSetup setup)
        {
            PLSQLItemsManager.Instance.Reset();
            PLSQLSourceHierarchyManager.Instance.Fill(list);
            ConvertLinksSource(list);
            results = new PlSqlParserGlobalData[list.Count];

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

            CollectResults(setup);
            return Data;
        }

        /// <summary>
        /// Parses each literal link's text. The finally block clears t.Data.Name, which held that
        /// text, whether parsing succeeded or failed.
        /// </summary>
        void RunSequential(List<VELink> list, AnalyzeSetup setup)
        {
            var runner = new SequentialRunner();
            runner.Run(list, t =>
            {
                try
                {
                    results[t.ID] = ParseLiteral(t.Data, setup);
                    IVEProgressReporterHelper.SetIncrease(setup.ProgressReporter.Secondary);
                }
                catch (Exception e)
                {
                    LogException("Error in Parsing PlSql Literal.", e.Message,
                                    "Error in Parsing PlSql Literal. Task Id:" + t.ID + ",Link Details: " + (t.Data == null ? "NULL" : t.Data.ToString()), e, TraceLevel.Warning);
                }
                finally
                {
                    if (t.Data != null) t.Data.Name = null;
                }
                return t;
            });
        }

        /// <summary>
        /// Parallel counterpart of the literal runner, with the same logging and the same clearing
        /// of Name after each task.
        /// </summary>
        void RunParallel(List<VELink> list, AnalyzeSetup setup)
        {
            var runner = new ParallelRunner();
            runner.Run(list, t =>
            {
                try
                {
                    results[t.ID] = ParseLiteral(t.Data, setup);
                    IVEProgressReporterHelper.SetIncrease(setup.ProgressReporter.Secondary);
                }
                catch (Exception e)
                {
                    LogException("Error in Parsing PlSql Literal.", e.Message,
                                    "Error in Parsing PlSql Literal. Task Id:" + t.ID + ",Link Details: " + (t.Data == null ? "NULL" : t.Data.ToString()), e, TraceLevel.Warning);
                }
                finally
                {
                    if (t.Data != null) t.Data.Name = null;
                }
                return t;
            });
        }

        /// <summary>
        /// Returns Data.Application, the merged root filled by Run.
        /// </summary>
        public VEParserItemBase GetRootItem()
        {
            return Data.Application;
        }


        /// <summary>
        /// Reads the file text and its description, which is used as the file name. SQL and PL/SQL
        /// performance sources return null before any parsing, so their slots stay empty.
        /// </summary>
        private PlSqlParserGlobalData Parse(VESourceCodeParserLocation sourceCodeLocation, AnalyzeSetup setup)
        {
            VELink literalLink = null;
            string contents = setup.SourceCodeProvider.GetSourceCode(sourceCodeLocation);
            string sourceFileName = sourceCodeLocation.GetValue<string>(VEAttributeType.Description);

            if (VESQLStatementPerformanceProcessorBase.IsSQLPerformanceView(sourceCodeLocation))
            {
                return null;
            }

            if (VESQLStatementPerformanceProcessorBase.IsPLSQLPerformanceFile(sourceCodeLocation))
            {
                return null;
            }

            // The object owner picks which schema the parsed objects are placed in; see the schema
            // choice in the core Parse.
            string dbOwner = sourceCodeLocation.GetValue<string>(VEAttributeType.DB_Object_Owner);
            var globalData = Parse(setup,
                                   contents,
                                   literalLink,
                                   sourceCodeLocation.SourceCodeExtractedId,
                                   setup.OracleInfo.ServerRootNode,
                                   sourceCodeLocation.RootFileNodeBase,
                                   sourceFileName,
                                   dbOwner);

            // Statements are stored even when parsing failed. In that case declarations are passed
            // as null.
            VEPLSQLStatementPerformanceProcessor.StoreSQLStatements(setup,
                                   globalData != null ? globalData.GlobalDeclarations : null,
                                   contents,
                                   sourceCodeLocation.SourceCodeExtractedId);

            return globalData;
        }

        /// <summary>
        /// The literal's Name is the code text, its Source item is the default source item and that
        /// item's ParserId serves as the file name. No owner is given, so the global schema is
        /// always used.
        /// </summary>
        private PlSqlParserGlobalData ParseLiteral(VELink literal, AnalyzeSetup setup)
        {
            VELink literalLink = literal;
            string contents = literal.Name;

            var globalData = Parse(setup,
                                   contents,
                                   literal,
                                   literal.SourceCodeExtractedId,
                                   setup.OracleInfo.ServerRootNode,
                                   literal.Source,
                                   literal.Source.ParserId,
                                   null);

            VEPLSQLStatementPerformanceProcessor.StoreSQLStatements(setup,
                                   globalData != null ? globalData.GlobalDeclarations : null,
                                   contents,
                                   literal.SourceCodeExtractedId);

            return globalData;
        }




        /// <summary>
        /// Core parse shared by files and literals. It returns a populated PlSqlParserGlobalData,
        /// or null after logging any exception. analyzeRoot is accepted but not read in this body.
        /// </summary>
        private PlSqlParserGlobalData Parse(AnalyzeSetup setup,
                                            string contents,
                                            VELink literalLink,
                                            int sourceCodeId,
                                            VEParserItemBase analyzeRoot,
                                            VEParserItemBase defaultSourceItem,
                                            string fileName,
                                            string dbObjectOwner)
        {
            // Created outside the try so the catch path can still detach its LocalSystemTypeLinks.
            PLSqlServerMainApplication tempMainApplication = new PLSqlServerMainApplication();
            PLSQLALLV1Lexer lexer;
            CommonTokenStream tokens;
            PLSQLALLV1Parser parser;
            try
            {
                lexer = new PLSQLALLV1Lexer(new ANTLRStringStream(contents), Engine);
                tokens = new CommonTokenStream(lexer);
                lexer.Language = VELanguage.Pl_Sql;
                parser = new PLSQLALLV1Parser(tokens, Engine);
                parser.Language = VELanguage.Pl_Sql;

                var switchSchema = false;

                string schemaName;
                string schemaID;

                // An owner other than SYS or PUBLIC (compared case-insensitively) gets a schema
                // named after it, with an id generated from the global database id. Otherwise the
                // global schema's name and id are reused.
                if (!string.IsNullOrEmpty(dbObjectOwner) && IsNotOracleSystemSchema(dbObjectOwner))
                {
                    switchSchema = true;

                    schemaName = dbObjectOwner;
                    schemaID = Data.GlobalDatabase.ParserId.GenerateID(dbObjectOwner);
                }
                else
                {
                    schemaName = Data.GlobalSchema.Name;
                    schemaID = Data.GlobalSchema.ParserId;
                }

                // Fresh copies of the global app, server, database and schema items give each
                // parse its own small tree. The schema copy keeps the global schema's ParentId
                // even when the owner's schema is used.
                VESqlServerItem appItem = new VESqlServerItem
                {
                    Name = Data.GlobalApplication.Name,
                    ParserId = Data.GlobalApplication.ParserId
                };

                VESqlServerItem serverItem = new VESqlServerItem
                {
                    Name = Data.GlobalServer.Name,
                    ParserId = Data.GlobalServer.ParserId,
                    ParentId = Data.GlobalServer.ParentId
                };

                VESqlServerItem dbItem = new VESqlServerItem
                {
                    Name = Data.GlobalDatabase.Name,
                    ParserId = Data.GlobalDatabase.ParserId,
                    ParentId = Data.GlobalDatabase.ParentId
                };

                VESqlServerItem schemaItem = new VESqlServerItem
                {
                    Name = schemaName,
                    ParserId = schemaID,
                    ParentId = Data.GlobalSchema.ParentId
                };

                appItem.Type = VEItemType.TS_Application;
                serverItem.Type = VEItemType.TS_Server;
                dbItem.Type = VEItemType.TS_Database;
                schemaItem.Type = VEItemType.TS_Schema;

                // Builds the chain app → server → database → schema, keyed by ParserId, which the
                // parser uses as its scope.
                appItem.Children.Add(serverItem.ParserId, serverItem);
                serverItem.Children.Add(dbItem.ParserId, dbItem);
                dbItem.Children.Add(schemaItem.ParserId, schemaItem);

                parser.SourceCodeId = sourceCodeId;
                parser.MyApplication = tempMainApplication;
                parser.MyApplication.SystemTypes = SystemTypes;
                parser.MyApplication.SetPublicSchema();
                parser.MyApplication.Application = appItem;
                parser.MyApplication.Server = serverItem;
                parser.MyApplication.Database = dbItem;
                parser.MyApplication.Schema = schemaItem;
                parser.MyApplication.DefaultSourceItem = defaultSourceItem;
                // The default qualified name is built from the server, database and schema names,
                // so unqualified names inside the code fall under the chosen schema.
                parser.MyApplication.DefaultQualifiedName = VESqlName.GetDefaultQualifidedName(serverItem.Name, dbItem.Name, schemaItem.Name);

                parser.MyApplication.Link = literalLink;
                parser.ItemsManager = new PlSqlItemsManager(parser);


                // When the caller supplies no source item, the parser provides one before parsing.
                // Its ParserId is then used for SourceInfo and the statement counter.
                if (defaultSourceItem == null)
                {
                    defaultSourceItem = parser.GetDefaultSourceItem();
                }

                // Lexer and parser share one SourceInfo, so tokens and items report the same id,
                // file and text.
                SourceInfo info = new SourceInfo(sourceCodeId, fileName, defaultSourceItem.ParserId, contents);
                lexer.SetSourceInfo(info);

                parser.SetSourceInfo(info);

                parser.MyApplication.SetSqlStatementsCounterManager(literalLink, defaultSourceItem.ParserId);

                // Rule-analysis flags must be set before start() so the lexer and parser collect
                // rule data during the parse.
                parser.ProccessRules = this.AnalyzeInfo.EnableCodeRulesAnalysis;
                lexer.ProccessRules = this.AnalyzeInfo.EnableCodeRulesAnalysis;
                parser.start();
                // Finds the last token with text by stepping back from the final index while
                // tokens are null or empty. With 10 tokens where token 9 has empty text, endToken
                // becomes Find(8). startToken falls back to LT(1) when index 0 is not found.
                int count = parser.input.Count;
                IToken startToken = parser.input.Find(0) ?? parser.input.LT(1);
                IToken endToken = parser.input.Find(--count);
                while (count >= 0 && (endToken == null || string.IsNullOrEmpty(endToken.Text)))
                {
                    endToken = parser.input.Find(--count);
                }

                // Total and commented line attributes are derived from the span between the start
                // and end tokens plus the comments the lexer gathered. The counts are set on the
                // default source item.
                int commenterTokenEndLine = parser.CalculateCommentedTokenEndLine(startToken, endToken);
                SourceCodeLinesData codeLinesData = parser.AddCommentItems(lexer.Comments, contents);
                parser.SetTotalAndCommentedLineAttributes(defaultSourceItem, startToken, endToken, codeLinesData, commenterTokenEndLine);
                codeLinesData = null;
                // These post-parse steps run in sequence. Asterisk table links are expanded,
                // references are resolved within the file, and sources are then defaulted for
                // dependent references and function parameters.
                parser.ItemsManager.ProcessPlSqlTableLinksForAsterisk();
                parser.MyApplication.ResolveReferencesWithinFile();
                parser.MyApplication.SetDependentReferencesSourceIfNull();
                parser.MyApplication.SetFunctionParametersSourceIfNull();
                //Hierarhcy ID
                int parentHierarchy = 0;
                // An item that already has a HierarchyId asks the shared manager for the next
                // value based on its child count. Otherwise numbering starts at 0 for all levels
                // below it.
                if(!string.IsNullOrEmpty(defaultSourceItem.HierarchyId))
                    parentHierarchy = PLSQLSourceHierarchyManager.Instance.NextValue(defaultSourceItem.HierarchyId, defaultSourceItem.Children.Count);
                PLSQLDataRecorder.GenerateHierarchyIdsAllLevels(defaultSourceItem, parentHierarchy);
                if (IsLargeData)
                {
                    // The new dictionaries copy entries but share the same list objects. Edits to
                    // the links inside those lists, such as the schema rewrite below, are
                    // therefore seen through both the copies and the parser's collections.
                    var declarations = new Dictionary<string, VESqlServerItem>(parser.MyApplication.Declarations);
                    var references = new Dictionary<string, List<VEPlSqlServerLink>>(parser.MyApplication.GroupedUnresolvedReferences);
                    var unresolvedDeclarations = new Dictionary<string, List<VESqlServerItem>>(parser.MyApplication.GroupedUnresolvedDeclarations);
                    var columnReferences = new Dictionary<string, List<VEPlSqlServerColumnLink>>(parser.MyApplication.GroupedUnResolvedColumnReferences);
                    var dependantReferences = new Dictionary<string, List<VEPlSqlServerLink>>(parser.MyApplication.GroupedIntermediateDependantReferences);
                    var intermediateAncestors = new Dictionary<string, List<VEPlSqlServerLink>>(parser.MyApplication.GroupedIntermediateAncestors);
                    var intermediateAssociationReferences = new List<VEPlSqlServerAssociationLink>(parser.MyApplication.GroupedIntermediateAssociationReferences);

                    // Runs only when the owner's schema was chosen, so one-part table names in
                    // column references are qualified with that owner.
                    if (switchSchema)
                        this.UpdateTableReferneces(parser.MyApplication.GroupedUnResolvedColumnReferences, schemaName);
                    var globalData = new PlSqlParserGlobalData(appItem, serverItem, dbItem, schemaItem, declarations, references, unresolvedDeclarations, columnReferences, dependantReferences, intermediateAncestors, intermediateAssociationReferences, parser.MyApplication.PublicSynonyms, VELanguage.Pl_Sql);
                    globalData.SourceItem = defaultSourceItem;
                    // When rule analysis is on, the AST is stored with its grammar type and source
                    // id set, and the builder is then dropped from the parser.
                    if (AnalyzeInfo.EnableCodeRulesAnalysis)
                    {
                        parser.AstBuilder.Type = VEGrammarType.PLSQL;
                        parser.AstBuilder.SourceCodeExtractedId = sourceCodeId;
                        VECodeRulesRecorder.StoreRuleASTData(setup, VELanguage.Pl_Sql, parser.AstBuilder);
                        parser.AstBuilder = null;
                    }

                    // Only this branch keeps the source item and wires every link to a source
                    // item.
                    FillSourceLinks(globalData, tempMainApplication.LocalSystemTypeLinks);
                    return globalData;
                }
                else
                {
                    // Passes the parser's own collections without copying. It does not set
                    // SourceItem or fill source links.
                    var globalData = new PlSqlParserGlobalData(appItem, serverItem, dbItem, schemaItem, parser.MyApplication.Declarations, parser.MyApplication.GroupedUnresolvedReferences, parser.MyApplication.GroupedUnresolvedDeclarations, parser.MyApplication.GroupedUnResolvedColumnReferences, parser.MyApplication.GroupedIntermediateDependantReferences, parser.MyApplication.GroupedIntermediateAncestors, parser.MyApplication.GroupedIntermediateAssociationReferences, parser.MyApplication.PublicSynonyms, VELanguage.Pl_Sql);
                    if (AnalyzeInfo.EnableCodeRulesAnalysis)
                    {
                        parser.AstBuilder.Type = VEGrammarType.PLSQL;
                        parser.AstBuilder.SourceCodeExtractedId = sourceCodeId;
                        VECodeRulesRecorder.StoreRuleASTData(setup, VELanguage.Pl_Sql, parser.AstBuilder);
                        parser.AstBuilder = null;
                    }
                    return globalData;
                }
            }
            catch (Exception e)
            {
                LogException("Error in Parsing PlSql Code.", e.Message,
                    "Error in Parsing PlSql Code. File: " + fileName, e,
                    TraceLevel.Warning);
            }

            // Reached only after an exception, since both branches return. It detaches system-type
            // links from their destinations before returning null.
            RemoveSourceLinks(tempMainApplication.LocalSystemTypeLinks);
            return null;
        }

        /// <summary>
        /// Rewrites single-part table names in place to an id generated from the schema name. A
        /// bare name like EMP is rewritten, while a multi-part name is left unchanged. Null lists
        /// of tables are skipped.
        /// </summary>
        private void UpdateTableReferneces(Dictionary<string, List<VEPlSqlServerColumnLink>> columnReferences, string schemaName)
        {
            if (columnReferences == null)
                return;
            foreach (var link in columnReferences)
            {
                foreach (var singleLink in link.Value)
                {
                    if (singleLink.Tables == null)
                        continue;
                    for (int i = 0; i < singleLink.Tables.Count; i++)
                    {
                        string temp = singleLink.Tables[i];
                        if (temp.GetParts().Count == 1)
                            singleLink.Tables[i] = schemaName.GenerateID(temp);
                    }
                }
            }
        }

        private bool IsNotOracleSystemSchema(string dbObjectOwner)
        {
            // Callers check for null or empty first, so ToUpper always has a string here.
            switch (dbObjectOwner.ToUpper())
            {
                case "SYS":
                case "PUBLIC":
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Numbers the item under the given parent at childIndex, then numbers its whole subtree.
        /// </summary>
        private void GenerateHierarchyIds(VEParserItemBase item, VEParserItemBase parentItem, int childIndex)
        {
            CreateHierarchyId(item, parentItem, childIndex);
            CreateAllChildrenHierarchy(item);
        }

        public static void CreateHierarchyId(VEParserItemBase componentItem, VEParserItemBase parentItem, int childIndex)
        {
            componentItem.CreateHierarchyId(parentItem.HierarchyId, childIndex);
        }

        /// <summary>
        /// Gives children depth-first path ids by appending their position and a slash. Under
        /// parent id P, the children become P0/ and P1/, and their own children become P0/0/, and
        /// so on, in Children.Values order.
        /// </summary>
        private void CreateAllChildrenHierarchy(VEParserItemBase componentItem)
        {
            int childIndex = 0;
            foreach (VEParserItemBase childItem in componentItem.Children.Values)
            {
                childItem.HierarchyId = componentItem.HierarchyId + childIndex.ToString() + "/";
                CreateAllChildrenHierarchy(childItem);
                childIndex++;
            }
        }

        /// <summary>
        /// Clears the nested source items, points them at the default source item, then routes each
        /// group of unresolved links. Ancestors, references and column references use the general
        /// routines, dependent references use the function routine and system-type links are
        /// handled last.
        /// </summary>
        private void FillSourceLinks(PlSqlParserGlobalData data, List<VEPlSqlServerLink> systemTypeLinks)
        {
            VEParserItemBase defaultSourceItem = data.SourceItem;

            data.GlobalApplication.ClearSourceItemsNested();
            data.GlobalApplication.SetSourceLinkOnItemNested(defaultSourceItem);

            FillSourceLinks(data, data.GlobalPlSqlUnResolvedAncestors);
            FillSourceLinks(data, data.GlobalPlSqlUnResolvedReferences);
            FillSourceLinks(data, data.GlobalPlSqlUnResolvedColumnReferences);
            FillSourceLinksForFunctions(data, data.GlobalPlSqlUnResolvedDependantReferences);
            FillSourceLinks(systemTypeLinks, defaultSourceItem);
        }

        /// <summary>
        /// Removes each link from its destination's Links and clears Destination, undoing the
        /// attachments made during a failed parse.
        /// </summary>
        private void RemoveSourceLinks(List<VEPlSqlServerLink> systemTypeLinks)
        {
            foreach (VEPlSqlServerLink link in systemTypeLinks)
            {
                link.Destination.Links.Remove(link);
                link.Destination = null;
            }
        }

        /// <summary>
        /// A link whose source is a VESqlServerItem is registered in that item's SourceLinks. Any
        /// other source, including null, is replaced by the default source item.
        /// </summary>
        private void FillSourceLinks(List<VEPlSqlServerLink> systemTypeLinks, VEParserItemBase defaultSourceItem)
        {
            foreach (VEPlSqlServerLink link in systemTypeLinks)
            {
                VESqlServerItem sourceItem = link.Source as VESqlServerItem;
                if (sourceItem != null)
                    sourceItem.SourceLinks.Add(link);
                else
                    link.Source = defaultSourceItem;
            }
        }

        /// <summary>
        /// Handles only chain heads, meaning links with no Previous. The rest of each chain is
        /// reached through Next in SetPreviousNextLinksChain.
        /// </summary>
        private void FillSourceLinksForFunctions(PlSqlParserGlobalData data, Dictionary<string, List<VEPlSqlServerLink>> dictionary)
        {
            VEParserItemBase defaultSourceItem = data.SourceItem;
            foreach (List<VEPlSqlServerLink> linkList in dictionary.Values)
            {
                foreach (VEPlSqlServerLink link in linkList)
                {
                    if (link.Previous != null) continue;
                    VESqlServerItem sourceItem = link.Source as VESqlServerItem;
                    if (sourceItem != null)
                        sourceItem.SourceLinks.Add(link);
                    else
                        link.Source = defaultSourceItem;
                    SetPreviousNextLinksChain(link, defaultSourceItem);
                }
            }
        }

        /// <summary>
        /// Same per-link routing as the system-type routine, but for every link in every list, each
        /// followed by its Previous and Next chain.
        /// </summary>
        private void FillSourceLinks(PlSqlParserGlobalData data, Dictionary<string, List<VEPlSqlServerLink>> dictionary)
        {
            VEParserItemBase defaultSourceItem = data.SourceItem;
            foreach (List<VEPlSqlServerLink> linkList in dictionary.Values)
            {
                foreach (VEPlSqlServerLink link in linkList)
                {
                    VESqlServerItem sourceItem = link.Source as VESqlServerItem;
                    if (sourceItem != null)
                        sourceItem.SourceLinks.Add(link);
                    else
                        link.Source = defaultSourceItem;
                    SetPreviousNextLinksChain(link, defaultSourceItem);
                }
            }
        }

        /// <summary>
        /// Applies the same routing to every link before and after the given one, but not to the
        /// link itself. The parameter is reused as the forward cursor.
        /// </summary>
        private void SetPreviousNextLinksChain(VEPlSqlServerLink link, VEParserItemBase defaultSourceItem)
        {
            for (var previouslink = link.Previous; previouslink != null; previouslink = previouslink.Previous)
            {
                VESqlServerItem sourceItem = previouslink.Source as VESqlServerItem;
                if (sourceItem != null)
                    sourceItem.SourceLinks.Add(previouslink);
                else
                    previouslink.Source = defaultSourceItem;
            }
            while (link.Next != null)
            {
                link = link.Next;
                VESqlServerItem sourceItem = link.Source as VESqlServerItem;
                if (sourceItem != null)
                    sourceItem.SourceLinks.Add(link);
                else
                    link.Source = defaultSourceItem;
            }
        }

        /// <summary>
        /// Column links wrap an ordinary link, so the routing is applied to link.Link.
        /// </summary>
        private void FillSourceLinks(PlSqlParserGlobalData data, Dictionary<string, List<VEPlSqlServerColumnLink>> dictionary)
        {
            VEParserItemBase defaultSourceItem = data.SourceItem;
            foreach (List<VEPlSqlServerColumnLink> linkList in dictionary.Values)
            {
                foreach (VEPlSqlServerColumnLink link in linkList)
                {
                    VESqlServerItem sourceItem = link.Link.Source as VESqlServerItem;
                    if (sourceItem != null)
                        sourceItem.SourceLinks.Add(link.Link);
                    else
                        link.Link.Source = defaultSourceItem;
                }
            }
        }

        /// <summary>
        /// Only registers links whose source is already a VESqlServerItem. Unlike FillSourceLinks,
        /// it never assigns a default source.
        /// </summary>
        private void ResetSourceLinks(PlSqlParserGlobalData data, Dictionary<string, List<VEPlSqlServerLink>> dictionary)
        {
            foreach (List<VEPlSqlServerLink> linkList in dictionary.Values)
            {
                foreach (VEPlSqlServerLink link in linkList)
                {
                    VESqlServerItem sourceItem = link.Source as VESqlServerItem;
                    if (sourceItem != null)
                        sourceItem.SourceLinks.Add(link);
                }
            }
        }

        /// <summary>
        /// Column-link variant: registers link.Link with its existing server-item source and leaves
        /// other sources untouched.
        /// </summary>
        private void ResetSourceLinks(PlSqlParserGlobalData data, Dictionary<string, List<VEPlSqlServerColumnLink>> dictionary)
        {
            foreach (List<VEPlSqlServerColumnLink> linkList in dictionary.Values)
            {
                foreach (VEPlSqlServerColumnLink link in linkList)
                {
                    VESqlServerItem sourceItem = link.Link.Source as VESqlServerItem;
                    if (sourceItem != null)
                        sourceItem.SourceLinks.Add(link.Link);
                }
            }
        }
        #endregion

        /// <summary>
        /// Uses the cross-application resolver, storing its output in CrossAppData, when earlier
        /// PL/SQL results exist. Otherwise it resolves Data in place. Either way it returns
        /// Data.Application.
        /// </summary>
        public VEParserItemBase Resolve(AnalyzeSetup setup)
        {
            if (IsExistsPreviousAnalyzeResults(this.AnalyzeInfo))
                CrossAppData = new Talmerex.VisualExpert.ParserManagerV2.Resolvers.PlSqlCrossAppResolver(Engine, setup).Resolve(Data, this.AnalyzeInfo.CommonInfo.CrossAppAnalysisData.PlSqlPreviousAnalysisResults, this.AnalyzeInfo.OracleInfo.Applications);
            else
            {
                var resolver = new Talmerex.VisualExpert.ParserManagerV2.Resolvers.PlSqlResolver(setup);
                resolver.Resolve(Engine, setup, Data);
            }

            return Data.Application;
        }

        private bool IsExistsPreviousAnalyzeResults(AnalyzeSetup setupInfo)
        {
            // Both conditions are needed. Missing cross-app data or an empty list of previous
            // results means a single-application resolve.
            return setupInfo.CommonInfo.CrossAppAnalysisData != null &&
                   setupInfo.CommonInfo.CrossAppAnalysisData.PlSqlPreviousAnalysisResults.Count != 0;
        }


        /// <summary>
        /// Gives links from different sources distinct source ParserIds, comparing ids
        /// case-insensitively, then hands every link its own clone of its source. Example: three
        /// links with id P come from extracted sources 5, 7 and 7. The first registers P. The
        /// second raises DuplicateItems to 1 and takes the next valid id. The third finds that id
        /// through FindDuplicateItem and reuses it.
        /// </summary>
        private void ConvertLinksSource(List<VELink> list)
        {

            if (list == null)
                return;
            // Normalize source items
            Dictionary<string, VEParserItemDifferentiater> sourceItems = new Dictionary<string, VEParserItemDifferentiater>(StringComparer.OrdinalIgnoreCase);

            foreach (var item in list)
            {
                VEParserItemDifferentiater createdObjects;

                if (sourceItems.TryGetValue(item.Source.ParserId, out createdObjects))
                {
                    // A second link from the same extracted source keeps its id. Only a different
                    // source triggers renaming.
                    if (!createdObjects.IsSourceEquals(item.Source.SourceCodeExtractedId))
                    {
                        string existingItem = FindDuplicateItem(sourceItems, createdObjects, item.Source.SourceCodeExtractedId);

                        if (existingItem == null)
                        {
                            createdObjects.DuplicateItems++;

                            string parserID = createdObjects.GetValidParserID();
                            item.Source.ParserId = parserID;

                            VEParserItemDifferentiater createdObject = new VEParserItemDifferentiater { Item = item.Source };

                            sourceItems.Add(item.Source.ParserId, createdObject);
                        }
                        else
                        {
                            item.Source.ParserId = existingItem;
                        }
                    }
                }
                else
                {
                    VEParserItemDifferentiater createdObject = new VEParserItemDifferentiater { Item = item.Source };

                    sourceItems.Add(item.Source.ParserId, createdObject);
                }

                // Cloning happens after any id change, so each link's clone carries the normalized
                // ParserId.
                item.Source = VESqlServerItem.Clone(item.Source);
            }
            sourceItems = new Dictionary<string, VEParserItemDifferentiater>();
        }

        /// <summary>
        /// Regenerates each earlier duplicate id by temporarily setting DuplicateItems to 1 through
        /// n. It returns the id already registered for the same extracted source, or null. The
        /// original count is restored on both paths, so a miss leaves the counter for the caller to
        /// raise.
        /// </summary>
        private string FindDuplicateItem(Dictionary<string, VEParserItemDifferentiater> sourceItems,
            VEParserItemDifferentiater baseItem, int sourceCodeExtractedId)
        {
            int baseDuplicateCount = baseItem.DuplicateItems;

            for (int duplicateCount = 1; duplicateCount <= baseDuplicateCount; duplicateCount++)
            {
                baseItem.DuplicateItems = duplicateCount;
                string parserID = baseItem.GetValidParserID();

                VEParserItemDifferentiater createdObjects;
                if (sourceItems.TryGetValue(parserID, out createdObjects))
                {
                    if (createdObjects.IsSourceEquals(sourceCodeExtractedId))
                    {
                        baseItem.DuplicateItems = baseDuplicateCount;
                        return parserID;
                    }
                }
            }
            baseItem.DuplicateItems = baseDuplicateCount;
            return null;
        }
    }
}
