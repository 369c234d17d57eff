namespace  Talmerex.VisualExpert.VERuleEngine
{
    using Talmerex.VisualExpert.Engine.Tools;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserManagerV2;
    using Talmerex.VisualExpert.Common;
    using System;

    /// <summary>
    /// Track uses of TODO tags
    /// </summary>
    public class VETSQLRule56 : VECodeRule
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VETSQLRule56"/> class.
        /// </summary>
        public VETSQLRule56()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.SqlServer, true) 
        {
            this.TechDebt = 1;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="VETSQLRule56"/> class.
        /// </summary>
        /// <param name="matchType">Match type</param>
        /// <param name="regexPatterns">List of regex pattern</param>
        /// <param name="isIgnoreCase">is ignore case</param>
        /// <param name="cateotry">Category</param>
        /// <param name="impactLevel">Impact level</param>
        public VETSQLRule56(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) 
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {   
        }

        #endregion Constructors
        
          #region Methods

        #region Public methods

        /// <summary>
        /// Get VE Rule Description
        /// </summary>
        public override string Description
        {
            get { return "Track uses of TODO tags"; }
        }

        /// <summary>
        /// Get for html display only
        /// </summary>
        /// <returns>The Non Compliant Code</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var listWithRuleType = base.Doc_GetNonCompliantCode();

            listWithRuleType.Add("SELECT *  --TODO : Add specific columns which is required." +
                "  <span style=\"color:#FF0000\";><b> --Non compliant code</b></span>\r\nFROM Person.Address  \r\n" +
                "ORDER BY PostalCode ASC; --TODO : Remove ASC because by default it takes as ASC. <span style=\"color:#FF0000\";>" +
                "<b> --Non compliant code</b></span>");

            return listWithRuleType;
        }


        /// <summary>
        /// Get for html display only
        /// </summary>
        /// <returns>The Compliant Code</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            var listWithRuleType = base.Doc_GetCompliantCode();
            return listWithRuleType;
        }



        /// <summary>
        /// Process the rule
        /// </summary>
        /// <param name="data">Data</param>
        public override void Process(VERuleData data)
        {
            this.FindTODOTags(data);
        }

        /// <summary>
        /// Finds the TODO tags.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindTODOTags(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            // Yields null when the global data is not from the SQL Server parser.
            var sqlTempData = data.GlobalData as SqlServerParserGlobalData;
            this.FindTODOTagsInternal(sqlTempData, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Finds the TODO tags.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="contents">The contents.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted identifier.</param>
        private void FindTODOTagsInternal(SqlServerParserGlobalData data, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            foreach (KeyValuePair<string, ParserV2.Model.VESqlServerItem> urItem in data.GlobalDeclarations)
            {
                CheckTODOTags(urItem, failResults, sourceCodeExtractedId, contents);
            }
        }
        

        /// <summary>
        /// Only comment groups belonging to the file being processed are checked, because the
        /// global declarations hold items from every file.
        /// </summary>
        private void CheckTODOTags(KeyValuePair<string, ParserV2.Model.VESqlServerItem> urItem, List<SearchMatch> failResults, int sourceCodeExtractedId, string contents)
        {
            
            // Code parts with type guid_ve_class is the group of custom comment
            if (urItem.Value.Type == VEItemType.TS_Comment && urItem.Value.SourceCodeExtractedId == sourceCodeExtractedId)
            {
                // The comment text is cut from the current file's contents using the item's start
                // and end indexes.
                var pContents = VECodeRuleHelper.GetContent(urItem.Value.StartIndex, urItem.Value.EndIndex, contents, true);
                if (!string.IsNullOrEmpty(pContents))
                {
                   var pTrimContents = VERuleHelper.TrimCommentString(pContents);
                   if (!string.IsNullOrEmpty(pTrimContents))
                   {
                      if (pTrimContents.StartsWith("TODO", System.StringComparison.OrdinalIgnoreCase))
                      {
                          // The match spans the whole comment group.
                          var searchmatch = new SearchMatch(this.VERuleID, urItem.Value.StartIndex, urItem.Value.EndIndex, urItem.Value.LineNumber, urItem.Value.CharPositionInLine, sourceCodeExtractedId, FindMatch.Items);
                          searchmatch.ReferencedRule = this;
                          failResults.Add(searchmatch);
                      }
                   }
                }
            }                 
        }

        #endregion Public methods
        #endregion Methods
    }
}
