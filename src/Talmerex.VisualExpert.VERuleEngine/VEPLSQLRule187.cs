/*
 * Reports each RELIES_ON clause in a PL/SQL parse tree. Process hands the root node to a recursive
 * walk that visits every node depth-first, checking a node before its children. The walk adds one
 * fail result, located from the node, for each node whose rule name is relies_on_part. It keeps no
 * state between nodes, so every occurrence is reported on its own, and an empty root produces no
 * results. The two Doc methods only supply HTML-marked example snippets for the rule's
 * documentation.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// PLSQL rule to check RELIES_ON clause should not be used.
    /// </summary>   
    public class VEPLSQLRule187 : VECodeRule
    {
        /// <summary>
        /// Grammar rule name of the clause node; it is compared case-insensitively with
        /// RuleSet.RuleName, so it must match the parser's rule name apart from case.
        /// </summary>
        public const string Relies_on_part = "relies_on_part";

        #region Properties
        public override string Description { get { return "The RELIES_ON clause should not be used"; } }
        #endregion

        #region Constructors
        public VEPLSQLRule187() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true)
        {
            this.TechDebt = 1;
        }

        public VEPLSQLRule187(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }
        #endregion

        #region Override Methods 

        /// <summary>
        /// Returns the Doc_NonCompliant Code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeList = base.Doc_GetNonCompliantCode();

            codeList.Add(@"CREATE OR REPLACE FUNCTION GetCustomerPhoneNumber (customerId IN INTEGER)
  RETURN NUMBER
  RESULT_CACHE RELIES_ON (CUSTOMERS)            <span style=""color:#FF0000"";><b>--Non compliant code (The RELIES_ON clause is used)</b></span>
AS
  phone_number CUSTOMERS.PHONE_NUMBER%TYPE;
BEGIN
  SELECT PHONE_NUMBER
  INTO   phone_number
  FROM   CUSTOMERS
  WHERE  Id = customerId;
  
  DBMS_LOCK.sleep(2);
  
  RETURN phone_number;
END GetCustomerPhoneNumber;");

            return codeList;
        }

        /// <summary>
        /// Returns the Doc_Compliant Code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeList = base.Doc_GetCompliantCode();

            codeList.Add(@"CREATE OR REPLACE FUNCTION GetCustomerPhoneNumber (customerId IN INTEGER)
  RETURN NUMBER <span style=""color:#008000;"";><b>--Compliant code</b></span>
AS
  phone_number CUSTOMERS.PHONE_NUMBER%TYPE;
BEGIN
  SELECT PHONE_NUMBER
  INTO   phone_number
  FROM   CUSTOMERS
  WHERE  Id = customerId;
  
  DBMS_LOCK.sleep(2);
  
  RETURN phone_number;
END GetCustomerPhoneNumber;");

            return codeList;
        }

        public override void Process(VERuleData data)
        {
            this.FindRELIESON(data);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Find usages of the RELIES_ON clause.
        /// </summary>
        /// <param name="data"><see cref="VERuleData"/></param>
        private void FindRELIESON(VERuleData data)
        {
            // A root without children means nothing was parsed, so the walk is skipped and no
            // results are added.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            this.FindRELIESONInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindRELIESONInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // A match does not stop the walk: the children are still visited below, so a matching
            // node nested inside another one would also be reported.
            if (string.Equals(Relies_on_part, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // The location is built from the matched node itself, so the report points at that
                // node rather than at the enclosing function.
                var searchMatch = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                searchMatch.ReferencedRule = this;
                failResults.Add(searchMatch);
            }

            foreach (var c in rule.Children)
            {
                this.FindRELIESONInternal(contents, c, failResults, sourceCodeExtractedId);
            }
        }
        #endregion
    }
}
