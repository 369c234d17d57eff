namespace Talmerex.VisualExpert.VERuleEngine
{
	using System;
	using System.Collections.Generic;
	using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserManagerV2;

	/// <summary>
	/// Comments should not be nested.
	/// </summary>
	public class VEPLSQLRule129 : VECodeRule
	{
        /// <summary>
        /// The opening marker of a block comment; a second occurrence inside a comment marks it as
        /// nested.
        /// </summary>
        public const string StartMultilineComments = "/*";

		/// <summary>
		/// Gets the description.
		/// </summary>
		/// <value>The description.</value>
		public override string Description
		{
			get
			{
				return "Comments should not be nested";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VEPLSQLRule129"/> class.
		/// </summary>
		public VEPLSQLRule129() : this(VERuleType.Bug, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
		{
			this.TechDebt = 2;
		}

		/// <summary>
		/// Initializes a new instance of the VEPLSQLRule129 class.
		/// </summary>
		/// <param name="cateotry">VERuleType</param>
		/// <param name="impactLevel">VERuleImpactLevel</param>
		/// <param name="veLanguage">VELanguage</param>
		/// <param name="active">Specify status of rule</param>
		/// <param name="matchType">VEMatchType</param>
		/// <param name="isIgnoreCase">Ignore case flag</param>
		/// <param name="regexPatterns">RegexPatterns List</param>
		public VEPLSQLRule129(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) :
					base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		public override List<string> Doc_GetNonCompliantCode()
		{
            List<string> codeExamples = base.Doc_GetNonCompliantCode();
			codeExamples.Add("SELECT \r\n/*   <span style=\"color:#FF0000\";><b>--Non compliant code (Nested comments)</b></span>\r\nSelect Name, Address, Credit Limit columns in the customer table  \r\n/*Select customer details/*\r\n*/\r\n    NAME,\r\n    ADDRESS,\r\n    CREDIT_LIMIT       \r\nFROM\r\n    CUSTOMERS");
			return codeExamples;
		}

		public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetCompliantCode();
			codeExamples.Add("SELECT \r\n/*   <span style=\"color:#008000;\";><b>--Compliant code</b></span>\r\nSelect Name, Address, Credit Limit columns in the customer table  \r\nSelect customer details\r\n*/\r\n    NAME,\r\n    ADDRESS,\r\n    CREDIT_LIMIT       \r\nFROM\r\n    CUSTOMERS");
			return codeExamples;
		}

		public override void Process(VERuleData data)
		{
            FindNestedComments(data);
		}

        /// <summary>
        /// Finds the Nested Comments
        /// </summary>
        /// <param name="data">VERuleData</param>
        private void FindNestedComments(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            // GlobalData is cast with "as", so a null result would fail when its declarations are
            // enumerated.
            FindNestedCommentsInternal(data.GlobalData as PlSqlParserGlobalData, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Finds the Nested Comments input variables internal.
        /// </summary>
        /// <param name="data">PlSqlParserGlobalData result</param>
        /// <param name="contents">source code</param>
        /// <param name="failResults">list of failed result</param>  
        /// <param name="sourceCodeExtractedId">Required to get source code</param>        
        private void FindNestedCommentsInternal(PlSqlParserGlobalData data, string contents, List<SearchMatch> failResults,
                                                     int sourceCodeExtractedId)
        {
            // Comments come from the parser's global declaration table rather than the syntax
            // tree, because comments are not tree nodes.
            foreach (var urItem in data.GlobalDeclarations)
            {
                CheckNestedComments(urItem, failResults, sourceCodeExtractedId, contents);
            }
        }

        private void CheckNestedComments(KeyValuePair<string, Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem> urItem,
            List<SearchMatch> failResults, int sourceCodeExtractedId, string contents)
        {
            // The table may hold items from other extracted sources, so only comments from the
            // current source are checked.
            if (urItem.Value.Type == VEItemType.PL_Comment && urItem.Value.SourceCodeExtractedId == sourceCodeExtractedId)
            {
                 string commentString = VECodeRuleHelper.GetContent(urItem.Value.StartIndex, urItem.Value.EndIndex, contents, true);

                 if (!string.IsNullOrEmpty(commentString) && commentString.IndexOf(VEPLSQLRule129.StartMultilineComments, 2) > -1)
				 {
						SearchMatch fail = new SearchMatch(this.VERuleID, urItem.Value.StartIndex, urItem.Value.EndIndex, urItem.Value.LineNumber, urItem.Value.CharPositionInLine, sourceCodeExtractedId, FindMatch.Items);
						fail.ReferencedRule = this;
						
						failResults.Add(fail);
				 }
            }
        }
	}
}
