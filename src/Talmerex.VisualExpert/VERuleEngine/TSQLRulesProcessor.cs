/*
 * Runs the SQL Server code rules over every stored rule AST, groups the rule failures by source
 * item and turns them into code rule links; it also runs the two kinds of SQL Server global rules
 * over a list of parsed items. In Start, each AST is read in turn and its source text is fetched
 * once. All rules then run on that AST in parallel, each with its own VERuleData, and failures and
 * per-rule timings go into shared collections under one lock. After the parallel loop returns, the
 * batch is merged into the per-source dictionary. Every public method catches all exceptions,
 * cancellation included, and traces them instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.VERuleEngine.Debug;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class TSQLRulesProcessor
    {
        /// <summary>
        /// Returns without any work when data is null, no SQL Server rules are cached, or the AST
        /// list is null. An empty but non-null AST list still runs the syntax error step and link
        /// creation, with an empty result dictionary.
        /// </summary>
        public void Start(SqlServerParserGlobalData data, AnalyzeSetup setup)
        {
            try
            {
                if (data == null)
                {
                    return;
                }

                var rulesList = VERulesCache.GetRulesByLanguage(VELanguage.SqlServer, setup);

                if (rulesList == null || rulesList.Count == 0)
                {
                    return;
                }

                var astsList = VECodeRulesRecorder.GetASTsList(setup, VELanguage.SqlServer);

                if (astsList == null)
                {
                    return;
                }

                string methodDebugTime;

                // The first timing table is keyed by SourceCodeExtractedId and summed per AST. The
                // second is keyed by VERuleID and summed over every AST the rule ran on.
                var ruleProcessingTime = new Dictionary<int, VEDebugTimeSpan>();
                var ruleWiseProcessingTime = new Dictionary<string, VEDebugTimeSpan>();

                var overallRuleProcessingTime = new Stopwatch();
                var sqlServerCodeRuleTotalProcessingTime = new Stopwatch();

                overallRuleProcessingTime = Stopwatch.StartNew();
                sqlServerCodeRuleTotalProcessingTime = Stopwatch.StartNew();
                
                // One progress step per rule per AST: 10 ASTs and 25 rules give 250 steps, and
                // each parallel rule invocation advances one step.
                var totalCount = astsList.Count * rulesList.Count;
                var errorsCount = 0;

                setup.ProgressReporter.Secondary.Title = "TSQL Code Rules Processing ...";
                setup.ProgressReporter.Secondary.SetProgress(0, totalCount);

                // Groups failures by the SourceCodeExtractedId carried by each SearchMatch. It is
                // written only on the calling thread after a parallel loop has returned, so it
                // needs no lock.
                var resultsPerSourceCodeItemId = new Dictionary<int, List<SearchMatch>>();
                // Guards batchResults and ruleWiseProcessingTime, the two plain collections
                // written by the parallel rule workers.
                object ruleLock = new object();

                foreach (var astPath in astsList)
                {
                    // An AST that cannot be read yields null and is skipped, so none of its rule
                    // steps advance the progress.
                    var astBuilder = VECodeRulesRecorder.ReadRuleAST(astPath);

                    if (astBuilder == null)
                    {
                        continue;
                    }

                    var astBuilderManaged = new KeyValuePair<int, GrammarRuleASTBuilder>(astBuilder.SourceCodeExtractedId, astBuilder);

                    // Cancellation throws here and the outer catch traces it, so the ASTs are not
                    // removed and no links are created.
                    setup.TasksCancellationToken.ThrowIfCancellationRequested();

                    var localRuleProcessingTime = new Stopwatch();
                    localRuleProcessingTime = Stopwatch.StartNew();

                    // The source text is fetched once per AST, and the same string is given to
                    // every rule in the batch.
                    string contents = VERuleManager.GetSourceCode(setup, VELanguage.SqlServer, astBuilderManaged.Key);

                    var batchResults = new List<SearchMatch>();

                    // Blocks until every rule has run on this AST. Rules run concurrently, so
                    // failures are appended to batchResults in no fixed order.
                    var parallelResult = System.Threading.Tasks.Parallel.ForEach(rulesList, rule =>
                    {
                        setup.ProgressReporter.Secondary.Title = $"TSQL Code Rules Processing ... [{setup.ProgressReporter.Secondary.CurrentStep} of {totalCount}]";

                        setup.ProgressReporter.Secondary.SetIncrease();
                        // Cancellation inside a worker makes ForEach throw, which ends Start
                        // through the outer catch.
                        setup.TasksCancellationToken.ThrowIfCancellationRequested();

                        var ruleExecutionTime = new Stopwatch();
                        ruleExecutionTime = Stopwatch.StartNew();

                        // Each rule invocation gets a fresh VERuleData, so the FailResults of
                        // concurrent rules do not mix.
                        var ruleData = new VERuleData(contents, astBuilderManaged.Value, astBuilderManaged.Key, data);
                        
                        rule.Process(ruleData);

                        lock (ruleLock)
                        {
                            if (ruleData.FailResults.Count > 0)
                            {
                                batchResults.AddRange(ruleData.FailResults);
                            }

                            // The stopwatch stops only after the lock is taken and the results are
                            // copied, so a rule's time includes any wait for the lock.
                            ruleExecutionTime.Stop();

                            // The first run of a rule creates its entry and later runs add to it:
                            // 3 ms on one AST and 5 ms on another give 8 ms for that VERuleID.
                            if (!ruleWiseProcessingTime.TryGetValue(rule.VERuleID, out var vEDebugTimeSpan))
                            {
                                vEDebugTimeSpan = new VEDebugTimeSpan(ruleExecutionTime.Elapsed);
                                ruleWiseProcessingTime.Add(rule.VERuleID, vEDebugTimeSpan);
                            }
                            else
                            {
                                vEDebugTimeSpan.TimeSpan = vEDebugTimeSpan.TimeSpan.Add(ruleExecutionTime.Elapsed);
                            }
                        }
                    });

                    localRuleProcessingTime.Stop();

                    // ASTs that share a SourceCodeExtractedId accumulate into one entry.
                    if (!ruleProcessingTime.TryGetValue(astBuilderManaged.Key, out var ruleProcessingTimeItem))
                    {
                        ruleProcessingTimeItem = new VEDebugTimeSpan(localRuleProcessingTime.Elapsed);
                        ruleProcessingTime.Add(astBuilderManaged.Key, ruleProcessingTimeItem);
                    }
                    else
                    {
                        ruleProcessingTimeItem.TimeSpan = ruleProcessingTimeItem.TimeSpan.Add(localRuleProcessingTime.Elapsed);
                    }

                    // IsCompleted is true when the loop was not stopped early. The batch is merged
                    // one match at a time, and each source id's list is created on first use.
                    if (parallelResult.IsCompleted && batchResults.Count > 0)
                    {
                        foreach (var failResult in batchResults)
                        {
                            if (!resultsPerSourceCodeItemId.TryGetValue(failResult.SourceCodeExtractedId, out var searchMatches))
                            {
                                searchMatches = new List<SearchMatch>();
                                resultsPerSourceCodeItemId.Add(failResult.SourceCodeExtractedId, searchMatches);
                            }

                            searchMatches.Add(failResult);
                        }
                        // errorsCount totals the rule failures over all ASTs and is later passed
                        // to CreateCodeRuleLinks.
                        errorsCount += batchResults.Count;
                    }
                }

                var sqlServerSyntaxErrorsCount = 0;
                // Syntax errors are processed with the same grouped dictionary, and their count is
                // added to the rule failure total.
                VESyntaxErrorsRulesManager.ProcessSyntaxErrors(VELanguage.SqlServer, resultsPerSourceCodeItemId, out sqlServerSyntaxErrorsCount);
                errorsCount += sqlServerSyntaxErrorsCount;

                // The stored ASTs are removed only after every AST has been processed.
                VECodeRulesRecorder.RemoveASTs(setup, VELanguage.SqlServer);

                // Stopped before link creation, which is timed on its own; the overall stopwatch
                // keeps running through link creation.
                sqlServerCodeRuleTotalProcessingTime.Stop();

                var fileBlocksCache = VECodeRuleHelper.GetTSFiles(setup.AnalyzeRootBase);
                var sqlServerCodeRuleCreateLinksProcessingTime = new Stopwatch();

                sqlServerCodeRuleCreateLinksProcessingTime = Stopwatch.StartNew();
                VECodeRuleHelper.CreateCodeRuleLinks(setup, errorsCount, resultsPerSourceCodeItemId, data, fileBlocksCache, true);
                sqlServerCodeRuleCreateLinksProcessingTime.Stop();

                methodDebugTime = string.Format("TSQL CreateCodeRuleLinks Processing Time : {0}",
                  sqlServerCodeRuleCreateLinksProcessingTime.Elapsed.ToString());
                Trace.WriteLine(methodDebugTime);

                if (VEDebugConfig.IsDebugMode)
                {
                    // Debug mode traces the per-rule totals slowest first.
                    var ruleWiseProcessingTimeOrdered = ruleWiseProcessingTime.OrderByDescending(x => x.Value.TimeSpan);
                
                    foreach (var ruleProcessingTimeItem in ruleWiseProcessingTimeOrdered)
                    {
                        methodDebugTime = "TSQL [RuleId:" + ruleProcessingTimeItem.Key + "] Rule Took Processing Time  : " + ruleProcessingTimeItem.Value.TimeSpan.ToString();
                        Trace.WriteLine(methodDebugTime);
                    }
                }
                
                overallRuleProcessingTime.Stop();

                {
                    var titleDebug = "TSQL Code Rules Processing Total Time";
                    methodDebugTime = titleDebug + " : " + overallRuleProcessingTime.Elapsed.ToString();
                    Trace.WriteLine(methodDebugTime);

                    // Only in debug mode is the total also sent to the progress reporter as
                    // important information.
                    if (VEDebugConfig.IsDebugMode)
                    {
                        var progressInfos = new VEProgressInformation()
                        {
                            Title = titleDebug,
                            Message = methodDebugTime,
                            Duration = overallRuleProcessingTime.Elapsed.ToString(),
                            IsImportant = true
                        };
                        setup.ProgressReporter.AddInfo(progressInfos);
                    }
                }
            }
            catch (Exception exception)
            {
                // The error is wrapped with the method name, traced and not rethrown, so a failure
                // or cancellation anywhere still lets Start return normally.
                VETraceHelper.WriteException(new Exception("TSQLRulesProcessor.Start()", exception));
            }
        }

        /// <summary>
        /// Runs each cached SQL Server global rule once over the whole input, in cache order. Null
        /// or empty input, or an empty rule cache, gives an empty list. The cast to IVEGlobalRule
        /// throws for a rule that does not implement it, and the catch then returns the items
        /// gathered so far.
        /// </summary>
        public List<VEParserItemBase> ProcessGlobalRules(VETSQLGlobalRuleInput input, AnalyzeSetup setup)
        {
            var errors = new List<VEParserItemBase>();

            try
            {
                if (input.IsNullOrEmpty())
                {
                    return errors;
                }
                var rulesList = VERulesCache.GetGlobalRulesByLanguage(VELanguage.SqlServer, setup);

                if (rulesList == null || rulesList.Count == 0)
                {
                    return errors;
                }

                var rulesListTotalCount = rulesList.Count;

                setup.ProgressReporter.Secondary.Title = "TSQL Global Code Rules Processing ...";
                setup.ProgressReporter.Secondary.SetProgress(0, rulesListTotalCount);

                foreach (VERule rule in rulesList)
                {
                    setup.ProgressReporter.Secondary.SetIncrease();
                    setup.TasksCancellationToken.ThrowIfCancellationRequested();

                    ((IVEGlobalRule)rule).GlobalProcess(input);
                    // The RuleItem is added for every rule that completes, so the list length
                    // equals the number of rules that ran.
                    errors.Add(rule.RuleItem);
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(new Exception("TSQLRulesProcessor.ProcessGlobalRules()", exception));
            }
            return errors;
        }

        /// <summary>
        /// Same flow as ProcessGlobalRules, but the rules come from the single-processing cache and
        /// each one runs through GlobalProcessPerAnalysis. A failure or cancellation returns the
        /// RuleItems gathered before it.
        /// </summary>
        public List<VEParserItemBase> ProcessGlobalRulesSingleProcessing(VETSQLGlobalRuleInput input, AnalyzeSetup setup)
        {
            var errors = new List<VEParserItemBase>();

            try
            {
                if (input.IsNullOrEmpty())
                {
                    return errors;
                }

                var rulesList = VERulesCache.GetGlobalRulesSingleProcessingByLanguage(VELanguage.SqlServer, setup);

                if (rulesList == null || rulesList.Count == 0)
                {
                    return errors;
                }

                var rulesListTotalCount = rulesList.Count;

                setup.ProgressReporter.Secondary.Title = "TSQL Global Code Rules Single Processing ...";
                setup.ProgressReporter.Secondary.SetProgress(0, rulesListTotalCount);

                foreach (VERule rule in rulesList)
                {
                    setup.ProgressReporter.Secondary.SetIncrease();
                    setup.TasksCancellationToken.ThrowIfCancellationRequested();

                    ((IVEGlobalRuleSingleProcessing)rule).GlobalProcessPerAnalysis(input);
                    errors.Add(rule.RuleItem);
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(new Exception("TSQLRulesProcessor.ProcessGlobalRulesSingleProcessing()", exception));
            }
            return errors;
        }
    }
}
