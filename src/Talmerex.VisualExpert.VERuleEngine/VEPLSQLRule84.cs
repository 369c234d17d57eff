/*
 * Reports IN lists that have more items than INCLAUSESITEMSLIMIT. Process walks the whole parsed
 * tree. At each in_elements node it counts the direct concatenation_wrapper children and adds one
 * SearchMatch at that node when the count exceeds the limit. The compliant sample text includes
 * the current limit through string interpolation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule84 : VECodeRule
    {
        public const string In_elements = "in_elements";
        public const string Concatenation_wrapper = "concatenation_wrapper";
        /// <summary>
        /// Number of items allowed in one IN list; a list is flagged only when it has strictly more
        /// than this.
        /// </summary>
        public int INCLAUSESITEMSLIMIT { get; set; }

        public override string Description => "Large item lists should not be used with IN clauses";

        public VEPLSQLRule84() : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true)
        {
            // With 1000, a list of 1000 items passes and a list of 1001 fails. The compliant
            // sample's 11 items pass.
            INCLAUSESITEMSLIMIT = 1000;
            TechDebt = 5;
        }

        /// <summary>
        /// Only the parameterless constructor sets the limit. Through this constructor it stays 0
        /// until assigned, and with 0 any list holding one concatenation_wrapper is flagged.
        /// </summary>
        public VEPLSQLRule84(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }
        public override List<string> Doc_GetNonCompliantCode() 
        {
            List<string> lsString = base.Doc_GetNonCompliantCode();
            return lsString; 
        }

        public override List<string> Doc_GetCompliantCode() 
        {
            List<string> lsString = base.Doc_GetCompliantCode();
            lsString.Add($"SELECT\r\n    NAME,\r\n    ADDRESS,\r\n    CREDIT_LIMIT\r\nFROM\r\n    CUSTOMERS\r\nWhere CREDIT_LIMIT IN (900,1000,1100,1200,1300,1400,1500,1600,1700,1800,1900); <span style=\"color:#008000;\";><b>--Compliant code (IN clause is having less number of items than the default defined {INCLAUSESITEMSLIMIT} items)</b></span>");
            return lsString; 
        } 

        public override void Process(VERuleData data)
        {
            FindTooManyINClausesItems(data);
        }

        private void FindTooManyINClausesItems(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindTooManyINClausesItemsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindTooManyINClausesItemsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals(rule.RuleName, In_elements, StringComparison.OrdinalIgnoreCase))
            {
                // Counts direct children only, each taken as one list item; wrappers nested deeper
                // are not counted for this list.
                List<RuleSet>? iConcatWrappersRules = rule.Children.Where(c => string.Equals(c.RuleName, Concatenation_wrapper, StringComparison.OrdinalIgnoreCase)).ToList();
                if (iConcatWrappersRules != null && iConcatWrappersRules.Count > INCLAUSESITEMSLIMIT)
                {
                    SearchMatch iResSearchMatch = new SearchMatch(base.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId);
                    iResSearchMatch.ReferencedRule = this;
                    failResults.Add(iResSearchMatch);
                }
            }

            // The walk continues below a flagged list, so an in_elements node inside its items is
            // checked separately.
            foreach (RuleSet iLocalRule in rule.Children)
            {
                FindTooManyINClausesItemsInternal(contents, iLocalRule, failResults, sourceCodeExtractedId);
            }
        }
    }
}
