/*
 * Flags PL/SQL exception handlers whose body does nothing, by walking the parsed syntax tree from
 * its root and recording one SearchMatch per offending handler node. Process starts the recursive
 * walk. At each exception_handler node the walk checks the NO_DATA_FOUND setting, then asks
 * foundExceptionWihtoutStatement whether the handler body is empty or a lone NULL or RETURN. The
 * setting comes from the VEPLSQLRule24Parameters object attached in the parameterless constructor.
 * Apart from the early return for a tolerated handler, the walk continues into child nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{

    /// <summary>
    /// VEPLSQLRule24
    /// </summary>
    public class VEPLSQLRule24 : VECodeRule, IVERuleParameters
    {
        /// <summary>
        /// Compared case-insensitively against the exception_name text of a handler; a matching
        /// handler is skipped only while Ignore_NO_DATA_FOUND is true.
        /// </summary>
        public const string NO_DATA_FOUND = "NO_DATA_FOUND";

        public override string Description
        {
            get { return "Exceptions should not be ignored"; }
        }

        public Boolean Ignore_NO_DATA_FOUND
        {
            get
            {
                // With no parameters of this type attached, the property falls back to true, the
                // same value the parameters constructor sets, so NO_DATA_FOUND handlers are
                // tolerated unless the option is switched off.
                VEPLSQLRule24Parameters parameters = this.Parameters as VEPLSQLRule24Parameters;
                return parameters == null || parameters.Ignore_NO_DATA_FOUND;
            }
        }

        public VEPLSQLRule24() :
            this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true)
        {
            // The fresh parameters object sets Ignore_NO_DATA_FOUND to true in its constructor.
            this.SetParameter(new VEPLSQLRule24Parameters());
            this.RemediationCost = 3;
        }
        public VEPLSQLRule24(VERuleType cateotry, VERuleImpactLevel impactLevel,
                          VELanguage veLanguage, Boolean active,
                          VEMatchType matchType = VEMatchType.Text,
                          Boolean isIgnoreCase = true,
                          List<string> regexPatterns = null) :
            base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            // The base class examples are extended; the span markup highlights the offending line
            // when the example is shown.
            List<string> docGetNonCompliantCode = base.Doc_GetNonCompliantCode();
            docGetNonCompliantCode.Add(@"DECLARE errorLog_ EXCEPTION; 
BEGIN
	FOR i IN 1 .. CUSTOMER_TABLE.COUNT
		LOOP
			IF CUSTOMER_TABLE(i) IS NOT NULL THEN
				DBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );
			END IF;
		END LOOP;
EXCEPTION
  WHEN ERRORS THEN
	RETURN;                 <span style=""color:#FF0000"";><b>--Non compliant code (Exception is ignored by simply returning)</b></span>
END CUSTOMER_TABLE_ITERATION;");
            return docGetNonCompliantCode;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> docGetCompliantCode = base.Doc_GetCompliantCode();
            docGetCompliantCode.Add(@"BEGIN
	FOR i IN 1 .. CUSTOMER_TABLE.COUNT
		LOOP
			IF CUSTOMER_TABLE(i) IS NOT NULL THEN
				DBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );
			END IF;
		END LOOP;
EXCEPTION
  WHEN ERRORS THEN
	Log_Errors ( 'Error Log...' || Chr(10) ||
		DBMS_UTILITY.FORMAT_ERROR_STACK() );
    Log_Errors ( 'Error Log...' || Chr(10) ||
		DBMS_UTILITY.FORMAT_ERROR_BACKTRACE() );
    DBMS_OUTPUT.PUT_LINE ( '----------' );
    RAISE;                  <span style=""color:#008000;"";><b>--Compliant code (Process error properly)</b></span>
END CUSTOMER_TABLE_ITERATION;");
            return docGetCompliantCode;
        }

        public override void Process(VERuleData data)
        {
            this.FindExceptionWithoutStatement(data);
        }
        private void FindExceptionWithoutStatement(VERuleData data)
        {
            // A root without children leaves nothing to walk, so no matches are added.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.FindExceptionWithoutStatementInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }
        /// <summary>
        /// Visits rule and then its descendants depth first; contents is the source text that node
        /// positions are resolved against when the exception name is read.
        /// </summary>
        private void FindExceptionWithoutStatementInternal(string contents,
                                                           RuleSet rule,
                                                           List<SearchMatch> failResults,
                                                           Int32 sourceCodeExtractedId)
        {

            if (String.Equals("exception_handler", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                Boolean ignoreColumn = false;
                // Only the first exception_name child is examined, so a handler is judged as
                // NO_DATA_FOUND by that name alone.
                var exceptionNameRule = rule.Children.FirstOrDefault(x => String.Equals(x.RuleName, "exception_name", StringComparison.OrdinalIgnoreCase));
                if (exceptionNameRule != null)
                {
                    String exceptionName = VECodeRuleHelper.GetContent(exceptionNameRule, contents, true).ToUpperInvariant();
                    if (String.Equals(exceptionName, VEPLSQLRule24.NO_DATA_FOUND, StringComparison.OrdinalIgnoreCase))
                    {
                        ignoreColumn = this.Ignore_NO_DATA_FOUND;
                    }
                }
                // A tolerated NO_DATA_FOUND handler is not flagged, but handlers nested inside it
                // are still visited.
                if (ignoreColumn)
                {
                    foreach (RuleSet item in rule.Children)
                    {
                        this.FindExceptionWithoutStatementInternal(contents, item, failResults, sourceCodeExtractedId);
                    }
                    return;
                }
                // A handler with two or more seq_of_statements children is never flagged; zero or
                // one sequences go to the body check.
                var seqofstatements = rule.Children.Where(c => String.Equals(c.RuleName, "seq_of_statements", StringComparison.OrdinalIgnoreCase)).ToList();
                if (seqofstatements != null && seqofstatements.Count < 2)
                {
                    if (this.foundExceptionWihtoutStatement(seqofstatements))
                    {
                        // The whole handler node, not just its body, becomes the match location.
                        var linkLocationInfo = rule.SetLinkLocationInfo();
                        var match = new SearchMatch(this.VERuleID, linkLocationInfo, sourceCodeExtractedId, FindMatch.Items);
                        match.ReferencedRule = this;
                        failResults.Add(match);
                    }
                }
            }

            // Reached for every node except a tolerated NO_DATA_FOUND handler, which recursed and
            // returned above.
            foreach (RuleSet item in rule.Children)
            {
                this.FindExceptionWithoutStatementInternal(contents, item, failResults, sourceCodeExtractedId);
            }
        }
        /// <summary>
        /// Returns true when the handler has no statement sequence at all, or when its single
        /// sequence has exactly one child that is a statement whose only child is a null_statement
        /// or return_statement. A sequence with two children, such as two statements, yields false.
        /// </summary>
        private Boolean foundExceptionWihtoutStatement(List<RuleSet> seqofstatements)
        {
            bool foundExceptionWihtoutStatement = false;
            if (seqofstatements.Count == 0)
            {
                return true;
            }

            if (seqofstatements[0].Children.Count == 1)
            {
                var statement = seqofstatements[0].Children[0];
                if (String.Equals("statement", statement.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    if (statement.Children.Count == 1)
                    {
                        if (String.Equals("null_statement", statement.Children[0].RuleName, StringComparison.OrdinalIgnoreCase) ||
                            String.Equals("return_statement", statement.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                        {
                            foundExceptionWihtoutStatement = true;
                        }

                    }
                }
            }
            return foundExceptionWihtoutStatement;
        }

        protected override Type GetParameterType()
        {
            // Names the parameter type for the base class, matching the object set in the
            // parameterless constructor.
            return typeof(VEPLSQLRule24Parameters);
        }
    }
}
