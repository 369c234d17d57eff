using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.VERuleEngine;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Rule 42 flags any IF whose begin-label node (rule id 20) reads exactly TRUE or FALSE,
    /// ignoring case; every match becomes a rule-violation link.
    /// </summary>
    public class VEPBRule42 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "IF statement conditions should not evaluate unconditionally to TRUE or to FALSE";
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VEPBRule42" /> class.
        /// </summary>
        public VEPBRule42()
            : this(VERuleType.Bug, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true)
        {
            // TechDebt is a per-rule weight; this rule scores 1, while rule 43 uses 10 and rule 45
            // uses 5.
            TechDebt = 1;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VEPBRule42" /> class.
        /// </summary>
        /// <param name="cateotry">The cateotry.</param>
        /// <param name="impactLevel">The impact level.</param>
        /// <param name="veLanguage">The Language</param>
        /// <param name="active">if set to <c>true</c> [active].</param>
        /// <param name="matchType">Type of the match.</param>
        /// <param name="isIgnoreCase">if set to <c>true</c> [is ignore case].</param>
        /// <param name="regexPatterns">The regex patterns.</param>
        public VEPBRule42(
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

            // The sample is HTML-marked PowerBuilder; the span tags colour the offending lines red
            // in the generated documentation.
            returnedVal.Add("function string TestFunctionaCall (string cnt)\r\n\r\nif true then <span style=\"color:#FF0000\";><b>//Non compliant code</b></span>\r\n\tmessagebox('true')\r\nend if\r\n\r\nif false then <span style=\"color:#FF0000\";><b>//Non compliant code</b></span>\r\n\tmessagebox('false')\r\nend if\r\n\r\nreturn cnt\r\n\r\nend function");

            return returnedVal;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var returnedVal = base.Doc_GetCompliantCode();

            returnedVal.Add("function string TestFunctionaCall (string cnt)\r\n\r\nif cnt == 'true' then <span style=\"color:#008000;\";><b>//Compliant code</b></span>\r\n\tmessagebox('true')\r\nend if\r\n\r\nif cnt == 'false' then <span style=\"color:#008000;\";><b>//Compliant code</b></span>\r\n\tmessagebox('false')\r\nend if\r\n\r\nreturn cnt\r\n\r\nend function");

            return returnedVal;
        }

        /// <summary>
        /// Processes the data to find matches for this rule.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            // The "as" cast yields null for any other data type, and the IsNullOrDataWindow guard
            // further down then ends the run.
            FindIFConditionsEvaluateUnconditionally(data as VEPBRuleData);
        }

        /// <summary>
        /// Finds the IF conditions evaluate unconditionally.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindIFConditionsEvaluateUnconditionally(VEPBRuleData data)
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
                // Component data must exist before step 2, which reads ContainerFinder,
                // CurrentComponentItem and ComponentLinks from it.
                data.SetComponentData();
            }

            var failResults = new List<SearchMatch>();

            // Check (STEP - 1) -> IF Conditions Evaluate Unconditionally To "True" Or "False"
            FindIFConditionsEvaluateUnconditionallyInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);

            // Add Rule Failed Component Links (STEP - 2)
            FindIFConditionsEvaluateUnconditionallyInternal(data, failResults);
        }

        /// <summary>
        /// Add Rule Failed Component Links
        /// </summary>
        /// <param name="data">Rule Data to use</param>
        /// <param name="failResults">Results that failed so far</param>
        private void FindIFConditionsEvaluateUnconditionallyInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            // Is there any failed results
            if (failResults.Count == 0)
                return;

            // Without global data no link is added, even when matches were found, so those matches
            // are dropped.
            if (data.GlobalData == null)
                return;

            // The rule's own item is the preferred link target; the "powerobject" system type
            // stands in when RuleItem is null.
            var destinationItem = RuleItem ?? data.PBSystemTypes["powerobject"];

            foreach (var failedItem in failResults)
            {
                // Each match is tied to the item that encloses it, falling back to the current
                // component, and is skipped if neither exists.
                var sourceItem = data.ComponentData.ContainerFinder.GetContainerItem(failedItem);
                if (sourceItem == null)
                {
                    sourceItem = data.ComponentData.CurrentComponentItem;

                    if (sourceItem == null)
                        continue;
                }

                // Links for the same item and rule get the same name, e.g. item "w_main" and rule
                // id 42 give "w_main_42", so the name alone does not identify a match.
                var linkName = sourceItem.Name + '_' + VERuleID;
                if (destinationItem != null)
                {
                    var newLink = VEPowerBuilderLink.New(data.SourceCodeExtractedId, sourceItem, linkName) as VEPowerBuilderLink;

                    // Location info is copied before the link is added, so the link points at the
                    // exact IF condition.
                    failedItem.CopyLocationInfoTo(newLink);

                    newLink.Destination = destinationItem;
                    newLink.TypeOfLink = VELinkType.CodeRule;

                    data.ComponentData.ComponentLinks.Add(newLink);
                }
            }
        }

        /// <summary>
        /// Finds the IF conditions evaluate unconditionally.
        /// </summary>
        /// <param name="contents">The contents.</param>
        /// <param name="rule">The rule.</param>
        private void FindIFConditionsEvaluateUnconditionallyInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Check Rule Id RuleId -> 106 - If_label_statement //Valid PowerBuilder IF Statement
            if (106 == rule.RuleId && rule.Children.Count > 0)
            {
                // Find RuleIds 20 -> If_begin_label //BEGIN SECTION OF PowerBuilder IF STATEMENT (IF Condition THEN ...code...)
                var ifConditionTheValue_True_False = rule.Children.Where(c => 20 == c.RuleId).ToList();
                // Where() and ToList() never return null, so only the Count test decides whether
                // this block runs.
                if (ifConditionTheValue_True_False != null && ifConditionTheValue_True_False.Count > 0)
                {
                    // Get TRUE/FALSE Values -> IF TRUE THEN OR IF FALSE THEN
                    foreach (var trueFalseValue in ifConditionTheValue_True_False)
                    {
                        var locationInformation = trueFalseValue.SetLinkLocationInfo();
                        // The condition text is compared as a whole; "TRUE AND x" or "1 = 1" is
                        // not caught, only the bare keywords are.
                        var trueFalseText = locationInformation.GetContent(contents, true);

                        if (!string.IsNullOrEmpty(trueFalseText))
                        {
                            // Check If The Text Either TRUE or FALSE
                            if (string.Equals(trueFalseText, "TRUE", StringComparison.OrdinalIgnoreCase) ||
                                string.Equals(trueFalseText, "FALSE", StringComparison.OrdinalIgnoreCase))
                            {
                                // One match is recorded per begin-label child whose text is a bare
                                // keyword, so an IF with several such children yields several
                                // matches.
                                failResults.Add(new SearchMatch(VERuleID, locationInformation, sourceCodeExtractedId));
                            }
                        }
                    }
                }
            }

            // this is designed to recursively get all tokens
            // Iterate whole AST Tree (Structure)
            foreach (var parseTreeItem in rule.Children)
            {
                // The walk continues into an IF's children after it has been checked, so nested
                // IFs are checked as well.
                FindIFConditionsEvaluateUnconditionallyInternal(contents, parseTreeItem, failResults, sourceCodeExtractedId);
            }
        }
    }
}
