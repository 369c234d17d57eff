/*
 * Flags SQL statements whose FROM part brings in more tables than the settable
 * MAXIMUMNUMBERJOINEDTABLES limit. Process walks the parsed tree depth-first and, at each
 * table_ref_list node, counts one per child plus one per join_clause directly under that child.
 * Comma-separated tables and JOIN chains therefore both add to the same total. A total above the
 * limit adds a SearchMatch to data.FailResults, placed at the list's parent node when there is
 * one. The Doc_ methods give only non-compliant examples, each formatted with the current limit.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule95 : VECodeRule
    {
        /// <summary>
        /// Maximum no of joined tables
        /// </summary>
        public int MAXIMUMNUMBERJOINEDTABLES { get; set; } 

        /// <summary>
        ///     Description of this rule.
        /// </summary>
        public override string Description
        {
            get { return "SQL statements should not join too many tables"; }
        }

        /// <summary>
        ///     default constructor.
        /// </summary>
        public VEPLSQLRule95()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true)
        {
            MAXIMUMNUMBERJOINEDTABLES = 3;
            // Set only on the parameterless path, like the limit above.
            TechDebt = 5;
        }

        public VEPLSQLRule95(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }


        /// <summary>
        ///     Returns the code that makes that rule fail.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var result = base.Doc_GetNonCompliantCode();
            // string.Format fills {0} with the limit when this is called, so changing
            // MAXIMUMNUMBERJOINEDTABLES changes the documented limit too; the doubled quotes are
            // verbatim-string escapes for the HTML attribute.
            result.Add(string.Format(@"SELECT p.Name AS ProductName, v.Name AS VendorName, ad.State  <span style=""color:#FF0000"";><b>--Non compliant code (Join tables are more then default defined limit {0})</b></span>
FROM Production.Product p   
INNER JOIN Purchasing.ProductVendor pv ON p.ProductID = pv.ProductID  
INNER JOIN Purchasing.Vendor v ON pv.BusinessEntityID = v.BusinessEntityID  
INNER JOIN Purchasing.Address ad ON ad.Id = v.BusinessEntityID  
ORDER BY p.Name, v.Name, ad.State;", MAXIMUMNUMBERJOINEDTABLES));
            result.Add(string.Format(@"SELECT p.Name AS ProductName, v.Name AS VendorName, ad.State   <span style=""color:#FF0000"";><b>--Non compliant code (Join tables are more then default defined limit {0})</b></span>
FROM Production.Product p, Purchasing.ProductVendor pv,  Purchasing.Vendor v, Purchasing.Address ad 
Where p.ProductID = pv.ProductID  
AND pv.BusinessEntityID = v.BusinessEntityID  
AND ad.Id = v.BusinessEntityID  
ORDER BY p.Name, v.Name, ad.State;", MAXIMUMNUMBERJOINEDTABLES));
            return result;
        }

        /// <summary>
        ///     Returns the code that makes that rule success.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetCompliantCode()
        {
            // No compliant example is added; the base list is returned as it is.
            return base.Doc_GetCompliantCode();
        }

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

            FindTooManyJOINEDTABLESInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindTooManyJOINEDTABLESInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("table_ref_list", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                var joinedTables = 0;
                // Example: a list whose first child holds two join_clause children and whose
                // second child holds none counts 1 + 2 + 1 = 4, which exceeds the default limit of
                // 3.
                if (rule.Children.Count > 0)
                {
                    foreach (var table in rule.Children)
                    {
                        joinedTables++;
                        // Only join_clause nodes directly under each child count; joins nested
                        // deeper under a child are not added to this list's total.
                        joinedTables += table.Children.Count(c => string.Equals("join_clause", c.RuleName, System.StringComparison.OrdinalIgnoreCase));
                    }

                    if(joinedTables > MAXIMUMNUMBERJOINEDTABLES)
                    {
                        var locationInfo = new VELocationInfo();
                        // Reporting at the parent points the result at the node that contains the
                        // list; a list without a parent reports its own location.
                        if (rule.Parent != null)
                        {
                            locationInfo = rule.Parent.SetLinkLocationInfo();
                        } 
                        else
                        {
                            locationInfo = rule.SetLinkLocationInfo();
                        }
                    
                        var failResult = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items) { ReferencedRule = this };
                        failResults.Add(failResult);
                    }
                }         
            }

            // Recursion continues inside a list that was already counted, so a nested
            // table_ref_list, for example in a subquery, is counted separately and can add a
            // second result.
            foreach (var child in rule.Children)
            {
                FindTooManyJOINEDTABLESInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
   
    }

}
