/*
 * Provides the description and sample code for the redundant WHERE-condition rule but does no
 * detection of its own. Process builds a VETSQLRule15 from this rule's category, impact level,
 * language, active flag and match type, with case-insensitive matching and this rule's RuleItem.
 * It runs that rule on the same data, so whatever that rule records is the only outcome.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// WHERE clauses should not contain redundant conditions/#849
    /// </summary>
    public class VETSQLRule67 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "WHERE clauses should not contain redundant conditions";
            }
        }

        /// <summary>
        /// constructor with no category
        /// </summary>
        public VETSQLRule67() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.SqlServer, true)
        {
            // Sets the remediation cost rather than tech debt, and only in the parameterless
            // constructor.
            RemediationCost = 2;
        }

        /// <summary>
        /// constructer with category
        /// </summary>
        public VETSQLRule67(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<String> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> ncc = base.Doc_GetNonCompliantCode();
            ncc.Add(@"SELECT Product.ProductID,  
Product.Name,
Color  
FROM Production.Product  
WHERE ListPrice > 50  AND ListPrice = 200; <span style=""color:#FF0000"";><b> --Non compliant code (Where clause is having redundant conditions)</b></span>");

            return ncc;
        }
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> cc = base.Doc_GetCompliantCode();

            cc.Add(@"SELECT Product.ProductID,  
Product.Name,
Color  
FROM Production.Product  
WHERE ListPrice > 50; <span style=""color:#008000;"";><b> --Compliant code (Where clause is not having redundant conditions)</b></span>");

            return cc;
        }
        public override void Process(VERuleData data)
        {
            // A new instance is made on every call; regex patterns and parameters are not handed
            // over, and ignore-case is passed as true whatever this rule's own setting is.
            var vETSQLRule15 = new VETSQLRule15(Category, ImpactLevel, VELanguage, Active, MatchType, true) { RuleItem = RuleItem };

            vETSQLRule15.Process(data);
        }
    }
}
