/*
 * Reports variables that nothing links to in PowerBuilder scripts, recording each one as a
 * code-rule link. FindUnusedLocalVariables walks the parse tree down to the outermost valid
 * PowerBuilder containers that have children. It collects every node with rule id 173 at or under
 * those containers. Then, for each collected location, it looks up the parsed item and adds a link
 * only when the item is a PBVariable with no links of its own. Both steps share the failResults
 * list, so collection must complete before any link is made. Component data is created beforehand
 * because the second step reads its container finder and link list.
 */
using Talmerex.VisualExpert.ParserManagerV2;
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPBRule72 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "Unused local variables should be removed";
            }
        }

        /// <summary>
        /// Defaults: maintainability, minor impact, active, case-insensitive text matching, tech
        /// debt 1.
        /// </summary>
        public VEPBRule72() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true,
                                 VEMatchType.Text, true, null)
        {
            TechDebt = 1;
        }

        public VEPBRule72(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
                          VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
                          List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var result = base.Doc_GetNonCompliantCode();
            // In the sample, query and query1 are assigned but never read, while ls_sqlsyntax and
            // ls_where are used later.
            result.Add(@"global function string testQueries (string ls_valor)

string ls_sqlsyntax

string query = ""Delete FROM employee WHERE emp_id = '"" + ls_valor + ""'"" <span style=""color:#FF0000"";><b>//Non compliant code (local variable query never used)</b></span>

string query1 = ""Select * FROM Users WHERE Username = '"" + ls_valor + ""'"" <span style=""color:#FF0000"";><b>//Non compliant code (local variable query1 never used)</b></span>

ls_sqlsyntax = ""Insert INTO employee (emp_id) Values ('"" + ls_valor + ""')""

ls_valor = runQuery(""Update Users Set city = 'city1' WHERE emp_id = '"" + ls_valor + ""'"")

DECLARE my_cursor DYNAMIC CURSOR FOR SQLSA ;

string ls_where

ls_where = ""EMPId  = "" + ls_valor 

ls_sqlsyntax = ""SELECT emp_id FROM employee WHERE "" + ls_where 

PREPARE SQLSA FROM :ls_sqlsyntax;

PREPARE SQLSA FROM ""Select * FROM employee WHERE city = 'city1' AND state='state1'"";

OPEN DYNAMIC my_cursor ;

Return ls_valor
end function");
            return result;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }
        public override void Process(VERuleData data)
        {
            FindUnusedLocalVariables(data as VEPBRuleData);
        }

        /// <summary>
        /// Find unused local variables from the PowerBuilder statement
        /// </summary>
        /// <param name="data">data</param>
        private void FindUnusedLocalVariables(VEPBRuleData data)
        {
            if (VERulesExtensions.IsNullOrDataWindow(data))
            {
                return;
            }

            // An empty tree yields no findings and leaves component data untouched.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            // Created before the link pass, which reads its container finder and link list without
            // checking.
            if (data.ComponentData == null)
            {
                data.SetComponentData();
            }

            List<SearchMatch> failResults = new List<SearchMatch>();

            // Collection walk from the root; it finishes before any link is made.
            FindUnusedLocalVariablesInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);

            FindUnusedLocalVariablesInternal(data, failResults);
        }

        /// <summary>
        /// Find unused local variables from the powerscript(Internal)
        /// </summary>
        /// <param name="contents">contents</param>
        /// <param name="rule">rule</param>
        /// <param name="failResults">failResults</param>
        /// <param name="sourceCodeExtractedId">sourceCodeExtractedId</param>
        private void FindUnusedLocalVariablesInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // A valid container with children is searched as a whole and its subtree is not walked
            // again here; other nodes only pass the walk down.
            if (VERuleHelper.IsValidPowerBuilderContainer(rule) && rule.Children.Count > 0)
            {
                FindUnusedLocalVariablesInternal(rule, failResults, sourceCodeExtractedId);
                return;
            }

            // The walk goes on into children only when this node was not searched as a container,
            // since that search already covers every nested container.
            foreach (RuleSet child in rule.Children)
            {
                FindUnusedLocalVariablesInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Find unused local variables from the PowerBuilder statement(Internal)
        /// </summary>
        /// <param name="rule">rule</param>
        /// <param name="failResults">failResults</param>
        /// <param name="sourceCodeExtractedId">sourceCodeExtractedId</param>
        private void FindUnusedLocalVariablesInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Any node with rule id 173 at any depth under the container becomes a match at its
            // link location, with no text check.
            if (rule.RuleId == 173)
            {
                failResults.Add(new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId));
            }

            // Recursion also continues below a match, so nested 173 nodes are collected as well.
            foreach (RuleSet child in rule.Children)
            {
                FindUnusedLocalVariablesInternal(child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Find unused local variables from the PowerBuilder statement(Internal)
        /// </summary>
        /// <param name="data">data</param>
        /// <param name="failResults">failResults</param>
        private void FindUnusedLocalVariablesInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            if (failResults.Count == 0)
            {
                return;
            }

            // No global data means no links, even when there are matches.
            if (data.GlobalData == null)
            {
                return;
            }

            IParserData globalData = data.GlobalData;

            // Falls back to the powerobject system type; a null result skips every match.
            VEParserItemBase destinationObject = RuleItem;
            if (destinationObject == null)
            {
                destinationObject = data.PBSystemTypes["powerobject"];
            }

            foreach (SearchMatch result in failResults)
            {
                if (destinationObject != null)
                {
                    // Each match is mapped back to the parsed item at its location; missing items
                    // and items of any type other than PBVariable are skipped.
                    VEParserItemBase item = data.ComponentData.ContainerFinder.FindItem(result);
                    if (item != null && item != null && item.Type == VEItemType.PBVariable)
                    {
                        // Only a variable with zero links counts as unused; a single link of any
                        // kind keeps it from being reported.
                        if (item.Links.Count <= 0)
                        {
                            // Key is item name, underscore, rule id, so two variables of the same
                            // name share a key.
                            string key = item.Name + "_" + VERuleID;

                            var link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, item, key) as VEPowerBuilderLink;

                            // The link keeps the 173 node's location rather than the item's.
                            result.CopyLocationInfoTo(link);
                            link.Destination = destinationObject;
                            link.TypeOfLink = VELinkType.CodeRule;
                            data.ComponentData.ComponentLinks.Add(link);
                        }
                    }
                }
            }
        }
    }
}
