/*
 * Flags calls to the deprecated black-list routines of the DBMS_RESULT_CACHE package in a parsed
 * PL/SQL tree. Process passes the parse tree root to a recursive walk. The walk looks for two node
 * shapes in which a qualifier is followed by a name. One is a routine_name whose first two
 * children are id and id_expression. The other is a general_element_part whose first two children
 * are both id_expression_with_SQL_Reserved_Keywords. Each such pair goes to AddFailResult, which
 * reads both texts from the source and records a SearchMatch at the name when the qualifier is
 * DBMS_RESULT_CACHE and the name is in the deprecated set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// PLSQL Rule 210: Deprecated BLACK_LIST functions and procedures should not be used (Result Cache)
    /// </summary>
    public class VEPLSQLRule210 : VECodeRule
    {
        /// <summary>
        /// Package qualifier, compared ignoring case against the text of the first node of each
        /// candidate pair.
        /// </summary>
        public const string DBMS_RESULT_CACHE = "DBMS_RESULT_CACHE";

        public override string Description
        {
            get { return "Deprecated DBMS_RESULT_CACHE BLACK_LIST functions and procedures should not be used"; }
        }

        /// <summary>
        /// Default setup: maintainability category, major impact, PL/SQL, active. The
        /// technical-debt value of 3 is set after the chained constructor has run.
        /// </summary>
        public VEPLSQLRule210() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true)
        {
            TechDebt = 3;
        }

        /// <summary>
        /// Passes every setting straight to the base rule, so by default matching is by text,
        /// ignores case and uses no regex patterns.
        /// </summary>
        public VEPLSQLRule210(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        { }

        public override List<string> Doc_GetNonCompliantCode()
        {
            // Appends to the list returned by the base class, so whatever that list already holds
            // comes before this rule's snippet.
            List<string> result = base.Doc_GetNonCompliantCode();
            // One snippet covers all eight deprecated routines: object-level calls take owner and
            // name as two arguments, session-level calls take one qualified name. Each flagged
            // line carries an inline red HTML note, and the leading empty string lets every part
            // start with a plus.
            result.Add(""
                + "DECLARE" + VEConstants.CRLF
                + "  ok BOOLEAN;" + VEConstants.CRLF
                + "BEGIN" + VEConstants.CRLF
                + "  -- object-level" + VEConstants.CRLF
                + "  DBMS_RESULT_CACHE.OBJECT_BLACK_LIST_ADD('HR', 'EMP'); " + @"<span style=""color:#FF0000"";><b>--Non compliant code (OBJECT_BLACK_LIST_ADD is deprecated)</b></span>" + VEConstants.CRLF
                + "  ok := DBMS_RESULT_CACHE.OBJECT_BLACK_LIST('HR', 'EMP');   " + @"<span style=""color:#FF0000"";><b>--Non compliant code (OBJECT_BLACK_LIST is deprecated)</b></span>" + VEConstants.CRLF
                + "  DBMS_OUTPUT.put_line('Black-listed? '||CASE WHEN ok THEN 'YES' ELSE 'NO' END);" + VEConstants.CRLF
                + "  DBMS_RESULT_CACHE.OBJECT_BLACK_LIST_REMOVE('HR', 'EMP');  " + @"<span style=""color:#FF0000"";><b>--Non compliant code (OBJECT_BLACK_LIST_REMOVE is deprecated)</b></span>" + VEConstants.CRLF
                + "  DBMS_RESULT_CACHE.OBJECT_BLACK_LIST_CLEAR;    " + @"<span style=""color:#FF0000"";><b>--Non compliant code (OBJECT_BLACK_LIST_CLEAR is deprecated)</b></span>" + VEConstants.CRLF
                + VEConstants.CRLF
                + "  -- session-level" + VEConstants.CRLF
                + "  DBMS_RESULT_CACHE.BLACK_LIST_ADD('HR.EMP');   " + @"<span style=""color:#FF0000"";><b>--Non compliant code (BLACK_LIST_ADD is deprecated)</b></span>" + VEConstants.CRLF
                + "  ok := DBMS_RESULT_CACHE.BLACK_LIST('HR.EMP'); " + @"<span style=""color:#FF0000"";><b>--Non compliant code (BLACK_LIST is deprecated)</b></span>" + VEConstants.CRLF
                + "  DBMS_RESULT_CACHE.BLACK_LIST_REMOVE('HR.EMP');    " + @"<span style=""color:#FF0000"";><b>--Non compliant code (BLACK_LIST_REMOVE is deprecated)</b></span>" + VEConstants.CRLF
                + "  DBMS_RESULT_CACHE.BLACK_LIST_CLEAR;   " + @"<span style=""color:#FF0000"";><b>--Non compliant code (BLACK_LIST_CLEAR is deprecated)</b></span>" + VEConstants.CRLF
                + "END;" + VEConstants.CRLF
                + "/");
            return result;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            // Mirrors the non-compliant sample with each BLACK_LIST routine replaced by its
            // BLOCK_LIST counterpart; those names are not in the deprecated set, so AddFailResult
            // would record nothing for them.
            List<string> result = base.Doc_GetCompliantCode();
            result.Add(""
                + "DECLARE" + VEConstants.CRLF
                + "  ok BOOLEAN;" + VEConstants.CRLF
                + "BEGIN" + VEConstants.CRLF
                + "  -- object-level" + VEConstants.CRLF
                + "  DBMS_RESULT_CACHE.OBJECT_BLOCK_LIST_ADD('HR', 'EMP'); " + @"<span style=""color:#008000;"";><b>--Compliant code</b></span>" + VEConstants.CRLF
                + "  ok := DBMS_RESULT_CACHE.OBJECT_BLOCK_LIST('HR', 'EMP');   " + @"<span style=""color:#008000;"";><b>--Compliant code</b></span>" + VEConstants.CRLF
                + "  DBMS_OUTPUT.put_line('Block-listed? '||CASE WHEN ok THEN 'YES' ELSE 'NO' END);" + VEConstants.CRLF
                + "  DBMS_RESULT_CACHE.OBJECT_BLOCK_LIST_REMOVE('HR', 'EMP');  " + @"<span style=""color:#008000;"";><b>--Compliant code</b></span>" + VEConstants.CRLF
                + "  DBMS_RESULT_CACHE.OBJECT_BLOCK_LIST_CLEAR;    " + @"<span style=""color:#008000;"";><b>--Compliant code</b></span>" + VEConstants.CRLF
                + VEConstants.CRLF
                + "  -- session-level" + VEConstants.CRLF
                + "  DBMS_RESULT_CACHE.BLOCK_LIST_ADD('HR.EMP');   " + @"<span style=""color:#008000;"";><b>--Compliant code</b></span>" + VEConstants.CRLF
                + "  ok := DBMS_RESULT_CACHE.BLOCK_LIST('HR.EMP'); " + @"<span style=""color:#008000;"";><b>--Compliant code</b></span>" + VEConstants.CRLF
                + "  DBMS_RESULT_CACHE.BLOCK_LIST_REMOVE('HR.EMP');    " + @"<span style=""color:#008000;"";><b>--Compliant code</b></span>" + VEConstants.CRLF
                + "  DBMS_RESULT_CACHE.BLOCK_LIST_CLEAR;   " + @"<span style=""color:#008000;"";><b>--Compliant code</b></span>" + VEConstants.CRLF
                + "END;" + VEConstants.CRLF
                + "/");
            return result;
        }

        /// <summary>
        /// Entry point. All work is done by the walk below, and findings are appended to
        /// data.FailResults.
        /// </summary>
        public override void Process(VERuleData data)
        {
            Find_DBMS_RESULT_CACHE_Used(data);
        }

        private void Find_DBMS_RESULT_CACHE_Used(VERuleData data)
        {
            // A root with no children means there is nothing to search, so the walk is skipped.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            Find_DBMS_RESULT_CACHE_UsedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Visits every node depth-first. The two shape checks only pick out candidate pairs, and
        /// whether a pair is reported is decided entirely in AddFailResult.
        /// </summary>
        private void Find_DBMS_RESULT_CACHE_UsedInternal(string contents, RuleSet rule,
            List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // rule_name case
            if (string.Equals("routine_name", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                && rule.Children.Count >= 2)
            {
                // Only the first two children are read. For DBMS_RESULT_CACHE.BLACK_LIST_ADD the
                // first would hold the package and the second the routine name, and any further
                // children are ignored.
                RuleSet child1 = rule.Children.ElementAt(0);
                RuleSet child2 = rule.Children.ElementAt(1);

                // Both nodes must be of the expected kinds; otherwise the pair is skipped and no
                // source text is read.
                if (string.Equals("id", child1.RuleName, StringComparison.OrdinalIgnoreCase)
                    && string.Equals("id_expression", child2.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    AddFailResult(contents, failResults, sourceCodeExtractedId, child1, child2);
                }
            }
            // general_element_part case
            else if (string.Equals("general_element_part", rule.RuleName, StringComparison.OrdinalIgnoreCase)
            && rule.Children.Count >= 2)
            {
                RuleSet child1 = rule.Children.ElementAt(0);
                RuleSet child2 = rule.Children.ElementAt(1);

                // In this shape both parts must be id_expression_with_SQL_Reserved_Keywords nodes,
                // and the same package-and-name test in AddFailResult then applies.
                if (string.Equals("id_expression_with_SQL_Reserved_Keywords", child1.RuleName, StringComparison.OrdinalIgnoreCase)
                    && string.Equals("id_expression_with_SQL_Reserved_Keywords", child2.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    AddFailResult(contents, failResults, sourceCodeExtractedId, child1, child2);
                }
            }

            // Recursion runs whether or not this node matched, so calls nested inside arguments of
            // another call are still reached.
            foreach (RuleSet item in rule.Children)
            {
                Find_DBMS_RESULT_CACHE_UsedInternal(contents, item, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Reports at most one finding for a qualifier/name pair. Example: for
        /// dbms_result_cache.OBJECT_BLACK_LIST_ADD, the package text equals the constant ignoring
        /// case and the name is in the set, so one match is added.
        /// </summary>
        private void AddFailResult(string contents, List<SearchMatch> failResults, int sourceCodeExtractedId, RuleSet firstPart, RuleSet secondPart)
        {
            // Each text is cut from the full source by the node's location, so it keeps the
            // source's own spelling and case.
            string packageName = VECodeRuleHelper.GetContent(firstPart.SetLinkLocationInfo(), contents);
            VELocationInfo functionProcedureLocationInfo = secondPart.SetLinkLocationInfo();
            string functionProcedureName = VECodeRuleHelper.GetContent(functionProcedureLocationInfo, contents);

            // Both tests ignore case, so Dbms_Result_Cache.black_list_add matches. BLOCK_LIST_ADD,
            // or the same routine name under another package, fails one of the tests.
            if (packageName.Equals(DBMS_RESULT_CACHE, StringComparison.InvariantCultureIgnoreCase)
                && DEPRECATED_FUNCTIONS_PROCEDURES.Contains(functionProcedureName))
            {
                // The recorded location is that of the routine name rather than the package, so
                // the finding points at the deprecated routine.
                SearchMatch searchMatch = new SearchMatch(VERuleID, functionProcedureLocationInfo, sourceCodeExtractedId);
                searchMatch.ReferencedRule = this;
                failResults.Add(searchMatch);
            }
        }

        /// <summary>
        /// The eight deprecated names, looked up with an ordinal case-insensitive comparer. Because
        /// the field is public and static, every instance of the rule shares this one set.
        /// </summary>
        public static HashSet<string> DEPRECATED_FUNCTIONS_PROCEDURES = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "BLACK_LIST",
            "BLACK_LIST_ADD",
            "BLACK_LIST_CLEAR",
            "BLACK_LIST_REMOVE",
            "OBJECT_BLACK_LIST",
            "OBJECT_BLACK_LIST_ADD",
            "OBJECT_BLACK_LIST_CLEAR",
            "OBJECT_BLACK_LIST_REMOVE"
        };
    }
}
