using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;


namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Represents the VEPBRule_56 class
    /// </summary>
    public class VEPBRule56 : VECodeRule
    {
        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public override string Description
        {
            get { return "Jump statements should not be redundant"; }
        }

        /// <summary>
        /// Initializes an instance of the VE Rule 56
        /// </summary>
        public VEPBRule56() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true, VEMatchType.Text, true, default(List<string>))
        {
            this.TechDebt = 1;
        }

        /// <summary>
        /// Initializes an instance of the VE Rule 56
        /// </summary>
        /// <param name="cateotry">The rule type</param>
        /// <param name="impactLevel">The rule impact level</param>
        /// <param name="veLanguage">The rule language</param>
        /// <param name="active">The activation status of the rule.</param>
        /// <param name="matchType">Type of the match.</param>
        /// <param name="isIgnoreCase">if set to <c>true</c> [is ignore case].</param>
        /// <param name="regexPatterns">The regex pattern.</param>
        public VEPBRule56(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Gets non compliant code. (Built in html format);
        /// </summary>
        /// <returns>the non compliant code in html format; or NULL if the code stay unchanged.</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> test = base.Doc_GetNonCompliantCode();

            test.Add(@"function string TestFunctionCall (string cnt)

integer A = 1, B = 1

DO WHILE A <= 15
      
      A = (A + 1) * B;

      CONTINUE; <span style=""color:#FF0000"";><b>//Non compliant code (Jump statement is redundant)</b></span>

LOOP

return cnt

end function");


            return test;
        }

        /// <summary>
        /// Gets the compliant code.
        /// </summary>
        /// <returns>A list of string</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> test = base.Doc_GetCompliantCode();

            test.Add(@"function string TestFunctionCall (string cnt)

integer A = 1, B = 1

DO WHILE A <= 15
      
      A = (A + 1) * B;

LOOP

return cnt

end function");


            return test;
        }

        /// <summary>
        /// Process the specified code
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            this.FindRedundantJumpStatements(data as VEPBRuleData);
        }

        /// <summary>
        /// Find the Jumps that can be directly deleted
        /// </summary>
        /// <param name="data">The data VEPBRuleData.</param>
        private void FindRedundantJumpStatements(VEPBRuleData data)

        {
           

            if (data.IsNullOrDataWindow())
            {

                return;
            }

            // A file whose syntax tree has no top-level nodes has nothing to scan, so the rule
            // stops before building component data.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;

            }
            // Component data is created lazily; the link step reads its ContainerFinder and
            // ComponentLinks, so it must exist before that step runs.
            if (data.ComponentData == null)
            {
                data.SetComponentData();
            }

            List<SearchMatch> failResults = new List<SearchMatch>();

            // The tree walk only collects matches; links are built in a second pass so a file with
            // no matches never touches global data or the target item.
            this.FindRedundantJumpStatementsInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);

            this.FindRedundantJumpStatementsInternal(data, failResults);



        }

        /// <summary>
        /// Creates a link for each redundant jump statement found.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="failResults">The fail results.</param>
        private void FindRedundantJumpStatementsInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            Talmerex.VisualExpert.Common.Model.VEParserItemBase target;

            // No matches means no links, so the lookups below are skipped.
            if (failResults.Count == 0)
            {
                return;
            }

            if (data.GlobalData == null)
            {

                return;
            }

            // Findings point at this rule's own item when one is set, otherwise at the
            // PowerBuilder system type "powerobject"; with neither there is nothing to link to.
            target = this.RuleItem ?? data.PBSystemTypes["powerobject"];

            if (target == null)
            {
                return;
            }

            foreach (var match in failResults)
            {
                // A match outside any known container falls back to the current component; if that
                // is also null the match is dropped silently.
                var container = data.ComponentData.ContainerFinder.GetContainerItem(match) ?? data.ComponentData.CurrentComponentItem;

                if (container == null)
                {
                    continue;
                }

                // The custom key is the container name, an underscore and the rule ID, so one
                // container gets the same key for every match of this rule.
                var custom = container.Name + "_" + this.VERuleID;
                VEPowerBuilderLink link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, container, custom) as VEPowerBuilderLink;

                // Copying the match location onto the link is what lets the finding point at the
                // jump statement's line.
                VERuleExtensions.CopyLocationInfoTo(match, link);

                link.Destination = target;
                link.TypeOfLink = VELinkType.CodeRule;

                data.ComponentData.ComponentLinks.Add(link);
            }

        }

        /// <summary>
        /// Find the redundant jump statements in the syntax tree.
        /// </summary>
        /// <param name="contents">The contents.</param>
        /// <param name="rule">The rule.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted ID.</param>
        private void FindRedundantJumpStatementsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {

            // Grammar nodes 55, 53 and 72 have their statement lists checked against jump node 35;
            // node 60 is checked against node 132 instead. The tree walk continues into children
            // either way, so nested blocks are checked too.
            if ((55 == rule.RuleId) ||
                (53 == rule.RuleId) ||
                (72 == rule.RuleId))
            {
                if (rule.Children.Count > 0)
                {

                    this.CheckStatements(rule, failResults, sourceCodeExtractedId, 35);
                }
            }else if(60==rule.RuleId)
            {
                if (rule.Children.Count > 0)
                {

                    this.CheckStatements(rule, failResults, sourceCodeExtractedId, 132);
                }

            }

            foreach (var item in rule.Children)
            {

                this.FindRedundantJumpStatementsInternal(contents, item, failResults, sourceCodeExtractedId);

            }
        }

        /// <summary>
        /// Checks the statements to ensure no more statements will be added.
        /// </summary>
        /// <param name="rule">The rule.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted ID.</param>
        /// <param name="validateStatement">The validate statement.</param>
        private void CheckStatements(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId, int validateStatement)
        {
            // Among the children, only nodes with rule ID 146 count as statements; other children
            // are ignored.
            if (rule.Children.Count == 0) { return; }

            var lastStatements = rule.Children.Where(c => c.RuleId == 146).ToList();
            if (lastStatements!=null && lastStatements.Count>0)
            {
                bool hasJumpStatement = false;
                bool hasChilds = false;
                VELocationInfo locationInfo = null;

                // A jump statement counts as redundant only when it is the last statement. Once a
                // jump is seen, any later statement sets hasChilds and clears the finding.
                // Example: statements [x, CONTINUE] give one match; [CONTINUE, x] give none.
                foreach (var item in lastStatements)
                {
                    if (hasJumpStatement)
                    {
                        hasChilds = true;
                    }
                    if (this.IsInValidStatement(item, validateStatement))
                    {
                        hasJumpStatement = true;
                        // Only the location of the last matching jump is kept, so a list holds at
                        // most one finding.
                        locationInfo = item.SetLinkLocationInfo();
                    }
                }

                if (hasJumpStatement && !hasChilds)
                {
                    failResults.Add(new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items));
                }
            }


        }

        /// <summary>
        /// Tests the first child of a statement node. For node 132 it counts only when that node
        /// has no children, so a form that carries an operand is not treated as redundant.
        /// </summary>
        private bool IsInValidStatement(RuleSet statements, int validateStatement)
        {
            if (statements == null || statements.Children.Count == 0)
            {
                return false;
            }

            var statement = statements.Children[0];

            if (validateStatement == statement.RuleId)
            {
                if (validateStatement == 132)
                {
                    if (statement.Children.Count ==0)
                    {
                        return true;
                    }
                }
                else
                {
                    return true;
                }
                

            }

            return false;

        }

    }
}
