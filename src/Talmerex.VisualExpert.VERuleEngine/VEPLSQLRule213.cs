/*
 * Flags use of the DBMS_HANG_MANAGER package inside routine names of a parsed PL/SQL tree. A
 * depth-first walk checks each routine_name node: if its text contains the package name, its
 * children are scanned in order and the first child whose whole text equals the name is recorded
 * as a SearchMatch. This class supplies only a non-compliant documentation sample, so the
 * compliant list is whatever the base class returns.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// PLSQL Rule 213: There should not be use of 'DBMS_HANG_MANAGER' package as it is desupported
    /// </summary>
    public class VEPLSQLRule213 : VECodeRule
    {
        /// <summary>
        /// Used twice: as a substring test on the whole routine name and as an exact test on each
        /// child.
        /// </summary>
        public const string DBMS_HANG_MANAGER = "DBMS_HANG_MANAGER";

        public override string Description
        {
            get { return "DBMS_HANG_MANAGER package desupported"; }
        }

        /// <summary>
        /// Maintainability, major impact, PL/SQL, active; technical-debt value 3 is set after the
        /// chained constructor.
        /// </summary>
        public VEPLSQLRule213() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true)
        {
            TechDebt = 3;
        }

        public VEPLSQLRule213(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        { }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> result = base.Doc_GetNonCompliantCode();
            // A single call, SUSPEND_SESSION, marked with a red inline HTML note.
            result.Add(""
        + VEConstants.CRLF
        + "BEGIN" + VEConstants.CRLF
        + "  DBMS_HANG_MANAGER.SUSPEND_SESSION(session_id => 123);         " + @"<span style=""color:#FF0000"";><b>--Non compliant code (DBMS_HANG_MANAGER package desupported)</b></span>" + VEConstants.CRLF
        + "END;" + VEConstants.CRLF);
            return result;
        }

        public override void Process(VERuleData data)
        {
            Find_DBMS_HANG_MANAGER_Used(data);
        }

        private void Find_DBMS_HANG_MANAGER_Used(VERuleData data)
        {
            // An empty root leaves nothing to examine.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            Find_DBMS_HANG_MANAGER_UsedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void Find_DBMS_HANG_MANAGER_UsedInternal( string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("routine_name", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Text of the whole routine name, for example DBMS_HANG_MANAGER.SUSPEND_SESSION.
                string ruleContents = VECodeRuleHelper.GetContent(rule.SetLinkLocationInfo(), contents);

                // The Contains check on the whole name decides whether the children are compared
                // one by one.
                if (ruleContents.Contains(DBMS_HANG_MANAGER, StringComparison.InvariantCultureIgnoreCase))
                {
                    foreach (RuleSet item in rule.Children)
                    {
                        VELocationInfo locationInfo = item.SetLinkLocationInfo();
                        string currentContent = VECodeRuleHelper.GetContent(locationInfo, contents);
                        // Requires a child whose text is exactly the package name. A name such as
                        // X_DBMS_HANG_MANAGER passes the Contains test above but matches no child
                        // here.
                        if (currentContent.Equals(DBMS_HANG_MANAGER, StringComparison.InvariantCultureIgnoreCase))
                        {
                            SearchMatch searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId);
                            searchMatch.ReferencedRule = this;
                            failResults.Add(searchMatch);
                            // Stops after the first matching child, so each routine_name yields at
                            // most one match.
                            break;
                        }
                    }
                }
            }

            // Recursion runs regardless of a match, so child nodes of a routine_name are
            // themselves visited.
            foreach (RuleSet item in rule.Children)
            {
                Find_DBMS_HANG_MANAGER_UsedInternal(contents, item, failResults, sourceCodeExtractedId);
            }
        }
    }
}
