using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    using Talmerex.VisualExpert.Common;
    using System;
    using System.Collections.Generic;


    ///<Summary>
    /// Class that represents a rule of type PLSQL .
    ///</Summary>
    public class VEPLSQLRule103 : VECodeRule
    {
        #region constructor

        public override string Description =>"Track uses of FIXME tags";
        /// <Summary>
        /// Default constructor.
        /// </Summary>
        public VEPLSQLRule103() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true) { TechDebt = 1; }

        /// <Summary>
        /// Constructor with parameters.
        /// </Summary>
        /// <param name="cateotry"> The category of the rule.</param>
        /// <param name="impactLevel"> The Impact level of the rule.</param>
        /// <param name="veLanguage"> The language affected by the rule.</param>
        /// <param name="matchType"> The match criteria to use.</param>
        /// <param name="regexPatterns"> The rule regular expression.</param>
        /// <param name="active">Is the rule activated ?</param>
        /// <param name="isIgnoreCase">Is case ignored ?</param>
        public VEPLSQLRule103(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType= VEMatchType.Text, bool isIgnoreCase= true, List<string> regexPatterns= null)
            : base (cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override System.Collections.Generic.List<string> Doc_GetNonCompliantCode()
        {
            List<string> code = base.Doc_GetNonCompliantCode();
            code.Add("SELECT *  --FIXME : Specify the columns need to be select.  <span style=\"color:#FF0000\";><b>--Non compliant code</b></span>\r\n" +
            "FROM Person.Address  \r\n" +
            "ORDER BY PostalCode ASC; --FIXME : No need to specify ASC because it is the default. <span style=\"color:#FF0000\";><b>--Non compliant code</b></span>");

                return code;
        }

        public override System.Collections.Generic.List<string> Doc_GetCompliantCode()
        {
            // No compliant sample is added; only the list from the base class is returned.
            List<string> code = base.Doc_GetCompliantCode();
           
            return code;
        }
        #endregion

        ///<Summary>
        /// Finds search matches for this rule.
        ///</Summary>
        /// <param name="data">The Rule Data</param>
        public override void Process(VERuleData data)
        {
            FindFIXMETags(data);
        }

        #region Find FIXME Tags

        /// <summary>
        /// Find FIXME Tags
        /// </summary>
        /// <param name="data">The Rule Data</param>
        private void FindFIXMETags(VERuleData data)
        {
            // The tree is used only as a guard, since the comments come from the declaration
            // table. An empty parse gives no matches even when the source has comments.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;
            FindFIXMETagsInternal(data.GlobalData as PlSqlParserGlobalData, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        
        /// <summary>
        /// Find FIXME Tags
        /// </summary>
        /// <param name="data">The parser global data</param>
        /// <param name="contents">The contents</param>
        /// <param name="failResults">The Search results</param>
        /// <param name="sourceCodeExtractedId">The Source Code extracted ID</param>
        private void FindFIXMETagsInternal(PlSqlParserGlobalData data, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // The table holds items from every source, so CheckFIXMETags filters on the current
            // source ID. That ID must match the one used for contents, because the indexes point
            // into contents.
            foreach (KeyValuePair<string, VESqlServerItem> urItem in data.GlobalDeclarations)
            {
                CheckFIXMETags(urItem, failResults, sourceCodeExtractedId, contents);
            }
        }


        /// <summary>
        /// Check If FIXME Tags Exist
        /// </summary>
        /// <param name="urItem">The declared item</param>
        /// <param name="failResults">The Search results</param>
        /// <param name="sourceCodeExtractedId">The Source Code extracted ID</param>
        /// <param name="contents">The contents</param>
        private void CheckFIXMETags(KeyValuePair<string, VESqlServerItem> urItem, List<SearchMatch> failResults, int sourceCodeExtractedId, string contents)
        {
            if (urItem.Value.Type == VEItemType.PL_Comment && urItem.Value.SourceCodeExtractedId == sourceCodeExtractedId)
            {
                string singleLineComment = VECodeRuleHelper.GetContent(urItem.Value.StartIndex, urItem.Value.EndIndex, contents, true);
                if (!string.IsNullOrEmpty(singleLineComment))
                {
                    singleLineComment = VERuleHelper.TrimCommentString(singleLineComment);
                    if (!string.IsNullOrEmpty(singleLineComment) && singleLineComment.StartsWith("FIXME", StringComparison.OrdinalIgnoreCase))
                    {
                        SearchMatch searchMatch = new SearchMatch(VERuleID, urItem.Value.StartIndex, urItem.Value.EndIndex, urItem.Value.LineNumber, urItem.Value.CharPositionInLine, sourceCodeExtractedId, FindMatch.Items);
                        searchMatch.ReferencedRule = this;
                        failResults.Add(searchMatch);
                    }
                }
            }
        }
        #endregion
    }
}
