namespace  Talmerex.VisualExpert.VERuleEngine
{
    using Talmerex.VisualExpert.Engine.Tools;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserManagerV2;
    using Talmerex.VisualExpert.Common;
    

    /// <summary>
    /// Unused local variables should be removed
    /// </summary>
    public class VETSQLRule53 : VECodeRule
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VETSQLRule53"/> class.
        /// </summary>
        public VETSQLRule53()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.SqlServer, true) 
        {
            this.TechDebt = 1;
        }
        

        /// <summary>
        /// Initializes a new instance of the <see cref="VETSQLRule53"/> class.
        /// </summary>
        /// <param name="matchType">Match type</param>
        /// <param name="regexPatterns">List of regex pattern</param>
        /// <param name="isIgnoreCase">is ignore case</param>
        /// <param name="cateotry">Category</param>
        /// <param name="impactLevel">Impact level</param> 
        public VETSQLRule53(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) 
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {   
        }

        #endregion Constructors


        #region Variables
        /// <summary>
        /// Gets or sets a value indicating whether this instance is already processed.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is already processed; otherwise, <c>false</c>.
        /// </value>
        public bool IsAlreadyProcessed
        {
            set;
            get;
        }
        #endregion 

        #region Methods

        #region Public methods

        /// <summary>
        /// Get VE Rule Description
        /// </summary>
        public override string Description
        {
            get { return "Unused local variables should be removed"; }
        }

        /// <summary>
        /// Get for html display only
        /// </summary>
        /// <returns>The Non Compliant Code</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var listWithRuleType = base.Doc_GetNonCompliantCode();

            listWithRuleType.Add("CREATE TRIGGER [DATA].COUNTER_Update\r\nON [DATA].COUNTER\r\nAFTER UPDATE \r\nAS\r\nBEGIN\r\n" +
                "    DECLARE @n int " +
                " <span style=\"color:#FF0000\";><b>--Non compliant code (Unused local variable)</b></span>\r\n" +
                "    PRINT ' Update the counter'\r\nEND");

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
            // The unused-variable check reads the parser's global declarations rather than the
            // current file's tree, so it runs once until Reset is called, and repeated Process
            // calls do not report the same variables again.
            if (this.IsAlreadyProcessed) 
            {
                return;
            }

            this.FindUnusedLocalVariables(data);
            // Set only after the scan finishes. If the scan throws or the tree is empty, the next call tries again.
            if (data.ASTBuilder.Root.Children.Count != 0)
            {
                this.IsAlreadyProcessed = true;
            }
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        public override void Reset()
        {
            // Must be called before a new analysis run, otherwise Process returns without checking
            // anything.
            this.IsAlreadyProcessed = false;
        }


        /// <summary>
        /// Finds the unused local variables.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindUnusedLocalVariables(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0) 
            {
                return;
            }

            // Yields null when the global data is not from the SQL Server parser, and the loop
            // below then dereferences it.
            var sqlTempData = data.GlobalData as SqlServerParserGlobalData;
            this.FindUnusedLocalVariablesInternal(sqlTempData, data.FailResults);
        }

        /// <summary>
        /// Finds the unused local variables internal.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="failResults">The fail results.</param>
        private void FindUnusedLocalVariablesInternal(SqlServerParserGlobalData data, List<SearchMatch> failResults)
        {
            // Every declaration from every extracted file is checked here, not only the current
            // file's, which is why one pass per run is enough.
            foreach (KeyValuePair<string, ParserV2.Model.VESqlServerItem> urItem in data.GlobalDeclarations)
            {          
                CheckLocalVariablesUsedOrNot(urItem, failResults);
            }
        }

        private void CheckLocalVariablesUsedOrNot(KeyValuePair<string, ParserV2.Model.VESqlServerItem> urItem, List<SearchMatch> failResults)
        {
            // A declaration is unused when nothing links to it. Items with an extracted id of -1
            // are skipped, and only local variables are considered, not parameters.
            if (urItem.Value.SourceCodeExtractedId != -1 && urItem.Value.Type == VEItemType.TS_Variable && urItem.Value.Links.Count == 0)
            {
                var searchMatch = new SearchMatch(this.VERuleID, urItem.Value.StartIndex, urItem.Value.EndIndex, urItem.Value.LineNumber, urItem.Value.CharPositionInLine, urItem.Value.SourceCodeExtractedId, FindMatch.Items);
                searchMatch.ReferencedRule = this;
                failResults.Add(searchMatch);
            }           
        }

        #endregion Public methods
        #endregion Methods
    }
}
