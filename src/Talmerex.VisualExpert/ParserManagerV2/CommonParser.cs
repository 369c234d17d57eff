/*
 * Runs one multi-language source analysis from start to finish. First it parses source locations
 * one language at a time. It then places DLL and virtual items under shared root nodes and
 * resolves links in each parser. Next it re-parses literals taken from one language with a
 * dependent database-language parser, and merges all SQL parser results into one cross-application
 * data set that is recorded through the engine. Parsers are created lazily and cached per
 * language, and the SQL ones are also listed separately for the merge; parserResults is filled
 * during parsing and read by the later stages, so Analyze must parse before anything else.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserManagerV2.Resolvers;
using Talmerex.VisualExpert.ParserManagerV2.CSharp;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.ItemRecorder;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions;
using Talmerex.VisualExpert.ParserV2.LocalTests;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    /// <summary>
    /// Holds the parser cache and the collected results for one instance; neither Parsers nor
    /// parserResults is cleared anywhere, so both last as long as the instance.
    /// </summary>
    public class CommonParser : ParserBase
    {
        #region Record Member Parsers
        /// <summary>
        /// One parser per language, filled only by GetLanguageParser; the resolve loop and
        /// UpdateSetup iterate it, and it can grow during literal parsing when a dependent SQL
        /// parser is first needed.
        /// </summary>
        Dictionary<VELanguage, ILanguageParser> Parsers;
        IVEProvider Engine;
        /// <summary>
        /// SqlServer, GenericSQL and Pl_Sql parsers, each added once when GetLanguageParser creates
        /// it; the merge step in RunResolveParserLinks reads their Data or CrossAppData from this
        /// list.
        /// </summary>
        System.Collections.Generic.List<ILanguageParser> SqlParsers;
        public MemoryData MemInfo { get; set; }
        /// <summary>
        /// Non-null outputs of the source-code parse, in the order of setup.LanguagesPriority;
        /// results of dependent literal parsing are not added here.
        /// </summary>
        private List<IParserData> parserResults = new List<IParserData>();
        /// <summary>
        /// Constructor of the CommonParser.
        /// </summary>
        public CommonParser(Talmerex.VisualExpert.Common.IVEProvider engine, AnalyzeSetup setup) : base(engine, setup)
        {
            // Kept separately because each new parser receives it and the recording steps write
            // through its DB2 and Record calls.
            this.Engine = engine;
            Parsers = new Dictionary<VELanguage, ILanguageParser>();
            SqlParsers = new System.Collections.Generic.List<ILanguageParser>();
            MemInfo = new MemoryData();
        }
        #endregion
        private void PauseForSanpShot(string stage)
        {
        }

        /// <summary>
        /// The stage order matters: parsing fills parserResults and Parsers, hierarchy generation
        /// and literal parsing read parserResults, and the merge reads SqlParsers. Cancellation is
        /// checked between stages, so a cancel stops the run at the next stage boundary.
        /// </summary>
        public void Analyze(List<VESourceCodeParserLocation> codeSources, AnalyzeSetup setup)
        {
            setup.TasksCancellationToken.ThrowIfCancellationRequested();
            // Serializer setup happens before any parser runs.
            ParserV2.ParserSerializer.ParserItemSerializer.Setup();
            LogAnalyzeStarted();
            RunLanguageParsers(codeSources, setup);
            setup.TasksCancellationToken.ThrowIfCancellationRequested();
            PauseForSanpShot("Parsing Files");
            // Needs parserResults from the parsing step and the DLL and virtual root nodes held by
            // setup.
            GenerateHierarchyIdForDllItemsAndVirtualItems(setup);
            setup.TasksCancellationToken.ThrowIfCancellationRequested();
            RunResolveParserLinks(setup);
            setup.TasksCancellationToken.ThrowIfCancellationRequested();
            PauseForSanpShot("Resolving");
            UpdateSetup(setup);
            setup.TasksCancellationToken.ThrowIfCancellationRequested();
            LogAnalyzeStopped();
            setup.TasksCancellationToken.ThrowIfCancellationRequested();
            setup.TasksCancellationToken.ThrowIfCancellationRequested();
            PauseForSanpShot("Analysis Completed");
        }
        /// <summary>
        /// Iterates setup.LanguagesPriority rather than the sources, so a language missing from
        /// that list is never parsed. A language without sources is skipped before a parser is
        /// created. For example, with priority [PowerBuilder, SqlServer] and only SqlServer
        /// sources, no PowerBuilder parser is built.
        /// </summary>
        private void RunLanguageParsers(List<VESourceCodeParserLocation> codeSources, AnalyzeSetup setup)
        {
            StartWatch(OperationType.ParsingFiles);
            // Parse source code for each language
            foreach (var language in setup.LanguagesPriority)
            {
                List<VESourceCodeParserLocation> codesSourcesForLanguage = GetSourceCodesByLanguage(codeSources, language);
                if (codesSourcesForLanguage.Count == 0)
                {
                    continue;
                }
                // GetLanguageParser returns a cached parser or creates one, and throws for
                // languages it does not support.
                ILanguageParser currentLanguageParser = GetLanguageParser(language, setup);
                if (currentLanguageParser == null)
                    continue;
                // The secondary progress total is the number of source locations for this
                // language.
                SetReportTitle(setup, "Source Codes :" + GetParsingMessage(language), codesSourcesForLanguage.Count);
                IParserData parserResult = currentLanguageParser.Run(codesSourcesForLanguage, setup);
                // A null result is dropped, so later stages never see that language in
                // parserResults.
                if (parserResult != null)
                    parserResults.Add(parserResult);
            }
            StopWatch(OperationType.ParsingFiles);
        }
        /// <summary>
        /// Throws ArgumentException for Unknown or any language not listed, so callers must pass
        /// only supported languages; here it runs after a parser was obtained, so unsupported
        /// languages have already thrown in GetLanguageParser.
        /// </summary>
        string GetParsingMessage(VELanguage language)
        {
            switch (language)
            {
                case VELanguage.PowerBuilder:
                    return "Parsing PowerBuilder Components";
                case VELanguage.SqlServer:
                    return "Parsing Sql Server SQL";
                case VELanguage.GenericSQL:
                    return "Parsing Generic SQL";
                case VELanguage.Pl_Sql:
                    return "Parsing PL-SQL";
                case VELanguage.CSharp:
                    return "Parsing C#";
                case VELanguage.Unknown:
                default:
                    throw new ArgumentException("vELanguage");
            }
        }
        /// <summary>
        /// Used for steps without a known count; it sets the title and resets progress to 0 of 0.
        /// </summary>
        void SetReportTitle(AnalyzeSetup setup, string message)
        {
            setup.ProgressReporter.Secondary.Title = message;
            setup.ProgressReporter.Secondary.SetProgress(0, 0);
        }
        /// <summary>
        /// Sets the title through SetProgress with a starting value of 0 and the given total.
        /// </summary>
        void SetReportTitle(AnalyzeSetup setup, string message, Int32 totalCount)
        {
            setup.ProgressReporter.Secondary.SetProgress(0, totalCount, message);
        }
        /// <summary>
        /// For each parse result, it fetches the literal links and sends DataWindow DB-column links
        /// to the returned list for later column matching. The remaining literals have their source
        /// recorded and are run through the dependent database parser. The returned list collects
        /// DB-column links from all results.
        /// </summary>
        List<VELink> RunParseLiterals(AnalyzeSetup setup)
        {
            StartWatch(OperationType.ParsingLiterals);
            List<VELink> dbColumnLiterals = new List<VELink>();
            foreach (IParserData parserResult in parserResults)
            {
                // Literals are read from the analysis data literals directory held in AnalyzeInfo.
                var allLiteralsLinks = parserResult.GetLiterals(AnalyzeInfo.CommonInfo.AnalysisDataLiteralsDirectory);
                if (allLiteralsLinks == null || allLiteralsLinks.Count == 0)
                    continue;
                List<VELink> literals = new List<VELink>();
                FilterLiterals(allLiteralsLinks, literals, dbColumnLiterals);
                // When a result yields only DB-column links, recording and dependent parsing are
                // skipped, but those links are still kept in dbColumnLiterals.
                if (literals.Count == 0)
                    continue;
                // PowerBuilderInfo.AnalyzeResult points at this result only while its literals are
                // recorded and re-parsed; it is reset to null after the dependent parsers run.
                if (parserResult.Language == VELanguage.PowerBuilder)
                    setup.PowerBuilderInfo.AnalyzeResult = parserResult;

                // Can remove literals whose source could not be saved, so the dependent parser and
                // its progress total use the reduced list.
                RecordLiteralsSourceCode(literals, setup);
                var dependantParsers = GetDependantParsers(parserResult.Language, setup);
                foreach (VELanguage vELanguage in dependantParsers)
                {
                    ILanguageParser dependantParser = GetLanguageParser(vELanguage, setup);
                    if (dependantParser == null)
                        continue;
                    SetReportTitle(setup, "Literals :" + GetParsingMessage(vELanguage), literals.Count);
                    // The returned data is not kept here; a SQL parser obtained through
                    // GetLanguageParser is in SqlParsers, and its data is picked up at merge time.
                    IParserData dependantParserResult = dependantParser.Run(literals, setup);
                }
                if (parserResult.Language == VELanguage.PowerBuilder)
                    setup.PowerBuilderInfo.AnalyzeResult = null;
            }
            StopWatch(OperationType.ParsingLiterals);
            return dbColumnLiterals;

        }
        /// <summary>
        /// Each link goes to exactly one list: PBDWDBColumn, PBDWDBTable and DWDBColumnPostionLink
        /// go to dbColumnLiterals, and every other type goes to literals.
        /// </summary>
        private void FilterLiterals(List<VELink> allLiteralsLinks, List<VELink> literals, List<VELink> dbColumnLiterals)
        {
            foreach (var item in allLiteralsLinks)
            {
                if (item.TypeOfLink == VELinkType.PBDWDBColumn ||
                    item.TypeOfLink == VELinkType.PBDWDBTable ||
                    item.TypeOfLink == VELinkType.DWDBColumnPostionLink)
                    dbColumnLiterals.Add(item);
                else
                    literals.Add(item);

            }
        }
        /// <summary>
        /// Runs only if a PowerBuilder parser was created during parsing; the progress total is 1
        /// and is advanced once after Resolve.
        /// </summary>
        private void ResolvePowerBuilderLinks(AnalyzeSetup setup)
        {
            ILanguageParser powerBuilderParser;
            if (!Parsers.TryGetValue(VELanguage.PowerBuilder, out powerBuilderParser))
                return;
            StartWatch(OperationType.ResolvingLinks);
            SetReportTitle(setup, "Resolving PowerBuilder References", 1);
            powerBuilderParser.Resolve(setup);
            setup.ProgressReporter.Secondary.SetIncrease();
            StopWatch(OperationType.ResolvingLinks);
        }
        /// <summary>
        /// The order is PowerBuilder resolve, then literal parsing, then resolving the other
        /// parsers, then merging SQL results. Literal parsing can create SQL parsers, so they are
        /// resolved and merged too, and Parsers.Count in the progress title includes them.
        /// </summary>
        private void RunResolveParserLinks(AnalyzeSetup setup)
        {
            ResolvePowerBuilderLinks(setup);
            List<VELink> dbColumnLiterals = RunParseLiterals(setup);
            PauseForSanpShot("Parsing Literals");
            StartWatch(OperationType.ResolvingLinks);
            SetReportTitle(setup, "Resolving References", Parsers.Count);
            foreach (var parser in Parsers)
            {
                // PowerBuilder was already resolved by ResolvePowerBuilderLinks before literal
                // parsing.
                if (parser.Value.Language == VELanguage.PowerBuilder)
                    continue;
                parser.Value.Resolve(setup);
                setup.ProgressReporter.Secondary.SetIncrease();
            }
            SetReportTitle(setup, "Merging Results");
            // For each SQL parser, collects its CrossAppData when present and its parser result
            // data otherwise; the resolver merges them into one object.
            List<object> serverResults = new List<object>();
            bool isV2 = false;
            foreach (var parser in SqlParsers)
            {
                switch (parser.Language)
                {
                    case VELanguage.SqlServer:
                        if (parser is SqlServerParserV2)
                        {
                            SqlServerParserV2 sqlServerParser = parser as SqlServerParserV2;
                            if (sqlServerParser.CrossAppData != null)
                                serverResults.Add(sqlServerParser.CrossAppData);
                            else
                                serverResults.Add(sqlServerParser.Data.GetParserResultData());
                        }
                        else if (parser is SqlServerParserV2)
                        {
                            SqlServerParserV2 sqlServerParserV2 = parser as SqlServerParserV2;
                            if (sqlServerParserV2.CrossAppData != null)
                                serverResults.Add(sqlServerParserV2.CrossAppData);
                            else
                                serverResults.Add(sqlServerParserV2.Data.GetParserResultData());
                            isV2 = true;
                        }
                        break;
                    case VELanguage.GenericSQL:
                        // Language GenericSQL is assumed to belong to a GenericSqlParser, which
                        // GetLanguageParser guarantees for parsers it creates.
                        GenericSqlParser genericParser = parser as GenericSqlParser;
                        if (genericParser.CrossAppData != null)
                            serverResults.Add(genericParser.CrossAppData);
                        else
                            serverResults.Add(genericParser.Data.GetParserResultData());
                        break;
                    case VELanguage.Pl_Sql:
                        PlSqlParser plSqlParser = parser as PlSqlParser;
                        if (plSqlParser.CrossAppData != null)
                            serverResults.Add(plSqlParser.CrossAppData);
                        else
                        serverResults.Add(plSqlParser.Data.GetParserResultData());
                        break;
                }
            }
            // Merging and recording happen only when at least one SQL parser contributed data.
            if (serverResults.Count>0)
            {
                SqlServerResolver resolver = new SqlServerResolver(setup);
                // The merge yields either cross-application data, which already holds several
                // analysis results, or plain global data; the two branches below handle each form.
                var mergedData = resolver.MergeResults(serverResults);
                SqlServerCrossAppParserGlobalData mainSqlServerDataCreateCrossApp;
                bool isOracle;
                if (mergedData is SqlServerCrossAppParserGlobalData)
                {
                    // Regenerate table positions
                    mainSqlServerDataCreateCrossApp = mergedData as SqlServerCrossAppParserGlobalData;
                    VEDataWindowDBColumnsManager dataWindowManager1 = new VEDataWindowDBColumnsManager();
                    // DB-column links are matched against every analysis result inside the merged
                    // cross-app data.
                    foreach (SqlServerCrossAppParserGlobalData mainSqlServerData1 in mainSqlServerDataCreateCrossApp.AnalysisResults)
                    {
                        dataWindowManager1.ProcessLinks(dbColumnLiterals, mainSqlServerData1);
                    }
                    // A PL/SQL cross-app object is assignable to the SQL Server cross-app type, so
                    // the test picks the Oracle-specific hierarchy generation and recording
                    // language.
                    isOracle = mergedData is PlSqlCrossAppParserGlobalData;
                    if (isOracle)
                        (mergedData as PlSqlCrossAppParserGlobalData).GenerateHierarchyIds();
                    else
                        mainSqlServerDataCreateCrossApp.GenerateHierarchyIds();
                    // Recording uses Pl_Sql for Oracle data and GenericSQL otherwise, including
                    // data that came from SQL Server parsers.
                    mainSqlServerDataCreateCrossApp.Record(Engine, isOracle ? VELanguage.Pl_Sql : VELanguage.GenericSQL, isV2);
                }
                else
                {
                    isOracle = mergedData is PlSqlParserGlobalData;
                    SqlServerParserGlobalData mainSqlServerData;
                    if (isOracle)
                    {
                        PlSqlParserGlobalData plSqlParserGlobalData = mergedData as PlSqlParserGlobalData;
                        // Data structures are initialized and self data populated before DB
                        // columns are matched; the same object's structures are disposed only
                        // after Record.
                        plSqlParserGlobalData.InitializeDataStructures();
                        plSqlParserGlobalData.PopulateSelfData();
                        mainSqlServerData = plSqlParserGlobalData;
                    }
                    else
                    {
                        mainSqlServerData = mergedData as SqlServerParserGlobalData;
                        mainSqlServerData.InitializeDataStructures();
                        mainSqlServerData.PopulateSelfData();
                    }
                    VEDataWindowDBColumnsManager dataWindowManager = new VEDataWindowDBColumnsManager();
                    // Matches DataWindow DB-column links against the merged data before it is
                    // wrapped for cross-app recording.
                    dataWindowManager.ProcessLinks(dbColumnLiterals, mainSqlServerData);

                    if (isOracle)
                        mainSqlServerDataCreateCrossApp = new PlSqlCrossAppParserGlobalData(mainSqlServerData as PlSqlParserGlobalData,AnalyzeInfo);
                    else
                        mainSqlServerDataCreateCrossApp = new SqlServerCrossAppParserGlobalData(mainSqlServerData, AnalyzeInfo);
                    // The cross-app wrapper is filled from the merged data before hierarchy ids
                    // are generated and the data is recorded.
                    mainSqlServerDataCreateCrossApp.Fill(mainSqlServerData);
                    if(isOracle)
                        mainSqlServerDataCreateCrossApp.GenerateHierarchyIds(VELanguage.Pl_Sql);
                    else
                        mainSqlServerDataCreateCrossApp.GenerateHierarchyIds();
                    mainSqlServerDataCreateCrossApp.Record(Engine, isOracle ? VELanguage.Pl_Sql : VELanguage.GenericSQL, isV2);
                    // Disposed after Record, because recording reads the wrapper filled from this
                    // data.
                    mainSqlServerData.DisposeDataStructures();
                }
                // The recorded cross-app data is stored on OracleInfo or SqlServerInfo depending
                // on which database family was merged.
                if (isOracle)
                    setup.OracleInfo.AnalyzeResult = mainSqlServerDataCreateCrossApp;
                else
                    setup.SqlServerInfo.AnalyzeResult = mainSqlServerDataCreateCrossApp;
            }
            StopWatch(OperationType.ResolvingLinks);
        }
        bool NonNullOracleInfo(AnalyzeSetup setup)
        {
            return setup.OracleInfo != null;
        }
        bool NonNullSqlServerInfo(AnalyzeSetup setup)
        {
            return setup.SqlServerInfo != null;
        }
        /// <summary>
        /// When the item has no id yet, it gets an id under the root at position Children.Count -
        /// 1, which assumes it is already the root's last child; for example, a root with 3
        /// children gives index 2. Otherwise its existing id is nested under the root's id.
        /// </summary>
        private void GenerateHierarchyNested(VEParserItemBase mergedServerItem, VEParserItemBase serverRootItem)
        {
            if (mergedServerItem.HierarchyId == null)
                mergedServerItem.GenerateHierarchyId(serverRootItem.HierarchyId, serverRootItem.Children.Count - 1);
            else
                mergedServerItem.GenerateNestedHierarchyId(serverRootItem.HierarchyId);
        }
        /// <summary>
        /// Server items are keyed by ParserId under the SQL Server root: a match is merged into the
        /// existing node and that node is returned, otherwise the item is added and returned.
        /// </summary>
        private VEParserItemBase FindAndMergeServers(VESqlServerItem serverItem)
        {
            VEParserItemBase mergedServerItem;
            if (AnalyzeInfo.SqlServerInfo.ServerRootNode.Children.TryGetValue(serverItem.ParserId, out mergedServerItem))
            {
                MergeItems(serverItem, mergedServerItem);
                return mergedServerItem;
            }
            else
            {
                AnalyzeInfo.SqlServerInfo.ServerRootNode.Children.Add(serverItem.ParserId, serverItem);
                return serverItem;
            }
        }
        /// <summary>
        /// Every listed case only breaks, so this loop changes nothing on setup for any language.
        /// </summary>
        private void UpdateSetup(AnalyzeSetup setup)
        {
            foreach (var parser in Parsers)
            {
                switch (parser.Key)
                {
                    case VELanguage.Unknown:
                        break;
                    case VELanguage.PowerBuilder:
                        break;
                    case VELanguage.CSharp:
                        break;
                }
            }


        }

        /// <summary>
        /// C# literals go to SqlServer, and PowerBuilder literals go to the configured PowerBuilder
        /// database language. Every other language gets an empty list, so its literals are recorded
        /// but not re-parsed.
        /// </summary>
        private List<VELanguage> GetDependantParsers(VELanguage language, AnalyzeSetup setup)
        {
            List<VELanguage> dependantParsers = new List<VELanguage>();
            switch (language)
            {
                // CSharp literals to Sql
                case VELanguage.CSharp:
                    dependantParsers.Add(VELanguage.SqlServer);
                    break;
                case VELanguage.Pl_Sql:
                    break;
                case VELanguage.PowerBuilder:
                    VELanguage pbDatabaseLanugage = GetPowerBuilderDatabaseLanguage(setup);
                    dependantParsers.Add(pbDatabaseLanugage);
                    break;
                case VELanguage.SqlServer:
                    break;
                case VELanguage.Unknown:
                    break;
                default:
                    break;
            }
            return dependantParsers;
        }

        /// <summary>
        /// Falls back to GenericSQL when setup or its PowerBuilder info is null.
        /// </summary>
        private VELanguage GetPowerBuilderDatabaseLanguage(AnalyzeSetup setup)
        {
            if (setup == null || setup.PowerBuilderInfo == null)
                return VELanguage.GenericSQL;
            else
                return setup.PowerBuilderInfo.DatabaseParserLanguage;
        }

        /// <summary>
        /// Only PBDWReference literals are recorded. A failure is traced, reported as a warning and
        /// the literal is queued; queued literals are removed after the loop, because the list
        /// cannot change while it is enumerated.
        /// </summary>
        private void RecordLiteralsSourceCode(List<VELink> literals, AnalyzeSetup setup)
        {
            // Case-insensitive keys, so ParserIds that differ only in case count as duplicates.
            Dictionary<string, VEParserIDDifferentiater> sourceItems = new Dictionary<string, VEParserIDDifferentiater>(StringComparer.OrdinalIgnoreCase);


            // Parameter links keyed by source ParserId; they can be null, and
            // RecordLiteralSourceCode checks for that.
            Dictionary<string, List<VEParameterLinkInfo>> parameterLinks = GenericSQLMainApplication.CreateParameterLink(setup);

            List<VELink> invalidSourceLinks = new List<VELink>();

            foreach (var literal in literals)
            {
                try
                {
                    if(literal.TypeOfLink == VELinkType.PBDWReference)
                        RecordLiteralSourceCode(literal, setup, parameterLinks, sourceItems);
                    
                }
                catch (Exception ex)
                {
                    // A placeholder text is used when the source has no ParserId, so the message
                    // still identifies the position.
                    string sourceID = String.IsNullOrEmpty(literal.Source.ParserId) ? "<NO Source ID>" : literal.Source.ParserId;
                    string additionnalInfo = sourceID + "=> At Line: " + literal.LineNumber + ", CharPos: " + literal.CharPositionInLine + ", StartIndex: " + literal.StartIndex + ", EndIndex: " + literal.EndIndex;
                    Exception newEx = new Exception("Can save the compute source code => " + additionnalInfo, ex);
                    VETraceHelper.WriteException(newEx);
                    invalidSourceLinks.Add(literal);
                    VEProgressInformationReporterHelper.AddWarning(setup.ProgressReporter, "Can save the compute source code", additionnalInfo);
                }
            }
            //Remove invalid links with invalid SourceCodeExtractedId
            if (invalidSourceLinks.Count > 0)
            {
                foreach (var invalidLink in invalidSourceLinks)
                {
                    literals.Remove(invalidLink);
                }
            }

        }
        /// <summary>
        /// Records the literal text and gets its source-code id, stamps that id and a hash of the
        /// name on the source item, and gives the item a ParserId unique within this batch. It then
        /// saves the item as a DB row and copies the id to the literal and to matching parameter
        /// links.
        /// </summary>
        private void RecordLiteralSourceCode(VELink literal, AnalyzeSetup setup, Dictionary<string, List<VEParameterLinkInfo>> parameterLinks, Dictionary<string, VEParserIDDifferentiater> sourceItems)
        {
            string literalName = literal.Name;
            int sourceCodeId = Engine.DB2.RecordCodeSourceExtracted(literalName, literal.SourceCodeExtractedId);
            VEParserItemBase sourceItem = literal.Source;
            sourceItem.SourceCodeExtractedId = sourceCodeId;
            sourceItem.Hash = VEHashManager.Instance.Compute(literalName);
            VEParserIDDifferentiater IdParser;
            string nextSourceId;
            // The first literal with a given ParserId keeps it. A repeat increments DuplicateItems
            // and takes GetValidParserID; for example, the second literal with the same id makes
            // DuplicateItems 1 before the new id is requested.
            if (!sourceItems.TryGetValue(literal.Source.ParserId, out IdParser))
            {
                VEParserIDDifferentiater spd = new VEParserIDDifferentiater() { ParserID = literal.Source.ParserId };
                sourceItems.Add(literal.Source.ParserId, spd);
                nextSourceId = literal.Source.ParserId;
            }
            else
            {
                IdParser.DuplicateItems++;
                nextSourceId = IdParser.GetValidParserID();
            }
            sourceItem.ParserId = nextSourceId;
            // The DB item is filled after ParserId is replaced, so the saved row carries the
            // deduplicated id.
            VEDBItem toCreateDbItem = new VEDBItem();
            toCreateDbItem.FillDBItem(sourceItem, AnalyzeInfo.CommonInfo.AppId);
            List<VEDBItem> toSaveItems = new List<VEDBItem>
            {
                toCreateDbItem
            };
            // Record literal source
            Engine.DB2.Record(toSaveItems);
            literal.SourceCodeExtractedId = sourceCodeId;
            literal.Source.SourceCodeExtractedId = sourceCodeId;
            if (parameterLinks == null) return;
            List<VEParameterLinkInfo> parameters;
            // The lookup uses the possibly renamed id, so only parameters keyed by that id receive
            // the new source-code id.
            if (parameterLinks.TryGetValue(nextSourceId, out parameters))
            {
                foreach (var PI in parameters)
                {
                    PI.SourceCodeExtractedId = sourceCodeId;
                }
            }
        }
        /// <summary>
        /// Returns the cached parser for the language, or builds one, registers SQL-family parsers
        /// in SqlParsers, and caches it; any other language throws, so each parser is created at
        /// most once per instance.
        /// </summary>
        ILanguageParser GetLanguageParser(VELanguage vELanguage, AnalyzeSetup setupInfo)
        {
            ILanguageParser parser = null;
            if (Parsers.TryGetValue(vELanguage, out parser))
                return parser;
            switch (vELanguage)
            {
                case VELanguage.PowerBuilder:
                    parser = new PowerBuilderParser(Engine, setupInfo);
                    break;
                case VELanguage.SqlServer:
                    parser = new SqlServerParserV2(Engine, setupInfo);
                    SqlParsers.Add(parser); 
                    break;
                case VELanguage.GenericSQL:
                    parser = new GenericSqlParser(Engine, setupInfo);
                    SqlParsers.Add(parser);
                    break;
                case VELanguage.Pl_Sql:
                    parser = new PlSqlParser(Engine, setupInfo);
                    SqlParsers.Add(parser);
                    break;

                case VELanguage.CSharp:
                    parser = new CSharpParser(Engine, setupInfo);
                    break;
                default:
                    throw new ArgumentException("Invalid Parser Language");
            }
            Parsers.Add(vELanguage, parser);
            return parser;
        }
        List<VESourceCodeParserLocation> GetSourceCodesByLanguage(List<VESourceCodeParserLocation> codeSources, VELanguage language)
        {
            return codeSources.Where(c => c.Language == language).ToList();
        }              

        /// <summary>
        /// Merges according to the new item's type; item types other than PowerBuilder and SQL
        /// Server are not merged.
        /// </summary>
        void MergeItems(VEParserItemBase item, VEParserItemBase existingItem)
        {
            DataMerger merger = new DataMerger();
            if (item is VEPowerBuilderItem)
            {
                merger.PBMergeItems(item, existingItem);
            }
            else if (item is VESqlServerItem)
            {
                merger.SqlMergeItems(item,existingItem);
            }
        }
        /// <summary>
        /// Looks only at top-level children of each result's Application. DLL items go under the
        /// shared DLL root across all languages, virtual items go under their language's virtual
        /// root, and other types are left alone.
        /// </summary>
        void GenerateHierarchyIdForDllItemsAndVirtualItems(AnalyzeSetup setup)
        {
            VEParserItemBase dllRootNode = setup.DLLRootNode;
            foreach (IParserData parserResult in parserResults)
            {
                // The root is looked up before the children are examined, so it is required even
                // when a result has no virtual items; it throws NotSupportedException for CSharp.
                VEParserItemBase virtualRootItemNode = GetVirtualItemRootNode(parserResult.Language, setup);
                foreach (VEParserItemBase parserItem in parserResult.Application.Children.Values)
                {
                    switch (parserItem.Type)
                    {
                        case VEItemType.DllItem:
                            AddOrUpdateDllItem(dllRootNode, parserItem);
                            break;
                        case VEItemType.Virtual:
                            // The index is the child count before the add; for example, a root
                            // with 2 children gives the new item index 2, and the count then
                            // becomes 3.
                            parserItem.GenerateHierarchyId(virtualRootItemNode.HierarchyId, virtualRootItemNode.Children.Count);
                            virtualRootItemNode.Children.Add(parserItem.ParserId, parserItem);
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// The first item with a given ParserId is kept and given an id; later items with the same
        /// ParserId are neither merged nor given an id.
        /// </summary>
        void AddOrUpdateDllItem(VEParserItemBase dllRootNode, VEParserItemBase item)
        {
            if (!dllRootNode.Children.ContainsKey(item.ParserId))
            {
                item.GenerateHierarchyId(dllRootNode.HierarchyId, dllRootNode.Children.Count);
                dllRootNode.Children.Add(item.ParserId, item);
            }
        }

        /// <summary>
        /// SqlServer and GenericSQL share the SQL Server virtual root, and Pl_Sql uses the Oracle
        /// one.
        /// </summary>
        private VEParserItemBase GetVirtualItemRootNode(VELanguage language, AnalyzeSetup setup)
        {
            switch (language)
            {
                case VELanguage.PowerBuilder:
                    return setup.PowerBuilderInfo.VirtualItemRootNode;
                case VELanguage.SqlServer:
                case VELanguage.GenericSQL:
                    return setup.SqlServerInfo.VirtualRootNode;
                case VELanguage.Pl_Sql:
                    return setup.OracleInfo.VirtualRootNode;
                case VELanguage.CSharp:
                case VELanguage.Unknown:
                default:
                    throw new NotSupportedException("Language not supported");
            }
        }

        /// <summary>
        /// Runs the DataWindow column matching only when the result is SQL Server global data;
        /// otherwise it returns without doing anything.
        /// </summary>
        private void GenerateDataWindowColumnDBColumnLinks(List<VELink> literals, IParserData parserResult)
        {
            SqlServerParserGlobalData mainSqlServerData = parserResult as SqlServerParserGlobalData;
            if (mainSqlServerData == null)
                return;
            VEDataWindowDBColumnsManager dataWindowManager = new VEDataWindowDBColumnsManager();
            dataWindowManager.ProcessLinks(literals, mainSqlServerData);
        }
    }
}
