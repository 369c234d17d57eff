using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// PLSQL rule to check Lines should not end with trailing whitespaces.
    /// </summary>   
    public class VEPLSQLRule186 : VECodeRule
    {
        #region Constants        
        /// <summary>
        /// Only '\n' is searched for, so a "\r\n" line break leaves '\r' before it, which the check
        /// below steps over before testing the last real character of the line.
        /// </summary>
        public const char NEWLINE = '\n';
        #endregion

        #region Properties
        public override string Description { get { return "Lines should not end with trailing whitespaces"; } }
        #endregion

        #region Constructors
        public VEPLSQLRule186() : this(VERuleType.Maintainability, VERuleImpactLevel.Information, VELanguage.Pl_Sql, true)
        {
            this.TechDebt = 1;
        }

        public VEPLSQLRule186(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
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

            codeList.Add(@"SELECT
/* 
Customer table is for holding customer data such as Name, Address, etc.
Also it contains some crucial information like Credit limit, amount spent etc.
*/
    NAME,
    ADDRESS,
    CREDIT_LIMIT
FROM
    CUSTOMERS
Where ADDRESS like '%BUNGALOWS%    <span style=""color:#FF0000"";><b>--Non compliant code (Lines ending with trailing whitespace)</b></span>
';");

            return codeList;
        }

        /// <summary>
        /// Returns the Doc_Compliant Code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeList = base.Doc_GetCompliantCode();

            codeList.Add(@"SELECT
/* 
Customer table is for holding customer data such as Name, Address, etc.
Also it contains some crucial information like Credit limit, amount spent etc.
*/
    NAME,
    ADDRESS,
    CREDIT_LIMIT
FROM
    CUSTOMERS
Where ADDRESS like '%BUNGALOWS%';    <span style=""color:#008000;"";><b>--Compliant code (Lines ending without trailing whitespace)</b></span>");

            return codeList;
        }

        public override void Process(VERuleData data)
        {
            this.FindTrailingWhitespacesFromStringLiterals(data);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Find trailing whitespaces from String Literals.
        /// </summary>
        /// <param name="data"><see cref="VERuleData"/></param>
        private void FindTrailingWhitespacesFromStringLiterals(VERuleData data)
        {
            // A parse that produced no top-level nodes gives nothing to walk, so no results are
            // added.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            this.FindTrailingWhitespacesFromStringLiteralsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindTrailingWhitespacesFromStringLiteralsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only quoted string literals are examined; trailing spaces on ordinary code lines are
            // never reported by this rule.
            if (string.Equals("quoted_string", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                var locationInfo = rule.SetLinkLocationInfo();
                // The literal's own text is cut from the file contents using the node's location,
                // so the line breaks inside the literal are kept.
                var statement = VECodeRuleHelper.GetContent(locationInfo, contents, true);

                // An empty or missing slice is skipped rather than reported.
                if (!string.IsNullOrEmpty(statement) && !IsValidStringLiterals(statement))
                {
                    var searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                    searchMatch.ReferencedRule = this;
                    failResults.Add(searchMatch);
                }
            }

            // Recursion continues below a matched literal as well, so every nested node is visited
            // once.
            foreach (var c in rule.Children)
            {
                FindTrailingWhitespacesFromStringLiteralsInternal(contents, c, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Returns false when the last character before any newline in the literal (ignoring a
        /// '\r' of a "\r\n" break) is whitespace. Every line break in the literal is tested.
        /// </summary>
        private bool IsValidStringLiterals(string statement)
        {
            bool result = true;

            int newLineIndex = statement.IndexOf(NEWLINE);            

            // A newline at the very start has no character before it to test; -1 means a
            // single-line literal, which always passes.
            while (newLineIndex >= 0)
            {
                int charIndex = newLineIndex - 1;
                if (charIndex >= 0 && statement[charIndex] == '\r')
                    charIndex--;
                if (charIndex >= 0 && VERuleHelper.WhiteSpaceChars.Contains(statement[charIndex]))
                {
                    result = false;
                    break;
                }
                newLineIndex = statement.IndexOf(NEWLINE, newLineIndex + 1);
            }

            return result;
        }
        #endregion
    }
}
