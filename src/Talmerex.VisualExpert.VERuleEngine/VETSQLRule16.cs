/*
 * Reports every subExpression in the parse tree that has more than one direct unaryOperator child,
 * such as the doubled NOT in the non-compliant sample. The process entry skips an empty tree and
 * otherwise visits all nodes depth-first. Each finding is the location of the whole subExpression.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VETSQLRule16 : VECodeRule
    {
        /// <summary>
        /// Grammar rule name compared case-insensitively with each child node's name.
        /// </summary>
        public const string UnaryOperator = "unaryOperator";
        public override string Description
        {
            get
            {
                return "Unary prefix operators should not be repeated";
            }
        }

        /// <summary>
        /// Xvea rule default construct 
        /// </summary>
        public VETSQLRule16()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.SqlServer, true, VEMatchType.Text, true, null)
        {
            // The default form sets up an active, low-impact SQL Server maintainability rule with
            // case-insensitive text matching, then sets its remediation cost.
            this.RemediationCost = 1;
        }

        public VETSQLRule16(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }
        
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliant = base.Doc_GetNonCompliantCode();
            // NOT NOT puts two unaryOperator children under one subExpression, which is what the
            // walk counts.
            nonCompliant.Add("DECLARE @Number int;  " + "\r\n" +
                              "SET @Number = 50;  " + "\r\n" +
                              "IF NOT NOT (@Number > 100)  <span style=\"color:#FF0000\";><b> --Non compliant code (Unary operator is repeated)</b></span>" + "\r\n" +
                              "    PRINT 'The number is greater then 100.';  " + "\r\n" +
                              "ELSE" + "\r\n" +
                              "    PRINT 'The number is less then 100.';");

            return nonCompliant;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliant = base.Doc_GetCompliantCode();
            // A single NOT yields only one unaryOperator child, so nothing is reported.
            compliant.Add("DECLARE @Number int;  " + "\r\n" +
                        	"SET @Number = 50;  " + "\r\n" +
                        	"IF NOT (@Number < 100)  <span style=\"color:#008000;\";><b> --Compliant code</b></span>" + "\r\n" +
                        	"    PRINT 'The number is greater then 100.';  " + "\r\n" +
                        	"ELSE" + "\r\n" +
                        	"    PRINT 'The number is less then 100.';");
            return compliant;
        }

        #region process
        /// <summary>
        /// Process method of current rule
        /// </summary>
        public override void Process(VERuleData data)
        {
            this.FindRepeatedUnaryPrefix(data);
        }

        /// <summary>
        /// Find where the fail result match
        /// </summary>
        private void FindRepeatedUnaryPrefix(VERuleData data)
        {
            // An empty tree holds no subExpression, so nothing is reported.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            this.FindRepeatedUnaryPrefixInternal(data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindRepeatedUnaryPrefixInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("subExpression", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // All direct unaryOperator children are counted, whether adjacent or not and
                // whichever operators they are. Two or more give one finding at this node, not one
                // per extra operator.
                if (rule.Children.Count( c => string.Equals(UnaryOperator, c.RuleName, StringComparison.OrdinalIgnoreCase)) > 1)
                {
                    SearchMatch searchResult = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                    searchResult.ReferencedRule = this;
                    failResults.Add(searchResult);
                }
            }

            // Children are visited after the parent check, so a nested subExpression with its own
            // repeated prefixes adds a separate finding.
            foreach (RuleSet children in rule.Children)
            {
                this.FindRepeatedUnaryPrefixInternal(children, failResults, sourceCodeExtractedId);
            }
        }
        #endregion
    }
}
