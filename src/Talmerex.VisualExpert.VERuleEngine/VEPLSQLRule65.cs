using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// VE code rule for the PLSQL language.
    /// </summary>
    public class VEPLSQLRule65 : VECodeRule
    {
        #region Constructor

        /// <summary>
        /// Constructor for VEPLSQLRule65.
        /// </summary>
        public VEPLSQLRule65()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true, VEMatchType.Regex, true, null)
        {
            base.RemediationCost = 1;
        }

        /// <summary>
        /// Constructor for VEPLSQLRule65.
        /// </summary>
        /// <param name="cateotry">Category : Category of the rule.</param>
        /// <param name="impactLevel">ImpactLevel: Impact level of the rule.</param>
        /// <param name="veLanguage"> veLanguage: The language of the rule.</param>
        /// <param name="active">Active: Indicates whether the rule is active at startup.</param>
        /// <param name="matchType"> Type of the match: Match type of the rule. Default : VEMatchType.Regex</param>
        /// <param name="isIgnoreCase">IgnoreCase : Set to ignore the case. Default : true.</param>
        /// <param name="regexPatterns">List of regular expression : List of regular expression patterns .Default : null.</param>
        public VEPLSQLRule65(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        /// <summary>
        /// The result_cache hint text.
        /// </summary>
        public const string RESULT_CACHE = "/*+result_cache*/";

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Documentation- Provides the description for the rule.
        /// </summary>
        public override string Description
        {
            get
            {
                return "The result_cache hint should be avoided";
            }
        }

        /// <summary>
        /// Documentation- Provides the Non Compliant code for the rule.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();
            nonCompliantCode.Add("CREATE OR REPLACE FUNCTION GetCustomerPhoneNumber (customerId IN INTEGER)" +
                                    "\r\n  RETURN NUMBER" +
                                    "\r\n  RESULT_CACHE RELIES_ON (CUSTOMERS)" +
                                    "\r\nAS" +
                                    "\r\n  phone_number CUSTOMERS.PHONE_NUMBER%TYPE;" +
                                    "\r\nBEGIN" +
                                    "\r\n" +
                                    "\r\n  SELECT /*+ result_cache */  <span style=\"color:#FF0000\";><b>--Non compliant code (The result_cache hint is added)</b></span>" +
                                    "\r\n\tPHONE_NUMBER" +
                                    "\r\n  INTO   phone_number" +
                                    "\r\n  FROM   CUSTOMERS" +
                                    "\r\n  WHERE  Id = customerId;" +
                                    "\r\n  " +
                                    "\r\n  DBMS_LOCK.sleep(2);" +
                                    "\r\n  " +
                                    "\r\n  RETURN phone_number;" +
                                    "\r\nEND GetCustomerPhoneNumber");
            return nonCompliantCode;
        }

        /// <summary>
        /// Documentation- Provides the compliant code for the rule.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            // Only the base list is returned; no compliant example is added for this rule.
            return base.Doc_GetCompliantCode();
        }

        /// <summary>
        /// Process the rule.
        /// </summary>
        /// <param name="data">contend data.</param>
        public override void Process(VERuleData data)
        {
            //Find Result Cache Hint
            FindResultCacheHint(data);
        }

        /// <summary>
        /// To Find the Result Cache Hint
        /// </summary>
        /// <param name="data">content data.</param>
        private void FindResultCacheHint(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            // The check scans the parser's global declarations instead of walking the tree. The
            // root check above only skips sources that produced no tree.
            FindResultCacheHintInternal(data.GlobalData as PlSqlParserGlobalData, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// To validate the statement
        /// </summary>
        /// <param name="data">Global data.</param>
        /// <param name="failResults"> Searchmatch fail result obeject.</param>
        /// <param name="sourceCodeExtractedId"> Source code extracted id.</param>
        private void FindResultCacheHintInternal(PlSqlParserGlobalData data, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            foreach (KeyValuePair<string, VESqlServerItem> urItem in data.GlobalDeclarations)
            {
                this.CheckResultCache(urItem, failResults, sourceCodeExtractedId, contents);
            }
        }

        private void CheckResultCache(KeyValuePair<string, VESqlServerItem> urItem, List<SearchMatch> failResults, int sourceCodeExtractedId, string contents)
        {
            // Only Udr items are checked; all other declaration types are ignored.
            if (urItem.Value.Type == VESqlServerParameterName.Udr)
            {
                // The declarations cover every parsed source, so only items from the current
                // source are matched. This prevents reporting a position in the wrong text.
                if (urItem.Value.SourceCodeExtractedId == sourceCodeExtractedId)
                {
                    string select_statement = VECodeRuleHelper.GetContent(urItem.Value.StartIndex, urItem.Value.EndIndex, contents, true); 
                    if (!string.IsNullOrEmpty(select_statement))
                    {
                        select_statement = VECodeRuleHelper.TrimString(select_statement);
                        if (!string.IsNullOrEmpty(select_statement))
                        {
                            if (string.Equals(RESULT_CACHE, select_statement, StringComparison.OrdinalIgnoreCase))
                            {
                                // The match uses the stored index and position values of the item
                                // rather than a tree node's location.
                                SearchMatch searchMatch = new SearchMatch(VERuleID, urItem.Value.StartIndex,urItem.Value.EndIndex, urItem.Value.LineNumber, urItem.Value.CharPositionInLine, sourceCodeExtractedId);
                                searchMatch.ReferencedRule = this;
                                failResults.Add(searchMatch);
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
