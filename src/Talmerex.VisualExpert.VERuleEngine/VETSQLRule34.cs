/*
 * Reports FROM clauses that bring in more tables than MAXIMUMNUMBERJOINEDTABLES. A depth-first
 * walk visits every fromClause node. For each direct child it counts one table, plus one for each
 * joinedTable among that child's own children. When the count exceeds the limit, it adds one
 * result spanning the whole clause. The limit is a settable property that is read on every check,
 * so a change made after construction takes effect on the next walk.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using System.Linq;


namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Implementation for TSQLRule34 : Queries should not join too many tables.
    /// </summary>
    public class VETSQLRule34 : VECodeRule
    {
        #region variable and property

        public const string FromClause = "fromClause";
        /// <summary>
        /// The limit is exclusive: a count equal to it passes. The parameterless constructor sets
        /// it to 3. The other constructor leaves it at the int default of 0, so in that case any
        /// fromClause with children is reported unless the property is set.
        /// </summary>
        public int MAXIMUMNUMBERJOINEDTABLES { get; set; }

        #endregion

        #region override

        public override string Description { get { return "Queries should not join too many tables"; } }

        #endregion

        #region Constructors

        public VETSQLRule34()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Information, VELanguage.SqlServer, true)
        {
            this.MAXIMUMNUMBERJOINEDTABLES = 3;
            this.TechDebt = 5;
        }

        public VETSQLRule34(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage,
                                bool active, VEMatchType matchType = VEMatchType.Regex,
                                bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion

        #region Default Code Implementations

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();

            // string.Format puts the current limit into the sample's annotation, so the text shows
            // whatever value the property holds when the list is built.
            nonCompliantCode.Add(string.Format(@"SELECT p.Name AS ProductName, v.Name AS VendorName, ad.State  <span style=""color:#FF0000"";><b> --Non compliant code (Join tables are more then default defined limit {0})</b></span>
FROM Production.Product AS p   
INNER JOIN Purchasing.ProductVendor AS pv ON p.ProductID = pv.ProductID  
INNER JOIN Purchasing.Vendor AS v ON pv.BusinessEntityID = v.BusinessEntityID  
INNER JOIN Purchasing.Address AS ad ON ad.Id = v.BusinessEntityID  
ORDER BY p.Name, v.Name, ad.State", this.MAXIMUMNUMBERJOINEDTABLES));

            // The second sample lists its tables separated by commas in the FROM clause instead of
            // using JOIN.
            nonCompliantCode.Add(string.Format(@"SELECT p.Name AS ProductName, v.Name AS VendorName, ad.State   <span style=""color:#FF0000"";><b> --Non compliant code (Join tables are more then default defined limit {0})</b></span>
FROM Production.Product AS p, Purchasing.ProductVendor AS pv,  Purchasing.Vendor AS v, Purchasing.Address AS ad 
Where p.ProductID = pv.ProductID  
AND pv.BusinessEntityID = v.BusinessEntityID  
AND ad.Id = v.BusinessEntityID  
ORDER BY p.Name, v.Name, ad.State ;", this.MAXIMUMNUMBERJOINEDTABLES));

            return nonCompliantCode;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }

        #endregion

        #region process

        public override void Process(VERuleData data)
        {
            FindTooManyJOINEDTABLES(data);
        }

        private void FindTooManyJOINEDTABLES(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.FindTooManyJOINEDTABLESInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindTooManyJOINEDTABLESInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals(VETSQLRule34.FromClause, rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                // Example: if the clause has one child holding three joinedTable children, the
                // count is 1 + 3 = 4, which exceeds the default limit of 3.
                int totalJoinedTables = 0;
                // A fromClause with no children is never reported.
                if (rule.Children.Count > 0)
                {
                    foreach (RuleSet child in rule.Children)
                    {
                        totalJoinedTables = totalJoinedTables + 1;
                        // Only the direct children of each child are counted as joins; joinedTable
                        // nodes nested deeper do not add to the total.
                        totalJoinedTables = totalJoinedTables + child.Children.Count(c => string.Equals("joinedTable", c.RuleName, System.StringComparison.OrdinalIgnoreCase));
                    }
                    if (totalJoinedTables > this.MAXIMUMNUMBERJOINEDTABLES)
                    {
                        SearchMatch searchResult = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                        searchResult.ReferencedRule = this;
                        failResults.Add(searchResult);
                    }
                }
            }
            // The walk continues into the clause, so fromClause nodes further down are counted
            // separately, each against the same limit.
            foreach (RuleSet childRule in rule.Children)
            {
                this.FindTooManyJOINEDTABLESInternal(childRule, contents, failResults, sourceCodeExtractedId);
            }
        }

        #endregion
    }
}
