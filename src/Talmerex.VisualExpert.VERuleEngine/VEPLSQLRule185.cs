using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// This rule applies to PL/SQL source code and detects if the comments are used at the end of lines of code.
    /// Compliant: In the example, the comment is used in the new line itself.
    /// <code>
    /// SELECT 
    /// --Select all the columns in the customer table
    ///     *       
    /// FROM
    /// 	CUSTOMERS
    /// </code>
    /// Non compliant: In the example, the comment is used in the end of the same line about which comment is mentioned.
    /// <code>
    /// SELECT --Select all the columns in the customer table
    ///     *       
    /// FROM
    ///     CUSTOMERS
    /// </code>
    /// </summary>
    public class VEPLSQLRule185 : VECodeRule
    {
        public override string Description
        {
            get { return "Comments should not be located at the end of lines of code"; }
        }

        public VEPLSQLRule185()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            TechDebt = 1;
        }

        public VEPLSQLRule185(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = default(VEMatchType), bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        { }

        /// <summary>
        /// Used to return non compliant code for educational purposes
        /// </summary>
        /// <returns>List of non compliant code</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> lResult = base.Doc_GetNonCompliantCode();

            lResult.Add("SELECT --Select all the columns in the customer table  <span style=\"color:#FF0000\";><b>--Non compliant code (Comment is mentioned at the end of the line)</b></span>\r\n" +
                        "    *       \r\n" +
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
                        "--Select all the columns in the customer table    <span style=\"color:#008000;\";><b>--Compliant code (Comment is mentioned in the new line)</b></span>\r\n" +
                        "    *       \r\n" +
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
            FindCommentsAtTheEndofLine(data);
        }

        private void FindCommentsAtTheEndofLine(VERuleData data)
        {
            //If data.ASTBuilder.Root has no child, stop the processing
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            FindCommentsAtTheEndofLineInternal(data.GlobalData as PlSqlParserGlobalData, data.Contents, data.FailResults,
                data.SourceCodeExtractedId);
        }

        private void FindCommentsAtTheEndofLineInternal(PlSqlParserGlobalData data, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            //Do search in global dictionary
            foreach (KeyValuePair<string, VESqlServerItem> pair in data.GlobalDeclarations)
            {
                CheckCommentsAtTheEndofLine(pair, failResults, sourceCodeExtractedId, contents);
            }
        }

        /// <summary>
        /// Only "--" comments are checked here; block comments are left to rule 180.
        /// </summary>
        private void CheckCommentsAtTheEndofLine(KeyValuePair<string, VESqlServerItem> urItem, List<SearchMatch> failResults, int sourceCodeExtractedId, string contents)
        {
            if (urItem.Value.Type == VEItemType.PL_Comment && urItem.Value.SourceCodeExtractedId == sourceCodeExtractedId)
            {
                string value = VECodeRuleHelper.GetContent(urItem.Value.StartIndex, urItem.Value.EndIndex, contents, true);
                if (!string.IsNullOrEmpty(value) && value.StartsWith("--", StringComparison.OrdinalIgnoreCase) && IsInValidComment(value, contents, urItem.Value.StartIndex))
                {
                    var searchMatch = new SearchMatch(VERuleID, urItem.Value.StartIndex, urItem.Value.EndIndex, urItem.Value.LineNumber, urItem.Value.CharPositionInLine,
                                                      sourceCodeExtractedId, FindMatch.Items);

                    searchMatch.ReferencedRule = this;
                    failResults.Add(searchMatch);
                }
            }
        }
        /// <summary>
        /// Scans backwards from the character just before the comment; any non-whitespace character
        /// before the line start means code precedes the comment on that line.
        /// </summary>
        private bool IsInValidComment(string comment, string contents, int currentIndex)
        {
            bool bLineComment = false;
            try
            {
                // Index 0 is never inspected, so a comment preceded only by a single character at
                // the very start of the file is not flagged.
                while (currentIndex > 0)
                {
                    currentIndex--;
                    if (currentIndex <= 0)
                    {
                        break;
                    }
                    char c = contents[currentIndex];
                    // Newline characters are checked only when they are not in WhiteSpaceChars, so
                    // whether the scan stops at the line start depends on WhiteSpaceChars
                    // excluding them.
                    if (!VERuleHelper.WhiteSpaceChars.Contains(c))
                    {
                        if (VERuleHelper.NewLineChars.Contains(c))
                            break;

                        bLineComment = true;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                // A failure is logged and the comment is treated as valid.
                VETraceHelper.WriteException(new Exception("VEPLSQLRule185.IsInValidComment()", e));
            }

            return bLineComment;
        }
    }
}
