using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.VERuleEngine;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Rule 45 reports a GOTO (rule id 89) only when VERuleHelper.ParentIsLoopStatement says it
    /// lies within a loop.
    /// </summary>
    public class VEPBRule45 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "GOTO should not be used within loops";
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VEPBRule45" /> class.
        /// </summary>
        public VEPBRule45()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true)
        {
            // A GOTO within a loop weighs 5 units of tech debt, half of rule 43's plain GOTO.
            TechDebt = 5;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VEPBRule45" /> class.
        /// </summary>
        /// <param name="cateotry">The cateotry.</param>
        /// <param name="impactLevel">The impact level.</param>
        /// <param name="veLanguage">The Language</param>
        /// <param name="active">if set to <c>true</c> [active].</param>
        /// <param name="matchType">Type of the match.</param>
        /// <param name="isIgnoreCase">if set to <c>true</c> [is ignore case].</param>
        /// <param name="regexPatterns">The regex patterns.</param>
        public VEPBRule45(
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

            // The sample jumps from inside DO WHILE to the "restart:" label after the loop; that
            // jump is what the rule flags.
            returnedVal.Add("function int TestFunctionCall (int cnt)\r\n\r\nDO WHILE cnt <= 15\r\n    \r\n    IF cnt < 0 THEN\r\n        goto restart; <span style=\"color:#FF0000\";><b>//Non compliant code (GOTO statement is used within loop)</b></span>\r\n    END IF;\r\n      \r\n      cnt = cnt - 1\r\nLOOP\r\n\r\nmessagebox('Test','testing... ')\r\n\r\nrestart: \r\nif isvalid(cnt) and not isnull( cnt ) then\r\n\tmessagebox('Test','is valid found ')\r\nend if\r\n\r\nreturn cnt;\r\n\r\nend function");

            return returnedVal;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var returnedVal = base.Doc_GetCompliantCode();

            returnedVal.Add("function cnt TestFunctionCall (int cnt)\r\n\r\nDO UNTIL  (cnt <= 15 AND cnt >= 0)\r\n      cnt = cnt - 1\r\nLOOP \r\n\r\nmessagebox('Test','testing... ')\r\n\r\nif isvalid(cnt) and not isnull( cnt ) then\r\n\tmessagebox('Test','is valid found ')\r\nend if\r\n\r\nreturn cnt;\r\n\r\nend function");

            return returnedVal;
        }

        /// <summary>
        /// Processes the data to find matches for this rule.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            // The cast gives null for foreign data, which the first guard then rejects.
            GOTOStatementUsedwithinLoop(data as VEPBRuleData);
        }

        /// <summary>
        /// Finds the GOTO Statements Used within Loop.
        /// </summary>
        /// <param name="data">The data.</param>
        private void GOTOStatementUsedwithinLoop(VEPBRuleData data)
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
                // Component data must be present before step 2 dereferences its ContainerFinder
                // and ComponentLinks.
                data.SetComponentData();
            }

            // Step 1 fills this list, and step 2 turns each entry into at most one link.
            var failResults = new List<SearchMatch>();

            // Check (STEP - 1) -> GOTO Statements used Within Loop In The Source Code
            GOTOStatementUsedwithinLoopInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);

            // Add Rule Failed Component Links (STEP - 2)
            GOTOStatementUsedwithinLoopInternal(data, failResults);
        }

        /// <summary>
        /// Add Rule Failed Component Links
        /// </summary>
        /// <param name="data">Rule Data to use</param>
        /// <param name="failResults">Results that failed so far</param>
        private void GOTOStatementUsedwithinLoopInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            // Is there any failed results
            if (failResults.Count == 0)
                return;

            // Without global data, matches are found but no links are ever recorded.
            if (data.GlobalData == null)
                return;

            // The link target falls back to the "powerobject" system type when RuleItem is null.
            var destinationItem = RuleItem ?? data.PBSystemTypes["powerobject"];

            foreach (var failedItem in failResults)
            {
                // Resolution order is enclosing container first, then the current component,
                // otherwise skip.
                var sourceItem = data.ComponentData.ContainerFinder.GetContainerItem(failedItem);
                if (sourceItem == null)
                {
                    sourceItem = data.ComponentData.CurrentComponentItem;

                    if (sourceItem == null)
                        continue;
                }

                // The name pattern is item name, '_', rule id, e.g. "w_main_45"; it repeats across
                // matches in one item.
                var linkName = sourceItem.Name + '_' + VERuleID;
                if (destinationItem != null)
                {
                    var newLink = VEPowerBuilderLink.New(data.SourceCodeExtractedId, sourceItem, linkName) as VEPowerBuilderLink;

                    failedItem.CopyLocationInfoTo(newLink);

                    newLink.Destination = destinationItem;
                    newLink.TypeOfLink = VELinkType.CodeRule;

                    data.ComponentData.ComponentLinks.Add(newLink);
                }
            }
        }

        /// <summary>
        /// Finds the GOTO Statements Used within Loop.
        /// </summary>
        /// <param name="contents">The contents.</param>
        /// <param name="rule">The rule.</param>
        private void GOTOStatementUsedwithinLoopInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Check Rule Id RuleId -> 89 - goto_statement //Valid PowerBuilder GOTO Statement Used within LOOP
            if (89 == rule.RuleId && VERuleHelper.ParentIsLoopStatement(rule))
            {
                // A GOTO found within a loop is also reported by rule 43, which flags every GOTO,
                // so the same statement can carry two violations.
                failResults.Add(new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId));
            }

            // this is designed to recursively get all tokens
            // Iterate whole AST Tree (Structure)
            foreach (var parseTreeItem in rule.Children)
            {
                // The whole tree is walked, so GOTOs inside nested loops are all examined.
                GOTOStatementUsedwithinLoopInternal(contents, parseTreeItem, failResults, sourceCodeExtractedId);
            }
        }
    }
}
