/*
 * Runs global code rules after linking, dispatching each language's analysis results to its own
 * pass. The T-SQL and PL/SQL passes flatten cross-app parser data into one node list, run two
 * processor passes, merge the failures, clear the rules cache, record the links and hand the nodes
 * to a shared list for cleanup at the end. The PowerBuilder pass treats each result as an analysis
 * directory. It loads each component, assembles the global items that component can see, runs the
 * rules and gathers failure links. Datastores whose names repeat across all analyses are checked
 * once at the end, and every link is recorded in one step. Each pass traces its elapsed time and
 * reports it as progress only in debug mode.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public static partial class VERuleManager
    {
        #region Global Rules methods

        /// <summary>
        /// Processes global rules for all languages.
        /// Normally global code rule need code rule links to run, due to this we will process them after the linking process.
        /// </summary>
        /// <param name="engine">The engine provider</param>
        /// <param name="analysisResults">The analysis results dictionary</param>
        /// <param name="setup">The <see cref="AnalyzeSetup"/></param>
        public static void ProcessGlobalRules(IVEProvider engine, Dictionary<VELanguage, HashSet<object>> analysisResults, AnalyzeSetup setup)
        {
            // An empty or null results dictionary means nothing was analyzed, so the method exits
            // before creating anything.
            if (!setup.EnableCodeRulesAnalysis || !setup.IsEnabledGlobalCodeRules || analysisResults == null || analysisResults.Count == 0)
                return;

            // Only the T-SQL and PL/SQL passes add to this list; it is cleaned once, after every
            // language has recorded its links.
            var allItems = new List<VEParserItemBase>();

            foreach (var kvp in analysisResults)
            {
                // There is no default case, so languages other than these three are ignored.
                switch (kvp.Key)
                {
                    case VELanguage.SqlServer:
                        ProcessTSQLGlobalRules(engine, kvp.Value, setup, allItems);
                        break;

                    case VELanguage.Pl_Sql:
                        ProcessPLSQLGlobalRules(engine, kvp.Value, setup, allItems);
                        break;

                    case VELanguage.PowerBuilder:
                        ProcessPowerBuilderGlobalRules(engine, kvp.Value, setup);
                        break;
                }
            }

            // Cleanup comes last because the nodes are needed until each pass has recorded its
            // code rule links.
            VEGlobalCodeRuleHelper.CleanupResults(allItems);
        }

        /// <summary>
        /// Collects the items of every T-SQL cross-app entry and runs both global rule passes over
        /// them as one input.
        /// </summary>
        private static void ProcessTSQLGlobalRules(IVEProvider engine, HashSet<object> results, AnalyzeSetup setup, List<VEParserItemBase> allItems)
        {
            var stopwatch = Stopwatch.StartNew();

            var nodes = new List<VEParserItemBase>();
            foreach (var llItem in results)
            {
                // Entries of any other type are skipped silently.
                if (llItem is not SqlServerCrossAppParserGlobalData data)
                    continue;
                // Items from every entry go into the same list, so rules see nodes across all
                // applications together.
                data.AddAllItemsTo(ref nodes);
            }

            // With no nodes the method returns before the cache cleanup, link recording and timing
            // output.
            if (nodes.Count == 0)
                return;

            var input = new VETSQLGlobalRuleInput(nodes);
            var rulesProcessor = new TSQLRulesProcessor();
            var result = rulesProcessor.ProcessGlobalRules(input, setup);
            // The second pass uses its own processor instance but the same input as the first.
            var result2 = new TSQLRulesProcessor().ProcessGlobalRulesSingleProcessing(input, setup);

            // The first pass's list collects both passes' failures and is the one recorded below.
            if (result2.Count > 0)
            {
                result.AddRange(result2);
            }

            // The cache is cleared after both passes, because each one may read from it.
            VERulesCache.Cleanup(VELanguage.SqlServer);
            VEGlobalCodeRuleHelper.RecordCodeRuleLinks(engine, result, setup);

            // Nodes are handed on only after their links are recorded, so the final cleanup sees
            // them fully processed.
            allItems.AddRange(nodes);

            stopwatch.Stop();
            var title = "TSQL Global Code Rules Processing Total Time ";
            var message = $"{title} : {stopwatch.Elapsed.ToString()}";
            Trace.WriteLine(message);
            // Timing always goes to Trace; the progress reporter receives it only in debug mode.
            if (VEDebugConfig.IsDebugMode)
            {
                var vEProgressInformation = new VEProgressInformation()
                {
                    Title = title,
                    Message = message,
                    Duration = stopwatch.Elapsed.ToString(),
                    IsImportant = true,
                };
                setup.ProgressReporter.AddInfo(vEProgressInformation);
            }
        }

        /// <summary>
        /// Follows the same sequence as the T-SQL pass, for PL/SQL cross-app data and the PL/SQL
        /// processor.
        /// </summary>
        private static void ProcessPLSQLGlobalRules(IVEProvider engine, HashSet<object> results, AnalyzeSetup setup, List<VEParserItemBase> allItems)
        {
            var stopwatch = Stopwatch.StartNew();

            var nodes = new List<VEParserItemBase>();
            foreach (var llItem in results)
            {
                if (llItem is not PlSqlCrossAppParserGlobalData data)
                    continue;
                data.AddAllItemsTo(ref nodes);
            }

            if (nodes.Count == 0)
                return;

            var input = new VEPLSQLGlobalRuleInput(nodes);
            var rulesProcessor = new PLSQLRulesProcessor();
            var result = rulesProcessor.ProcessGlobalRules(input, setup);
            var result2 = new PLSQLRulesProcessor().ProcessGlobalRulesSingleProcessing(input, setup);

            if (result2.Count > 0)
            {
                result.AddRange(result2);
            }

            VERulesCache.Cleanup(VELanguage.Pl_Sql);
            VEGlobalCodeRuleHelper.RecordCodeRuleLinks(engine, result, setup);
            allItems.AddRange(nodes);

            stopwatch.Stop();
            var title = "PLSQL Global Code Rules Processing Total Time ";
            var message = $"{title} : {stopwatch.Elapsed.ToString()}";
            Trace.WriteLine(message);
            if (VEDebugConfig.IsDebugMode)
            {
                var vEProgressInformation = new VEProgressInformation()
                {
                    Title = title,
                    Message = message,
                    Duration = stopwatch.Elapsed.ToString(),
                    IsImportant = true,
                };
                setup.ProgressReporter.AddInfo(vEProgressInformation);
            }
        }

        /// <summary>
        /// Each entry in the set is converted to a string and used as the directory of one
        /// PowerBuilder analysis.
        /// </summary>
        private static void ProcessPowerBuilderGlobalRules(IVEProvider engine, HashSet<object> filePaths, AnalyzeSetup setup)
        {
            var stopwatch = Stopwatch.StartNew();
            // Failure links from every directory accumulate here and are recorded together at the
            // end.
            var codeRuleFailResultLinks = new HashSet<VEParserLinkBase>();
            // This set is shared across directories, so a component whose extracted id was seen in
            // an earlier analysis is skipped later. For example, if two directories each hold a
            // component with id 42, only the first one runs its rules.
            var sourceCodeExtractedIds = new HashSet<int>();

            // Datastores are tracked by name across all analyses. The first datastore with a name
            // is stored; a later one with the same name puts both into the duplicates set. A third
            // adds only itself, because the set holds no repeats.
            VEDictionaryInCaseSensitive<VEPowerBuilderObjectItem> datastoreCaseInsensitive = new VEDictionaryInCaseSensitive<VEPowerBuilderObjectItem>();
            HashSet<VEPowerBuilderObjectItem> allDuplicatesDataStores = new HashSet<VEPowerBuilderObjectItem>();

            foreach (var filePathItem in filePaths)
            {
                var filePath = filePathItem.ToString();

                // Empty paths and directories that do not exist are skipped without error.
                if (string.IsNullOrEmpty(filePath))
                    continue;

                if (!Directory.Exists(filePath))
                {
                    continue;
                }

                var analysisData = VEGlobalCodeRuleHelper.ReadAnalysisData(filePath, setup);

                // When no data can be read, the per-analysis rules below are also skipped for this
                // directory.
                if (analysisData is null)
                    continue;

                Dictionary<int, Dictionary<string, VEPowerBuilderObjectItem>> globalDeclarationsBySourceCodeExtractedId = new Dictionary<int, Dictionary<string, VEPowerBuilderObjectItem>>();
                Dictionary<int, List<VEPowerBuilderObjectItem>> globalItemsBySourceCodeExtractedId = new Dictionary<int, List<VEPowerBuilderObjectItem>>();

                // preparing by sourceCodeExtractedId
                globalDeclarationsBySourceCodeExtractedId = VECodeRuleHelper.GetGlobalDeclarationsBySourceCodeExtractedId(analysisData);
                // Both lookups are keyed by extracted source id, so each component finds its own
                // declarations and items directly.
                globalItemsBySourceCodeExtractedId = VECodeRuleHelper.GetPowerBuilderGlobalItemsGroupBySourceCodeExtractedId(analysisData);

                // A new cache is created for each directory, so loaded components are shared only
                // among the components of one analysis.
                Dictionary<VEPowerBuilderObjectItem, VEPowerBuilderLoadedComponent> alreadyLoadedComponentCache = new Dictionary<VEPowerBuilderObjectItem, VEPowerBuilderLoadedComponent>();

                var updatedObjects = 100;

                foreach (var component in analysisData.Components)
                {
                    // The duplicate-name check runs before the extracted-id skip, so every
                    // datastore counts, even one whose source was already processed.
                    if (component.Value.Type == VEItemType.PBDataStore)
                    {
                        if (datastoreCaseInsensitive.TryGetValue(component.Value.Name, out var datastoreComp))
                        {
                            if (!allDuplicatesDataStores.Contains(datastoreComp))
                                allDuplicatesDataStores.Add(datastoreComp);

                            if (!allDuplicatesDataStores.Contains(component.Value))
                                allDuplicatesDataStores.Add(component.Value);
                        }
                        else
                        {
                            datastoreCaseInsensitive.Add(component.Value.Name, component.Value);
                        }
                    }

                    if (sourceCodeExtractedIds.Contains(component.Value.SourceCodeExtractedId))
                        continue;

                    // The id is marked before loading, so a component whose data fails to load is
                    // not tried again.
                    sourceCodeExtractedIds.Add(component.Value.SourceCodeExtractedId);

                    var componentData = VEGlobalCodeRuleHelper.LoadComponentDataToProcessCodeRules(component.Value, analysisData.GlobalDeclarations, setup);

                    if (componentData is null)
                        continue;

                    VEGlobalCodeRuleHelper.SetParentToItems(component.Value, componentData);

                    // Visible items come from three sources in this order: class-level items, the
                    // component's own items, then global declarations. Later sources add only
                    // missing keys, so the earliest source wins. For example, a key present both
                    // at class level and in the declarations keeps its class-level item.
                    var globalItems = new VEDictionaryInCaseSensitive<VEPowerBuilderObjectItem>();

                    // preparing class level items
                    globalItemsBySourceCodeExtractedId.TryGetValue(componentData.ComponentSourceCodeExtractedId,
                        out var classLevelItems);

                    if (classLevelItems is not null && classLevelItems.Count > 0)
                    {
                        foreach (var classLevelItem in classLevelItems)
                        {
                            if (!globalItems.ContainsKey(classLevelItem.ParserId))
                            {
                                globalItems.Add(classLevelItem.ParserId, classLevelItem);
                            }
                        }
                    }

                    if (componentData.Items is not null && componentData.Items.Count > 0)
                    {
                        // Only items from this component's own extracted source, or with id 0, are
                        // included.
                        var arrayItems = componentData.Items.Where(i => i.Value.SourceCodeExtractedId == componentData.ComponentSourceCodeExtractedId || i.Value.SourceCodeExtractedId == 0).ToList();
                        foreach (KeyValuePair<string, VEPowerBuilderObjectItem> item in arrayItems)
                        {
                            if (!globalItems.ContainsKey(item.Key))
                            {
                                globalItems.Add(item.Key, item.Value);
                            }
                        }
                    }

                    if (globalDeclarationsBySourceCodeExtractedId.TryGetValue(componentData.ComponentSourceCodeExtractedId, out var declarations))
                    {
                        foreach (var declaration in declarations)
                        {
                            if (!globalItems.ContainsKey(declaration.Key))
                            {
                                globalItems.Add(declaration.Key, declaration.Value);
                            }
                        }
                    }

                    // A component with no visible items has nothing to check and produces no
                    // failures.
                    if (globalItems.Count == 0)
                        continue;

                    var vePowerBuilderInputData = new VEPowerBuilderGlobalRuleInput(componentData,
                        globalItems,
                        componentData.DataAttributes,
                        analysisData.GlobalDeclarations,
                        alreadyLoadedComponentCache,
                        updatedObjects,
                        setup);

                    // A component that is not a datastore is placed in the shared cache and
                    // replaces any earlier entry for it, so later components in this analysis can
                    // reuse it.
                    if (component.Value.Type != VEItemType.PBDataStore)
                    {
                        var loadedComponent = new VEPowerBuilderLoadedComponent(componentData);
                        vePowerBuilderInputData.AddOrReplace(component.Value, loadedComponent);
                    }

                    // Each component gets a fresh processor, and its failures join the shared link
                    // set.
                    var processorResult = new PowerBuilderRulesProcessor().ProcessGlobalRules(vePowerBuilderInputData, setup);
                    VEGlobalCodeRuleHelper.CollectCodeRuleFailResultsLinks(processorResult, codeRuleFailResultLinks);
                }
                // Per-analysis rules run once for each directory, after all of its components.
                ProcessGlobalRulesSingleProcessingPerAnlaysis(codeRuleFailResultLinks, analysisData, setup);
            }

            // datastore Processing.
            var duplicatePowerBuilderInput = new VEPowerBuilderGlobalRuleInput(allDuplicatesDataStores, setup);
            var resultDuplicateDataStore = new PowerBuilderRulesProcessor().ProcessGlobalRulesSingleProcessingForAllAnalysis(duplicatePowerBuilderInput);
            VEGlobalCodeRuleHelper.CollectCodeRuleFailResultsLinks(resultDuplicateDataStore, codeRuleFailResultLinks);

            // All PowerBuilder failure links, both per-component and per-analysis, are recorded
            // here in a single call.
            VEGlobalCodeRuleHelper.RecordLinks(engine, codeRuleFailResultLinks, setup);

            // Unlike the SQL passes, the cache is cleared after recording rather than before.
            VERulesCache.Cleanup(VELanguage.PowerBuilder);

            stopwatch.Stop();
            var title = "PowerBuilder Global Code Rules Processing Total Time ";
            var message = $"{title} : {stopwatch.Elapsed.ToString()}";
            Trace.WriteLine(message);
            if (VEDebugConfig.IsDebugMode)
            {
                var vEProgressInformation = new VEProgressInformation()
                {
                    Title = title,
                    Message = message,
                    Duration = stopwatch.Elapsed.ToString(),
                    IsImportant = true,
                };
                setup.ProgressReporter.AddInfo(vEProgressInformation);
            }
        }

        /// <summary>
        /// Processes single-processing global rules for a specific PowerBuilder analysis instance (e.g., main app).
        /// </summary>
        /// <param name="codeRuleFailResultLinks">The collection to add found rule failures to.</param>
        /// <param name="analysisData">The analysis data containing global declarations.</param>
        /// <param name="setup">The analysis setup used to initialize the data.</param>
        private static void ProcessGlobalRulesSingleProcessingPerAnlaysis(HashSet<VEParserLinkBase> codeRuleFailResultLinks, PowerBuilderInMemoryDataContainer analysisData, AnalyzeSetup setup)
        {
            // The input holds only this analysis's global declarations, not any component data.
            var mainAppVePowerBuilderInputData = new VEPowerBuilderGlobalRuleInput(analysisData.GlobalDeclarations, setup);
            var result = new PowerBuilderRulesProcessor().ProcessGlobalRulesSingleProcessingPerAnalysis(mainAppVePowerBuilderInputData);
            VEGlobalCodeRuleHelper.CollectCodeRuleFailResultsLinks(result, codeRuleFailResultLinks);
        }
        #endregion Global Rules methods
    }
}
