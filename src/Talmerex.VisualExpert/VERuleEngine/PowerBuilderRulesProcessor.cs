/*
 * Runs the PowerBuilder code rules for one source item, described by a VEPBCodeRuleRequest, and
 * also runs the global rule passes. Start loads that item's rule AST and source and resolves its
 * component data. It then merges the global variables into the current component's items and
 * builds one VEPBRuleData, which every cached rule processes in turn. Per-rule times accumulate in
 * the request, and afterwards syntax errors are processed and any component links are stored. The
 * global methods run each global rule once over a VEPowerBuilderGlobalRuleInput and return the
 * RuleItem of each rule that finished. Exceptions raised inside the try blocks, cancellation
 * included, are traced and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Talmerex.VisualExpert.VERuleEngine.Debug;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.DataRecorder;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class PowerBuilderRulesProcessor
    {
        public void Start(VEPBCodeRuleRequest request)
        {
            // This check sits outside the try, so a null request throws to the caller instead of
            // being traced.
            if (request.Data == null) return;

		    try
            {
                List<VERule> rules = VERulesCache.GetRulesByLanguage(VELanguage.PowerBuilder, request.Setup);

                if (rules == null || rules.Count == 0) return;

                // The id and container come from request.Set, the only place that assigns them, so
                // Set must be called before each Start.
                GrammarRuleASTBuilder ast = VECodeRulesRecorder.ReadRuleASTData(request.Setup, request.SourceCodeExractedId, VELanguage.PowerBuilder);
                if (ast == null) return;

                Dictionary<string, VEPowerBuilderSystemType> systemTypes = (Dictionary<string, VEPowerBuilderSystemType>)request.Setup.PowerBuilderInfo.SystemTypes;

                string contents = VERuleManager.GetSourceCode(request.Setup, VELanguage.PowerBuilder, request.SourceCodeExractedId);
                // Component data is resolved from the item id, the loaded container, the global
                // parser data and the recorder's resolver.
                VEPBComponentData componentData = VECodeRuleHelper.GetComponentData(request.SourceCodeExractedId, request.CurrentlyLoadedContainer, request.Data, request.DataRecorder.Resolver);

                //We add the global variables to the component variables with the items (locals and respectives other others) and instance variables
                List<VEPowerBuilderObjectItem> globalVariables = VECodeRuleHelper.GetPowerBuilderGlobalItems(request.Data, request.SourceCodeExractedId);
                
                // Globals are merged only when there are some and a current component was
                // resolved. A missing Items dictionary is created first.
                if (globalVariables != null && globalVariables.Count > 0 && componentData.CurrentComponent != null)
                {
                    // Globals are merged only when a current component was resolved.
                    if (componentData.CurrentComponent.Items == null)
                    {
                        componentData.CurrentComponent.Items = new VEDictionaryInCaseSensitive<VEPowerBuilderObjectItem>();
                    }

                    foreach (VEPowerBuilderObjectItem item in globalVariables)
                    {
                        // An item already in the component wins over a global with the same
                        // ParserId. For example, if the component already has an item keyed X, the
                        // global X is not added.
                        if (!componentData.CurrentComponent.Items.ContainsKey(item.ParserId))
                        {
                            componentData.CurrentComponent.Items.Add(item.ParserId, item);
                        }
                    }
                }
                
                // When there are no globals and the component's Items was null, Items stays null
                // and FillIfEmpty is skipped.
                if (componentData.CurrentComponent != null && componentData.CurrentComponent.Items != null)
                    componentData.ContainerFinder.FillIfEmpty(request.Data.GlobalDeclarations, componentData.CurrentComponent.Items, request.SourceCodeExractedId);

                // This single instance is passed to every rule in order, then to syntax-error
                // processing and link storage, so anything a rule records in it is visible to the
                // later steps.
                VEPBRuleData data = new VEPBRuleData(contents, ast, request, componentData, systemTypes);

                int count = rules.Count;
				request.Setup.ProgressReporter.Secondary.Title = "PowerBuilder Code Rules Processing ...";
                request.Setup.ProgressReporter.Secondary.SetProgress(0, count);
               
                // Unlike the PL/SQL processor, the rules here run one after another on the calling
                // thread.
                foreach (VERule rule in rules)
                {
                    Stopwatch ruleWatch = new Stopwatch();
                    ruleWatch = Stopwatch.StartNew();
                    rule.Process(data);
                    // The time is added to request.RuleWiseProcessingTime, which lives on the
                    // request and so accumulates across every item processed with it.
                    ShowRuleProcessingInfo(request.RuleWiseProcessingTime, rule, ruleWatch);
                    request.Setup.ProgressReporter.Secondary.SetIncrease();
                    // Cancellation is checked after each rule, so the rule that was running
                    // completes and is timed and counted first.
                    request.Setup.TasksCancellationToken.ThrowIfCancellationRequested();
                }

                VESyntaxErrorsRulesManager.ProcessSyntaxErrors(VELanguage.PowerBuilder, data);

                // Links are stored only when component data exists and holds at least one link.
                if (data.ComponentData == null) return;
                if (data.ComponentData.ComponentLinks.Count == 0) return;
                VECodeRuleHelper.StoreCodeRulesLinks(request, data.ComponentData.ComponentLinks);
                data = null;
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(new Exception("PowerBuilderRulesProcessor.Start()", exception));
            }
        }

        public List<VEParserItemBase> ProcessGlobalRules(VEPowerBuilderGlobalRuleInput input, AnalyzeSetup setup)
        {
            List<VEParserItemBase> involvedItems = new List<VEParserItemBase>();

            try
            {
                if (input.IsNullOrEmpty())
                    return involvedItems;

                // Only the item count is checked here. GlobalProcess still receives the whole
                // input.
                VEDictionaryInCaseSensitive<VEPowerBuilderObjectItem> components = input.Items;

                if (components == null || components.Count == 0) return involvedItems;

                List<VERule> rules = VERulesCache.GetGlobalRulesByLanguage(VELanguage.PowerBuilder, setup);
                if (rules == null || rules.Count == 0) return involvedItems;

                int count = rules.Count;

                setup.ProgressReporter.Secondary.Title = "PowerBuilder Global Code Rules Processing ...";
                setup.ProgressReporter.Secondary.SetProgress(0, count);

                foreach (VERule rule in rules)
                {
                    setup.ProgressReporter.Secondary.SetIncrease();
                    setup.TasksCancellationToken.ThrowIfCancellationRequested();

                    ((IVEGlobalRule)rule).GlobalProcess(input);
                    involvedItems.Add(rule.RuleItem);
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(new Exception("PowerBuilderRulesProcessor.ProcessGlobalRules()", exception));
            }

            return involvedItems;
        }

        /// <summary>
        /// There is no emptiness check on the input, only on SetupInfo. Progress and cancellation
        /// both come from input.SetupInfo.
        /// </summary>
        public List<VEParserItemBase> ProcessGlobalRulesSingleProcessingPerAnalysis(VEPowerBuilderGlobalRuleInput input)
        {
            List<VEParserItemBase> involvedItems = new List<VEParserItemBase>();

            try
            {
                if (input.SetupInfo == null) return involvedItems;
                List<VERule> rules = VERulesCache.GetGlobalRulesSingleProcessingByLanguage(VELanguage.PowerBuilder, input.SetupInfo);
                if (rules == null || rules.Count == 0) return involvedItems;

                int count = rules.Count;

                input.SetupInfo.ProgressReporter.Secondary.Title = "PowerBuilder Global Code Rules Single Processing Per Analysis...";
                input.SetupInfo.ProgressReporter.Secondary.SetProgress(0, count);

                foreach (VERule rule in rules)
                {
                    input.SetupInfo.ProgressReporter.Secondary.SetIncrease();
                    input.SetupInfo.TasksCancellationToken.ThrowIfCancellationRequested();

                    ((IVEGlobalRuleSingleProcessing)rule).GlobalProcessPerAnalysis(input);
                    involvedItems.Add(rule.RuleItem);
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(new Exception("PowerBuilderRulesProcessor.ProcessGlobalRulesSingleProcessingPerAnalysis()", exception));
            }

            return involvedItems;
        }

        /// <summary>
        /// Uses the same single-processing rule list as the per-analysis method, but calls
        /// GlobalProcessForAllAnalysis on each rule.
        /// </summary>
        public List<VEParserItemBase> ProcessGlobalRulesSingleProcessingForAllAnalysis(VEPowerBuilderGlobalRuleInput input)
        {
            List<VEParserItemBase> involvedItems = new List<VEParserItemBase>();

            try
            {
                if (input.SetupInfo == null) return involvedItems;
                List<VERule> rules = VERulesCache.GetGlobalRulesSingleProcessingByLanguage(VELanguage.PowerBuilder, input.SetupInfo);
                if (rules == null || rules.Count == 0) return involvedItems;

                int count = rules.Count;

                input.SetupInfo.ProgressReporter.Secondary.Title = "PowerBuilder Global Code Rules Single Processing For All Analysis...";
                input.SetupInfo.ProgressReporter.Secondary.SetProgress(0, count);

                foreach (VERule rule in rules)
                {
                    input.SetupInfo.ProgressReporter.Secondary.SetIncrease();
                    input.SetupInfo.TasksCancellationToken.ThrowIfCancellationRequested();

                    ((IVEGlobalRuleSingleProcessing)rule).GlobalProcessForAllAnalysis(input);
                    involvedItems.Add(rule.RuleItem);
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(new Exception("PowerBuilderRulesProcessor.ProcessGlobalRulesSingleProcessingForAllAnalysis()", exception));
            }

            return involvedItems;
        }

        /// <summary>
        /// Stops the rule's watch and adds its elapsed time to that rule ID's running total,
        /// creating the entry on the first run. The watch must already be started.
        /// </summary>
        private static void ShowRuleProcessingInfo(Dictionary<string, VEDebugTimeSpan> ruleWiseProcessingTime, VERule rule, Stopwatch ruleWatch)
        {
            ruleWatch.Stop();
            VEDebugTimeSpan timeSpanObj;
            if (!ruleWiseProcessingTime.TryGetValue(rule.VERuleID, out timeSpanObj))
            {
                timeSpanObj = new VEDebugTimeSpan(ruleWatch.Elapsed);
                ruleWiseProcessingTime.Add(rule.VERuleID, timeSpanObj);
            }
            else
                timeSpanObj.TimeSpan = timeSpanObj.TimeSpan.Add(ruleWatch.Elapsed);
        }

        /// <summary>
        /// Finds the slowest rule, comparing each entry against the maximum passed in. The ref
        /// parameters carry the running maximum between calls. For example, a previous maximum of 5
        /// ms and entries of 3 ms and 8 ms leave 8 ms and that rule's ID.
        /// </summary>
        private static string ShowRulesProcessingInfo(VEPBCodeRuleRequest request, Dictionary<string, VEDebugTimeSpan> ruleWiseProcessingTime, ref string maxRuleId, ref TimeSpan maxRuleProcessing, Stopwatch rulesProcessingWatchByAst)
        {
            rulesProcessingWatchByAst.Stop();
            string maxRuleMessage;
            VEDebugTimeSpan debugTimeSpanObject = new VEDebugTimeSpan(rulesProcessingWatchByAst.Elapsed);

            foreach (KeyValuePair<string, VEDebugTimeSpan> pair in ruleWiseProcessingTime)
            {
                // The comparison is strict, so a later rule with an equal time does not replace
                // the current maximum.
                if (maxRuleProcessing.TotalMilliseconds < pair.Value.TimeSpan.TotalMilliseconds)
                {
                    maxRuleId = pair.Key;
                    maxRuleProcessing = pair.Value.TimeSpan;
                }
            }

            maxRuleMessage = String.Format("PowerBuilder [RuleId:{0}] Rule Took Maximum Processing Time : {1}", maxRuleId, maxRuleProcessing.ToString());
            Trace.WriteLine(maxRuleMessage);
            return maxRuleMessage;
        }
    }
}
