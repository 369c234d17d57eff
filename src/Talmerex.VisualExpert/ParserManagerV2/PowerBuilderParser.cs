/*
 * Parses PowerBuilder sources into per-file result graphs and merges them into one shared result.
 * Either Run overload sizes the results array to the input count and hands each item to a
 * sequential or parallel batch runner, and each task writes its parse result into the slot of its
 * own task ID. At batch boundaries, OnBatchCompleted stores every finished slot that is not yet
 * stored, then trims and flags it. Once the runner returns, CollectResults accumulates all slots
 * into Data through the resolver. Resolve then links Data across files, and each item is parsed
 * with either an ANTLR script grammar or a DataWindow grammar, depending on its parser type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Threading;

using Antlr.Runtime;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.PowerBuilder;
using Talmerex.VisualExpert.ParserManagerV2.Resolvers;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.ParserV2.Grammars.Common;
using Talmerex.VisualExpert.ParserV2.ItemRecorder;
using Talmerex.VisualExpert.ParserV2.LocalTests.Helpers.PBLibReader;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;
using Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions;
using Talmerex.VisualExpert.ParserV2.Utils;
using Talmerex.VisualExpert.VERuleEngine;
using Talmerex.VisualExpert.ParserV2.Exceptions;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    /// <summary>
    /// Language parser that owns the shared result Data, the per-run result slots and the system
    /// type table taken from the analysis setup. Each Run call replaces the results array, so the
    /// slots always belong to the latest run.
    /// </summary>
    public class PowerBuilderParser : ParserBase, ILanguageParser
    {
        /// <summary>
        /// Get Generate System Type Links Enabled
        /// </summary>
        public const bool GenerateLinksForBuiltInPBTypes = false;
        /// <summary>
        /// One slot per input item, indexed by the runner task ID. A slot stays null when its item
        /// was skipped, threw, or has a parser type that yields nothing. OnBatchCompleted reads the
        /// slots between batches, and CollectResults reads them at the end.
        /// </summary>
        private PowerBuilderParserGlobalData[] results;

        /// <summary>
        /// Backing counter for GetCurrentTaskId. The constructor sets it to zero and nothing else
        /// resets it, so numbers keep growing across runs of the same instance.
        /// </summary>
        private int currentTaskIdCounter;

        //For Exceptions
        public ExceptionManager ExceptionManagerInstance { get; set; }        

        /// <summary>
        /// Get or set if the data is a large one
        /// </summary>
        public bool IsLargeData { get; set; }

        /// <summary>
        /// Get/Set the result data
        /// </summary>
        public PowerBuilderParserGlobalData Data { get; set; }


        /// <summary>
        /// Returns the next number, starting at 1 after construction. Interlocked makes each value
        /// unique even when parallel tasks ask at the same moment. Parsers append it to the parent
        /// hierarchy ID: with parent "A/" and the counter at 4, the component gets "A/5/".
        /// </summary>
        public int GetCurrentTaskId()
        {
            return Interlocked.Increment(ref currentTaskIdCounter);
        }

        /// <summary>
        /// System types from the analysis setup, keyed by type name and loaded once in the
        /// constructor. ParseDataWindow looks up the key DataWindow here, and SetSystemTypeLinks
        /// adds links to the entries.
        /// </summary>
        private Dictionary<string, VEPowerBuilderSystemType> pbSystemTypes;
        public Dictionary<string, VEPowerBuilderSystemType> PBSystemTypes { get { return this.pbSystemTypes; } }

        
        /// <summary>
        /// Hierarchy ID of the application root. ParseLiteral passes it as the parent hierarchy ID,
        /// because a literal link has no file node of its own.
        /// </summary>
        public string ApplicationHierarchyId { get; set; }

        /// <param name="iVEEngine">The ve engine</param>
        /// <param name="setupInfo">The analyze setup</param>
        public PowerBuilderParser(IVEProvider iVEEngine, AnalyzeSetup setupInfo)
            : base(iVEEngine, setupInfo)
        {
            currentTaskIdCounter = 0;
            // Data is the target that CollectResults accumulates every slot into, and the object
            // that Resolve and GetRootItem read. The parse methods copy its GlobalApplication name
            // and ID into each local application item.
            Data = new PowerBuilderParserGlobalData(setupInfo);
            IsLargeData = true;
            // Requires PowerBuilderInfo and its ApplicationRootBase to be set on the setup,
            // otherwise construction throws here.
            ApplicationHierarchyId = setupInfo.PowerBuilderInfo.ApplicationRootBase.HierarchyId;

            // GetPowerBuilderSystemTypes reads AnalyzeInfo, so this relies on the base constructor
            // having run first. If the setup holds its types in something other than a Dictionary,
            // the cast there throws during construction.
            this.pbSystemTypes = GetPowerBuilderSystemTypes();
            // One exception manager for the whole parser. Every script parse passes it to its main
            // application, and every DataWindow parse passes it to GenerateExceptionsLinks.
            ExceptionManagerInstance = new ExceptionManager(setupInfo.ExceptionInfo);
        }

        /// <summary>
        /// Gets the language for this instance
        /// </summary>
        public VELanguage Language
        {
            get { return VELanguage.PowerBuilder; }
        }

        /// <summary>
        /// File-based entry point: one result slot per file, performance data prepared from the
        /// whole list, then a runner chosen by TaskManagerType. Multithreaded and any unknown value
        /// throw NotSupportedException before any file is parsed, so CollectResults is not reached
        /// and Data is returned by no one.
        /// </summary>
        public IParserData Run(List<VESourceCodeParserLocation> sourceCodeFiles, AnalyzeSetup setup)
        {
            results = new PowerBuilderParserGlobalData[sourceCodeFiles.Count];
            VEPBPerformanceManager.PreparePBPerformanceData(sourceCodeFiles);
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

            // Runs after the runner returns. Null slots from skipped or failed files go to
            // AccumulateResult as they are.
            CollectResults();
            return Data;
        }

        private void CollectResults()
        {
            // Guards against being called before any Run has allocated the slots.
            if (results == null) return;
            // A new resolver per call, built from the same system type table and setup that the
            // parse methods used.
            var resolver = new PowerBuilderResolver(this.PBSystemTypes, AnalyzeInfo);
            Data.CreateParametersIfNotExists();
            resolver.AccumulateResult(results, Data);
        }

        /// <summary>
        /// Parses locations one at a time, with OnBatchCompleted called by the runner at batch
        /// boundaries. A file that throws is logged with its task ID and link details at warning
        /// level. Its slot stays null, and the remaining files still run.
        /// </summary>
        private void RunSequential(List<VESourceCodeParserLocation> sourceCodeFiles, AnalyzeSetup setup)
        {
            var runner = new SequentialRunner(setup.BatchSize, OnBatchCompleted);
            runner.Run(sourceCodeFiles, t =>
            {
                try
                {
                    // Each task writes only the slot of its own ID. Progress advances only when
                    // Parse returns without throwing, even if it returns null for a skipped file.
                    results[t.ID] = this.Parse(t.Data, setup);
                    IVEProgressReporterHelper.SetIncrease(setup.ProgressReporter.Secondary);
                }
                catch (Exception ex)
                {
                    LogException("Error in Parsing PowerBuilder SourceCode.", ex.Message,
                        "Error in Parsing PowerBuilder SourceCode. Task Id:" + t.ID + ",Link Details: " + (t.Data == null ? "NULL" : t.Data.ToString())
                        , ex, TraceLevel.Warning);
                }
                return t;
            });
        }

        /// <summary>
        /// Same per-item work as RunSequential, but tasks of a batch may run at once. Parse
        /// therefore shares this instance's state across threads, such as the task ID counter and
        /// the system type table.
        /// </summary>
        private void RunParallel(List<VESourceCodeParserLocation> sourceCodeFiles, AnalyzeSetup setup)
        {
            var runner = new ParallelRunner(setup.BatchSize, OnBatchCompleted);
            runner.Run(sourceCodeFiles, t =>
            {
                try
                {
                    results[t.ID] = this.Parse(t.Data, setup);
                    IVEProgressReporterHelper.SetIncrease(setup.ProgressReporter.Secondary);
                }
                catch (Exception ex)
                {
                    LogException("Error in Parsing PowerBuilder SourceCode.", ex.Message,
                        "Error in Parsing PowerBuilder SourceCode. Task Id:" + t.ID + ",Link Details: " + (t.Data == null ? "NULL" : t.Data.ToString())
                        , ex, TraceLevel.Warning);
                }
                return t;
            });
        }

        /// <summary>
        /// Entry point for literal links: the text to parse is taken from each link's Name. Unlike
        /// the file-based Run, it prepares no performance data. Unsupported task manager types
        /// throw the same way.
        /// </summary>
        public IParserData Run(List<VELink> list, AnalyzeSetup setup)
        {
            results = new PowerBuilderParserGlobalData[list.Count];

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
            var runner = new SequentialRunner(setup.BatchSize, OnBatchCompleted);
            runner.Run(list, t =>
            {
                try
                {
                    // ParseLiteral passes the link itself along, so items it creates can refer
                    // back to it.
                    results[t.ID] = ParseLiteral(t.Data, setup);
                    IVEProgressReporterHelper.SetIncrease(setup.ProgressReporter.Secondary);
                }
                catch (Exception ex)
                {
                    LogException("Error in Parsing PowerBuilder Literal.", ex.Message,
                            "Error in Parsing PowerBuilder Literal. Task Id:" + t.ID + ",Link Details: " + (t.Data == null ? "NULL" : t.Data.ToString())
                            , ex, TraceLevel.Warning);
                }
                finally
                {
                    // Runs after success or failure alike. It drops the link's reference to the
                    // parsed text, so after a run the link's Name no longer holds the literal.
                    if (t.Data != null) t.Data.Name = null;
                }
                return t;
            });
        }

        /// <summary>
        /// Concurrent variant of the literal RunSequential, with the same error handling and the
        /// same clearing of Name in finally.
        /// </summary>
        private void RunParallel(List<VELink> list, AnalyzeSetup setup)
        {
            var runner = new ParallelRunner(setup.BatchSize, OnBatchCompleted);
            runner.Run(list, t =>
            {
                try
                {
                    results[t.ID] = ParseLiteral(t.Data, setup);
                    IVEProgressReporterHelper.SetIncrease(setup.ProgressReporter.Secondary);
                }
                catch (Exception ex)
                {
                    LogException("Error in Parsing PowerBuilder Literal.", ex.Message,
                            "Error in Parsing PowerBuilder Literal. Task Id:" + t.ID + ",Link Details: " + (t.Data == null ? "NULL" : t.Data.ToString())
                            , ex, TraceLevel.Warning);
                }
                finally
                {
                    if (t.Data != null) t.Data.Name = null;
                }
                return t;
            });
        }


        /// <summary>
        /// Returns the application item of Data, the same item Resolve returns.
        /// </summary>
        public VEParserItemBase GetRootItem()
        {
            return Data.Application;
        }



        /// <summary>
        /// Turns one source location into a component result. Performance files and non-component
        /// object types return null before any grammar is built. Otherwise the source text, library
        /// name and item type from the location go to the common Parse overload, with no literal
        /// link and no default source item.
        /// </summary>
        private PowerBuilderParserGlobalData Parse(VESourceCodeParserLocation data, AnalyzeSetup setup)
        {
            //Skip performance files
            if (VESQLStatementPerformanceProcessorBase.IsPBPerformanceFile(data))
            {
                return null;
            }

            // Stays null, because file parsing has no literal link.
            VELink literals = null;

            //Fetch and set source code
            string sourceCode = setup.SourceCodeProvider.GetSourceCode(data);

            // The integer PB_Type attribute is mapped to an object type by the location. SkipFile
            // keeps only component types: an application object, for example, returns null here.
            PBTypeReader pbObjectType = data.GetItemType(data.GetValue<int>(VEAttributeType.PB_Type));
            if (SkipFile(pbObjectType))
                return null;

            string pbLibName = data.GetValue<string>(VEAttributeType.PowerBuilderLibraryName);
            // A window becomes PBWindow and a visual user object PBUserObject, and that type is
            // set on the parsed component.
            VEItemType componentType = GetComponentType(pbObjectType);

            return Parse(
                    setup,
                    sourceCode,
                    literals,
                    data.SourceCodeExtractedId,
                    setup.PowerBuilderInfo.ApplicationRootBase,
                    null,
                    data.ParserType,
                    data.Name,
                    componentType,
                    pbLibName,
                    data.RootFileNodeBase.HierarchyId, data
                );
        }

         /// <summary>
         /// Parses the text held in the link's Name as a component of its own. The link is the
         /// literal link, and its Source is the default source item. The component name is empty,
         /// so the parser names it Component plus the source code ID. The item type is Entity, the
         /// library name is empty, the parent is the application root, and no location is passed,
         /// so no metadata is copied.
         /// </summary>
         private PowerBuilderParserGlobalData ParseLiteral(global::Talmerex.VisualExpert.ParserV2.Model.VELink literal, AnalyzeSetup setup)
        {
            string name = literal.Name;
           
            PowerBuilderParserGlobalData res = Parse(setup, name, literal, literal.SourceCodeExtractedId, setup.PowerBuilderInfo.ApplicationRootBase, literal.Source, literal.ParserType, string.Empty, VEItemType.Entity, string.Empty, this.ApplicationHierarchyId,null);
           
            return res;
        }

        /// <summary>
        /// Picks the grammar by parser type. Scripts go to the object grammar and DataWindows to
        /// the DataWindow grammar. VBS and JavaScript checks are logged at info level and yield
        /// null. Any other type throws NotImplementedException, which the runner lambdas catch and
        /// log as a failed item.
        /// </summary>
        private PowerBuilderParserGlobalData Parse(AnalyzeSetup setup, string contents, VELink literalLink, int sourceCodeId, VEParserItemBase applicationRootBase, VEParserItemBase defaultSourceItem, VEParserType parserType, string componentName, VEItemType componentType, string PBLibName, string parentHierarchyId, VESourceCodeParserLocation sourceCode)
        {
            switch (parserType)
            {
                case VEParserType.PowerBuilderScript:
                    return ParsePBObjects(
                        setup,
                        contents,
                        literalLink,
                        sourceCodeId,
                        applicationRootBase,
                        defaultSourceItem,
                        componentName,
                        componentType,
                        PBLibName,
                        parentHierarchyId,
                        sourceCode
                    );
                case VEParserType.PowerBuilderDataWindow:
                    {
                        return ParseDataWindow(
                              setup,
                              contents,
                              literalLink,
                              sourceCodeId,
                              applicationRootBase,
                              defaultSourceItem,
                              componentName,
                              PBLibName,
                              parentHierarchyId,
                              sourceCode
                            );
                    }
                case VEParserType.VBSChecks:
                case VEParserType.JavascriptChecks:
                    {
                        StringBuilder message = new StringBuilder(String.Empty);
                        message.Append("Source Code Id: ");
                        message.AppendLine(sourceCodeId.ToString());
                        message.Append("Component Name: ");
                        message.AppendLine(componentName);
                        message.Append("Parser Type:");
                        message.AppendLine(parserType.ToString());
                        LogException("This Parser is not implemented", message.ToString(), null, null, TraceLevel.Info);
                        return null;
                    }
                default:
                    throw new NotImplementedException("Invalid Power Builder Parser Type");
            }
        }

        /// <summary>
        /// Parses one script component with the ANTLR object grammar. Fresh application and
        /// component items are built on each call, copying the name and ID of the global
        /// application, so each call works on its own items. The component is registered as child
        /// and declaration before start_rule. After parsing, the method measures lines from the
        /// first and last real tokens, adds application links, comments and ancestor instances, and
        /// resolves references inside the file into the returned result. Any exception is logged
        /// with component and library names and gives null.
        /// </summary>
        private PowerBuilderParserGlobalData ParsePBObjects(AnalyzeSetup setup, string contents, VELink literalLink, int sourceCodeId, VEParserItemBase applicationRootBase, VEParserItemBase defaultSourceItem, string componentName, VEItemType objectType, string PBLibName, string parentHierarchyId, VESourceCodeParserLocation sourceCode)
        {
            try
            {
                var antlrLexer = new PBTypesGrammarV3ExtLexer(new ANTLRStringStream(contents), this.Engine);
                var tokens = new CommonTokenStream(antlrLexer);
                var parser = new PBTypesGrammarV3ExtParser(tokens, antlrLexer, this.Engine);
                // The lexer keeps a reference to the parser. It is set here, before start_rule
                // pulls any tokens.
                antlrLexer.Parser = parser;             

                antlrLexer.Language = VELanguage.PowerBuilder;
                parser.Language = VELanguage.PowerBuilder;

                VEPowerBuilderObjectItem LocalApplication = new VEPowerBuilderObjectItem() { Name = this.Data.GlobalApplication.Name, ParserId = this.Data.GlobalApplication.ParserId };

                // Unnamed components, as from literals, get a name from the source code ID: ID 42
                // gives Component42. Sources with different IDs therefore get different generated
                // parser IDs.
                if (String.IsNullOrEmpty(componentName))
                    componentName = "Component" + sourceCodeId;
                VEPowerBuilderObjectItem LocalComponent = new VEPowerBuilderObjectItem() { Name = componentName, ParserId = ParserExtensions.GenerateID(LocalApplication.ParserId, componentName) };
                LocalComponent.Hash = VEHashManager.Instance.Compute(contents);
                // Provisional hierarchy ID: the parent, a task number unique to this instance, and
                // a slash. GenerateNestedHierarchyId is called on the component later with the
                // same parent.
                LocalComponent.HierarchyId = parentHierarchyId + GetCurrentTaskId() + "/";

                String pblibName = PBLibName;
                // The library name from the location metadata takes precedence over the argument.
                // For literals, sourceCode is null and the empty library name passed by
                // ParseLiteral remains.
                if (sourceCode != null && sourceCode.Metadata != null && sourceCode.Metadata.ContainsKey(VEAttributeType.PowerBuilderLibraryName))
                {
                    pblibName = sourceCode.Metadata[VEAttributeType.PowerBuilderLibraryName].ToString();
                }                

                // Lexer and parser receive the same SourceInfo instance, built from the source ID,
                // library, component ID and full text.
                SourceInfo sourceInfo = new SourceInfo(sourceCodeId, pblibName, LocalComponent.ParserId, contents);
                antlrLexer.SetSourceInfo(sourceInfo);
                parser.SetSourceInfo(sourceInfo);

                // Copies every metadata entry of the location as a string attribute. Nothing is
                // copied for literals.
                CopyAttributesTo(LocalComponent, sourceCode);
                LocalApplication.Type = VEItemType.Application;
                LocalComponent.Type = objectType;
                LocalApplication.SourceCodeExtractedId = sourceCodeId;
                LocalComponent.SourceCodeExtractedId = sourceCodeId;


                parser.SourceCodeId = sourceCodeId;
                parser.GenerateLinksForBuiltInType = GenerateLinksForBuiltInPBTypes;

                parser.SourceCodeId = sourceCodeId;
                // A new main application per file collects this file's declarations, references
                // and system type links. The exception manager is the single instance shared by
                // all files.
                parser.MainApplication = new PBGrammarMainApplication(this.PBSystemTypes, ExceptionManagerInstance);
                parser.MainApplication.Application = LocalApplication;
                parser.MainApplication.Component = LocalComponent;
                // The component is registered both as a child of the local application and as a
                // declaration under its parser ID before parsing starts.
                parser.MainApplication.Application.Children.Add(LocalComponent.ParserId, LocalComponent);

                parser.MainApplication.Declarations.Add(LocalComponent.ParserId, LocalComponent);

                parser.ScopeType = LocalComponent.ParserId;

                // Both lexer and parser get the rule flag. When it is on, the parser fills
                // AstBuilder, which is stored and released below.
                parser.ProccessRules = AnalyzeInfo.EnableCodeRulesAnalysis;
                antlrLexer.ProccessRules = AnalyzeInfo.EnableCodeRulesAnalysis;
                parser.start_rule();


                int totalTokenCount = parser.input.Count;
                // Find(0) falls back to LT(1) when the stream has no token at index 0.
                Antlr.Runtime.IToken firstToken = parser.input.Find(0) ?? parser.input.LT(1);
                Antlr.Runtime.IToken lastToken = parser.input.Find(--totalTokenCount);
                // Walks back from the end to the last token with text. With 10 tokens whose last
                // two are null or empty, it checks index 9, then 8, and stops at 7. If no token
                // has text, the loop ends after index -1.
                while (totalTokenCount >= 0 && (lastToken == null || string.IsNullOrEmpty(lastToken.Text)))
                {
                    lastToken = parser.input.Find(--totalTokenCount);
                }
                // The end line is computed from the first and last tokens and then passed to
                // SetTotalLineAttributes with them.
                var lastTokenEndLine = parser.CalculateCommentedTokenEndLine(firstToken, lastToken);

                // These steps run only after the whole file is parsed, since they work on
                // everything start_rule collected.
                parser.CreateApplicationObjectLink();
                parser.AddCommentItems(contents);
                parser.SetTotalLineAttributes(LocalComponent, firstToken, lastToken, lastTokenEndLine);
                parser.GenerateInstanceForAncestorTypes();

                // The per-file result is taken from the main application once the post-parse steps
                // are done. System type links ride along on it, so that OnBatchCompleted can
                // attach them to their destinations later.
                PowerBuilderParserGlobalData res = parser.MainApplication.ResolveReferencesWithinFile();
                res.GlobalSystemTypesLinks = parser.MainApplication.SystemTypesLinks;
                // AST data is stored right away and the builder is dropped from the parser, so it
                // does not stay referenced after this call.
                if (AnalyzeInfo.EnableCodeRulesAnalysis)
                {
                    parser.AstBuilder.Type = VEGrammarType.PowerBuilderComponent;
                    parser.AstBuilder.SourceCodeExtractedId = sourceCodeId;
                    VECodeRulesRecorder.StoreRuleASTData(setup, VELanguage.PowerBuilder, parser.AstBuilder);
                    parser.AstBuilder = null;
                }

                LocalComponent.GenerateNestedHierarchyId(parentHierarchyId);
                res.FillSourceLinks();

                res.SetLiteralsSourceItemsCount();

                return res;
            }
            catch (Exception ex)
            {
                // Logged at warning level. The method then returns null, so the runner's slot for
                // this item stays empty.
                LogException("Error in Parsing PowerBuilder Code.", ex.Message, "Error in Parsing PowerBuilder Code. File: " + "Component: " + componentName + " PBL: " + PBLibName, ex, TraceLevel.Warning);
            }


            return null;
        }



        /// <summary>
        /// Parses a DataWindow with its own grammar. Setup follows ParsePBObjects, but the
        /// component type is always PBDataWindow and its ancestor is the DataWindow system type.
        /// The ancestor link is added to the system type links before parsing. After startParse the
        /// method sets line totals, collects literals, expression, exception and band links, and
        /// releases unused objects. It then builds the result from declarations and grouped
        /// references and adds parameter links. Errors are logged and give null.
        /// </summary>
        private PowerBuilderParserGlobalData ParseDataWindow(AnalyzeSetup setup, string contents, VELink literalLink, int sourceCodeId, VEParserItemBase applicationRootBase, VEParserItemBase defaultSourceItem, string componentName, string PBLibName, string parentHierarchyId, VESourceCodeParserLocation sourceCode)
        {
            try
            {
                var antlrLexer = new DataWindowLexer(new ANTLRStringStream(contents), this.Engine);
                var tokens = new CommonTokenStream(antlrLexer);
                var parser = new DataWindowParser(tokens, this.Engine);
                antlrLexer.Language = VELanguage.PowerBuilder;
                parser.Language = VELanguage.PowerBuilder;
                VEPowerBuilderObjectItem LocalApplication = new VEPowerBuilderObjectItem() { Name = this.Data.GlobalApplication.Name, ParserId = this.Data.GlobalApplication.ParserId };
                if (String.IsNullOrEmpty(componentName))
                    componentName = "Component" + sourceCodeId;
                VEPowerBuilderObjectItem LocalComponent = new VEPowerBuilderObjectItem() { Name = componentName, ParserId = ParserExtensions.GenerateID(LocalApplication.ParserId, componentName) };
                LocalComponent.Hash = VEHashManager.Instance.Compute(contents);
                LocalComponent.HierarchyId = parentHierarchyId + GetCurrentTaskId() + "/";
                String pblibName = PBLibName;
                if (sourceCode != null && sourceCode.Metadata != null && sourceCode.Metadata.ContainsKey(VEAttributeType.PowerBuilderLibraryName))
                {
                    pblibName = sourceCode.Metadata[VEAttributeType.PowerBuilderLibraryName].ToString();
                }
                SourceInfo sourceInfo = new SourceInfo(sourceCodeId, pblibName, LocalComponent.ParserId, contents);
                antlrLexer.SetSourceInfo(sourceInfo);
                parser.SetSourceInfo(sourceInfo);
                CopyAttributesTo(LocalComponent, sourceCode);
                LocalApplication.Type = VEItemType.Application;
                LocalComponent.Type = VEItemType.PBDataWindow;
                LocalApplication.SourceCodeExtractedId = sourceCodeId;
                LocalComponent.SourceCodeExtractedId = sourceCodeId;
                parser.SourceCodeId = sourceCodeId;
                // Unlike the script parser, this main application also receives the parser itself
                // and the source location.
                parser.MainApplication = new PBDWMainApplication(this.PBSystemTypes, this, sourceCode);
                // Throws KeyNotFoundException if the system type table has no DataWindow entry.
                // The catch below turns that into a logged null result.
                LocalComponent.Ancestor = PBSystemTypes["DataWindow"];
                LocalComponent.SetAttribute(VEAttributeType.AncestorItemName, 20009.ToString());
                // The link runs from the component to its ancestor. SetSystemTypeLinks adds it to
                // the ancestor's Links when the batch completes.
                VEPowerBuilderLink dwLink = VEPowerBuilderLink.New(sourceCodeId, LocalComponent, LocalComponent.Ancestor.Name) as VEPowerBuilderLink;
                dwLink.TypeOfLink = VELinkType.PBAncestor;
                dwLink.Destination = LocalComponent.Ancestor;
                parser.MainApplication.SystemTypesLinks.Add(dwLink);
                parser.MainApplication.Application = LocalApplication;
                parser.MainApplication.Component = LocalComponent;
                parser.MainApplication.Application.Children.Add(LocalComponent.ParserId, LocalComponent);
                parser.MainApplication.Declarations.Add(LocalComponent.ParserId, LocalComponent);

                parser.ProccessRules = AnalyzeInfo.EnableCodeRulesAnalysis;
                antlrLexer.ProccessRules = AnalyzeInfo.EnableCodeRulesAnalysis;
                // The first token is read before parsing and the last one afterwards. If the last
                // is null or empty, only one step back is tried, unlike the loop in
                // ParsePBObjects.
                Antlr.Runtime.IToken first = parser.input.LT(1);
                parser.startParse();
                Antlr.Runtime.IToken last = parser.input.LT(-1);

                if (last == null || string.IsNullOrEmpty(last.Text))
                    last = parser.input.LT(-2);


                // Here the nested hierarchy ID is generated before the line attributes and links,
                // with the same parent as the provisional ID.
                LocalComponent.GenerateNestedHierarchyId(parentHierarchyId);
                parser.SetTotalLinesAttribute(LocalComponent, first, last);

                // Collect Literals
                List<VELink> literals = parser.MainApplication.GetLiterals(this.Engine);
                PowerBuilderParserGlobalData expressionLinks = parser.MainApplication.GenerateExpressionsLinks();

                // Get Links from Exceptions
                PowerBuilderParserGlobalData exceptionsLinks = parser.MainApplication.GenerateExceptionsLinks(this.ExceptionManagerInstance);
            
                // Get Links from Bands
                parser.MainApplication.GenerateBandsLinks();
                parser.MainApplication.DisposeUnusedObjects();
                // The result is assembled from the pieces gathered above. CreateParameterLinks
                // receives it afterwards, so it has to exist first.
                PowerBuilderParserGlobalData res = new PowerBuilderParserGlobalData(LocalApplication, LocalComponent, parser.MainApplication.Declarations, parser.MainApplication.GroupedIntermediateReferences, literals, expressionLinks, exceptionsLinks);
                res.GlobalSystemTypesLinks = parser.MainApplication.SystemTypesLinks;
                parser.MainApplication.CreateParameterLinks(res);
                res.FillSourceLinks();

                res.SetLiteralsSourceItemsCount();

                // AST storage comes last, after the result is complete, and the builder is
                // released as in ParsePBObjects.
                if (AnalyzeInfo.EnableCodeRulesAnalysis)
                {
                    parser.AstBuilder.Type = VEGrammarType.PowerBuilderDataWindow;
                    parser.AstBuilder.SourceCodeExtractedId = sourceCodeId;
                    VECodeRulesRecorder.StoreRuleASTData(setup, VELanguage.PowerBuilder, parser.AstBuilder);
                    parser.AstBuilder = null;
                }

                return res;
            }
            catch (Exception ex)
            {
                LogException("Error in Parsing PowerBuilder Code.", ex.Message, "Error in Parsing PowerBuilder Code. File: " + "Component: " + componentName + " PBL: " + PBLibName, ex, TraceLevel.Warning);
            }

            return null;
        }


        /// <summary>
        /// Copies each metadata entry onto the component as a string attribute, turning null values
        /// into empty strings. Does nothing for literals, where sourceCode is null, or when there
        /// is no metadata.
        /// </summary>
        private void CopyAttributesTo(VEPowerBuilderObjectItem LocalComponent, VESourceCodeParserLocation sourceCode)
        {
            if (sourceCode == null) return;
            if (sourceCode.Metadata == null) return;

            foreach (KeyValuePair<VEAttributeType, object> kp in sourceCode.Metadata)
            {
                LocalComponent.SetAttribute(kp.Key, kp.Value == null ? string.Empty : kp.Value.ToString());
            }
        }

        
       
        /// <summary>
        /// Returns true only for a fixed set of component names, matched case-sensitively. Any
        /// other name, including null, gives false.
        /// </summary>
        private bool IsKnownIssue(string componentName)
        {
            switch (componentName)
            {
                case "d_imp_etat_gamme_papier_ced":
                case "d_a01_bgt_03_shared":
                case "w_c03_flowfee":
                case "w_c03_frozen":
                case "u_comp_roles":
                case "d_state_lookup":
                case "pfc_w_message":
                case "test":
                case "w_test":
                case "d_recorrido":
                case "dragobject_sys":
                case "ap_nota":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Windows, menus, DataWindows, structures, functions and proxy objects each get their own
        /// item type. User objects and every visual and inherited object kind share PBUserObject.
        /// RPO, query, application, unknown and any unlisted value fall back to Entity.
        /// </summary>
        private VEItemType GetComponentType(PBTypeReader pbObjectType)
        {
            switch (pbObjectType)
            {
                case PBTypeReader.e_PbType_RPO:
                case PBTypeReader.e_PbType_QUERY:
                case PBTypeReader.e_PbType_APPLICATION:
                    {
                        return VEItemType.Entity;
                    }
                case PBTypeReader.e_PbType_USEROBJECT:
                    {
                        return VEItemType.PBUserObject;
                    }
                case PBTypeReader.e_PbType_WINDOW:
                    {
                        return VEItemType.PBWindow;
                    }
                case PBTypeReader.e_PbType_MENU:
                    {
                        return VEItemType.PBMenu;
                    }
                case PBTypeReader.e_PbType_USERVISUALOBJECT:
                    {
                        return VEItemType.PBUserObject;
                    }
                case PBTypeReader.e_PbType_INHERITEDVISUALOBJECT:
                    {
                        return VEItemType.PBUserObject;
                    }
                case PBTypeReader.e_PbType_INHERITEDINVOBJECT:
                    {
                        return VEItemType.PBUserObject;
                    }
                case PBTypeReader.e_PbType_DATAWINDOW:
                    {
                        return VEItemType.PBDataWindow;
                    }
                case PBTypeReader.e_PbType_STRUCTURE:
                    {
                        return VEItemType.PBStructure;
                    }
                case PBTypeReader.e_PbType_FUNCTION:
                    {
                        return VEItemType.Function;
                    }
                case PBTypeReader.e_PbType_PROXYOBJECT:
                    {
                        return VEItemType.ProxyObject;
                    }
                case PBTypeReader.e_PbType_UNKNOWN:
                    {
                        return VEItemType.Entity;
                    }
            }
            return VEItemType.Entity;
        }

        /// <summary>
        /// avoid parsing other type .pbd files like .sru
        /// </summary>
        /// <param name="pbObjectType"></param>
        /// <returns></returns>
        private bool SkipFile(PBTypeReader pbObjectType)
        {
            /*
            * no need to parse components like application, 
            * cross reference tables (RPO), queries (QUA) 
            * because neither PB components nor Literal codes
            */
            switch (pbObjectType)
            {
                // Exactly these ten types are parsed. Unknown, application, query, RPO and any
                // other value return true, so Parse returns null before building a grammar.
                case PBTypeReader.e_PbType_DATAWINDOW:
                case PBTypeReader.e_PbType_USEROBJECT:
                case PBTypeReader.e_PbType_WINDOW:
                case PBTypeReader.e_PbType_MENU:
                case PBTypeReader.e_PbType_FUNCTION:
                case PBTypeReader.e_PbType_STRUCTURE:
                case PBTypeReader.e_PbType_USERVISUALOBJECT:
                case PBTypeReader.e_PbType_INHERITEDVISUALOBJECT:
                case PBTypeReader.e_PbType_INHERITEDINVOBJECT:
                case PBTypeReader.e_PbType_PROXYOBJECT:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Copies only the object hash, library name and entry from the location onto the
        /// component, skipping each value that is missing. CopyAttributesTo, by contrast, copies
        /// every metadata entry.
        /// </summary>
        private void SetComponentAttributes(VEPowerBuilderObjectItem LocalComponent, VESourceCodeParserLocation sourceCode)
        {
            Object pblObjectHash = sourceCode.GetValue<object>(VEAttributeType.PBLObjectHash);
            Object pblLibraryName = sourceCode.GetValue<object>(VEAttributeType.PowerBuilderLibraryName);
            Object pblObjectEntry = sourceCode.GetValue<object>(VEAttributeType.PBLEntry);
            if (pblObjectHash != null) LocalComponent.SetAttribute(VEAttributeType.PBLObjectHash, pblObjectHash.ToString());
            if (pblLibraryName != null) LocalComponent.SetAttribute(VEAttributeType.PowerBuilderLibraryName, pblLibraryName.ToString()); 
            if (pblObjectEntry != null) LocalComponent.SetAttribute(VEAttributeType.PBLEntry, pblObjectEntry.ToString());
        }

        /// <summary>
        /// Links the accumulated Data across files. When earlier cross-application results exist,
        /// it resolves against them; otherwise it resolves within this analysis. Either way it
        /// returns the application item of Data.
        /// </summary>
        public VEParserItemBase Resolve(AnalyzeSetup setup)
        {
            if (IsExistsCrossAppAnalyzeResults(setup))
                new PowerBuilderResolver(this.PBSystemTypes, AnalyzeInfo).CrossResolve(Data, AnalyzeInfo.CommonInfo.CrossAppAnalysisData, this);
            else new PowerBuilderResolver(this.PBSystemTypes, AnalyzeInfo).Resolve(Data, this);

            return Data.Application;
        }

        /// <summary>
        /// True only when cross-application data exists and holds at least one earlier PowerBuilder
        /// result. An empty list means plain resolution.
        /// </summary>
        private bool IsExistsCrossAppAnalyzeResults(AnalyzeSetup setupInfo)
        {
            return (setupInfo.CommonInfo.CrossAppAnalysisData != null) && (setupInfo.CommonInfo.CrossAppAnalysisData.PowerBuilderPreviousAnalysisResults.Count > 0);
        }

        /// <summary>
        /// True only when PowerBuilderInfo has a non-null, non-empty previous results collection. A
        /// null at any step gives false.
        /// </summary>
        private bool IsExistsPreviousAnalyzeResults(AnalyzeSetup setupInfo)
        {
            return ((setupInfo.PowerBuilderInfo != null && setupInfo.PowerBuilderInfo.PreviousAnalyzeResults != null && setupInfo.PowerBuilderInfo.PreviousAnalyzeResults.Count != 0));
        }
            
        /// <summary>
        /// Get System Types defined in PowerBuilder
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, VEPowerBuilderSystemType> GetPowerBuilderSystemTypes()
        {
            return (Dictionary<string, VEPowerBuilderSystemType>)AnalyzeInfo.PowerBuilderInfo.SystemTypes;
        }

        /// <summary>
        /// Writes one finished slot to storage. Results without a component are skipped. DLL
        /// children get parser IDs under the shared DLL root, descriptions and full names are
        /// filled, then the storage manager writes the slot under its index. Each failure message
        /// is logged as a warning instead of being thrown.
        /// </summary>
        private void StoreResult(PowerBuilderParserGlobalData result, int index)
        {
            //If not a LocalComponent , do not store.
            if (result.GlobalComponent == null) return;

            UpdateExistingDllItemParserId(result.GlobalApplication);

            SetItemsDescription(result);
            
            SetItemsFullName(result);

            ParserDataStorageManager manager = new ParserDataStorageManager(AnalyzeInfo);
            List<string> failureMessages = manager.StoreComponentResult(result, index);
            LogMessages(failureMessages);            
        }

        private void SetItemsDescription(PowerBuilderParserGlobalData result)
        {
            VEPowerBuilderItemDescriptionProcessor processor = new VEPowerBuilderItemDescriptionProcessor();
            processor.SetDescription(result);
        }

        private void SetItemsFullName(PowerBuilderParserGlobalData result)
        {
            VEPowerBuilderItemFullNameProcessor processor = new VEPowerBuilderItemFullNameProcessor();
            processor.SetFullName(result);
        }

        /// <summary>
        /// Re-keys DLL children so each ID is generated from the DLL root node and the child's
        /// name. IDs change in the first loop, but keys change in the second, because the
        /// dictionary cannot be modified while it is enumerated. A DLL child stored under key K
        /// with new ID N is removed under K and added under N.
        /// </summary>
        private void UpdateExistingDllItemParserId(VEPowerBuilderObjectItem applicationItem)
        {
            if (applicationItem == null) return;
            Dictionary<string, VEParserItemBase> clonedChildren = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);

            foreach (VEParserItemBase child in applicationItem.Children.Values)
            {
                if (child.Type == VEItemType.Dll)
                {
                    clonedChildren.Add(child.ParserId, child);
                    child.ParserId = ParserExtensions.GenerateID(AnalyzeInfo.DLLRootNode.ParserId, child.Name);
                }
            }
            foreach (KeyValuePair<string, VEParserItemBase> clonedChild in clonedChildren)
            {
                applicationItem.Children.Remove(clonedChild.Key);
                applicationItem.Children.Add(clonedChild.Value.ParserId, clonedChild.Value);
            }
        }

        /// <summary>
        /// Writes the links gathered on the shared system type table. It runs at the end of every
        /// batch callback, after that batch's links were attached.
        /// </summary>
        private void StoreSystemTypesLinks()
        {
            ParserDataStorageManager manager = new ParserDataStorageManager(AnalyzeInfo);
            List<string> failureMessages = manager.StoreSystemTypesLinks(this.PBSystemTypes);
            LogMessages(failureMessages);
        }

        private void StoreAnalyzeData(PowerBuilderParserGlobalData result, int index)
        {
            ParserDataStorageManager manager = new ParserDataStorageManager(AnalyzeInfo);
            List<string> failureMessages = manager.StoreAnalyzeData(result, index);
            LogMessages(failureMessages);
        }

        /// <summary>
        /// Logs each message as a separate warning with no exception. An empty list logs nothing.
        /// </summary>
        public void LogMessages(List<string> failureMessages)
        {
            failureMessages.ForEach(msg => LogException("Failed to write result", msg, null, null, TraceLevel.Warning));
        }
        /// <summary>
        /// Called by the runners at batch boundaries. It scans every slot, not just the finished
        /// batch, and handles each non-null slot not yet flagged: it attaches its system type
        /// links, stores it, trims it and flags it. System type links are then stored once per call
        /// after the loop.
        /// </summary>
        public void OnBatchCompleted(object sender, EventArgs args)
        {
            for (int i = 0; i < results.Length; i++)
            {
                PowerBuilderParserGlobalData result = results[i];
                if (result != null && !result.IsStored)
                {

                    SetSystemTypeLinks(result);
                    StoreResult(result, i);
                    // Trimmed only after storage, then flagged, so later callbacks neither store
                    // nor trim the same slot again.
                    result.TrimData();
                    result.IsStored = true;
                }
            }
            StoreSystemTypesLinks();
        }

        /// <summary>
        /// Adds each link to the Links of its destination system type. Destinations are entries of
        /// the shared table, so additions go through one static lock. Null or empty link lists skip
        /// the lock entirely.
        /// </summary>
        private void SetSystemTypeLinks(PowerBuilderParserGlobalData result)
        {
            if (result.GlobalSystemTypesLinks != null && result.GlobalSystemTypesLinks.Count > 0)
            {
                lock (SystemTypesLinksStorageLocker)
                {
                    foreach (var link in result.GlobalSystemTypesLinks)
                    {
                        link.Destination.Links.Add(link);
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when any declaration has a child whose key is missing from the
        /// declarations or maps to an unequal item. It also returns false when a declaration that
        /// is neither a DLL nor the analysis root has an empty hierarchy ID. Otherwise it returns
        /// true, including when there are no declarations.
        /// </summary>
        private bool CheckDeclarationItemAndHierarchyId(PowerBuilderParserGlobalData result)
        {
            foreach (var component in result.GlobalDeclarations)
            {
                foreach (var child in component.Value.Children)
                {
                    VEPowerBuilderObjectItem childItem;
                    if (result.GlobalDeclarations.TryGetValue(child.Key, out childItem))
                    {
                        if (!childItem.Equals(child.Value))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                if (String.IsNullOrEmpty(component.Value.HierarchyId) && component.Value.Type != VEItemType.Dll)
                {
                    if (!(component.Value == this.AnalyzeInfo.AnalyzeRootBase))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Appends the two counters, one CRLF-terminated line each, to a fixed text file. The
        /// counters are not reset, so repeated calls report running totals.
        /// </summary>
        private void WriteLinkSummary()
        {
            string newLine = "\r\n";
            var sb = new StringBuilder();
            sb.Append("No. of Links Resolved Locally: " + resolvedLinks + newLine);
            sb.Append("No. of Links Un-Resolved: " + unresolvedLinks + newLine);
            File.AppendAllText(@"d:\LinkDetails.txt", sb.ToString());
        }
        /// <summary>
        /// Running totals that only CheckResolvedLinks changes and WriteLinkSummary reads.
        /// </summary>
        private int resolvedLinks = 0;
        private int unresolvedLinks = 0;
        
        /// <summary>
        /// Adds the links of one main application to the running totals. Ancestor, component
        /// ancestor and reference groups are split by IsResolved. Every dependant link, and each
        /// link chained after it through Next, counts as unresolved: a chain of three dependant
        /// links adds 3 to unresolvedLinks.
        /// </summary>
        private void CheckResolvedLinks(PBGrammarMainApplication mainApplication)
        {
            foreach (var link in mainApplication.GroupedIntermediateAncestors)
            {
                foreach (VEPowerBuilderLink vepbLink in link.Value)
                {
                    if (vepbLink.IsResolved == true) resolvedLinks++; else unresolvedLinks++;
                }
            }

            foreach (var link in mainApplication.GroupedIntermediateComponentAncestors)
            {
                foreach (VEPowerBuilderLink vepbLink in link.Value)
                {
                    if (vepbLink.IsResolved == true) resolvedLinks++; else unresolvedLinks++;
                }
            }

            foreach (var link in mainApplication.GroupedIntermediateDependantReferences)
            {
                foreach (VEDependantLink vepbLink in link.Value)
                {
                    // Walks the Next chain to its end, counting each element once.
                    VEDependantLink next = vepbLink;
                    while (next != null)
                    {
                        unresolvedLinks++;
                        next = next.Next;
                    }
                }
            }

            foreach (var link in mainApplication.GroupedIntermediateReferences)
            {
                foreach (VEPowerBuilderLink vepbLink in link.Value)
                {
                    if (vepbLink.IsResolved == true) resolvedLinks++; else unresolvedLinks++;
                }
            }
        }

        /// <summary>
        /// Writes one line per declaration to a file named H- plus the slot index in the analysis
        /// data directory. Index 3, for example, writes H-3.
        /// </summary>
        private void StoreHierarchyId(PowerBuilderParserGlobalData result, int index)
        {
            string dir = Path.Combine(AnalyzeInfo.CommonInfo.AnalysisDataDirectory, "H-" + index);
            FileWriter.WriteToFile(dir, GetHierarchyId(result));
        }

        /// <summary>
        /// Joins hierarchy ID and parser ID with a dash, one declaration per line. Hierarchy ID
        /// A/5/ with parser ID X gives the line A/5/-X.
        /// </summary>
        private string GetHierarchyId(PowerBuilderParserGlobalData result)
        {
            StringBuilder sb = new StringBuilder();
            foreach (var comp in result.GlobalDeclarations)
            {
                sb.AppendFormat("{0}-{1}", comp.Value.HierarchyId, comp.Value.ParserId);
                sb.AppendLine();
            }
            return sb.ToString();
        }

        /// <summary>
        /// Static, so the lock covers links that any parser instance adds to system type entries.
        /// </summary>
        private static object SystemTypesLinksStorageLocker = new object();
    }
}
