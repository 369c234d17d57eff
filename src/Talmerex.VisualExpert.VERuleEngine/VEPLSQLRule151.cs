/*
 * Flags PLS_INTEGER used as a declared datatype by walking the parse tree from its root and
 * recording each pls_integer_key node whose direct parent is a native_datatype_element. Each
 * finding is a SearchMatch added to the shared FailResults list and located at the keyword node
 * itself.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule151 : VECodeRule
    {
        #region Properties

        public override string Description
        {
            get
            {
                return "SIMPLE_INTEGER should be used instead of PLS_INTEGER";
            }
        }

        /// <summary>
        /// Parse-tree rule name of the PLS_INTEGER keyword, compared case-insensitively against
        /// RuleName.
        /// </summary>
        public const string Pls_integer_key = "pls_integer_key";

        #endregion

        #region Constructors

        public VEPLSQLRule151()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            // The debt weight is set only by the parameterless constructor; the full constructor
            // leaves it to the base class.
            TechDebt = 3;
        }

        public VEPLSQLRule151(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion

        #region Implementation

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantList = base.Doc_GetNonCompliantCode();

            // The &lt; and &gt; entities keep the PL/SQL label brackets from being read as HTML
            // tags when the sample is rendered.
            nonCompliantList.Add(@"DECLARE
  num  VARCHAR2(50);
  counter  PLS_INTEGER := 81;            <span style=""color:#FF0000"";><b>--Non compliant code (PLS_INTEGER is used instead of SIMPLE_INTEGER)</b></span>
BEGIN
  FOR i in 2..ROUND(SQRT(counter))
	LOOP
    IF counter MOD i = 0 THEN
      num := ' is not a prime number';
      GOTO print_now;
    END IF;
  END LOOP;

  num := ' is a prime number';
 
&lt;&lt;print_now&gt;&gt;
  DBMS_OUTPUT.PUT_LINE(TO_CHAR(counter) || num);
END;");

            return nonCompliantList;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantList = base.Doc_GetCompliantCode();

            compliantList.Add(@"DECLARE
  num  VARCHAR2(50);
  counter  INTEGER := 81;            <span style=""color:#008000"";><b>--Compliant code (SIMPLE_INTEGER is used instead of PLS_INTEGER)</b></span>
BEGIN
  FOR i in 2..ROUND(SQRT(counter))
	LOOP
    IF counter MOD i = 0 THEN
      num := ' is not a prime number';
      GOTO print_now;
    END IF;
  END LOOP;

  num := ' is a prime number';
 
&lt;&lt;print_now&gt;&gt;
  DBMS_OUTPUT.PUT_LINE(TO_CHAR(counter) || num);
END;");

            return compliantList;
        }

        public override void Process(VERuleData data)
        {
            this.FindPLSINTEGERUsed(data);
        }

        private void FindPLSINTEGERUsed(VERuleData data)
        {
            // A tree with no children produces no findings.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.FindPLSINTEGERUsedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindPLSINTEGERUsedInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // The keyword alone is not enough. A pls_integer_key node under any parent other than
            // native_datatype_element is walked past without a finding.
            if (string.Equals(Pls_integer_key, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // The Parent null check covers the root, which has no parent.
                if (rule.Parent != null && String.Equals("native_datatype_element", rule.Parent.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    var locationInfo = rule.SetLinkLocationInfo();
                    var failResult = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);
                    failResult.ReferencedRule = this;
                    failResults.Add(failResult);
                }
            }

            // The walk also continues below matched nodes and visits each node once, so every
            // matching declaration in the source is reported separately.
            foreach (var child in rule.Children)
            {
                this.FindPLSINTEGERUsedInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        #endregion
    }
}
