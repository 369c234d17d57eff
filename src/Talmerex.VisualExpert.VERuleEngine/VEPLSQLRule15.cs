using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;

using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Represents the compliance to the following rule for PL/SQL langagage :
    /// FETCH ... BULK COLLECT INTO should not be used without a LIMIT clause
    /// </summary>
    public class VEPLSQLRule15 : VECodeRule
    {
        #region Properties

        /// <summary>
        /// Gets the translation textual representation value of the rule
        /// </summary>
        /// <value>The description</value>
        public override string Description
        {
            get
            {
                return "FETCH ... BULK COLLECT INTO should not be used without a LIMIT clause";
            }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the Talmerex.VisualExpert.VERuleEngine.VEPLSQLRule15 class
        /// </summary>
        public VEPLSQLRule15() : this(VERuleType.Maintainability, VERuleImpactLevel.Critical, VELanguage.Pl_Sql, true)
        {
            // This sets the remediation cost for this rule only; the other constructor leaves it
            // at whatever the base class sets.
            RemediationCost = 2;
        }

        /// <summary>
        /// Initializes a new instance of the Talmerex.VisualExpert.VERuleEngine.VEPLSQLRule15 class
        /// </summary>
        /// <param name="cateotry">The rule category</param>
        /// <param name="impactLevel">The severity level of the rule violation</param>
        /// <param name="veLanguage">The language instance of a rule</param>
        /// <param name="active">true to activate the rule; false otherwise</param>
        /// <param name="matchType">Indicates whether to match the entire SQL.</param>
        /// <param name="isIgnoreCase">if set to <c>true</c> [is ignore case].</param>
        /// <param name="regexPatterns">The regex patterns.</param>
        public VEPLSQLRule15(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
            List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion Constructors

        /// <summary>
        /// The returned list starts from the base class entries, and this rule adds one example
        /// after them. The HTML span is part of the string, so the example is meant to be shown as
        /// markup.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> doc = base.Doc_GetNonCompliantCode();

            // The inline double quotes are doubled because this is a verbatim string. Removing one
            // of each pair would end the literal early.
            doc.Add(@"DECLARE
limit PLS_INTEGER := 100;
CURSOR cur_dept (departmentId INTEGER) RETURN departments%ROWTYPE IS  -- Define cur_dept,
    SELECT * FROM departments              -- repeating return type
    WHERE department_id = departmentId;	
	
BEGIN
  OPEN cur_dept;
  FETCH cur_dept                <span style=""color:#FF0000"";><b>--Non compliant code (FETCH clause used without LIMIT clause in BULK COLLECT)</b></span>
  BULK COLLECT INTO temp1;
  IF NOT cur_dept%FOUND THEN  
    DBMS_OUTPUT.PUT_LINE('Not Found !!');
  ELSE
    DBMS_OUTPUT.PUT_LINE('Department Found: ' || temp1);
  END IF;
  CLOSE cur_dept;
END;");

            return doc;
        }

        /// <summary>
        /// This mirrors the non-compliant example, and the only change is the LIMIT clause, so the
        /// two can be compared side by side.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> doc = base.Doc_GetCompliantCode();

            doc.Add(@"DECLARE
limit PLS_INTEGER := 100;
CURSOR cur_dept (departmentId INTEGER) RETURN departments%ROWTYPE IS  -- Define cur_dept,
    SELECT * FROM departments              -- repeating return type
    WHERE department_id = departmentId;	
	
BEGIN
  OPEN cur_dept;
  FETCH cur_dept                <span style=""color:#008000;"";><b>--Compliant code (FETCH clause used with LIMIT clause in BULK COLLECT)</b></span>
  BULK COLLECT INTO temp1
  LIMIT limit;
  IF NOT cur_dept%FOUND THEN  
    DBMS_OUTPUT.PUT_LINE('Not Found !!');
  ELSE
    DBMS_OUTPUT.PUT_LINE('Department Found: ' || temp1);
  END IF;
  CLOSE cur_dept;
END;");

            return doc;
        }

        #region Public or Internal Methods

        /// <summary>
        /// Checks if the source code file has any of the failing results
        /// for the rule.
        /// </summary>
        /// <param name="data">The interface data for the rule</param>
        public override void Process(VERuleData data)
        {
            // The rule adds its findings to data.FailResults and returns nothing.
            FindFETCHBULKCOLLECTWithoutLIMITClause(data);
        }

        #endregion Public or Internal Methods

        #region Private Methods

        /// <summary>
        /// Checks if the source code file has any routines that contain FETCH BULK COLLECT INTO clause without LIMIT clause.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindFETCHBULKCOLLECTWithoutLIMITClause(VERuleData data)
        {
            // A root with no children means nothing was parsed, so the tree walk is skipped and no
            // results are added.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            //Process all rules
            FindFETCHBULKCOLLECTWithoutLIMITClauseInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// This walks the whole tree depth first and checks each fetch_statement node. It still
        /// descends below a matching node, so fetches nested inside it are checked too.
        /// </summary>
        private void FindFETCHBULKCOLLECTWithoutLIMITClauseInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // The node name is compared without regard to case, so the grammar's casing of rule
            // names does not matter.
            if (string.Equals("fetch_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // A false result here means the fetch has BULK and COLLECT but no LIMIT. A plain
                // FETCH without BULK COLLECT returns true and is not reported.
                if (!IsFETCHBULKCOLLECTClause(rule))
                {
                    VELocationInfo locInfo = rule.SetLinkLocationInfo();

                    // The match is anchored at the beginning of the fetch statement's location.
                    SearchMatch failResult = new SearchMatch(VERuleID, locInfo, sourceCodeExtractedId, FindMatch.Items);
                    failResult.ReferencedRule = this;
                    failResults.Add(failResult);                    
                }
            } 

            foreach (var node in rule.Children)
            {
                FindFETCHBULKCOLLECTWithoutLIMITClauseInternal(contents, node, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// This returns false only when the direct children include both bulk_key and collect_key
        /// and no limit_key. Keywords deeper in the tree are not seen, and an empty child list
        /// returns true.
        /// </summary>
        private bool IsFETCHBULKCOLLECTClause(RuleSet rule)
        {
            bool res = true;
            
            bool ForBulkClause = false;
            bool hasCollectClause = false;
            bool hasLimitClause = false;

            // Order is not checked. Any position of the three keywords among the children counts,
            // and duplicates have the same effect as a single keyword.
            foreach (var node in rule.Children)
            {
                if(string.Equals("bulk_key", node.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    ForBulkClause = true;
                }
                else if(string.Equals("collect_key", node.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    hasCollectClause = true;
                }
                else if (string.Equals("limit_key", node.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    hasLimitClause = true;
                }
            }

            // LIMIT alone, or BULK without COLLECT, leaves the result true and nothing is
            // reported.
            if(ForBulkClause && hasCollectClause && !hasLimitClause)
            {
                res = false;
            }

            return res;
        }

        #endregion Private Methods
    }
}
