namespace Talmerex.VisualExpert.VERuleEngine
{
	using System;
	using System.Collections.Generic;
	using Talmerex.VisualExpert.Common;
	using Talmerex.VisualExpert.Common.Model;
	using Talmerex.VisualExpert.ParserManagerV2;

	/// <summary>
	/// Track uses of TODO tags.
	/// </summary>
	public class VEPLSQLRule132 : VECodeRule
	{
		/// <summary>
		/// Gets the description.
		/// </summary>
		/// <value>The description.</value>
		public override string Description
		{
			get
			{
				return "Track uses of TODO tags";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VEPLSQLRule132"/> class.
		/// </summary>
		public VEPLSQLRule132() : this(VERuleType.Bug, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
		{
			this.TechDebt = 1;
		}

		/// <summary>
		/// Initializes a new instance of the VEPLSQLRule132 class.
		/// </summary>
		/// <param name="cateotry">VERuleType</param>
		/// <param name="impactLevel">VERuleImpactLevel</param>
		/// <param name="veLanguage">VELanguage</param>
		/// <param name="active">Specify status of rule</param>
		/// <param name="matchType">VEMatchType</param>
		/// <param name="isIgnoreCase">Ignore case flag</param>
		/// <param name="regexPatterns">RegexPatterns List</param>
		public VEPLSQLRule132(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) :
					base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		public override List<string> Doc_GetNonCompliantCode()
		{
			List<string> codeExamples = base.Doc_GetNonCompliantCode();
			codeExamples.Add("SELECT *  --TODO : Add specific columns which is required.  <span style=\"color:#FF0000\";><b>--Non compliant code</b></span>\r\nFROM Person.Address  \r\nORDER BY PostalCode ASC; --TODO : Remove ASC because by default it takes as ASC. <span style=\"color:#FF0000\";><b>--Non compliant code</b></span>");
			return codeExamples;
		}

		public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
		}

		public override void Process(VERuleData data)
		{
            this.FindTODOTags(data);
		}

        /// <summary>
        /// Finds the TODO Tags.
        /// </summary>
        /// <param name="data">VERuleData</param>
        private void FindTODOTags(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.FindTODOTagsInternal(data.GlobalData as PlSqlParserGlobalData, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Finds the TODO tags input variables internal.
        /// </summary>
        /// <param name="data">PlSqlParserGlobalData result</param>
        /// <param name="contents">source code</param>
        /// <param name="failResults">list of failed result</param>  
        /// <param name="sourceCodeExtractedId">Required to get source code</param>        
        private void FindTODOTagsInternal(PlSqlParserGlobalData data, string contents, List<SearchMatch> failResults,
                                                     int sourceCodeExtractedId)
        {
            foreach (var urItem in data.GlobalDeclarations)
            {
                CheckTODOTags(urItem, failResults, sourceCodeExtractedId, contents);
            }
        }

        private void CheckTODOTags(KeyValuePair<string, Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem> urItem,
            List<SearchMatch> failResults, int sourceCodeExtractedId, string contents)
        {
            // As in the nested-comment rule, only comment items belonging to the current extracted
            // source are examined.
            if (urItem.Value.Type == VEItemType.PL_Comment && urItem.Value.SourceCodeExtractedId == sourceCodeExtractedId)
            {
                string commentString = VECodeRuleHelper.GetContent(urItem.Value.StartIndex, urItem.Value.EndIndex, contents, true);

                if (!string.IsNullOrEmpty(commentString))
                {
                    commentString = VERuleHelper.TrimCommentString(commentString);

                    if (!string.IsNullOrEmpty(commentString) && commentString.StartsWith("TODO", StringComparison.OrdinalIgnoreCase))
                    {
                        SearchMatch fail = new SearchMatch(this.VERuleID, urItem.Value.StartIndex, urItem.Value.EndIndex, urItem.Value.LineNumber, urItem.Value.CharPositionInLine, sourceCodeExtractedId, FindMatch.Items);
                        fail.ReferencedRule = this;

                        failResults.Add(fail);
                    }
                }
            }
        }
	}
}
