namespace  Talmerex.VisualExpert.VERuleEngine
{
    using Talmerex.VisualExpert.Engine.Tools;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserManagerV2;
    using Talmerex.VisualExpert.Common;

    /// <summary>
    /// Multiple variables should not be declared on the same line
    /// </summary>
    public class VETSQLRule52 : VECodeRule
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VETSQLRule52"/> class.
        /// </summary>
        public VETSQLRule52()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.SqlServer, true) 
        {
            this.TechDebt = 1;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="VETSQLRule52"/> class.
        /// </summary>
        /// <param name="matchType">Match type</param>
        /// <param name="regexPatterns">List of regex pattern</param>
        /// <param name="isIgnoreCase">is ignore case</param>
        /// <param name="cateotry">Category</param>
        /// <param name="impactLevel">Impact level</param>
        public VETSQLRule52(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) 
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {   
        }

        #endregion Constructors
        
        
     
    
        #region Public methods

        /// <summary>
        /// Get VE Rule Description
        /// </summary>
        public override string Description
        {
           get { return "Multiple variables should not be declared on the same line"; }
        }


        /// <summary>
        /// Get for html display only
        /// </summary>
        /// <returns>The Non Compliant Code</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var listWithRuleType = base.Doc_GetNonCompliantCode();

            listWithRuleType.Add("DECLARE @Number int, @text As varchar(100),@modification as datetime; " +
                " <span style=\"color:#FF0000\";><b> --Non compliant code (Multiple variable declared in the same line)</b></span>\r\n" +
                "SET @Number = 50;");

            return listWithRuleType;
        }


        /// <summary>
        /// Get for html display only
        /// </summary>
        /// <returns>The Compliant Code</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            var listWithRuleType = base.Doc_GetCompliantCode();

            listWithRuleType.Add("DECLARE @Number int,\r\nDECLARE @text As varchar(100),\r\nDECLARE @modification as datetime; " +
                " <span style=\"color:#008000;\";><b> --Compliant code (Each variable declared in the new line)</b></span>\r\n" +
                "SET @Number = 50;");

            return listWithRuleType;
        }

        /// <summary>
        /// Process the rule
        /// </summary>
        /// <param name="data">Data</param>
        public override void Process(VERuleData data)
        {
            this.FindMultipleVariablesSameLine(data);
        }


        /// <summary>
        /// Finds the multiple variables same line.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindMultipleVariablesSameLine(VERuleData data)
        {
            // A file that parsed to an empty tree has nothing to check.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.FindMultipleVariablesSameLineInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Finds the multiple variables same line.
        /// </summary>
        /// <param name="rule">The rule.</param>
        /// <param name="contents">The contents.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted identifier.</param>
        private void FindMultipleVariablesSameLineInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Stays true unless two data_type children of the same declare statement are found on
            // one line, so a declare whose variables each sit on their own line is never reported.
            bool isMultipleVariableSameLine = true;

            if (string.Equals("declare_statement", rule.RuleName, System.StringComparison.OrdinalIgnoreCase)) 
            {
                if (rule.Children.Count > 0) 
                {
                    // Each declared variable has one data_type child, so more than one of them
                    // means the statement declares several variables.
                    var ruleSetDataTypeChild = (from c in rule.Children where string.Equals("data_type", c.RuleName, System.StringComparison.OrdinalIgnoreCase) select c).ToList();

                    if (ruleSetDataTypeChild.Count > 1) 
                    {
                        // Starts at -1 so the first data_type never matches, since real line
                        // numbers are never negative.
                        var lineNumber = -1;
                        int prevLineNumber = 0;

                        foreach (RuleSet item in ruleSetDataTypeChild) 
                        {
                            // Only neighbouring data types are compared. For "DECLARE @a int, @b
                            // int" on line 4, both give 4 and the statement is flagged.
                            prevLineNumber = item.SetLinkLocationInfo().LineNumber;
                            if (lineNumber == prevLineNumber) 
                            {
                                isMultipleVariableSameLine = false;
                                break;
                            }

                            // Remember this line so the next data type is compared with it.
                            lineNumber = prevLineNumber;
                        }
                    }
                }

                // if variables which are not declared in the multiple lines then raise the issue
                if (!isMultipleVariableSameLine) 
                {
                    // The match covers the whole declare statement, not the single variable that
                    // shares a line.
                    var searchMatch = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                    searchMatch.ReferencedRule = this;
                    failResults.Add(searchMatch);
                }
            }

            // Recurively call the find method for the node tree
            foreach (var item in rule.Children) 
            {
                // Keeps descending even below a declare statement, so declarations nested inside
                // procedures or blocks are reached too.
                this.FindMultipleVariablesSameLineInternal(item, contents, failResults, sourceCodeExtractedId);
            }
        }
        
        #endregion Public methods
    }
}
