/*
 * Flags PowerBuilder if/else blocks whose two branches each hold nothing but a single return
 * statement, and records each hit as a link on the component. Process walks the parsed syntax tree
 * from its root in depth-first order and collects a SearchMatch for each qualifying node. A second
 * pass then turns each match into a VEPowerBuilderLink that points from the containing item to the
 * rule item. The two Doc_ methods supply HTML-marked PowerBuilder samples for the rule's
 * documentation. Component data must exist before the second pass, so it is created up front when
 * absent.
 */
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPBRule60 : VECodeRule
    {
        public override string Description =>
                    "Return of boolean expressions should not be wrapped into an if-then-else statement";        

        /// <summary>
        /// Default setup: an active major maintainability rule for PowerBuilder that costs one unit
        /// of technical debt.
        /// </summary>
        public VEPBRule60() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.PowerBuilder, true)
            
        {
            
            TechDebt = 1;
        }

        /// <summary>
        /// Passes every setting to the base rule; by default matching is text-based, case is
        /// ignored and no regex patterns are given.
        /// </summary>
        public VEPBRule60(VERuleType cateotry,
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

            // Starts from whatever samples the base rule provides and appends one annotated
            // example of an if whose branches return true and false.
            List<string> lst = base.Doc_GetNonCompliantCode();

            lst.Add(
            "function string TestFunctionCall (string cnt, boolean exp )\r\n" + "\r\n" +
            "if exp then <span style=\"color:#FF0000\";><b>//Non compliant code</b></span>\r\n" +
            "\treturn true;\r\n" +
            "else \r\n" +
            "\treturn false;\r\n" +
            "end if\r\n" +
            "\r\n" +
            "end function");
            return lst;

        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> lst = base.Doc_GetCompliantCode();

            lst.Add(
            "function string TestFunctionCall (boolean exp )\r\n" + "\r\n" +
            "return exp; <span style=\"color:#008000;\";><b>//Compliant code</b></span>\r\n"+
            "\r\n" +
            "end function");

            return lst;

        }

        public override void Process(VERuleData data)
        {
            // Input that is not VEPBRuleData becomes null after the cast and is passed on as null.
            FindIfThenElseStatementReturnofBooleanExpressions(data as VEPBRuleData);
        }
        private void FindIfThenElseStatementReturnofBooleanExpressions(VEPBRuleData data)
        {
            // Stops when IsNullOrDataWindow reports the data as null or a DataWindow, or when the
            // tree root has no children.
            if (VERulesExtensions.IsNullOrDataWindow(data)) return;
            if (data.ASTBuilder.Root.Children.Count == 0) return;
            if (data.ComponentData == null) data.SetComponentData();

            List<SearchMatch> failResults = new List<SearchMatch>();
            // The tree walk must finish first, because the link pass only reads the collected
            // matches and returns at once when there are none or GlobalData is null.
            FindIfThenElseStatementReturnofBooleanExpressionsInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);
            FindIfThenElseStatementReturnofBooleanExpressionsInternal(data, failResults);
        }
        private void FindIfThenElseStatementReturnofBooleanExpressionsInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            if (failResults.Count == 0) return;

            if (data.GlobalData == null) return;

            // Links point to the rule's own item, or to the powerobject system type when the rule
            // has none.
            VEParserItemBase ruleItem = base.RuleItem ?? data.PBSystemTypes["powerobject"];

            foreach (SearchMatch failResult in failResults)
            {
                // Each match is attached to the item that contains its location; if there is none,
                // the current component item is used, and the match is dropped when that is null
                // too.
                VEParserItemBase parserItem = data.ComponentData.ContainerFinder.GetContainerItem(failResult);

                if (parserItem == null)
                {
                    parserItem = data.ComponentData.CurrentComponentItem;
                    if (parserItem == null) continue;
                }

                // The link name joins the item name and the rule ID with an underscore, so an item
                // named of_check yields of_check_ followed by the ID.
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
        private void FindIfThenElseStatementReturnofBooleanExpressionsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only nodes with rule id 106 are examined, and any such node that has a child with
            // rule id 58 is skipped.
            if (106 == rule.RuleId)
            {
                //Find if-else rule
                if (rule.Children.Count > 0 && !rule.Children.Any(c => 58 == c.RuleId)) 
                {
                    // The condition is the first child with rule id 20, and it must pass
                    // VERuleHelper.ValidateExpression against id 100 before the branches are
                    // checked.
                    var ifexp = rule.Children.FirstOrDefault(c => 20 == c.RuleId);
                    if (ifexp != null && VERuleHelper.ValidateExpression(ifexp, 100))
                    {

                        //Check statement in if rule
                        List<RuleSet> ifstatements = new List<RuleSet>();
                        List<RuleSet> elsestatements = new List<RuleSet>();
                        // FillIFAndElseStatements splits the node's branch statements into the two
                        // lists. A match needs both lists to pass CheckSeqOfStatements, and a null
                        // or empty list fails that check.
                        VERuleHelper.FillIFAndElseStatements(rule, ref ifstatements, ref elsestatements);
                        if (CheckSeqOfStatements(ifstatements) && CheckSeqOfStatements(elsestatements))
                        {
                            failResults.Add(new SearchMatch(base.VERuleID,
                                                            rule.SetLinkLocationInfo(),
                                                            sourceCodeExtractedId,
                                                            FindMatch.Items));
                        }

                    }
                }
            }

            foreach (var child in rule.Children)
            {
                // Recursion continues into every child, even after a match, so nested if blocks
                // are checked on their own.
                FindIfThenElseStatementReturnofBooleanExpressionsInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Accepts a branch only when it has exactly this chain: one seq_of_statements node with
        /// one statement child, whose single child is a return_statement that validates as an
        /// expression. Any extra statement in the branch, such as a messagebox call before the
        /// return, makes the check fail.
        /// </summary>
        private bool CheckSeqOfStatements(List<RuleSet> statements)
        {
            if (statements == null || statements.Count != 1) return false;
            var firststatement = statements[0];
            //Check seq_of_statement node
            if (firststatement.Children.Count != 1 || (int)ParserRules.seq_of_statements != firststatement.RuleId) return false;

            //Check statement node
            var statement = firststatement.Children[0];
            if (statement.Children.Count != 1 || (int)ParserRules.statement != statement.RuleId) return false;

            //Check return statement
            var returnstatement = statement.Children[0];
            if (returnstatement.Children.Count != 1 || (int)ParserRules.return_statement != returnstatement.RuleId) return false;

            //Check value statement
            if (!VERuleHelper.ValidateExpression(returnstatement, (int)ParserRules.expression))
            {
                return false;
            }

            return true;
        }
    }
}
