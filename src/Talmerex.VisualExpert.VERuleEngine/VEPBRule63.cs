/*
 * Reports PowerBuilder if statements that contain an elseif branch but no else branch. A
 * depth-first walk of the syntax tree collects a SearchMatch for each such if node. A second pass
 * links each match from its containing item to the rule item, as the sibling PowerBuilder rules
 * do. Statements that have only a plain if, or that have an else, are not reported.
 */
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPBRule63 : VECodeRule
    {
        public override string Description =>
                    "IF ... ELSEIF constructs should end with ELSE clauses";        

        /// <summary>
        /// Default setup: an active minor maintainability rule for PowerBuilder that costs two
        /// units of technical debt.
        /// </summary>
        public VEPBRule63() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true)
            
        {
            
            TechDebt = 2;
        }

        public VEPBRule63(VERuleType cateotry,
                                VERuleImpactLevel impactLevel,
                                VELanguage veLanguage,
                                bool active,
                                VEMatchType matchType = VEMatchType.Text,
                                bool isIgnoreCase = true,
                                List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        public override List<string> Doc_GetNonCompliantCode()
        {

            // Appends a sample of if and elseif with no else.
            List<string> lst = base.Doc_GetNonCompliantCode();

            lst.Add(
            "function string TestFunctionCall (string cnt)\r\n" + "\r\n" +
            "if cnt = 1 then\r\n" +
            "\tmessagebox('cnt = 1')\r\n" +
            "elseif cnt = 2 then \r\n" +
            "\tmessagebox('cnt = 2')\r\n" +
            "end if <span style=\"color:#FF0000\";><b>//Non compliant code (ELSE clause is missing)</b></span>\r\n" +
            "\r\n" +
            "return cnt\r\n" +
            "\r\n" +
            "end function");
            return lst;

        }

        public override List<string> Doc_GetCompliantCode()
        {
            // The compliant sample adds the missing else branch.
            List<string> lst = base.Doc_GetCompliantCode();

            lst.Add(
            "function string TestFunctionCall (string cnt)\r\n" + "\r\n" +
            "if cnt = 1 then\r\n" +
            "\tmessagebox('cnt = 1')\r\n" +
            "elseif cnt = 2 then \r\n" +
            "\tmessagebox('cnt = 2')\r\n" +
            "else <span style=\"color:#008000;\";><b>//Compliant code</b></span>\r\n"+
            "    messagebox('cnt > 2')\r\n" +
            "end if \r\n" +
            "\r\n" +
            "return cnt\r\n" +
            "\r\n" +
            "end function");

            return lst;

        }

        public override void Process(VERuleData data)
        {
            // Input that is not VEPBRuleData becomes null after the cast.
            FindIFWithoutEnd(data as VEPBRuleData);
        }
        private void FindIFWithoutEnd(VEPBRuleData data)
        {
            // Null or DataWindow data, or an empty tree, produce no results.
            if (VERulesExtensions.IsNullOrDataWindow(data)) return;
            if (data.ASTBuilder.Root.Children.Count == 0) return;
            if (data.ComponentData == null) data.SetComponentData();

            List<SearchMatch> failResults = new List<SearchMatch>();
            // Matches are collected first; the link pass returns early when the list is empty or
            // GlobalData is null.
            FindIFWithoutEndInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);
            FindIFWithoutEndInternal(data, failResults);
        }
        private void FindIFWithoutEndInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            if (failResults.Count == 0) return;

            if (data.GlobalData == null) return;

            // Links target the rule's item, or the powerobject system type when the rule has none.
            VEParserItemBase ruleItem = base.RuleItem ?? data.PBSystemTypes["powerobject"];

            foreach (SearchMatch failResult in failResults)
            {
                // A match without a containing item falls back to the current component item and
                // is skipped if that is null as well.
                VEParserItemBase parserItem = data.ComponentData.ContainerFinder.GetContainerItem(failResult);

                if (parserItem == null)
                {
                    parserItem = data.ComponentData.CurrentComponentItem;
                    if (parserItem == null) continue;
                }

                // The link name is the item name, an underscore and the rule ID.
                string uniqueETchName = parserItem.Name + "_" + base.VERuleID;
                if (ruleItem != null)
                {
                    VEPowerBuilderLink link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, parserItem, uniqueETchName) as VEPowerBuilderLink;
                    failResult.CopyLocationInfoTo(link);
                    link.Destination = ruleItem;
                    link.TypeOfLink = (VELinkType)80001;
                    data.ComponentData.ComponentLinks.Add(link);
                }
            }
        }
        private void FindIFWithoutEndInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only if_statement nodes that have children are tested.
            if ((int)ParserRules.if_statement == rule.RuleId && rule.Children.Count > 0)
            {                
                // Both checks go through VERuleHelper.CheckRuleExist on this if node. Example: if
                // ... elseif ... end if has an elseif_statement but no else_statement, so it is
                // reported; adding an else, or having no elseif at all, keeps it from being
                // reported.
                if (VERuleHelper.CheckRuleExist(rule, (int)ParserRules.elseif_statement) && !VERuleHelper.CheckRuleExist(rule, (int)ParserRules.else_statement))
                {
                    failResults.Add(new SearchMatch(base.VERuleID,
                                                        rule.SetLinkLocationInfo(),
                                                        sourceCodeExtractedId,
                                                        FindMatch.Items));
                }
            }

            foreach (var child in rule.Children)
            {
                // The walk still descends after a match, so an if nested inside a branch is tested
                // on its own.
                FindIFWithoutEndInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
    }
}
