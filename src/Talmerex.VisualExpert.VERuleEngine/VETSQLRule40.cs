using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// VETSQLRule40
    /// </summary>
    public class VETSQLRule40 : VECodeRule
    {
        /// <summary>
        /// Rule Description
        /// </summary>
        public override string Description
        {
            get { return "Track uses of FIXME tags"; }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public VETSQLRule40() : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.SqlServer, true)
        {
            this.TechDebt = 1;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="cateotry"></param>
        /// <param name="impactLevel"></param>
        /// <param name="veLanguage"></param>
        /// <param name="active"></param>
        /// <param name="matchType">The default is Regex</param>
        /// <param name="isIgnoreCase">The default is true</param>
        /// <param name="regexPatterns">
        /// Only for Regex match type,
        /// e.g: string pattern = @"^(a)?(.)?Module$";
        /// </param>
        public VETSQLRule40(
            VERuleType cateotry,
            VERuleImpactLevel impactLevel,
            VELanguage veLanguage,
            bool active,
            VEMatchType matchType = VEMatchType.Regex,
            bool isIgnoreCase = true,
            List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Return Non compliant code documentation list.
        /// Override This method to add some examples to show Non compliant code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<String> nonCompliantCodeLst = base.Doc_GetNonCompliantCode();

            nonCompliantCodeLst.Add(
@"SELECT *  --FIXME : Specify the columns need to be select.  <span style=""color:#FF0000"";><b> --Non compliant code</b></span>
FROM Person.Address  
ORDER BY PostalCode ASC; --FIXME : No need to specify ASC because it is the default. <span style=""color:#FF0000"";><b> --Non compliant code</b></span>"
);

            return nonCompliantCodeLst;
        }

        /// <summary>
        /// Return Compliant code documentation list.
        /// Override This method to add some examples to show Compliant code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }

        /// <summary>
        /// Process
        /// - Find Use of FIXME tags
        /// </summary>
        /// <param name="data"></param>
        public override void Process(VERuleData data)
        {
            FindFIXMETags(data);
        }

        /// <summary>
        /// FindFIXMETags
        /// </summary>
        /// <param name="data"></param>
        private void FindFIXMETags(VERuleData data)
        {
            // The tree is only checked for emptiness. The comments themselves are read from the
            // parser's global declarations.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            // GlobalData must be SqlServerParserGlobalData. Any other type makes the cast yield
            // null.
            FindFIXMETagsInternal(data.GlobalData as SqlServerParserGlobalData, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// FindFIXMETagsInternal
        /// </summary>
        /// <param name="data"></param>
        /// <param name="contents"></param>
        /// <param name="failResults"></param>
        /// <param name="sourceCodeExtractedId"></param>
        private void FindFIXMETagsInternal(SqlServerParserGlobalData data,
            string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Declarations from all files are scanned. The filter in CheckFIXMETags keeps only
            // this file's comments.
            foreach (var urItem in data.GlobalDeclarations)
            {
                CheckFIXMETags(urItem, failResults, sourceCodeExtractedId, contents);
            }
        }

        /// <summary>
        /// Check_FIXME_Tags
        /// </summary>
        /// <param name="urItem"></param>
        /// <param name="failResults"></param>
        /// <param name="sourceCodeExtractedId"></param>
        /// <param name="contents"></param>
        private void CheckFIXMETags(KeyValuePair<string, VESqlServerItem> urItem, List<SearchMatch> failResults, int sourceCodeExtractedId, string contents)
        {
            // Only comments belonging to the current source id are checked. Results from other
            // files come from their own Process calls.
            if (urItem.Value.Type == VEItemType.TS_Comment && urItem.Value.SourceCodeExtractedId == sourceCodeExtractedId)
            {
                // Comment text is taken from contents by index, so the indexes must refer to this
                // same contents string.
                var itemContents = VECodeRuleHelper.GetContent(urItem.Value.StartIndex, urItem.Value.EndIndex, contents, true);
                if (!string.IsNullOrEmpty(itemContents))
                {
                    itemContents = VERuleHelper.TrimCommentString(itemContents);
                    if (!string.IsNullOrEmpty(itemContents) && itemContents.StartsWith("FIXME", System.StringComparison.OrdinalIgnoreCase))
                    {
                        SearchMatch searchMatch = new SearchMatch(this.VERuleID,
                            urItem.Value.StartIndex, urItem.Value.EndIndex,
                            urItem.Value.LineNumber, urItem.Value.CharPositionInLine,
                            sourceCodeExtractedId, FindMatch.Items);
                        searchMatch.ReferencedRule = this;
                        failResults.Add(searchMatch);
                    }
                }
            }
        }
    }
}
