/*
 * Flags ROWID and UROWID used as datatypes by walking the parse tree and matching rowid_key or
 * urowid_key nodes whose parent is a native_datatype_element. Each hit adds a SearchMatch to the
 * shared FailResults list. The match is located on the ancestor four levels up when that ancestor
 * exists, and on the keyword otherwise.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule153 : VECodeRule
    {
        #region Properties

        public override string Description
        {
            get
            {
                return "ROWID and UROWID data types should not be used";
            }
        }

        /// <summary>
        /// Parse-tree rule names of the two keywords, matched case-insensitively; either one
        /// triggers the same check.
        /// </summary>
        public const string Rowid_key = "rowid_key";
        public const string Urowid_key = "urowid_key";

        #endregion

        #region Constructors

        public VEPLSQLRule153()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            // The debt weight is set only by the parameterless constructor.
            TechDebt = 1;
        }

        public VEPLSQLRule153(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion

        #region Implementation

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantList = base.Doc_GetNonCompliantCode();

            nonCompliantList.Add(@"DECLARE
   first_name varchar2;
   customer_id ROWID;                       <span style=""color:#FF0000"";><b>--Non compliant code (ROWID data type is used)</b></span>
BEGIN
	UPDATE CUSTOMERS 
	SET FIRSTNAME = first_name
	WHERE ROWID = customer_id;
END;");

            return nonCompliantList;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantList = base.Doc_GetCompliantCode();

            // Both samples keep the WHERE ROWID filter; only the declared type of customer_id
            // changes between them.
            compliantList.Add(@"DECLARE
   first_name varchar2;
   customer_id INTEGER;                     <span style=""color:#008000;"";><b>--Compliant code </b></span>
BEGIN
	UPDATE CUSTOMERS 
	SET FIRSTNAME = first_name
	WHERE ROWID = customer_id;
END;");

            return compliantList;
        }

        public override void Process(VERuleData data)
        {
            this.FindROWIDORUROWIDUsed(data);
        }

        private void FindROWIDORUROWIDUsed(VERuleData data)
        {
            // An empty tree produces no findings.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.FindROWIDORUROWIDUsedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }


        private void FindROWIDORUROWIDUsedInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals(Rowid_key, rule.RuleName, StringComparison.OrdinalIgnoreCase)
                || string.Equals(Urowid_key, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // The parent test keeps keywords that are not under a native_datatype_element from
                // being reported, and the Parent null check covers the root.
                if (rule.Parent != null && String.Equals("native_datatype_element", rule.Parent.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    // The keyword's own location is the fallback. It is replaced by the fourth
                    // ancestor's location only when all four ancestors exist, so a keyword close
                    // to the root is still reported.
                    var locationInfo = rule.SetLinkLocationInfo();
                    if (rule.Parent.Parent != null
                        && rule.Parent.Parent.Parent != null
                        && rule.Parent.Parent.Parent.Parent != null)
                    {
                        locationInfo = rule.Parent.Parent.Parent.Parent.SetLinkLocationInfo();
                    }
                    var failResult = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);
                    failResult.ReferencedRule = this;
                    failResults.Add(failResult);
                }
            }

            // Every node is visited once, so each matching ROWID or UROWID node adds its own
            // finding.
            foreach (var child in rule.Children)
            {
                this.FindROWIDORUROWIDUsedInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        #endregion
    }
}
