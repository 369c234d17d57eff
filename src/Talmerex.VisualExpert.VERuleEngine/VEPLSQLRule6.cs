/*
 * Flags PL/SQL exception declarations whose name fails the exception-name check in VERuleHelper,
 * and supplies documentation samples declaring NO_DATA_FOUND versus a renamed VE_NO_DATA_FOUND.
 * Process passes the parse tree to PredefinedExceptions, which returns on an empty tree and
 * otherwise calls the recursive PredefinedExceptionsInternal at the root. The walk reads each
 * declared name from the source contents. For each name the check rejects, it appends a
 * SearchMatch located at that name to the FailResults list in the rule data.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Rule that checks if predefined exceptions are overridden
    /// </summary>
    public class VEPLSQLRule6 : VECodeRule
    {
        /// <summary>
        /// Gets the description of the rule.
        /// </summary>
        /// <value>The description.</value>
        public override string Description
        {
            get { return "Predefined exceptions should not be overridden"; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public VEPLSQLRule6() : this(VERuleType.Maintainability,
                                      VERuleImpactLevel.Critical,
                                      VELanguage.Pl_Sql,
                                      true)
        {
            // Remediation cost is 3. The chained call marks this rule critical rather than major,
            // and sets maintainability, PL/SQL and active.
            this.RemediationCost = 3;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="cateotry">Category type</param>
        /// <param name="impactLevel">Impact level</param>
        /// <param name="veLanguage">Language</param>
        /// <param name="active">Active</param>
        /// <param name="matchType">Match type</param>
        /// <param name="isIgnoreCase">if set to <c>true</c> [is ignore case].</param>
        /// <param name="regexPatterns">The regex patterns.</param>
        public VEPLSQLRule6(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        { }

        /// <summary>
        /// Gets the document GetNonCompliantCode
        /// </summary>
        /// <returns>List&lt;System.String&gt;.</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            // The base samples are kept and this one is appended.
            List<string> sqlCode = base.Doc_GetNonCompliantCode();

            // Red HTML span shown beside the offending declaration in the documentation.
            string codeComment = "<span style=\"color:#FF0000\";><b>--Non compliant code (Predefined exceptions is override)</b></span>";

            // The sample declares a user exception with the same name as the predefined
            // NO_DATA_FOUND. In PL/SQL that local declaration hides the predefined exception
            // within the block, so the NO_DATA_FOUND handler refers to the local one.
            string sqlLine = "DECLARE" + Environment.NewLine +
                             "NO_DATA_FOUND EXCEPTION;        " + codeComment + Environment.NewLine + Environment.NewLine +
                             "BEGIN" + Environment.NewLine +
                             "\tFOR i IN 1 .. CUSTOMER_TABLE.COUNT" + Environment.NewLine +
                             "\t\tLOOP" + Environment.NewLine +
                             "\t\t\tIF CUSTOMER_TABLE(i) IS NOT NULL THEN" + Environment.NewLine +
                             "\t\t\t\tDBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );" + Environment.NewLine +
                             "\t\t\tEND IF;" + Environment.NewLine +
                             "\t\tEND LOOP;" + Environment.NewLine +
                             "EXCEPTION" + Environment.NewLine +
                             "  WHEN NO_DATA_FOUND THEN" + Environment.NewLine +
                             "\tLog_Errors ( 'No data found');" + Environment.NewLine +
                             "  WHEN ERRORS THEN" + Environment.NewLine +
                             "\tLog_Errors ( 'Error Log...' || Chr(10) ||" + Environment.NewLine +
                             "\t\tDBMS_UTILITY.FORMAT_ERROR_STACK() );" + Environment.NewLine +
                             "    Log_Errors ( 'Error Log...' || Chr(10) ||" + Environment.NewLine +
                             "\t\tDBMS_UTILITY.FORMAT_ERROR_BACKTRACE() );" + Environment.NewLine +
                             "    DBMS_OUTPUT.PUT_LINE ( '----------' );" + Environment.NewLine +
                             "    RAISE;" + Environment.NewLine +
                             "END CUSTOMER_TABLE_ITERATION;";

            sqlCode.Add(sqlLine);

            return sqlCode;
        }

        /// <summary>
        /// Gets the document GetCompliantCode
        /// </summary>
        /// <returns>List&lt;System.String&gt;.</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            // The base samples are kept and the compliant version is appended.
            List<string> sqlCode = base.Doc_GetCompliantCode();

            string codeComment = "<span style=\"color:#008000;\";><b>--Compliant code</b></span>";

            // Same block with the user exception renamed, so the predefined handler and the new
            // one sit side by side.
            string sqlLine = "DECLARE" + Environment.NewLine +
                             "VE_NO_DATA_FOUND EXCEPTION;        " + codeComment + Environment.NewLine + Environment.NewLine +
                             "BEGIN" + Environment.NewLine +
                             "\tFOR i IN 1 .. CUSTOMER_TABLE.COUNT" + Environment.NewLine +
                             "\t\tLOOP" + Environment.NewLine +
                             "\t\t\tIF CUSTOMER_TABLE(i) IS NOT NULL THEN" + Environment.NewLine +
                             "\t\t\t\tDBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );" + Environment.NewLine +
                             "\t\t\tEND IF;" + Environment.NewLine +
                             "\t\tEND LOOP;" + Environment.NewLine +
                             "EXCEPTION" + Environment.NewLine +
                             "  WHEN NO_DATA_FOUND THEN" + Environment.NewLine +
                             "\tLog_Errors ( 'No data found');" + Environment.NewLine +
                             "  WHEN VE_NO_DATA_FOUND THEN" + Environment.NewLine +
                             "\tLog_Errors ( 'Error Log...' || Chr(10) ||" + Environment.NewLine +
                             "\t\tDBMS_UTILITY.FORMAT_ERROR_STACK() );" + Environment.NewLine +
                             "    Log_Errors ( 'Error Log...' || Chr(10) ||" + Environment.NewLine +
                             "\t\tDBMS_UTILITY.FORMAT_ERROR_BACKTRACE() );" + Environment.NewLine +
                             "    DBMS_OUTPUT.PUT_LINE ( '----------' );" + Environment.NewLine +
                             "    RAISE;" + Environment.NewLine +
                             "END CUSTOMER_TABLE_ITERATION;";

            sqlCode.Add(sqlLine);

            return sqlCode;
        }

        /// <summary>
        /// get
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            // The rule's only check is this walk over the tree.
            PredefinedExceptions(data);
        }

        /// <summary>
        /// PredefinedExceptions
        /// </summary>
        /// <param name="data">The data.</param>
        private void PredefinedExceptions(VERuleData data)
        {
            // A root with no children means nothing to inspect.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.PredefinedExceptionsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// PredefinedExceptionsInternal
        /// </summary>
        /// <param name="contents">The contents.</param>
        /// <param name="rule">The rule.</param>
        /// <param name="failResults">The fail results.</param>
        private void PredefinedExceptionsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only exception_declaration nodes with children are inspected. Every child named
            // exception_name is checked, so a declaration with several such children gets one
            // check for each.
            if (string.Equals("exception_declaration", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                foreach (RuleSet childRule in rule.Children)
                {
                    if (string.Equals("exception_name", childRule.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        // The name's span is used both to read its text and as the match location.
                        // The report therefore points at the name rather than the whole
                        // declaration.
                        VELocationInfo locationInfo = childRule.SetLinkLocationInfo();

                        // Text is read through the location rather than the node. Any name the
                        // helper rejects is reported, and accepted names add nothing.
                        if (!VERuleHelper.IsValidExceptionName(VECodeRuleHelper.GetContent(locationInfo, contents, true)))
                        {
                            SearchMatch searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                            searchMatch.ReferencedRule = this;

                            failResults.Add(searchMatch);
                        }
                    }
                }
            }

            // Recursion runs over every child whether or not the node matched, so declarations in
            // nested blocks are also found.
            foreach (RuleSet childRule in rule.Children)
            {
                this.PredefinedExceptionsInternal(contents, childRule, failResults, sourceCodeExtractedId);
            }
        }
    }
}
