/*
 * Flags IF...ELSE statements whose conditional body is neither wrapped in BEGIN...END nor indented
 * past the IF or ELSE IF that controls it. Process walks the parse tree recursively from
 * data.ASTBuilder.Root. For each if_else_statement with no begin_end_statement beneath it, it
 * compares the column of the body with that of the IF, or with that of the enclosing
 * else_if_clause when the IF is the body of an ELSE IF. A SearchMatch is added at that IF or ELSE
 * IF location. The rule keeps no processed flag, so it checks every VERuleData it receives. The
 * Doc_ methods add sample T-SQL with HTML-styled notes.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VETSQLRule9 : VECodeRule
    {
        public override string Description
        {
            get { return "Conditionally executed code should be denoted by either indentation or BEGIN...END block"; }
        }

        public VETSQLRule9()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.SqlServer, true)
        {
            this.TechDebt = 2;
        }

        public VETSQLRule9(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeSamples = base.Doc_GetNonCompliantCode();
            // The sample carries inline HTML spans, so it is rendered as markup rather than shown
            // as plain SQL.
            codeSamples.Add("DECLARE @Number int;  \r\nSET @Number = 50;  \r\nIF @Number > 100  " + 
                 "<span style=\"color:#FF0000\";><b> --Non compliant code (IF and ELSE IF statements are not denoted by either indentation or BEGIN...END block)</b></span>" +
                "\r\n    PRINT 'The number is large.';  \r\nELSE IF @Number < 10  \r\n    PRINT 'The number is small.';  \r\nELSE  \r\n    PRINT 'The number is medium.';  \r\nGO");
            return codeSamples;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeSamples = base.Doc_GetCompliantCode();

            codeSamples.Add("DECLARE @Number int;  \r\nSET @Number = 50;  \r\nIF @Number > 100  " +
                 "<span style=\"color:#008000;\";><b> --Compliant code (IF and ELSE IF statements are denoted by either indentation or BEGIN...END block)</b></span>" +
                "\r\n    PRINT 'The number is large.';  \r\nELSE   \r\n    BEGIN  " +
                 "\r\n        IF @Number < 10  \r\n            PRINT 'The number is small.';  \r\n        ELSE  \r\n            PRINT 'The number is medium.';  " +
                 "\r\n    END ;  \r\nGO  " );
            return codeSamples;
        }

        public override void Process(VERuleData data)
        {
            this.CheckConditionallyExecutedCode(data);
        }

        private void CheckConditionallyExecutedCode(VERuleData data)
        {
            // A tree with no children holds no IF statements, so the walk is skipped.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.CheckConditionallyExecutedCodeInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void CheckConditionallyExecutedCodeInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {

            // Any begin_end_statement anywhere in the subtree, including in nested statements or
            // the ELSE branch, makes the whole statement count as valid.
            if (string.Equals("if_else_statement", rule.RuleName, System.StringComparison.OrdinalIgnoreCase) 
              && rule.Children.Count > 0 && !this.IsValidIFStatement(rule))
            {
                // Only the first child is examined, and only when it is the if_clause. Its
                // statements child is the conditional body.
                if (string.Equals("if_clause", rule.Children[0].RuleName, System.StringComparison.OrdinalIgnoreCase))
                {
                    var child = rule.Children[0].Children.FirstOrDefault(c => string.Equals(c.RuleName, "statements", System.StringComparison.OrdinalIgnoreCase));
                    if (child != null)
                    {
                        var elseIfChild = this.IsElseIfClause(rule);
                        // When the IF is the body of an ELSE IF, the location is taken from the
                        // else_if_clause, where the ELSE IF line starts.
                        var elseIfLocation = elseIfChild == null ? rule.SetLinkLocationInfo() : elseIfChild.SetLinkLocationInfo();
                        var childLocation = child.SetLinkLocationInfo();
                        // Flags a body that starts at the same or a smaller column on another
                        // line. An IF at column 0 with PRINT on the next line at column 0 fails,
                        // PRINT at column 4 passes, and a body on the IF's own line passes
                        // whatever its column.
                        if (elseIfLocation.CharPositionInLine >= childLocation.CharPositionInLine
                           && elseIfLocation.LineNumber != childLocation.LineNumber)
                        {
                            SearchMatch searchMatch = new SearchMatch(this.VERuleID, elseIfLocation, sourceCodeExtractedId);
                            searchMatch.ReferencedRule = this;
                            failResults.Add(searchMatch);
                        }
                    }
                }
            }

            // Recursion continues into every child, including flagged statements, so nested IFs
            // are checked on their own.
            foreach (var child in rule.Children)
            {
                this.CheckConditionallyExecutedCodeInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Returns the node three levels up when the parents are control_flow_statements,
        /// statements and else_if_clause in that order. Otherwise it returns null.
        /// </summary>
        private RuleSet IsElseIfClause(RuleSet rule)
        {
            if (rule.Parent == null)
                return null;

            if (!string.Equals("control_flow_statements", rule.Parent.RuleName, System.StringComparison.OrdinalIgnoreCase))
                return null;

            if (rule.Parent.Parent == null)
                return null;

            if (!string.Equals("statements", rule.Parent.Parent.RuleName, System.StringComparison.OrdinalIgnoreCase))
                return null;

            if (rule.Parent.Parent.Parent == null)
                return null;

            if (!string.Equals("else_if_clause", rule.Parent.Parent.Parent.RuleName, System.StringComparison.OrdinalIgnoreCase))
                return null;

            return rule.Parent.Parent.Parent;
        }

        /// <summary>
        /// Depth-first search that returns true at the first begin_end_statement found at or below
        /// rule.
        /// </summary>
        private bool IsValidIFStatement(RuleSet rule)
        {
            if (string.Equals("begin_end_statement", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            foreach (var child in rule.Children)
            {
                var valid = this.IsValidIFStatement(child);
                if (valid)
                {
                    return valid;
                }
            }

            return false;
        }
    }
}
