using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// This rule applies to PL/SQL source code and detects if the sub multi-line comments in a multi-line comment begin with *.
    /// Compliant: In the example, sub multi-line comments entities begin with *.
    /// <code>
    /// SELECT 
    ///	    /* 
    ///     * Customer table is for holding customer data such as Name, Address, etc.
    ///     * Also it contains some crucial information like Credit limit, amount spent etc.
    ///     */
    ///     NAME,
    ///     ADDRESS,
    ///     CREDIT_LIMIT       
    /// FROM
    /// 	CUSTOMERS
    /// </code>
    /// Non compliant: In the example, sub multi-line comments entities does not begin with *.
    /// <code>
    /// SELECT 
    /// /* 
    /// Customer table is for holding customer data such as Name, Address, etc.
    /// Also it contains some crucial information like Credit limit, amount spent etc.
    /// */
    ///     NAME,
    ///     ADDRESS,
    ///     CREDIT_LIMIT       
    /// FROM
    ///     CUSTOMERS
    /// </code>
    /// </summary>
    public class VEPLSQLRule180 : VECodeRule
    {
        #region Constants

        public const string STAR = "*";

        #endregion Constants

        public override string Description
        {
            get { return "Lines in a multiline comment should start with  *"; }
        }

        /// <summary>
        /// Default pattern "[^\r|^\n]+" splits a comment into runs of characters other than CR, LF
        /// and the literal '|' and '^', so each match is roughly one physical line.
        /// </summary>
        public VEPLSQLRule180()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true, VEMatchType.Regex, true, new List<string>() { "[^\r|^\n]+" })
        {
            // TechDebt is set only by this parameterless constructor; the full constructor leaves
            // it at the base default.
            TechDebt = 1;
        }

        public VEPLSQLRule180(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = default(VEMatchType), bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        { }

        /// <summary>
        /// Used to return non compliant code for educational purposes
        /// </summary>
        /// <returns>List of non compliant code</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> lResult = base.Doc_GetNonCompliantCode();

            lResult.Add("SELECT \r\n" +
                        "/* \r\n" +
                        "Customer table is for holding customer data such as Name, Address, etc.  <span style=\"color:#FF0000\";><b>--Non compliant code</b></span>\r\n" +
                        "Also it contains some crucial information like Credit limit, amount spent etc. <span style=\"color:#FF0000\";><b>--Non compliant code</b></span>\r\n" +
                        "*/\r\n" +
                        "    NAME,\r\n" +
                        "    ADDRESS,\r\n" +
                        "    CREDIT_LIMIT       \r\n" +
                        "FROM\r\n" +
                        "    CUSTOMERS");

            return lResult;
        }

        /// <summary>
        /// Used to return compliant code for educational purposes
        /// </summary>
        /// <returns>List of compliant code</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> lResult = base.Doc_GetCompliantCode();

            lResult.Add("SELECT \r\n" +
                        "/* \r\n" +
                        "* Customer table is for holding customer data such as Name, Address, etc.<span style=\"color:#008000;\";><b>--Compliant code</b></span>\r\n" +
                        "* Also it contains some crucial information like Credit limit, amount spent etc.<span style=\"color:#008000;\";><b>--Compliant code</b></span>\r\n" +
                        "*/\r\n" +
                        "    NAME,\r\n" +
                        "    ADDRESS,\r\n" +
                        "    CREDIT_LIMIT       \r\n" +
                        "FROM\r\n" +
                        "    CUSTOMERS");

            return lResult;
        }

        /// <summary>
		/// Process the Rule
		/// </summary>
		/// <param name="data">data</param>
		public override void Process(VERuleData data)
        {
            FindMultilineComments(data);
        }

        /// <summary>
        /// Returns without flagging anything when the parse tree is empty, even though comments are
        /// read from the global declarations rather than the tree.
        /// </summary>
        private void FindMultilineComments(VERuleData data)
        {
            //If data.ASTBuilder.Root has no child, stop the processing
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            // GlobalData is cast with "as", so a non-PL/SQL global data object arrives as null and
            // the loop below would throw.
            FindMultilineCommentsInternal(data.GlobalData as PlSqlParserGlobalData, data.Contents, data.FailResults,
                data.SourceCodeExtractedId);
        }

        private void FindMultilineCommentsInternal(PlSqlParserGlobalData data, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            //Do search in global dictionary
            foreach (KeyValuePair<string, VESqlServerItem> pair in data.GlobalDeclarations)
            {
                CheckMultilineComments(pair, failResults, sourceCodeExtractedId, contents);
            }
        }

        private void CheckMultilineComments(KeyValuePair<string, VESqlServerItem> urItem, List<SearchMatch> failResults, int sourceCodeExtractedId, string contents)
        {
            // Only items of type VESQLEnterpriseItem that belong to the current extracted source
            // are checked; items from other extracted sources in the same dictionary are skipped.
            if (urItem.Value.Type == VEItemType.PL_Comment &&
                urItem.Value.SourceCodeExtractedId == sourceCodeExtractedId)
            {
                string value = VECodeRuleHelper.GetContent(urItem.Value.StartIndex, urItem.Value.EndIndex, contents, true);
                // Values starting with "--" are single-line comments and belong to rule 185, so
                // only other comment text is tested here.
                if (!string.IsNullOrEmpty(value) && !value.StartsWith("--") && IsInValidComment(value))
                {
                    var searchMatch = new SearchMatch(VERuleID, urItem.Value.StartIndex, urItem.Value.EndIndex, urItem.Value.LineNumber, urItem.Value.CharPositionInLine,
                                                      sourceCodeExtractedId, FindMatch.Items);

                    searchMatch.ReferencedRule = this;
                    failResults.Add(searchMatch);
                }
            }
        }

        /// <summary>
        /// Returns true when any line after the first one matched in the comment has non-blank text
        /// that does not start with "*" once trimmed.
        /// </summary>
        private bool IsInValidComment(string comment)
        {
            try
            {
                foreach (Regex regex in RegularExpressions)
                {
                    MatchCollection coll = regex.Matches(comment);

                    for (int j = 1; j < coll.Count; j++)
                    {
                        foreach (Capture cap in coll[j].Captures)
                        {
                            if (!string.IsNullOrEmpty(cap.Value) && !cap.Value.Trim().StartsWith(STAR))
                                return true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // A regex failure is logged and the comment is treated as valid, so no result is
                // reported for it.
                VETraceHelper.WriteException(new Exception("VEPLSQLRule180.IsValidComment()", e));
            }

            return false;
        }
    }
}
