using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.VERuleEngine;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Rule 43 flags every GOTO statement (rule id 89) anywhere in the tree, wherever it appears.
    /// </summary>
    public class VEPBRule43 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "GOTO statements should not be used";
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VEPBRule43" /> class.
        /// </summary>
        public VEPBRule43()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true)
        {
            // A GOTO weighs 10 units of tech debt, the highest of these rules.
            TechDebt = 10;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VEPBRule43" /> class.
        /// </summary>
        /// <param name="cateotry">The cateotry.</param>
        /// <param name="impactLevel">The impact level.</param>
        /// <param name="veLanguage">The Language</param>
        /// <param name="active">if set to <c>true</c> [active].</param>
        /// <param name="matchType">Type of the match.</param>
        /// <param name="isIgnoreCase">if set to <c>true</c> [is ignore case].</param>
        /// <param name="regexPatterns">The regex patterns.</param>
        public VEPBRule43(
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

            // In the sample, "negative:" is the GOTO target label, and the compliant version
            // replaces the jump with a flag.
            returnedVal.Add("function integer calculateSteps(integer step)\r\n\r\ninteger totalSteps = 0\r\n\r\n\tif step < 0 then\r\n\t\tgoto negative <span style=\"color:#FF0000\";><b>//Non compliant code </b></span>\r\n\tend if\r\n\r\ntotalSteps = totalSteps + step\r\n\r\nnegative: \r\n    totalSteps = 0\r\n\r\nreturn totalSteps\r\n\r\nend function");

            return returnedVal;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var returnedVal = base.Doc_GetCompliantCode();

            returnedVal.Add("function integer TestFunctionCall (integer step)\r\n\r\nboolean\tflag = false <span style=\"color:#008000;\";><b>//Compliant code </b></span>\r\n\r\ninteger totalSteps = 0\r\n\r\nif step < 0 then\r\n\tflag = true  \r\nend if\r\n\r\nIF flag THEN\r\n   totalSteps = 0\r\nELSE\r\n   totalSteps = totalSteps + step\r\nEND IF\r\n\r\nreturn totalSteps\r\n\r\nend function");

            return returnedVal;
        }

        /// <summary>
        /// Processes the data to find matches for this rule.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            // Data that is not a VEPBRuleData becomes null here and is rejected by the first
            // guard.
            GOTOStatementUsed(data as VEPBRuleData);
        }

        /// <summary>
        /// Finds the GOTO Statements used.
        /// </summary>
        /// <param name="data">The data.</param>
        private void GOTOStatementUsed(VEPBRuleData data)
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
                // Component data is created lazily because the link step dereferences it without a
                // check.
                data.SetComponentData();
            }

            // Matches are gathered over the whole tree first and then turned into links in one
            // pass.
            var failResults = new List<SearchMatch>();

            // Check (STEP - 1) -> GOTO Statements used In The Source Code
            GOTOStatementUsedInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);

            // Add Rule Failed Component Links (STEP - 2)
            GOTOStatementUsedInternal(data, failResults);
        }

        /// <summary>
        /// Add Rule Failed Component Links
        /// </summary>
        /// <param name="data">Rule Data to use</param>
        /// <param name="failResults">Results that failed so far</param>
        private void GOTOStatementUsedInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            // Is there any failed results
            if (failResults.Count == 0)
                return;

            // Without global data the link step stops quietly, discarding every match found in
            // step 1.
            if (data.GlobalData == null)
                return;

            // RuleItem wins when set; otherwise links point to the "powerobject" system type, and
            // none are made if that is also null.
            var destinationItem = RuleItem ?? data.PBSystemTypes["powerobject"];

            foreach (var failedItem in failResults)
            {
                // A match with neither an enclosing container nor a current component is dropped
                // without notice.
                var sourceItem = data.ComponentData.ContainerFinder.GetContainerItem(failedItem);
                if (sourceItem == null)
                {
                    sourceItem = data.ComponentData.CurrentComponentItem;

                    if (sourceItem == null)
                        continue;
                }

                // The char '_' is concatenated as text, so e.g. "uo_calc" plus '_' plus 43 gives
                // "uo_calc_43".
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
        /// Finds the GOTO Statements used.
        /// </summary>
        /// <param name="contents">The contents.</param>
        /// <param name="rule">The rule.</param>
        private void GOTOStatementUsedInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Check Rule Id RuleId -> 89 - goto_statement //Valid PowerBuilder GOTO Statement
            if (89 == rule.RuleId)
            {
                // The match covers the whole goto_statement node, not only the label it names.
                failResults.Add(new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId));
            }

            // this is designed to recursively get all tokens
            // Iterate whole AST Tree (Structure)
            foreach (var parseTreeItem in rule.Children)
            {
                // The walk reaches every node, so a GOTO inside any nested block or loop is
                // reported.
                GOTOStatementUsedInternal(contents, parseTreeItem, failResults, sourceCodeExtractedId);
            }
        }
    }
}
