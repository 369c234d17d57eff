/*
 * Walks the parsed syntax tree depth-first from its root and reports each if/else or while node
 * whose subtree holds no begin_end_statement node, adding one SearchMatch per such node to the
 * shared FailResults list. Process starts the walk, the recursive walker picks out control
 * statements, and IsValidStatement searches beneath each one for a block. Nested control
 * statements are tested separately, so an unblocked IF inside an unblocked WHILE gives two
 * matches.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Control structures including if, else, while should use BEGIN and END/#846
    /// </summary>
    public class VETSQLRule64 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "Control structures should use BEGIN...END blocks";
            }
        }

        /// <summary>
        /// constructer with category
        /// </summary>
        public VETSQLRule64(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<String> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// constructor with no category
        /// </summary>
        public VETSQLRule64() : this(VERuleType.Maintainability, VERuleImpactLevel.Information, VELanguage.SqlServer, true)
        {
            // Only the parameterless constructor sets the tech debt; the category constructor
            // leaves whatever the base class sets.
            TechDebt = 2;
        }

        /// <summary>
        /// Appends one annotated sample to the base list; the sample carries HTML span markup, so
        /// it is meant to be rendered, not run.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> ncc = base.Doc_GetNonCompliantCode();
            ncc.Add(@"
            DECLARE @IsEnabled bit = 1;

            IF @IsEnabled = 1        <span style=""color:#FF0000"";><b> --Non compliant code (Control structures is not beginning with BEGIN...END blocks)</b></span>
                PRINT N'Enabled';
            ELSE
                PRINT N'Disabled';
            ");

            return ncc;
        }
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> cc = base.Doc_GetCompliantCode();

            cc.Add(@"
            DECLARE @IsEnabled bit = 1;

            IF @IsEnabled = 1
            BEGIN                   <span style=""color:#008000;"";><b> --Compliant code (Control structures is beginning with BEGIN...END blocks)</b></span>
                PRINT N'Enabled';
            END
            ELSE
            BEGIN                   <span style=""color:#008000;"";><b> --Compliant code (Control structures is beginning with BEGIN...END blocks)</b></span>
                PRINT N'Disabled';
            END;
            ");

            return cc;
        }
        public override void Process(VERuleData data)
        {
            FindControlStructuresWithoutBeginBlocks(data);
        }

        /// <summary>
        /// Find control statements without BEGIN END statements.
        /// Error message :Use BEGIN and END for the control statement.
        /// </summary>
        private void FindControlStructuresWithoutBeginBlocks(VERuleData data)
        {
            // A root with no children means nothing was parsed, so there is no walk and no match.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindControlStructuresWithoutBeginBlocksInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindControlStructuresWithoutBeginBlocksInternal(String contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Rule names are compared ignoring case, so only these two grammar names start a
            // check.
            if (String.Equals("if_else_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) || String.Equals("while_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // One block anywhere in the subtree is enough, so a statement with BEGIN...END on
                // only one branch, or only inside a nested statement, is not reported when those
                // parts lie under this node.
                if (!IsValidStatement(rule))
                {
                    // The match location comes from the control statement node itself.
                    SearchMatch result = new SearchMatch(base.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                    result.ReferencedRule = this;
                    failResults.Add(result);
                }
            }

            // The walk goes on into children even after a match, which is how nested statements
            // get their own check.
            foreach (RuleSet child in rule.Children)
            {
                FindControlStructuresWithoutBeginBlocksInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Depth-first search that returns true at the first begin_end_statement, including the
        /// node passed in, and stops there; a subtree with none, such as a lone leaf, yields false.
        /// </summary>
        private bool IsValidStatement(RuleSet rule)
        {
            if (String.Equals("begin_end_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            foreach (RuleSet child in rule.Children)
            {
                bool isValid = IsValidStatement(child);

                if (isValid)
                {
                    return isValid;
                }
            }

            return false;
        }
    }
}
