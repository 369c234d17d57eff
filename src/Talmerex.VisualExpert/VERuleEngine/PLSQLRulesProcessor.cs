/*
 * Runs the PL/SQL code rules against every stored rule AST, collects the matches that fail, and
 * turns them into code-rule links. Start reads the list of AST files and takes them one at a time:
 * it loads the source text, runs all cached rules against it in parallel, merges their failures
 * under a lock and groups them by source id. After the loop it adds syntax errors, deletes the AST
 * files and builds links from the grouped results. ProcessGlobalRules and
 * ProcessGlobalRulesSingleProcessing run each global rule once over a whole input, in order, and
 * return each rule's RuleItem. All three methods trace exceptions, cancellation included, instead
 * of rethrowing them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Talmerex.VisualExpert.VERuleEngine.Debug;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class PLSQLRulesProcessor
    {
        public void Start(PlSqlParserGlobalData data, AnalyzeSetup setup)
        {
            try
            {
                if (data == null) return;

                // If there are no rules, Start returns before the progress bar is touched and
                // before any AST file is removed.
                List<VERule> rules = VERulesCache.GetRulesByLanguage(VELanguage.Pl_Sql, setup);
                if (rules == null || rules.Count == 0) return;

                // Only a null list stops here. An empty list skips the loop, but syntax-error
                // processing, AST removal and link creation still run on an empty dictionary.
                List<string> rulesFilesInVE_CODE_RULES = VECodeRulesRecorder.GetASTsList(setup, VELanguage.Pl_Sql);
                if (rulesFilesInVE_CODE_RULES == null) return;

                Stopwatch codeRuleProcessingWatch = new Stopwatch();
                Stopwatch rulesProcessingWatch = new Stopwatch();
                Dictionary<int, VEDebugTimeSpan> rulesProcessingWatchByAst = new Dictionary<int, VEDebugTimeSpan>();
                Dictionary<string, VEDebugTimeSpan> ruleWiseProcessingTime = new Dictionary<string, VEDebugTimeSpan>();
                string maxRuleMessage;

                codeRuleProcessingWatch = Stopwatch.StartNew();
                rulesProcessingWatch = Stopwatch.StartNew();

                // This is one progress step per rule per AST. For example, 4 AST files and 10
                // rules give 40 steps. An AST that fails to read is skipped without its steps
                // being counted.
                int totalCount = rulesFilesInVE_CODE_RULES.Count * rules.Count;
                int totalFailResult = 0;
                setup.ProgressReporter.Secondary.Title = "PLSQL Code Rules Processing ...";
                setup.ProgressReporter.Secondary.SetProgress(0, totalCount);
                // Maps a SourceCodeExtractedId to all failing matches for it across every AST.
                // Only the main thread writes to it, after each parallel loop has finished.
                Dictionary<int, List<SearchMatch>> allFrontFailResults = new Dictionary<int, List<SearchMatch>>();
                // The parallel rule bodies share this lock to guard FailResults and
                // ruleWiseProcessingTime, because List and Dictionary do not support concurrent
                // writers.
                object ruleLock = new object();

                foreach (string ruleFileInVE_CODE_RULES in rulesFilesInVE_CODE_RULES)
                {
                    GrammarRuleASTBuilder ast = VECodeRulesRecorder.ReadRuleAST(ruleFileInVE_CODE_RULES);
                    if (ast == null) continue;
                    // The key is the AST's SourceCodeExtractedId. It selects the source text and
                    // is the timing key for this AST.
                    var astBuilder = new KeyValuePair<int, GrammarRuleASTBuilder>(ast.SourceCodeExtractedId, ast);

                    setup.TasksCancellationToken.ThrowIfCancellationRequested();
                    Stopwatch ruleWatch = new Stopwatch();
                    ruleWatch = Stopwatch.StartNew();
                    // The source is loaded once per AST, and every rule body for this AST gets the
                    // same string.
                    string contents = VERuleManager.GetSourceCode(setup, VELanguage.Pl_Sql, astBuilder.Key);

                    // A fresh list is created for each AST, so failures are grouped per AST before
                    // they are merged into allFrontFailResults.
                    List<SearchMatch> FailResults = new List<SearchMatch>();
                    // The rules run concurrently on this AST. The progress title and SetIncrease
                    // are called from the worker threads without the lock.
                    var rslt = Parallel.ForEach(rules, rule =>
                    {
                        setup.ProgressReporter.Secondary.Title = String.Format("PLSQL Code Rules Processing ... [{0} of {1}]",
                        setup.ProgressReporter.Secondary.CurrentStep, totalCount);
                        setup.ProgressReporter.Secondary.SetIncrease();
                        // A cancellation thrown here leaves Parallel.ForEach as an exception and
                        // reaches the outer catch. AST removal, syntax-error processing and link
                        // creation are then skipped.
                        setup.TasksCancellationToken.ThrowIfCancellationRequested();

                        Stopwatch rulewiseWatch = new Stopwatch();
                        rulewiseWatch = Stopwatch.StartNew();

                        // Each rule gets its own VERuleData, so its FailResults holds only that
                        // rule's matches for this AST.
                        VERuleData datas = new VERuleData(contents, astBuilder.Value, astBuilder.Key, data);
                        rule.Process(datas);

                        lock (ruleLock)
                        {
                            if (datas.FailResults.Count > 0)
                            {
                                FailResults.AddRange(datas.FailResults);
                            }

                            // The watch is stopped only after the lock is taken, so the measured
                            // time includes any wait for the lock.
                            rulewiseWatch.Stop();
                            VEDebugTimeSpan timeSpanObj;
                            // Times add up per rule ID across ASTs. A rule taking 2 ms on one AST
                            // and 3 ms on the next ends at 5 ms.
                            if (!ruleWiseProcessingTime.TryGetValue(rule.VERuleID, out timeSpanObj))
                            {
                                timeSpanObj = new VEDebugTimeSpan(rulewiseWatch.Elapsed);
                                ruleWiseProcessingTime.Add(rule.VERuleID, timeSpanObj);
                            }
                            else
                                timeSpanObj.TimeSpan = timeSpanObj.TimeSpan.Add(rulewiseWatch.Elapsed);
                        }
                    });

                    // The per-AST time covers source loading plus the whole parallel loop.
                    ruleWatch.Stop();
                    VEDebugTimeSpan debugTimeSpanObject;
                    if (!rulesProcessingWatchByAst.TryGetValue(astBuilder.Key, out debugTimeSpanObject))
                    {
                        debugTimeSpanObject = new VEDebugTimeSpan(ruleWatch.Elapsed);
                        rulesProcessingWatchByAst.Add(astBuilder.Key, debugTimeSpanObject);
                    }
                    else
                        debugTimeSpanObject.TimeSpan = debugTimeSpanObject.TimeSpan.Add(ruleWatch.Elapsed);

                    // IsCompleted is false only when a body calls Break or Stop. The body above
                    // calls neither, so any failure leaves the loop by throwing.
                    if (rslt.IsCompleted && FailResults.Count > 0)
                    {
                        //Allows to have FailResults indexed by SourceCodeExtractedId
                        foreach (SearchMatch vesm in FailResults)
                        {
                            List<SearchMatch> frontResults;

                            // Matches are grouped by their own SourceCodeExtractedId rather than
                            // by the AST key. A match whose id is 7, found while processing AST 3,
                            // is therefore filed under 7.
                            if (!allFrontFailResults.TryGetValue(vesm.SourceCodeExtractedId, out frontResults))
                            {
                                frontResults = new List<SearchMatch>();
                                allFrontFailResults.Add(vesm.SourceCodeExtractedId, frontResults);
                            }

                            frontResults.Add(vesm);
                        }

                        // The total counts every failing match, with duplicates across rules
                        // counted separately.
                        totalFailResult += FailResults.Count;
                    }
                }

                int syntaxErrors = 0;
                // Syntax errors are added into the same grouped dictionary, and their count is
                // returned through the out parameter so it can join the total.
                VESyntaxErrorsRulesManager.ProcessSyntaxErrors(VELanguage.Pl_Sql, allFrontFailResults, out syntaxErrors);
                totalFailResult += syntaxErrors;

                //Remove the ASTs files.
                VECodeRulesRecorder.RemoveASTs(setup, VELanguage.Pl_Sql);

                // The rules-processing time runs from the start through AST removal.
                rulesProcessingWatch.Stop();

                Dictionary<int, VEParserItemBase> allSourceCodeDetail = data.AllSourceCodeFileItems;
                var codeRuleCrProcessingWatch = new Stopwatch();
                codeRuleCrProcessingWatch = Stopwatch.StartNew();
                // Links are built from all grouped failures. The count passed in includes the
                // syntax errors.
                VECodeRuleHelper.CreateCodeRuleLinks(setup, totalFailResult, allFrontFailResults, data, true);
                codeRuleCrProcessingWatch.Stop();

                string createCrLinkMsg = "PLSQL CreateCodeRuleLinks Processing Time " + " : " + codeRuleCrProcessingWatch.Elapsed.ToString();
                Trace.WriteLine(createCrLinkMsg);

                if (VEDebugConfig.IsDebugMode)
                {
                    // In debug mode, each rule's total time is traced, slowest first.
                    var dictOrderByDescnt = from x in ruleWiseProcessingTime orderby x.Value.TimeSpan descending select x;
                    foreach (KeyValuePair<string, VEDebugTimeSpan> pair in dictOrderByDescnt)
                    {
                        maxRuleMessage = "PLSQL [RuleId:" + pair.Key + "] Rule Took Processing Time  : " + pair.Value.TimeSpan.ToString();
                        Trace.WriteLine(maxRuleMessage);
                    }
                }

                // The overall time also covers link creation and the debug tracing.
                codeRuleProcessingWatch.Stop();

                var message1 = "PLSQL Code Rules Processing Total Time " + " : " + codeRuleProcessingWatch.Elapsed.ToString();
                Trace.WriteLine(message1);

                if (VEDebugConfig.IsDebugMode)
                {
                    // In debug mode, the overall time is also pushed to the progress reporter as
                    // important information.
                    var info = new VEProgressInformation
                    {
                        Title = "PLSQL Code Rules Processing Total Time ",
                        Message = message1,
                        Duration = codeRuleProcessingWatch.Elapsed.ToString(),
                        IsImportant = true
                    };
                    setup.ProgressReporter.AddInfo(info);
                }
            }
            catch (Exception exception)
            {
                // The exception is wrapped with the method name and traced, not rethrown, so the
                // caller cannot tell a failure or a cancellation from normal completion.
                VETraceHelper.WriteException(new Exception("PLSQLRulesProcessor.Start()", exception));
            }
        }

        /// <summary>
        /// Runs each global PL/SQL rule once over the whole input, in order. Each cached rule is
        /// cast to IVEGlobalRule, so a rule that does not implement it throws InvalidCastException,
        /// which the catch handles.
        /// </summary>
        public List<VEParserItemBase> ProcessGlobalRules(VEPLSQLGlobalRuleInput input, AnalyzeSetup setup)
        {
            List<VEParserItemBase> involvedItems = new List<VEParserItemBase>();

            try
            {
                if (input.IsNullOrEmpty())
                    return involvedItems;

                List<VERule> rules = VERulesCache.GetGlobalRulesByLanguage(VELanguage.Pl_Sql, setup);
                if (rules == null || rules.Count == 0) return involvedItems;

                int count = rules.Count;

                setup.ProgressReporter.Secondary.Title = "PLSQL Global Code Rules Processing ...";
                setup.ProgressReporter.Secondary.SetProgress(0, count);

                foreach (VERule rule in rules)
                {
                    setup.ProgressReporter.Secondary.SetIncrease();
                    setup.TasksCancellationToken.ThrowIfCancellationRequested();

                    ((IVEGlobalRule)rule).GlobalProcess(input);
                    // The RuleItem is added only after GlobalProcess returns, so after an
                    // exception the list holds only the rules that finished.
                    involvedItems.Add(rule.RuleItem);
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(new Exception("PLSQLRulesProcessor.ProcessGlobalRules()", exception));
            }

            return involvedItems;
        }

        /// <summary>
        /// Works the same way as ProcessGlobalRules, but uses the single-processing rule list and
        /// calls GlobalProcessPerAnalysis on each rule.
        /// </summary>
        public List<VEParserItemBase> ProcessGlobalRulesSingleProcessing(VEPLSQLGlobalRuleInput input, AnalyzeSetup setup)
        {
            List<VEParserItemBase> involvedItems = new List<VEParserItemBase>();

            try
            {
                if (input.IsNullOrEmpty())
                    return involvedItems;

                List<VERule> rules = VERulesCache.GetGlobalRulesSingleProcessingByLanguage(VELanguage.Pl_Sql, setup);
                if (rules == null || rules.Count == 0) return involvedItems;

                int count = rules.Count;

                setup.ProgressReporter.Secondary.Title = "PLSQL Global Code Rules Single Processing ...";
                setup.ProgressReporter.Secondary.SetProgress(0, count);

                foreach (VERule rule in rules)
                {
                    setup.ProgressReporter.Secondary.SetIncrease();
                    setup.TasksCancellationToken.ThrowIfCancellationRequested();

                    ((IVEGlobalRuleSingleProcessing)rule).GlobalProcessPerAnalysis(input);
                    involvedItems.Add(rule.RuleItem);
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(new Exception("PLSQLRulesProcessor.ProcessGlobalRulesSingleProcessing()", exception));
            }

            return involvedItems;
        }
    }
}
