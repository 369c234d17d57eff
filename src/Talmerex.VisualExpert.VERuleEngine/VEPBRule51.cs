/*
 * Flags PowerBuilder expressions wrapped in a redundant extra pair of parentheses. It uses the
 * regex-based matching of its base class: the default constructor supplies one pattern, and the
 * base exposes compiled patterns as RegularExpressions. The first pass walks every expr node in
 * the parse tree, tests its source text against each pattern, and collects matches. The second
 * pass resolves each match to a containing item, falling back to the current component item, and
 * adds a code-rule link to the component's links.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPBRule51 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "Redundant pairs of parentheses should be removed";
            }
        }

        public VEPBRule51()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.PowerBuilder, true, VEMatchType.Regex, true, new List<string>() { @"^[(]*(\(\(.*\))[)]$"})
        {
            this.TechDebt = 1;
        }

        public VEPBRule51(VERuleType cateotry, VERuleImpactLevel impactLevel,
                                            VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text,
                                            bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
          
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var result = base.Doc_GetNonCompliantCode();

            result.Add(

@"function string TestFunctionCall (string cnt)

int @count  = ((3 + 1)); <span style=""color:#FF0000"";><b>//Non compliant code</b></span>

int x;
int y;

IF (x > 0) AND ((x+y > 0))  THEN <span style=""color:#FF0000"";><b>//Non compliant code</b></span>
	messagebox('Success','(x > 0) AND ((x+y > 0))') 
ELSEIF  ((x+y > 0)) THEN <span style=""color:#FF0000"";><b>//Non compliant code</b></span>
	messagebox('Success','((x+y > 0))') <span style=""color:#FF0000"";><b>//Non compliant code</b></span>
ELSEIF  (x > 0) OR ((x+y > 0)) THEN <span style=""color:#FF0000"";><b>//Non compliant code</b></span>
	messagebox('Success','(x > 0) OR ((x+y > 0))')
ELSE
	messagebox('Failed','select at least one ')
END IF;

return cnt

end function"
                );
            return result;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var result = base.Doc_GetCompliantCode();

            result.Add(

@"function string TestFunctionCall (string cnt)

cnt  = (3 + 1); <span style=""color:#008000;"";><b>//Compliant code </b></span>

return cnt

end function"
            );
            return result;
        }

        public override void Process(VERuleData data)
        {
            // A non-PB argument casts to null, and the first statement of
            // LocalRedundantPairsOfParentheses is its IsNullOrDataWindow check.
            LocalRedundantPairsOfParentheses(data as VEPBRuleData);
        }

        private void LocalRedundantPairsOfParentheses(VEPBRuleData data)
        {
            if (data.IsNullOrDataWindow())
                return;

            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            if (data.ComponentData == null)
                data.SetComponentData();

            // Matches are kept in order in a plain list; the same expression can be added only
            // once per node visit.
            var failResults = new List<SearchMatch>();


            LocalRedundantPairsOfParenthesesInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);

            LocalRedundantPairsOfParenthesesInternal(data, failResults);
        }

        /// <summary>
        /// Returns early with no matches or when GlobalData is null; GlobalData is not used again
        /// in this method, but without it no links are added.
        /// </summary>
        private void LocalRedundantPairsOfParenthesesInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            if (failResults.Count == 0)
                return;
            var globalData = data.GlobalData;
            if (globalData == null)
                return;

            var ruleItem = this.RuleItem;
            if (ruleItem == null)
                ruleItem = data.PBSystemTypes["powerobject"];
            var systemPowerObjectItem = ruleItem;

            foreach (var kp in failResults)
            {
                // The enclosing item is looked up from the match location; expressions outside any
                // container are charged to the current component item, and skipped if that is null
                // too.
                VEPowerBuilderObjectItem parent = data.ComponentData.ContainerFinder.GetContainerItem(kp);
            
                if (parent == null)
                    parent = data.ComponentData.CurrentComponentItem;
                if (parent == null)
                    continue;
                // The key is "<container name>_<rule id>", shared by every match in one container;
                // each match still adds its own link.
                var name = parent.Name + "_" + this.VERuleID;
       
                if (systemPowerObjectItem != null)
                {
                    var link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, parent, name) as VEPowerBuilderLink;
                    kp.CopyLocationInfoTo(link);
                    link.Destination = systemPowerObjectItem;
                    link.TypeOfLink = VELinkType.CodeRule;
                    data.ComponentData.ComponentLinks.Add(link);
                }
            }
        }

        /// <summary>
        /// Depth-first walk over the parse tree. Only RULE_expr nodes are tested, but children are
        /// always visited afterwards, so an inner expr such as "((x+y &gt; 0))" can match even when
        /// its enclosing expression does not.
        /// </summary>
        private void LocalRedundantPairsOfParenthesesInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            //scan expressions
            if ((int)VEParserProceduralV2Parser.RULE_expr == rule.RuleId)
            {
                //location info
                var res = rule.SetLinkLocationInfo();
                // The node's own span is cut out of the file contents, so the pattern sees exactly
                // that expression's text.
                var bodyContent = VECodeRuleHelper.GetContent(res, contents, true);
                if (!string.IsNullOrEmpty(bodyContent)  && RegularExpressions !=null)
                {
                    try
                    {
                        // Stops at the first pattern that matches, so an expression adds at most
                        // one result however many patterns there are.
                        foreach (var reg in RegularExpressions)
                        {
                            Match m = reg.Match(bodyContent);
                            if (m != null && m.Success)
                            {
                                failResults.Add(new SearchMatch(VERuleID, res, sourceCodeExtractedId));
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure in matching one node is traced with this method's name, and
                        // the walk still goes on into the node's children.
                        VETraceHelper.WriteException(new Exception("VEPBRule51.LocalRedundantPairsOfParenthesesInternal", ex));
                    }
                }
            }

            foreach (var child in rule.Children)
            {
                LocalRedundantPairsOfParenthesesInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
    }
}
