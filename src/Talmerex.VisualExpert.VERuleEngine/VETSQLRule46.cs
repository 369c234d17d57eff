using System.Data;
using System.Text.RegularExpressions;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Flags column references whose object name has more than two identifier parts, such as
    /// schema.table.column.
    /// </summary>
    public class VETSQLRule46 : VECodeRule
    {
        ////This property gives the constant details for rule

        public const string Column = "column";
        /// <summary>
        /// Description shown for the rule; the examples contrast three-part and two-part names.
        /// </summary>
        public override string Description => "Column references should not have more than two-parts";

        ////Rule is created with parameter

        public VETSQLRule46()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.SqlServer, true)
        {
            // TechDebt is only set by the parameterless constructor.
            this.TechDebt = 2;
        }

        ////Overloaded constructor has all parameter that are needed to be passed to create a rule object with all values

        /// <summary>
        /// Initializes a new instance of the <see cref="VETSQLRule46" /> class.
        /// </summary>
        /// <param name="cateotry">Rule Type</param>
        /// <param name="impactLevel">Impact Level</param>
        /// <param name="veLanguage">Language</param>
        /// <param name="active">Active</param>
        /// <param name="matchType">Match Type</param>
        /// <param name="isIgnoreCase">Is Ignore Case</param>
        /// <param name="regexPatterns">Regex Pattern</param>
        public VETSQLRule46(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var codeExamples = base.Doc_GetNonCompliantCode();
            // Product.Color is a two-part name and is left unmarked, which shows where the limit
            // lies.
            codeExamples.Add("SELECT Production.Product.ProductID,  <span style=\"color:#FF0000\";><b> --Non compliant code (Column reference has more than two parts)</b></span>\r\nProduction.Product.Name, <span style=\"color:#FF0000\";><b> --Non compliant code (Column reference has more than two parts)</b></span>\r\nProduct.Color  \r\nFROM Production.Product  \r\nORDER BY ListPrice;");
            return codeExamples;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var codeExamples = base.Doc_GetCompliantCode();
            codeExamples.Add("SELECT Product.ProductID,  <span style=\"color:#008000;\";><b> --Compliant code (Column reference has two or less parts)</b></span>\r\nProduct.Name,\r\nColor  \r\nFROM Production.Product  \r\nORDER BY ListPrice;");
            return codeExamples;
        }

        ////VE CodeRule main function that will be called during analysis

        /// <summary>
        /// Processes the VERuleData Objects. This method will be call by the framework.
        /// The rule object processing steps are as follows
        /// 1) Validate values.
        /// 
        /// 2) Process
        ///      a) Check whether rule is matching with expected rule then add such match into FailedResult.
        ///         FailedResults can be added using this.AddFailedResult which will take care of IncludeListResult and ExcludeListResult too.
        ///      b) Match can be singleline or multiline.
        ///      c) Success results can be added using this.AddSuccessResult
        /// 3) Returns Fail and Success Results
        /// </summary>
        /// <param name="data">VE Parser V3 object.</param>
        public override void Process(VERuleData data)
        {
            this.FindColumnReferencesMoreThanTwoParts(data);
        }

        /// <summary>
        /// Find function to Column References More Than Two Parts
        /// </summary>
        /// <param name="data">VE Parser V3 object.</param>
        private void FindColumnReferencesMoreThanTwoParts(VERuleData data)
        {
            // An empty root means there are no column references to check.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.FindColumnReferencesMoreThanTwoPartsInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Finding  function to Column References More Than Two Parts Internal
        /// </summary>
        /// <param name="rule">VE Parser rule object.</param>
        /// <param name="contents">The contents.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted id.</param>
        private void FindColumnReferencesMoreThanTwoPartsInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            ////Based on Rule we used dbobject and identifier for finding column / table name
            if (string.Equals(Column, rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                // Only the first dbObject child of the column node is examined.
                var dbObject = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "dbObject", StringComparison.OrdinalIgnoreCase));
                if (dbObject != null && dbObject.Children.Count > 0)
                {
                    // Each name part appears as an identifier child, so Production.Product.Name
                    // gives 3 and table.column gives 2.
                    var dbObjectNameCount = dbObject.Children.Count(c => string.Equals("identifier", c.RuleName, StringComparison.OrdinalIgnoreCase));
                    // Two parts are allowed; three or more are reported.
                    if (dbObjectNameCount > 2)
                    {
                        var searchMatch = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                        searchMatch.ReferencedRule = this;
                        failResults.Add(searchMatch);
                    }
                }
            }

            // Recursion continues into columns nested inside other expressions, such as
            // subqueries.
            foreach (RuleSet c in rule.Children)
            {
                this.FindColumnReferencesMoreThanTwoPartsInternal(c, contents, failResults, sourceCodeExtractedId);
            }
        }
    }
}
