using Talmerex.VisualExpert.Common.Model;
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;
using System.Text.RegularExpressions;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Single line comments should start with --
    /// </summary>
    public class VEPLSQLRule112 : VECodeRule
    {
        /// <summary>
        /// Fixed rule text shown to users.
        /// </summary>
        public override string Description
        {
            get
            {
                return "Single line comments should start with --";
            }
        }

        /// <summary>
        /// Selects regex matching with the pattern "[^\r\n]+", a run of one or more characters that
        /// are not line breaks. The number of matches therefore equals the number of non-empty
        /// lines in the comment text.
        /// </summary>
        public VEPLSQLRule112()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true, VEMatchType.Regex,
                                      true,new List<string>(){"[^\r\n]+"})
        {
            this.TechDebt = 1;
        }

        /// <summary>
        /// Passes every setting straight to the base rule; unlike the default constructor, its own
        /// defaults select text matching with no patterns.
        /// </summary>
        public VEPLSQLRule112(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage,  bool active, VEMatchType matchType = VEMatchType.Text,
                                      bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();

            nonCompliantCode.Add("\r\n/* Select all the columns in the customers table */  <span style=\"color:#FF0000\";><b>--Non compliant code (Single line comments starting with /*)</b></span>\r\nSELECT \r\n    *       \r\nFROM\r\n    CUSTOMERS");

            return nonCompliantCode;
        }

        /// <summary>
        /// Appends the same comment written with --, marked in green.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();
   
            compliantCode.Add("\r\n-- Select all the columns in the customers table   <span style=\"color:#008000;\";><b>--Compliant code (Single line comments starting with --)</b></span>\r\nSELECT \r\n    *       \r\nFROM\r\n    CUSTOMERS");

            return compliantCode;
        }

        /// <summary>
        /// Processes the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            // Detection is the whole of the per-source processing.
            FindComments(data);
        }

        /// <summary>
        /// Finds single line comments that do not start with --.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindComments(VERuleData data)
        {
            // Exit if the code has no inner element.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            // Call the recursion.
            FindCommentsInternal(data.GlobalData as PlSqlParserGlobalData, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Visits every global declaration. Filtering by item type and by source happens in
        /// CheckComments; data comes from an as-cast of the global data to the PL/SQL type.
        /// </summary>
        private void FindCommentsInternal(PlSqlParserGlobalData data, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            foreach (KeyValuePair<string, VESqlServerItem> urItem in data.GlobalDeclarations)
            {
                CheckComments(urItem, failResults, sourceCodeExtractedId, contents);
            }
        }

        /// <summary>
        /// Checks whether a single line comment item does not start with --.
        /// </summary>
        /// <param name="urItem">The parsed item.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The ID of the extracted source code.</param>
        /// <param name="contents">The sources code.</param>
        private void CheckComments(KeyValuePair<string, VESqlServerItem> urItem, List<SearchMatch> failResults, int sourceCodeExtractedId, string contents)
        {
            // The same dictionary holds declarations from other extracted sources, and the ID
            // check keeps results to the source being processed.
            if (urItem.Value.Type == VEItemType.PL_Comment &&
                urItem.Value.SourceCodeExtractedId == sourceCodeExtractedId)
            {
                // Takes the comment's text from the contents by its index range.
                string comment = VECodeRuleHelper.GetContent(urItem.Value.StartIndex, urItem.Value.EndIndex, contents, true);
                // Comments already starting with -- are skipped before any regex work, and so is
                // empty text. StartsWith with a string argument is culture-sensitive in .NET.
                if (!string.IsNullOrEmpty(comment) && !comment.StartsWith("--"))
                {
                    if (this.IsInValidComment(comment))
                    {
                        // Unlike the AST-based rules, the location is built directly from the
                        // item's indexes, line and column.
                        SearchMatch searchMatch = new SearchMatch(this.VERuleID, urItem.Value.StartIndex,
                                                                  urItem.Value.EndIndex,
                                                                  urItem.Value.LineNumber, urItem.Value.CharPositionInLine,
                                                                  sourceCodeExtractedId);
                        searchMatch.ReferencedRule = this;
                        failResults.Add(searchMatch);
                    }
                }
            }
        }

        /// <summary>
        /// Checks the comment against the rule's regular expressions.
        /// </summary>
        /// <param name="comment">The comment text.</param>
        /// <returns>
        /// Bool.
        /// True if the rule is violated
        /// False if the rule is not violated
        /// </returns>
        private bool IsInValidComment(string comment)
        {
            try
            {
                foreach (Regex regex in RegularExpressions)
                {
                    if (regex.Matches(comment).Count == 1)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(new Exception("VEPLSQLRule112.IsValidComment()", ex));
            }
            return false;
        }
    }
}
