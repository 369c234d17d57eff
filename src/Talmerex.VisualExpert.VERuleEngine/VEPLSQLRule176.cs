/*
 * Reports PL/SQL declared identifiers that contain capital letters by walking the parsed tree from
 * the root. The recursive walker stops at each declaration node, picks the name node that fits the
 * declaration kind, and passes it to a regex check. That check reads the name's source text and
 * adds one fail result per matching pattern to the shared list in the rule data. The patterns come
 * from the default constructor, so which names are reported depends on the patterns the rule was
 * built with.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Identifiers should be written in lower case
    /// </summary>
    public class VEPLSQLRule176 : VECodeRule
    {
        /// <summary>
        /// Gets the rule description.
        /// </summary>
        public override string Description
        {
            get
            {
                return "Identifiers should be written in lower case";
            }
        }

        /// <summary>
        /// The default rule uses regex matching with the ignore-case argument set to false and one
        /// pattern that matches any text containing a letter A–Z. With case-sensitive matching,
        /// "new_Custid" matches through its "C". "new_custid" has no such letter and is not
        /// reported.
        /// </summary>
        public VEPLSQLRule176() : this(VERuleType.Maintainability , VERuleImpactLevel.Minor , VELanguage.Pl_Sql, true, VEMatchType.Regex, false, regexPatterns: new List<string>() { @".*[A-Z].*"}) { RemediationCost = 5; }

        public VEPLSQLRule176(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns) { }

        /// <summary>
        /// Non compliant code to show in the Rules Repository.
        /// </summary>
        /// <returns>A text that represents a non compliant code.</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> textList = base.Doc_GetNonCompliantCode();

            textList.Add(@"
DECLARE
  oracleQuery VARCHAR2(600);        <span style=""color:#FF0000"";><b>--Non compliant code (Identifiers are in mixed case)</b></span>
  new_Custid  NUMBER(8);            <span style=""color:#FF0000"";><b>--Non compliant code (Identifiers are in mixed case)</b></span>
  new_FirstName   VARCHAR2(50);     <span style=""color:#FF0000"";><b>--Non compliant code (Identifiers are in mixed case)</b></span>
  new_LastName   VARCHAR2(50);      <span style=""color:#FF0000"";><b>--Non compliant code (Identifiers are in mixed case)</b></span>
BEGIN
	oracleQuery := 'BEGIN CreateCustomer(:id, :Fname, :Lname); END;';
	EXECUTE IMMEDIATE oracleQuery USING IN OUT new_Custid, new_FirstName, new_LastName;
END;");
        return textList;
        }

        /// <summary>
        /// Compliant code to show in the Rules Repository.
        /// </summary>
        /// <returns>A text that represents a compliant code.</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> textList = base.Doc_GetCompliantCode();

            textList.Add(@"DECLARE
  oracle_query VARCHAR2(600);       <span style=""color:#008000;"";><b>--Compliant code (Identifiers are in lower case)</b></span>
  new_custid  NUMBER(8);            <span style=""color:#008000;"";><b>--Compliant code (Identifiers are in lower case)</b></span>
  new_first_name   VARCHAR2(50);    <span style=""color:#008000;"";><b>--Compliant code (Identifiers are in lower case)</b></span>
  new_last_name   VARCHAR2(50);     <span style=""color:#008000;"";><b>--Compliant code (Identifiers are in lower case)</b></span>
BEGIN
	oracle_query := 'BEGIN CreateCustomer(:id, :Fname, :Lname); END;';
	EXECUTE IMMEDIATE oracle_query USING IN OUT new_custid, new_first_name, new_last_name;
END;");
            return textList;
        }

        /// <summary>
        /// The entry function that starts the check engine.
        /// </summary>
        /// <param name="data">The instance contains all parameters the function needs.</param>
        public override void Process(VERuleData data)
        {
            CheckIdentifierLength(data);
        }

        /// <summary>
        /// Searches for identifiers that have mixed capital letters in the source code.
        /// </summary>
        /// <param name="data">VERuleData object that contains the source code and fail results.</param>
        private void CheckIdentifierLength(VERuleData data)
        {
            // A root with no children means there is nothing to walk, so no results are added.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            // The walk starts at the root and appends directly to data.FailResults, so results
            // from other rules already in that list are kept.
            CheckIdentifierLengthInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Recursively checks rule set elements to see if it's a valid identifier.
        /// </summary>
        /// <param name="rule">The rule that the check should start from.</param>
        /// <param name="contents">The source code.</param>
        /// <param name="failResults">The collection that contains the found identifiers that are not in lower case.</param>
        /// <param name="sourceCodeExtractedId">The ID of the source.</param>
        private void CheckIdentifierLengthInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only the first child of a declare_spec is examined, and it is taken as the single
            // declaration it holds. Its rule name selects which name node to check.
            if (string.Equals(@"declare_spec", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                && rule.Children.Count > 0)
            {
                RuleSet item = rule.Children[0];
                // A declaration node with no children is skipped without a result, though the walk
                // below still descends into it.
                if(item.Children.Count > 0)
                {
                    if (string.Equals(@"subtype_declaration", item.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        // When FindRuleByName finds no type_name, this subtype declaration
                        // produces no result.
                        RuleSet subType = item.FindRuleByName(@"type_name");
                        if (subType != null)
                        {
                            IsValidIdentifier(subType, contents, failResults, sourceCodeExtractedId);
                        }
                    }
                    else if (string.Equals(@"exception_declaration", item.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        RuleSet exception = item.FindRuleByName(@"exception_name");
                        if (exception != null)
                        {
                            IsValidIdentifier(exception, contents, failResults, sourceCodeExtractedId);
                        }
                    }
                    else if (string.Equals(@"variable_declaration", item.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        RuleSet variable = item.FindRuleByName(@"variable_name_for_dec");
                        if (variable != null)
                        {
                            IsValidIdentifier(variable, contents, failResults, sourceCodeExtractedId);
                        }
                    }
                    else if (string.Equals(@"cursor_declaration", item.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        RuleSet cursor = item.FindRuleByName(@"cursor_name_for_dec");
                        if (cursor != null)
                        {
                            IsValidIdentifier(cursor, contents, failResults, sourceCodeExtractedId);
                        }
                    }
                    else if (string.Equals(@"record_declaration", item.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        // A record declaration is checked by its type_name when present, otherwise
                        // by record_name. Only one of the two names is ever checked for the same
                        // declaration.
                        RuleSet record = item.FindRuleByName(@"type_name");
                        if (record != null)
                        {
                            IsValidIdentifier(record, contents, failResults, sourceCodeExtractedId);
                        }
                        else
                        {
                            record = item.FindRuleByName(@"record_name");
                            if (record != null)
                            {
                                IsValidIdentifier(record, contents, failResults, sourceCodeExtractedId);
                            }
                        }
                    }
                    else if (string.Equals(@"table_declaration", item.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        // A table declaration follows the same fallback as records: type_name
                        // first, then table_var_name.
                        RuleSet table = item.FindRuleByName(@"type_name");
                        if (table != null)
                        {
                            IsValidIdentifier(table, contents, failResults, sourceCodeExtractedId);
                        }
                        else
                        {
                            table = item.FindRuleByName(@"table_var_name");
                            if (table != null)
                            {
                                IsValidIdentifier(table, contents, failResults, sourceCodeExtractedId);
                            }
                        }
                    }
                }                
            }

            // The recursion runs for every node, including declare_spec nodes already handled, so
            // declarations nested at any depth are reached.
            foreach (RuleSet child in rule.Children)
            {
                CheckIdentifierLengthInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Checks the identifier using regular expression
        /// </summary>
        /// <param name="rule">The rule that the check should start from</param>
        /// <param name="contents">The source code.</param>
        /// <param name="failResults">The collection that contains the found identifiers that are not in lower case.</param>
        /// <param name="sourceCodeExtractedId">The ID of the source.</param>
        private void IsValidIdentifier(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // The location covers the whole name node; its text is read from contents and checked
            // as a single string.
            VELocationInfo location = rule.SetLinkLocationInfo();
            // An empty or null identifier text is skipped, so a name node that yields no text
            // never produces a result.
            string identifier = VECodeRuleHelper.GetContent(location, contents, true);

            if (!string.IsNullOrEmpty(identifier))
            {
                try
                {
                    // Each configured pattern is tried separately, so an identifier matching
                    // several patterns is reported once per pattern. With the single default
                    // pattern it is reported at most once.
                    foreach (Regex regex in this.RegularExpressions)
                    {
                        Match match = regex.Match(identifier);
                        if (match != null && match.Success)
                        {
                            // The result points at the name node's location, not the whole
                            // declaration, so the report highlights just the identifier.
                            SearchMatch searchMatch = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                            searchMatch.ReferencedRule = this;
                            failResults.Add(searchMatch);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception during matching ends the pattern loop for this identifier
                    // only. The exception is traced, and the tree walk continues with the next
                    // node.
                    VETraceHelper.WriteException(new Exception("VEPLSQLRule176.IsValidIdentifier()", ex));
                }
            }
        }
    }
}
