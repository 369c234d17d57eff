using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.VERuleEngine;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Rule 44 flags FOR ... TO loops whose end value is judged hard-coded, but never when a STEP
    /// part is present.
    /// </summary>
    public class VEPBRule44 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "FOR loop end conditions should not be hard - coded";
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VEPBRule44" /> class.
        /// </summary>
        public VEPBRule44()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true)
        {
            TechDebt = 1;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VEPBRule44" /> class.
        /// </summary>
        /// <param name="cateotry">The cateotry.</param>
        /// <param name="impactLevel">The impact level.</param>
        /// <param name="veLanguage">The Language</param>
        /// <param name="active">if set to <c>true</c> [active].</param>
        /// <param name="matchType">Type of the match.</param>
        /// <param name="isIgnoreCase">if set to <c>true</c> [is ignore case].</param>
        /// <param name="regexPatterns">The regex patterns.</param>
        public VEPBRule44(
            VERuleType cateotry,
            VERuleImpactLevel impactLevel,
            VELanguage veLanguage,
            bool active,
            VEMatchType matchType = VEMatchType.Regex,
            bool isIgnoreCase = true,
            List<string> regexPatterns = null) :
            base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var returnedVal = base.Doc_GetNonCompliantCode();

            // The red-marked line shows a literal end bound, 10, in contrast to the compliant
            // variable bound cnt.
            returnedVal.Add("function string TestFunctionCall (int cnt)\r\n\r\ninteger i\r\n\r\nfor i = 1 to 10 <span style=\"color:#FF0000\";><b>//Non compliant code (FOR loop end condition value is hard-coded)</b></span>\r\n    boxes[i].Checked = NOT boxes[i].Checked\r\nnext\r\n\r\nreturn \"\r\n\r\nend function");

            return returnedVal;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var returnedVal = base.Doc_GetCompliantCode();

            returnedVal.Add("function string TestFunctionCall (int cnt)\r\n\r\ninteger i\r\n\r\nfor i = 1 to cnt <span style=\"color:#008000;\";><b>//Compliant code</b></span>\r\n    boxes[i].Checked = NOT boxes[i].Checked\r\nnext\r\n\r\nreturn \"\r\n\r\nend function");

            return returnedVal;
        }

        /// <summary>
        /// Processes the data to find matches for this rule.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            // Non-PowerBuilder rule data turns into null and is filtered out by
            // IsNullOrDataWindow.
            FindLoopStatementsConditionsHardCoded(data as VEPBRuleData);
        }

        /// <summary>
        /// Finds the For loop statements conditions hard-coded.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindLoopStatementsConditionsHardCoded(VEPBRuleData data)
        {
            //----------------------------------------
            if (data.IsNullOrDataWindow())
                return;

            //Anonymous Function Block
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;
            //----------------------------------------

            if (data.ComponentData == null)
            {
                // Component data is built before the tree walk so that step 2 can resolve
                // containers and store links.
                data.SetComponentData();
            }

            // The shared list carries matches from the recursive walk into the link-building step.
            var failResults = new List<SearchMatch>();

            // Check (STEP - 1) -> For loop end conditions should not be hard - coded
            FindLoopStatementsConditionsHardCodedInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);

            // Add Rule Failed Component Links (STEP - 2)
            FindLoopStatementsConditionsHardCodedInternal(data, failResults);
        }

        /// <summary>
        /// Add Rule Failed Component Links
        /// </summary>
        /// <param name="data">Rule Data to use</param>
        /// <param name="failResults">Results that failed so far</param>
        private void FindLoopStatementsConditionsHardCodedInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            // Is there any failed results
            if (failResults.Count == 0)
                return;

            // Missing global data suppresses every link, even when hard-coded loops were found.
            if (data.GlobalData == null)
                return;

            // The fallback target "powerobject" is used only when this rule has no RuleItem of its
            // own.
            var destinationItem = RuleItem ?? data.PBSystemTypes["powerobject"];

            foreach (var failedItem in failResults)
            {
                // Matches that resolve to no source item, even through the fallback, are skipped,
                // not raised as errors.
                var sourceItem = data.ComponentData.ContainerFinder.GetContainerItem(failedItem);
                if (sourceItem == null)
                {
                    sourceItem = data.ComponentData.CurrentComponentItem;

                    if (sourceItem == null)
                        continue;
                }

                // The link name joins the item name and rule id, e.g. "w_main_44".
                var linkName = sourceItem.Name + '_' + VERuleID;
                if (destinationItem != null)
                {
                    // Location info copied from the match lets the violation point at the whole
                    // FOR statement.
                    var newLink = VEPowerBuilderLink.New(data.SourceCodeExtractedId, sourceItem, linkName) as VEPowerBuilderLink;

                    failedItem.CopyLocationInfoTo(newLink);

                    newLink.Destination = destinationItem;
                    newLink.TypeOfLink = VELinkType.CodeRule;

                    data.ComponentData.ComponentLinks.Add(newLink);
                }
            }
        }

        /// <summary>
        /// Finds the For loop statements conditions hard-coded.
        /// </summary>
        /// <param name="contents">The contents.</param>
        /// <param name="rule">The rule.</param>
        private void FindLoopStatementsConditionsHardCodedInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Check Rule Id RuleId -> 72 - For_statement_int_to //Valid PowerBuilder FOR To Statement
            if (72 == rule.RuleId && rule.Children.Count > 1 && 69 == rule.Children[1].RuleId)
            {
                // OPTIONAL PART OF THE FOR LOOP!!!
                //----------------------------------------
                var isStepUsed = rule.Children.Count > 2 && rule.Children[2].RuleId == 69;
                //----------------------------------------

                if (VERuleHelper.FindRuleById(rule.Children[1], 119) != null) // RuleId = 119 - For_Begin_Id //BEGIN OF PowerBuilder FOR LOOP
                {
                    // RuleId = 3 - Expression //END VALUE OF PowerBuilder FOR To LOOP
                    var endValue = VERuleHelper.FindRuleById(rule.Children[1], 3);
                    // A multi-child end expression is flagged when a constant node (100) appears
                    // anywhere in it and no STEP is used.
                    if (endValue != null && endValue.Children.Count > 1)
                    {
                        // RULEID = 100 - constant //Constant Value
                        if (VERuleHelper.FindRuleById(endValue, 100) != null && !isStepUsed)
                        {
                            // The match spans the whole FOR statement node, not only its end
                            // value.
                            failResults.Add(new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId));
                        }
                    }
                    else if (endValue != null && endValue.Children.Count == 1)
                    {
                        // RULEID = 100 - constant //Constant Value
                        var endValueExpression = VERuleHelper.FindRuleById(endValue.Children[0], 3);
                        // A single-child end expression is unwrapped one level, and the same
                        // constant test is applied to the inner expression.
                        if (endValueExpression != null && endValueExpression.Children.Count > 1)
                        {
                            // RULEID = 100 - constant
                            if (VERuleHelper.FindRuleById(endValueExpression, 100) != null && !isStepUsed)
                            {
                                // The same rule applies at one level deeper: a constant node and
                                // no STEP means a violation.
                                failResults.Add(new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId));
                            }
                        }
                        else if (!isStepUsed)
                        {
                            // An end value with no inner multi-part expression counts as
                            // hard-coded unless a STEP is present.
                            failResults.Add(new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId));
                        }
                    }
                    else if (!isStepUsed)
                    {
                        // When no end-value expression is found at all, the loop is flagged unless
                        // a STEP is present.
                        failResults.Add(new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId));
                    }
                }
            }

            // this is designed to recursively get all tokens
            // Iterate whole AST Tree (Structure)
            foreach (var parseTreeItem in rule.Children)
            {
                // Recursion continues below each FOR so that nested loops are checked too.
                FindLoopStatementsConditionsHardCodedInternal(contents, parseTreeItem, failResults, sourceCodeExtractedId);
            }
        }
    }
}
