/*
 * Reports PL/SQL string literals that occur more than once within one body block. A depth-first
 * walk from the root stops at each node that VERuleHelper.IsValidBodyBlock accepts. Every
 * quoted_string below that node is read from the source text and grouped case-insensitively by its
 * content, and each member of a group of two or more becomes a SearchMatch in FailResults. A
 * HashSet shared across the walk records visited nodes, so each node is scanned within at most one
 * block.
 */
namespace Talmerex.VisualExpert.VERuleEngine
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    using Talmerex.VisualExpert.Common;

    public class VEPLSQLRule46 : VECodeRule
    {
        #region Public properties
        /// <summary>
        /// Minimum length, in characters, of a literal's extracted text for it to be counted;
        /// shorter literals are ignored. The parameterless constructor sets it to 3.
        /// </summary>
        public int MAXLENGTH { get; set; }
        public override string Description
        {
            get { return "String literals should not be duplicated"; }
        }

        #endregion

        #region Constructors

        public VEPLSQLRule46()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Critical, VELanguage.Pl_Sql, true)
        {
            this.MAXLENGTH = 3;
            this.TechDebt = 3;
        }

        public VEPLSQLRule46(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var doc = base.Doc_GetNonCompliantCode();

            doc.Add($@"DECLARE
	NO_DATA_FOUND EXCEPTION;

BEGIN
	FOR i IN 1 .. CUSTOMER_TABLE.COUNT
		LOOP
			IF CUSTOMER_TABLE(i) IS NOT NULL THEN
				DBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );
			END IF;
		END LOOP;
EXCEPTION
  WHEN NO_DATA_FOUND THEN
	Log_Errors ( 'No data found');
  WHEN ERRORS THEN
	Log_Errors ( 'Error Log...' || Chr(10) || DBMS_UTILITY.FORMAT_ERROR_STACK() );   Log_Errors ( 'Error Log...' || Chr(10) || DBMS_UTILITY.FORMAT_ERROR_BACKTRACE() );     <span style=""color:#FF0000"";><b>--Non compliant code (String literals are duplicated)</b></span>
    DBMS_OUTPUT.PUT_LINE ( '----------' );
    RAISE;
END CUSTOMER_TABLE_ITERATION;");

            return doc;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var doc = base.Doc_GetCompliantCode();

            doc.Add($@"DECLARE
	NO_DATA_FOUND EXCEPTION;
	ERROR_MESSAGE VARCHAR2(20):='Error Log...';         <span style=""color:#008000;"";><b>--Compliant code (Added variable with string literals)</b></span>

BEGIN
	FOR i IN 1 .. CUSTOMER_TABLE.COUNT
		LOOP
			IF CUSTOMER_TABLE(i) IS NOT NULL THEN
				DBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );
			END IF;
		END LOOP;
EXCEPTION
  WHEN NO_DATA_FOUND THEN
	Log_Errors ( 'No data found');
  WHEN ERRORS THEN
	Log_Errors ( ERROR_MESSAGE || Chr(10) || DBMS_UTILITY.FORMAT_ERROR_STACK() );  Log_Errors ( ERROR_MESSAGE || Chr(10) || DBMS_UTILITY.FORMAT_ERROR_BACKTRACE() ); <span style=""color:#008000;"";><b>--Compliant code (Added string literals variable and used at all locations)</b></span>
    DBMS_OUTPUT.PUT_LINE ( '----------' );
    RAISE;
END CUSTOMER_TABLE_ITERATION;");

            return doc;
        }

        #endregion

        #region Public Methods

        public override void Process(VERuleData data)
        {
            FindDuplicateStringLiterals(data);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Finds the Duplicate String Literals.
        /// </summary>
        private void FindDuplicateStringLiterals(VERuleData data)
        {
             if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            // Shared by both recursive methods for the whole walk. It holds every body block
            // already grouped and every node already scanned inside one.
            var processRules = new HashSet<RuleSet>();
            this.FindDuplicateStringLiteralsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId, processRules);
        }

        /// <summary>
        /// Finds the Duplicate String Literals.
        /// </summary>
        private void FindDuplicateStringLiteralsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId, HashSet<RuleSet> processRules)
        {
            // A block already in the set was scanned as part of an enclosing block, so it is not
            // grouped again on its own; its literals stay pooled with those of the enclosing
            // block.
            if (VERuleHelper.IsValidBodyBlock(rule) && !processRules.Contains(rule))
            {
                processRules.Add(rule);
                // Keys ignore case, so the same text in different letter case lands in one group.
                var quoted_strings = new Dictionary<string, List<RuleSet>>(StringComparer.OrdinalIgnoreCase);
                this.CheckDuplicateStringLiteralsInInnerScope(contents, rule, quoted_strings, failResults, sourceCodeExtractedId, processRules);

                foreach (var keyValuePair in quoted_strings)
                {
                    // Every occurrence in a duplicated group is reported, not just the repeats, so
                    // two identical literals give two matches.
                    if (keyValuePair.Value.Count > 1)
                    {
                        foreach (var duplicatedQuotedString in keyValuePair.Value)
                        {
                            failResults.Add(new SearchMatch(this.VERuleID, duplicatedQuotedString.SetLinkLocationInfo(), sourceCodeExtractedId) { ReferencedRule = this });
                        }
                    }
                }
            }

            // The walk still descends into all children, but nested blocks were marked during the
            // scan above and are skipped by the check at the top.
            foreach (var child in rule.Children)
            {
                this.FindDuplicateStringLiteralsInternal(contents, child, failResults, sourceCodeExtractedId, processRules);
            }
        }

        private void CheckDuplicateStringLiteralsInInnerScope(string contents, RuleSet rule, Dictionary<string, List<RuleSet>> quoted_strings, List<SearchMatch> failResults, int sourceCodeExtractedId, HashSet<RuleSet> processRules)
        {
            if (string.Equals("quoted_string", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // The key is the literal's text read from the source contents at the node's
                // location.
                string literalContent = VECodeRuleHelper.GetContent(rule.SetLinkLocationInfo(), contents);
                // Example with the default 3: a literal whose extracted text is 2 characters long
                // is skipped, while one of 3 or more characters is grouped.
                if (!string.IsNullOrEmpty(literalContent) && literalContent.Length >= this.MAXLENGTH)
                {
                    List<RuleSet> rules;
                    if (quoted_strings.TryGetValue(literalContent, out rules))
                    {
                        rules.Add(rule);
                    }
                    else
                    {
                        rules = new List<RuleSet>();
                        rules.Add(rule);
                        quoted_strings.Add(literalContent, rules);
                    }
                }
            }

            foreach (var child in rule.Children)
            {
                // Marking each child before descending keeps it from being scanned twice. It also
                // tells FindDuplicateStringLiteralsInternal that the child already belongs to a
                // block.
                if (!processRules.Contains(child))
                {
                    processRules.Add(child);
                    this.CheckDuplicateStringLiteralsInInnerScope(contents, child, quoted_strings, failResults, sourceCodeExtractedId, processRules);
                }
            }
        }
        #endregion
    }
}
