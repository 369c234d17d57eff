/*
 * Flags calls to IS_CLEANUP_INITIALIZED, INIT_CLEANUP and DEINIT_CLEANUP when the call is
 * qualified by the DBMS_AUDIT_MGMT package name in a parsed PL/SQL tree. Process passes the tree
 * root, the source text and the shared FailResults list to a recursive walk. The walk looks at two
 * node shapes: general_element_part nodes that have a function_argument child, and routine_name
 * nodes, which are read without an argument list. For both shapes, the package and routine names
 * are read back from the source text at the locations of two neighbouring children. Each hit
 * appends a match that points at the routine name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Traditional auditing packages/functions INIT_CLEANUP, DEINIT_CLEANUP, IS_CLEANUP_INITIALIZED are desupported
    /// Auditing by function and package names are desupported.
    /// After upgrade of database from 11.x to later versions, audit trail type must be unified. 
    /// </summary>
    public class VEPLSQLRule215 : VECodeRule
    {
        #region properties

        public override string Description
        {
            get { return "Traditional auditing packages/functions INIT_CLEANUP, DEINIT_CLEANUP, IS_CLEANUP_INITIALIZED are desupported"; }
        }

        #endregion

        #region constructors

        public VEPLSQLRule215() : this(
          VERuleType.Maintainability,
          VERuleImpactLevel.Critical,
          Common.VELanguage.Pl_Sql,
          true,
          VEMatchType.Text,
          true, null)
        {
            // TechDebt is set only on this parameterless path; callers of the full constructor
            // keep whatever value the base class gives.
            TechDebt = 3;
        }

        public VEPLSQLRule215(
           VERuleType cateotry,
            VERuleImpactLevel impactLevel,
            Common.VELanguage veLanguage,
           bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
           : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion
        /// <summary>
        /// names of Unsupported function
        /// </summary>
        public List<string> functionUnsupported = new List<string>()
        {
            "IS_CLEANUP_INITIALIZED", "INIT_CLEANUP", "DEINIT_CLEANUP" 
        };
        /// <summary>
        /// Retrieves a non-compliant code sample.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            // The sample is appended after any entries the base class returns, and the span markup
            // that highlights the offending calls is part of the sample string itself.
            List<string> result = base.Doc_GetNonCompliantCode();
            result.Add(@"
BEGIN
   IF NOT SYS.DBMS_AUDIT_MGMT.IS_CLEANUP_INITIALIZED() THEN         <span style=""color:#FF0000"";><b>--Non compliant code (DBMS_AUDIT_MGMT.IS_CLEANUP_INITIALIZED functions is desupported)</b></span>
      SYS.DBMS_AUDIT_MGMT.INIT_CLEANUP(                             <span style=""color:#FF0000"";><b>--Non compliant code (DBMS_AUDIT_MGMT.INIT_CLEANUP functions is desupported)</b></span>
         AUDIT_TRAIL_TYPE => SYS.DBMS_AUDIT_MGMT.AUDIT_TRAIL_AUD_STD,
         DEFAULT_CLEANUP_INTERVAL => 24
      );
   END IF;

   SYS.DBMS_AUDIT_MGMT.DEINIT_CLEANUP(                              <span style=""color:#FF0000"";><b>--Non compliant code (DBMS_AUDIT_MGMT.DEINIT_CLEANUP functions is desupported)</b></span>
      AUDIT_TRAIL_TYPE => SYS.DBMS_AUDIT_MGMT.AUDIT_TRAIL_AUD_STD
   );
END;
");
            return result;
        }


        /// <summary>
        /// Retrieves a  compliant code sample.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> result = base.Doc_GetCompliantCode();
            // The compliant sample uses the AUDIT_TRAIL_UNIFIED trail type with
            // SET_LAST_ARCHIVE_TIMESTAMP and CLEAN_AUDIT_TRAIL, none of which appear in
            // functionUnsupported.
            result.Add(@"
--Manually delete audit records older than a certain date
BEGIN
   DBMS_AUDIT_MGMT.SET_LAST_ARCHIVE_TIMESTAMP(                  <span style=""color:#008000;"";><b>--Compliant code </b></span>
      AUDIT_TRAIL_TYPE => DBMS_AUDIT_MGMT.AUDIT_TRAIL_UNIFIED,
      LAST_ARCHIVE_TIME => SYSTIMESTAMP - INTERVAL '90' DAY
   );

   DBMS_AUDIT_MGMT.CLEAN_AUDIT_TRAIL(                           <span style=""color:#008000;"";><b>--Compliant code </b></span>
      AUDIT_TRAIL_TYPE => DBMS_AUDIT_MGMT.AUDIT_TRAIL_UNIFIED,
      USE_LAST_ARCH_TIMESTAMP => TRUE
   );
END;
");
            return result;
        }

        /// <summary>
        /// Process the rule
        /// </summary>
        /// <param name="data">The rule data.</param>
        public override void Process(VERuleData data)
        {
            Find_DBMS_AUDIT_MGMT_Used(data);
        }

        /// <summary>
        /// Compared without regard to case against the text of the package-name node, so
        /// dbms_audit_mgmt written in lower case matches as well.
        /// </summary>
        public const string DBMS_AUDIT_MGMT = "DBMS_AUDIT_MGMT";
        private void Find_DBMS_AUDIT_MGMT_Used(VERuleData data)
        {
            // A root with no children means nothing was parsed, so the recursive walk is not
            // started.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            Find_DBMS_AUDIT_MGMT_UsedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void Find_DBMS_AUDIT_MGMT_UsedInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals(rule.RuleName, "general_element_part", StringComparison.OrdinalIgnoreCase))
            {
                //If general element parts are used for package name and inside function contains function argument
                // Loop to get package name and function name
                if (rule.Children.Count > 2)
                {
                    // FindIndex returns the first function_argument child, or -1 if there is none.
                    // With -1, both derived indices are negative, so both neighbours stay null and
                    // the node is ignored. Otherwise the two children directly before the argument
                    // are taken as package and routine: an argument at index 4 reads children 2
                    // and 3.
                    int functionArgumentindex = rule.Children.FindIndex(x => string.Equals(x.RuleName, "function_argument", StringComparison.OrdinalIgnoreCase));

                    RuleSet rule1 = null;
                    int decreseindex = functionArgumentindex - 2;
                    if (decreseindex > -1)
                    {
                        rule1 = rule.Children.ElementAt(decreseindex);
                    }
                    RuleSet rule2 = null;
                    int decreseindex1 = functionArgumentindex - 1;
                    if (decreseindex1 > -1)
                    {
                        rule2 = rule.Children.ElementAt(decreseindex1);
                    }
                    // Both neighbours must exist; an argument at index 1 has only one child before
                    // it, so nothing is checked.
                    if (rule1 != null && rule2 != null)
                    {
                        //Checking that both the elements are id expression
                        if (string.Equals(rule1.RuleName, "id_expression_with_SQL_Reserved_Keywords", StringComparison.OrdinalIgnoreCase) && string.Equals(rule2.RuleName, "id_expression_with_SQL_Reserved_Keywords", StringComparison.OrdinalIgnoreCase))
                        {
                            // Names are taken from the source text at each node's location rather
                            // than from the node names, so the comparison works on what was
                            // actually written.
                            string packageName = VECodeRuleHelper.GetContent(rule1.SetLinkLocationInfo(), contents, true);
                            var location = rule2.SetLinkLocationInfo();
                            string functionName = VECodeRuleHelper.GetContent(location, contents, true);
                            //If function name an package name is like desupported one 
                            if (packageName.Equals(DBMS_AUDIT_MGMT, StringComparison.InvariantCultureIgnoreCase) && functionUnsupported.Contains(functionName.ToUpper()))
                            {
                                SearchMatch match = new SearchMatch(this.VERuleID, location, sourceCodeExtractedId, FindMatch.Items);
                                match.ReferencedRule = this;
                                failResults.Add(match);
                            }
                        }
                    }
                }
            }
            // Here the last two children are used, because there is no argument to anchor on. The
            // whole node's text must first contain DBMS_AUDIT_MGMT somewhere; the exact package
            // comparison below still decides whether the node is a hit.
            if (string.Equals(rule.RuleName, "routine_name", StringComparison.OrdinalIgnoreCase))
            {
                //If routine names are used for package name,and function name with out using function argument.
                if (rule.Children.Count > 1 && VECodeRuleHelper.GetContent(rule.SetLinkLocationInfo(), contents, true).IndexOf(DBMS_AUDIT_MGMT, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    int count = rule.Children.Count;
                    RuleSet rule1 = null;
                    int decreseindex = count - 2;
                    if (decreseindex > -1)
                    {
                        rule1 = rule.Children.ElementAt(decreseindex);
                    }
                    RuleSet rule2 = null;
                    int decreseindex1 = count - 1;
                    if (decreseindex1 > -1)
                    {
                        rule2 = rule.Children.ElementAt(decreseindex1);
                    }
                    if (rule1 != null && rule2 != null)
                    {
                        //Checking both the elements are id expression
                        if (string.Equals(rule1.RuleName, "id_expression", StringComparison.OrdinalIgnoreCase) || string.Equals(rule1.RuleName, "id", StringComparison.OrdinalIgnoreCase))
                        {
                            if (string.Equals(rule2.RuleName, "id_expression", StringComparison.OrdinalIgnoreCase))
                            {
                                string packageName = VECodeRuleHelper.GetContent(rule1.SetLinkLocationInfo(), contents, true);
                                var location = rule2.SetLinkLocationInfo();
                                string functionName = VECodeRuleHelper.GetContent(location, contents, true);
                                //If function name an package name is like desupported one 
                                if (packageName.Equals(DBMS_AUDIT_MGMT, StringComparison.InvariantCultureIgnoreCase) && functionUnsupported.Contains(functionName.ToUpper()))
                                {
                                    SearchMatch match = new SearchMatch(this.VERuleID, location, sourceCodeExtractedId, FindMatch.Items);
                                    match.ReferencedRule = this;
                                    failResults.Add(match);
                                }
                            }
                        }
                    }
                }
            }
            // Recursion continues into every child even after a match, so qualifying calls
            // anywhere below this node are also found, and each matching node adds its own entry.
            foreach (RuleSet child in rule.Children)
            {
                Find_DBMS_AUDIT_MGMT_UsedInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
    }
}
