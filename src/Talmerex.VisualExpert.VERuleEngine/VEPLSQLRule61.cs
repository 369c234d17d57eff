using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;
namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// VE code rule for the PLSQL language.
    /// </summary>
    public class VEPLSQLRule61 : VECodeRule
    {
        #region Constructor

        /// <summary>
        /// Constructor for VEPLSQLRule61.
        /// </summary>
        public VEPLSQLRule61()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true, VEMatchType.Regex, true, null)
        {
            base.RemediationCost = 1;
        }

        /// <summary>
        /// Constructor for VEPLSQLRule61.
        /// </summary>
        /// <param name="cateotry">Category : Category of the rule.</param>
        /// <param name="impactLevel">ImpactLevel: Impact level of the rule.</param>
        /// <param name="veLanguage"> veLanguage: The language of the rule.</param>
        /// <param name="active">Active: Indicates whether the rule is active at startup.</param>
        /// <param name="matchType"> Type of the match: Match type of the rule. Default : VEMatchType.Regex</param>
        /// <param name="isIgnoreCase">IgnoreCase : Set to ignore the case. Default : true.</param>
        /// <param name="regexPatterns">List of regular expression : List of regular expression patterns .Default : null.</param>
        public VEPLSQLRule61(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        /// <summary>
        /// Rule name of the EXIT keyword.
        /// </summary>
        public const string EXIT_KEY = "exit_key";

        /// <summary>
        /// Rule name of the CONTINUE keyword.
        /// </summary>
        public const string CONTINUE_KEY = "continue_key";

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Documentation- Provides the description for the rule.
        /// </summary>
        public override string Description
        {
            get
            {
                return "Jump statements should not be followed by dead code";
            }
        }

        /// <summary>
        /// Documentation- Provides the Non Compliant code for the rule.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();
            nonCompliantCode.Add("BEGIN" +
                                "\r\n\tFOR i IN 1 .. CUSTOMER_TABLE.COUNT  " +
                                "\r\n\t\tLOOP\t" +
                                "\r\n\t\t\tEXIT WHEN CUSTOMER_TABLE(i).Id > 25;        <span style=\"color:#FF0000\";><b>--Non compliant code (Dead code after exit statement)</b></span>" +
                                "\r\n\t\t\tIF CUSTOMER_TABLE(i) IS NOT NULL THEN" +
                                "\r\n\t\t\t\tDBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );" +
                                "\r\n\t\t\tEND IF;" +
                                "\r\n\t\t\t" +
                                "\r\n\t\tEND LOOP;" +
                                "\r\nEXCEPTION" +
                                "\r\n  WHEN ERRORS THEN" +
                                "\r\n\tRETURN;" +
                                "\r\nEND CUSTOMER_TABLE_ITERATION;");

            nonCompliantCode.Add("function GetCompleteCustomerDetails(FirstName in nvarchar2," +
                                "\r\nLastName in nvarchar2," +
                                "\r\nADDRESS1 in nvarchar2,\r\nADDRESS2 in nvarchar2,\r\nArea in nvarchar2,\r\nCity in nvarchar2)return nvarchar2 " +
                                "\r\nIS" +
                                "\r\nBEGIN" +
                                "\r\n\tRETURN(CONCAT(CONCAT(CONCAT(FirstName,LastName),CONCAT(ADDRESS1,ADDRESS2)),CONCAT(Area,City))); " +
                                "\r\n\t" +
                                "\r\n\tCONCAT(CONCAT(ADDRESS1,ADDRESS2),CONCAT(Area,City));        <span style=\"color:#FF0000\";><b>--Non compliant code (Dead code after return statement)</b></span>" +
                                "\r\n\t" +
                                "\r\nEND GetCompleteCustomerDetails;");

            return nonCompliantCode;
        }

        /// <summary>
        /// Documentation- Provides the compliant code for the rule.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();
            compliantCode.Add("BEGIN" +
                                    "\r\n\tFOR i IN 1 .. CUSTOMER_TABLE.COUNT  " +
                                    "\r\n\t\tLOOP\t" +
                                    "\r\n\t\t\tIF CUSTOMER_TABLE(i) IS NOT NULL THEN" +
                                    "\r\n\t\t\t\tDBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );" +
                                    "\r\n\t\t\tEND IF;" +
                                    "\r\n\t\t\tEXIT WHEN CUSTOMER_TABLE(i).Id > 25;        <span style=\"color:#008000;\";><b>--Compliant code (No dead code after exit statement)</b></span>" +
                                    "\r\n\t\tEND LOOP;" +
                                "\r\nEXCEPTION" +
                                "\r\n  WHEN ERRORS THEN" +
                                "\r\n\tRETURN;" +
                                "\r\nEND CUSTOMER_TABLE_ITERATION;");

            compliantCode.Add("function GetCompleteCustomerDetails(FirstName in nvarchar2," +
                                "\r\nLastName in nvarchar2," +
                                "\r\nADDRESS1 in nvarchar2,\r\nADDRESS2 in nvarchar2,\r\nArea in nvarchar2,\r\nCity in nvarchar2)return nvarchar2 " +
                                "\r\nIS" +
                                "\r\nBEGIN" +
                                "\r\n    CONCAT(CONCAT(ADDRESS1,ADDRESS2),CONCAT(Area,City));        <span style=\"color:#008000;\";><b>--Compliant code (No dead code after return statement)</b></span>" +
                                "\t\r\n    RETURN(CONCAT(CONCAT(CONCAT(FirstName,LastName),CONCAT(ADDRESS1,ADDRESS2)),CONCAT(Area,City))); " +
                                "\r\nEND GetCompleteCustomerDetails;");

