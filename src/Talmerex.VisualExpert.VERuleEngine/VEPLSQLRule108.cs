/*
 * Reports PL/SQL compound triggers that contain exactly one timing-point section. Process walks
 * the parsed tree depth-first from the root. At each compound_trigger_block node it counts the
 * direct timing_point_section children, and a count of one adds a SearchMatch, located at the
 * block, to FailResults. The two constants hold the grammar node names, which are matched without
 * regard to case, and the documentation methods add one failing and one passing sample.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule108 : VECodeRule
    {
        #region Const
        /// <summary>
        /// Node names as produced by the parser; every comparison against them ignores case.
        /// </summary>
        public const string Compound_trigger_block  = "compound_trigger_block";
        public const string Timing_point_section = "timing_point_section";
        #endregion

        #region Description
        public override string Description
        {
            get
            {
                return "Compound triggers should define at least two triggers";
            }
        }
        #endregion

        #region Constructors
        public VEPLSQLRule108() : this(VERuleType.Metric, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true) 
        {
            TechDebt = 5;
        }

        public VEPLSQLRule108(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns) { }
        #endregion

        #region Documentation

        #region GetNonCompliantCode
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();
            nonCompliantCode.Add(@"CREATE TRIGGER trgCustomerAdded 
FOR INSERT 
ON CUSTOMERS
COMPOUND TRIGGER    <span style=""color:#FF0000"";><b>--Non compliant code (Compound trigger with only one trigger)</b></span>
BEFORE EACH ROW IS 
BEGIN
:new.minimunExpense:= 2000;
END BEFORE EACH ROW;
END trgCustomerAdded;");
            return nonCompliantCode;
        }
        #endregion

        #region GetCompliantCode
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();
            compliantCode.Add(@"CREATE TRIGGER trgCustomerAdded 
FOR INSERT 
ON CUSTOMERS
COMPOUND TRIGGER    <span style=""color:#008000;"";><b>--Compliant code (Compound trigger with more than one trigger)</b></span>
BEFORE EACH ROW IS 

BEGIN
:new.minimunExpense:=2000;
END BEFORE EACH ROW;

AFTER EACH ROW IS
BEGIN
INSERT INTO CUSTOMERS VALUES('PQR',�ABC�,3000,5550100000); 
COMMIT;
END AFTER EACH ROW;

END trgCustomerAdded;");
            return compliantCode;
        }
        #endregion

        #endregion

        #region Process
        public override void Process(VERuleData data)
        {
            FindCompoundTriggersDefineOnlySingleTrigger(data);
        }
        #endregion

        #region FindCompoundTriggersDefineOnlySingleTrigger
        private void FindCompoundTriggersDefineOnlySingleTrigger(VERuleData data)
        {
            // A root with no children means there is no parse output, so the walk is skipped.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            FindCompoundTriggersDefineOnlySingleTriggerInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindCompoundTriggersDefineOnlySingleTriggerInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals(Compound_trigger_block, rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                // Only a count of exactly one fails. A block with two sections, like the BEFORE
                // EACH ROW plus AFTER EACH ROW sample, passes, and a block with no direct
                // timing_point_section children is not reported either. Sections sitting below
                // other child nodes are not counted.
                if (rule.Children.Count(c => string.Equals(Timing_point_section , c.RuleName, StringComparison.OrdinalIgnoreCase)) == 1)
                {
                    SearchMatch match = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, 0);
                    match.ReferencedRule = this;
                    failResults.Add(match);
                }
            }
            
            // The walk continues into every child, including the children of a block that was just
            // reported.
            foreach (RuleSet child in rule.Children)
            {
                FindCompoundTriggersDefineOnlySingleTriggerInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
        #endregion
    }
}
