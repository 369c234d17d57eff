/*
 * Detects PowerBuilder external function declarations that bind to console or debugger output
 * routines in kernel32.dll. Process runs in two passes over one source file. The first walks the
 * parse tree recursively and collects the span of every matching call statement into a dictionary.
 * The second maps each span to its enclosing item and adds a code-rule link to the component's
 * link list. SetComponentData must run before the second pass, because it reads ContainerFinder
 * and ComponentLinks from ComponentData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPBRule5 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "Debug console logging should not be enabled in production";
            }
        }

        public VEPBRule5()
            : this(VERuleType.Bug, VERuleImpactLevel.Major, VELanguage.PowerBuilder, true)
        {
            this.RemediationCost = 1;
        }

        public VEPBRule5(VERuleType cateotry, VERuleImpactLevel impactLevel,
                                            VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text,
                                            bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
          
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var result = base.Doc_GetNonCompliantCode();

            result.Add(
@"FUNCTION longptr GetStdHandle(long nStdHandle) &
    LIBRARY ""kernel32.dll""

FUNCTION long WriteConsoleW(longptr hConsoleOutput, &
    string lpBuffer, ulong nNumberOfCharsToWrite, &
    REF ulong lpNumberOfCharsWritten, longptr lpReserved) &
    LIBRARY ""kernel32.dll""

//Example event script:

longptr llp_stdout
longptr llp_reserved = 0
ulong lul_written
ulong lul_count
long ll_result
string ls_debug_message

ls_debug_message = ""DEBUG: entered the save handler.~r~n""
llp_stdout = GetStdHandle(-11)

IF llp_stdout <> 0 AND llp_stdout <> -1 THEN
    lul_count = Len(ls_debug_message)
    ll_result = WriteConsoleW(llp_stdout, ls_debug_message, &   <span style=""color:#FF0000"";><b>//Non compliant code</b></span>
        lul_count, lul_written, llp_reserved)
END IF"
                );
            return result;
        }
        public override List<string> Doc_GetCompliantCode()
        {
            var result = base.Doc_GetCompliantCode();

            result.Add(
@"//`of_is_enabled(string level)` returns Boolean.
//`of_write(string level, string event_id, string message)` records a structured event.

// Preserve the useful operational event without temporary tracing.
inv_logger.of_write(""INFO"", ""SAVE_COMPLETED"", ""Save completed."")

//## Compliant controlled diagnostic output ## 

IF inv_logger.of_is_enabled(""DEBUG"") THEN
    inv_logger.of_write(""DEBUG"", ""SAVE_HANDLER_ENTERED"", &
        ""Entered the save handler."")
END IF"
            );
            return result;
        }
        public override void Process(VERuleData data)
        {
            // The `as` cast yields null for non-PB data; FindConsoleLogging starts with
            // IsNullOrDataWindow, so that check is also where a null cast result would meet its
            // first test.
            FindConsoleLogging(data as VEPBRuleData);
        }

        private void FindConsoleLogging(VEPBRuleData data)
        {
            // DataWindow sources and empty parse trees are skipped before any component data is
            // built.
            if (data.IsNullOrDataWindow())
                return;

            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            // Component data is created lazily, so rules that run later on the same data reuse it.
            if (data.ComponentData == null)
                data.SetComponentData();


            // Keyed by a SearchMatch built from rule id and the call statement's start and stop
            // offsets, so a declaration reached twice is recorded once.
            var failResults = new Dictionary<SearchMatch, SearchMatch>();

            FindConsoleLoggingInternal(data, data.ASTBuilder.Root, failResults);

            FindConsoleLoggingInternal(data, failResults);
        }


        /// <summary>
        /// Depth-first walk: each node is tested, and then all its children are visited whether or
        /// not it matched, so nested declarations are still found.
        /// </summary>
        private void FindConsoleLoggingInternal(VEPBRuleData data, RuleSet rule, Dictionary<SearchMatch, SearchMatch> failResults)
        {
            if ((int)VEParserProceduralV2Parser.RULE_anon_function == rule.RuleId && rule.Children.Count > 0)
            {
                // Only the first callStmt child is used; its source text is taken as the declared
                // function name.
                var callStmtNode = rule.Children.FirstOrDefault(c => c.RuleId == (int)VEParserProceduralV2Parser.RULE_callStmt);

                if (callStmtNode != null)
                {
                    // A missing token gives -1 for that offset; GetContent then gets an invalid
                    // range, and the empty-string check below is what stops the test in that case.
                    var stopIndex = callStmtNode.EndToken != null ? callStmtNode.EndToken.StopIndex : -1;
                    var startIndex = callStmtNode.StartToken != null ? callStmtNode.StartToken.StartIndex : -1;

                    var calledFunctionName = VECodeRuleHelper.GetContent(startIndex, stopIndex, data.Contents, true);
                    var postfixExprNodes = rule.Children.Where(c => c.RuleId == (int)VEParserProceduralV2Parser.RULE_postfixExpr).ToList();
                    if (!string.IsNullOrEmpty(calledFunctionName) && postfixExprNodes != null && postfixExprNodes.Count > 0)
                    {
                        var isWindowProcedure = false;
                        var isLibraryOfKERNEL32 = false;
                        // SetLinkLocationInfo gives the location of the whole declaration node;
                        // its start and end are overwritten below with the call statement's span.
                        var res = rule.SetLinkLocationInfo();
                        var postCount = postfixExprNodes.Count;
                        var endIndex = postfixExprNodes[0].GetEndIndex();

                        // The first postfixExpr text must equal "kernel32.dll" with case ignored;
                        // other libraries never reach the name check.
                        var postfixExprName1 = VECodeRuleHelper.GetContent(postfixExprNodes[0].GetStartIndex(), endIndex, data.Contents, true);
                        if (!string.IsNullOrEmpty(postfixExprName1) && string.Equals("kernel32.dll", postfixExprName1, StringComparison.OrdinalIgnoreCase))
                            isLibraryOfKERNEL32 = true;

                        //check the name of external procedure
                        if (isLibraryOfKERNEL32)
                        {
                            //behaviors of the statements
                            if (postCount == 1)
                            {
                                if (string.Equals("WriteConsoleW", calledFunctionName, StringComparison.OrdinalIgnoreCase) ||
                                     string.Equals("OutputDebugStringA", calledFunctionName, StringComparison.OrdinalIgnoreCase))
                                    isWindowProcedure = true;
                            }
                            else
                            {
                                endIndex = postfixExprNodes[1].GetEndIndex();

                                var postfixExprName2 = VECodeRuleHelper.GetContent(postfixExprNodes[1].GetStartIndex(), endIndex, data.Contents, true);
                                if (!string.IsNullOrEmpty(postfixExprName2))
                                {
                                    if (string.Equals("WriteConsoleW", postfixExprName2, StringComparison.OrdinalIgnoreCase) ||
                                        string.Equals("OutputDebugStringA", postfixExprName2, StringComparison.OrdinalIgnoreCase))
                                        isWindowProcedure = true;
                                }
                            }


                            //failed 
                            if (isWindowProcedure)
                            {
                                // The reported location is narrowed to the call statement, so the
                                // same span serves both as the dictionary key and as the link's
                                // location.
                                var key = new SearchMatch(VERuleID, startIndex, stopIndex);
                                res.StartIndex = startIndex;
                                res.EndIndex = stopIndex;
                                if (!failResults.ContainsKey(key))
                                    failResults.Add(key, new SearchMatch(VERuleID, res, data.SourceCodeExtractedId));
                            }
                        }
                    }
                }
            }

            foreach (var child in rule.Children)
            {
                FindConsoleLoggingInternal(data, child, failResults);
            }
        }

        /// <summary>
        /// Second pass: it needs at least one match and a current component with items, otherwise
        /// it adds nothing.
        /// </summary>
        private void FindConsoleLoggingInternal(VEPBRuleData data, Dictionary<SearchMatch, SearchMatch> failResults)
        {
            var componentData = data.ComponentData;
            if (failResults.Count == 0 || componentData == null || componentData.CurrentComponent == null || componentData.CurrentComponent.Items == null)
                return;
            // When the rule has no item of its own, the "powerobject" system type becomes the link
            // destination; if that lookup fails, no link is added at all.
            var ruleItem = this.RuleItem;
            if (ruleItem == null)
                ruleItem = data.PBSystemTypes["powerobject"];
            var systemPowerObjectItem = ruleItem;

            foreach (var kp in failResults)
            {
                // The match key, which carries the call statement's offsets, is used to find the
                // container item; matches with no container are dropped.
                var parentAuteurItem = data.ComponentData.ContainerFinder.FindItem(kp.Key);
                if (parentAuteurItem != null && systemPowerObjectItem != null)
                {
                    // The key is "<container name>_<rule id>", so several matches in one container
                    // share a key string but still each add their own link.
                    var key = parentAuteurItem.Name + "_" + this.VERuleID;
                    var link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, parentAuteurItem, key) as VEPowerBuilderLink;
                    // The location comes from the stored value, which carries the narrowed span
                    // and the source id, not from the container item.
                    kp.Value.CopyLocationInfoTo(link);
                    link.Destination = systemPowerObjectItem;
                    link.TypeOfLink = VELinkType.CodeRule;
                    data.ComponentData.ComponentLinks.Add(link);
                }
            }
        }
    }
}