return compliantCode;
        }

        /// <summary>
        /// Process the rule.
        /// </summary>
        /// <param name="data">contend data.</param>
        public override void Process(VERuleData data)
        {
            //Find Jump Statements followed by dead code
            FindJumpStatementsFollowedByDeadcode(data);
        }

        #region GOTO Statements

        /// <summary>
        /// To Find the dead code after all the jump statements- return statements.
        /// </summary>
        /// <param name="data"> content data.</param>
        private void FindJumpStatementsFollowedByDeadcode(VERuleData data)
        {
            // An empty root means nothing was parsed, so no statement list can be checked and no
            // match is reported.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            //Find all the jump statements
            FindJumpStatementsFollowedByDeadcodeInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// To validate the statement
        /// </summary>
        /// <param name="rule"> Rule object.</param>
        /// <param name="failResults"> Searchmatch fail result obeject.</param>
        /// <param name="sourceCodeExtractedId"> Source code extracted id.</param>
        private void FindJumpStatementsFollowedByDeadcodeInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only statement-list containers are checked: plain sequences and the three CASE
            // branch forms. Each one is judged on its own, so a jump in one branch never marks
            // statements in a sibling branch as dead.
            if (string.Equals("seq_of_statements", rule.RuleName, StringComparison.OrdinalIgnoreCase) || 
                string.Equals("simple_case_when_part", rule.RuleName, StringComparison.OrdinalIgnoreCase) || 
                string.Equals("searched_case_when_part", rule.RuleName, StringComparison.OrdinalIgnoreCase) ||
                string.Equals("case_else_part", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Label declarations are kept alongside statements because a label directly after
                // RETURN is a GOTO target, so the code after it is reachable.
                var ossStatements = rule.Children.Where(c => string.Equals(c.RuleName, "statement", StringComparison.OrdinalIgnoreCase) || string.Equals(c.RuleName, "label_declaration", StringComparison.OrdinalIgnoreCase)).ToList();
                VELocationInfo locationInfo = new VELocationInfo();
                // locationInfo is reset inside IsValidJumpStatement, and on failure it holds the
                // position of the last jump seen before the dead statement.
                if (ossStatements != null && !IsValidJumpStatement(ossStatements, contents, locationInfo))
                {
                    // Create a search match and add to list of fail results.
                    if (locationInfo.InvalidLocation())
                    {
                        // If no jump position was recorded, the match falls back to the location
                        // of the whole statement list.
                        locationInfo = rule.SetLinkLocationInfo();
                    }
                    SearchMatch searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId);
                    searchMatch.ReferencedRule = this;
                    failResults.Add(searchMatch);
                }
            }

            // The recursion always continues into children, even after a match, so nested blocks
            // are reported separately. One source can therefore produce several matches.
            foreach (RuleSet childRule in rule.Children)
            {
                FindJumpStatementsFollowedByDeadcodeInternal(contents, childRule, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Validate the statements
        /// </summary>
        /// <param name="statements"> statements to validate.</param>
        /// <returns>bool- False: signifies that failed.</returns>
        private bool IsValidJumpStatement(List<RuleSet> statements, string contents, VELocationInfo locationInfo)
        {
            // The result stays true unless a non-empty statement follows a terminating jump. An
            // empty list, or a jump as the last statement, passes.
            bool result = true;
            bool isReturnStatement = false;
            locationInfo.StartIndex = locationInfo.EndIndex = locationInfo.LineNumber = locationInfo.CharPositionInLine = -1;

            if (statements.Count == 0)
            {
                return result;
            }

            for (int i = 0; i < statements.Count; i++)
            {
                RuleSet statement = statements[i];
                // Empty statement nodes are skipped. They neither count as dead code nor reset a
                // pending jump.
                if (statement.Children.Count == 0)
                {
                    continue;
                }

                // This check runs before the kind tests, so the first non-empty statement after
                // any terminating jump fails the list, whatever that statement is.
                if (isReturnStatement)
                {
                    // if isReturnStatement is true then any statement comes afterwards then that is not valid.
                    result = false;
                    break;
                }

                if (string.Equals("raise_statement", statement.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    // RAISE counts as terminating in every case; there is no label exception for
                    // it, unlike RETURN.
                    statement.Children[0].CopyLocationInfoTo(locationInfo);
                    //Raise will end the procedure.
                    isReturnStatement = true;
                    continue;
                }

                if (string.Equals("return_statement", statement.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    isReturnStatement = true;
                    if (i + 1 < statements.Count)
                    {
                        var nextRuleItem = statements[i + 1];
                        // The name comparison here is ordinal and case-sensitive, unlike the other
                        // checks. Only "label_declaration" in that exact case clears the flag.
                        if (string.Equals("label_declaration", nextRuleItem.RuleName))
                        {
                            isReturnStatement = false;
                        }
                    }

                    // The location is recorded only when the RETURN still counts as terminating,
                    // so a RETURN followed by a label leaves the earlier location unchanged.
                    if (isReturnStatement)
                    {
                        statement.Children[0].CopyLocationInfoTo(locationInfo);
                    }
                    continue;
                }

                if (string.Equals("continue_statement", statement.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    //Loop continue comes under the continue_statement rule, need to find.
                    if (statement.Children[0].Children.Count <= 2)
                    {
                        if (string.Equals(CONTINUE_KEY, statement.Children[0].Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                        {
                            statement.Children[0].CopyLocationInfoTo(locationInfo);
                            isReturnStatement = true;
                            continue;
                        }
                    }
                }

                if (string.Equals("exit_statement", statement.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    //exit when will come under exit_statement rule have more than 1 child.
                    if (statement.Children[0].Children.Count == 1)
                    {
                        if (string.Equals(EXIT_KEY, statement.Children[0].Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                        {
                            statement.Children[0].CopyLocationInfoTo(locationInfo);
                            isReturnStatement = true;
                            continue;
                        }
                    }
                }

                //RAISE_APPLICATION_ERROR is not recognized as throw statement.

                if (string.Equals("function_call", statement.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    var routineName = statement.Children[0].Children.FirstOrDefault(c => string.Equals("routine_name", c.RuleName, StringComparison.OrdinalIgnoreCase));
                    if (routineName != null)
                    {
                        // RAISE_APPLICATION_ERROR is parsed as an ordinary call, so it is matched
                        // by routine name, ignoring case, and treated like RAISE.
                        var content = routineName.GetContent(contents, true);

                        if (!string.IsNullOrEmpty(content) && string.Equals("RAISE_APPLICATION_ERROR", content, StringComparison.OrdinalIgnoreCase))
                        {
                            statement.Children[0].CopyLocationInfoTo(locationInfo);
                            // This is the last check, so no continue is needed; the loop moves to
                            // the next statement either way.
                            isReturnStatement = true;
                        }
                    }
                }
            }
            return result;
        }

        #endregion
            #endregion
    }
}
