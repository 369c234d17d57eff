/*
 * Reports each use of the LONG datatype keyword node in PL/SQL type declarations. Process walks
 * the parsed tree depth-first. Every long_key node whose parent is a native_datatype_element adds
 * a SearchMatch to data.FailResults. The result points at the node four levels above the keyword
 * when that many ancestors exist, and at the keyword itself otherwise. The Doc_ methods supply
 * table-definition examples with HTML markers.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule99 : VECodeRule
    {
        /// <summary>
        /// Matched ignoring case against each node's RuleName.
        /// </summary>
        public const string Long_key = "long_key";

        /// <summary>
        ///     Description of this rule.
        /// </summary>
        public override string Description
        {
            get { return "Deprecated LONG and LONG RAW datatypes should no longer be used"; }
        }

        /// <summary>
        ///     default constructor.
        /// </summary>
        public VEPLSQLRule99()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true)
        {
            // Set only when the parameterless constructor is used.
            TechDebt = 3;
        }

        public VEPLSQLRule99(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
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
            result.Add(@"Create TABLE EMPLOYEE
(
  EMP_ID number(10) NOT NULL,
  FIRSTNAME NVARCHAR2(75),
  LASTNAME NVARCHAR2(75),
  DEPT_ID int,  
  ADDRESS NOT NULL,
  Landmark LONG RAW,            <span style=""color:#FF0000"";><b>--Non compliant code (Column is of type Long Raw)</b></span>
  Photo blob(),

  CONSTRAINT pk_employee PRIMARY KEY (EMP_ID)
);");
            return result;
        }

        /// <summary>
        ///     Returns the code that makes that rule success.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetCompliantCode()
        {
            var result = base.Doc_GetCompliantCode();
            result.Add(@"Create TABLE EMPLOYEE
(
  EMP_ID number(10) NOT NULL,
  FIRSTNAME NVARCHAR2(75),
  LASTNAME NVARCHAR2(75),
  DEPT_ID int,  
  ADDRESS NOT NULL,
  Landmark BLOB,            <span style=""color:#008000;"";><b>--Compliant code</b></span>
  Photo blob(),

  CONSTRAINT pk_employee PRIMARY KEY (EMP_ID)
);");
            return result;
        }

        public override void Process(VERuleData data)
        {
            FindLongUsed(data);
        }

        private void FindLongUsed(VERuleData data)
        { 
            // An empty tree adds no results.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindLongUsedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindLongUsedInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals(Long_key, rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                // The parent check keeps long_key nodes that sit elsewhere in the tree from being
                // reported; a long_key without a parent is skipped.
                if(rule.Parent != null && string.Equals("native_datatype_element", rule.Parent.RuleName, System.StringComparison.OrdinalIgnoreCase))
                {
                    var locationInfo = rule.SetLinkLocationInfo();
                    // The ancestor chain is checked level by level, so a keyword close to the root
                    // keeps its own location instead of reaching past the top of the tree.
                    if (rule.Parent != null && rule.Parent.Parent != null && rule.Parent.Parent.Parent != null && rule.Parent.Parent.Parent.Parent!= null)
                    {
                        locationInfo = rule.Parent.Parent.Parent.Parent.SetLinkLocationInfo();
                    }
                    // Each qualifying keyword adds its own result, so two LONG columns in one
                    // table give two results.
                    var failResult = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items) { ReferencedRule = this };
                    failResults.Add(failResult);
                }
            }

            // The walk goes through every child, including those of a reported keyword, so no part
            // of the tree is skipped.
            foreach (var child in rule.Children)
            {
                FindLongUsedInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
   
    }

}
