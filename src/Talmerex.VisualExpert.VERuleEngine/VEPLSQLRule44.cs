/*
 * Reports PL/SQL IF statements nested deeper than MAXDEEPLEVEL by walking the parsed syntax tree
 * from the root. For each if_statement it climbs the Parent chain to the root, counting
 * if_statement nodes. When the computed level exceeds the limit, it adds a SearchMatch at that IF
 * to the shared FailResults list. The Doc methods add HTML-marked samples, and the non-compliant
 * sample shows the current limit.
 */
namespace Talmerex.VisualExpert.VERuleEngine
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;

	using Talmerex.VisualExpert.Common;

	public class VEPLSQLRule44 : VECodeRule
    {
        #region Public properties
        /// <summary>
        /// Nesting limit compared against the computed level. The parameterless constructor sets it
        /// to 4; the other constructor leaves it at 0.
        /// </summary>
        public int MAXDEEPLEVEL { get; set; }
        public override string Description
        {
            get { return "IF statements should not be nested too deeply"; }
        }

        #endregion

        #region Constructors

        public VEPLSQLRule44()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Information, VELanguage.Pl_Sql, true)
        {
            this.MAXDEEPLEVEL = 4;
            this.TechDebt = 5;
        }

        public VEPLSQLRule44(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var doc = base.Doc_GetNonCompliantCode();

            // The interpolated verbatim string turns each {{0}} into {0}. string.Format then
            // replaces that with MAXDEEPLEVEL, so the sample text shows the limit in force.
            doc.Add(string.Format(
$@"BEGIN
 IF score > 35 THEN 
     IF score > 40 THEN 
		IF score > 50 THEN 
			IF score > 60 THEN      <span style=""color:#FF0000"";><b>--Non compliant code (IF statements nested deeply beyond default defined {{0}} level)</b></span>
				IF score > 70 THEN  <span style=""color:#FF0000"";><b>--Non compliant code (IF statements nested deeply beyond default defined {{0}} level)</b></span>
					DBMS_OUTPUT.PUT('Grade A');
				END IF;
			END IF;
			DBMS_OUTPUT.PUT('Grade B');
		END IF;
	END IF;
	DBMS_OUTPUT.PUT('Grade C');
 END IF;
END;", this.MAXDEEPLEVEL));

            return doc;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var doc = base.Doc_GetCompliantCode();

            doc.Add(string.Format(
$@"BEGIN
 IF score > 35 AND score < 50  THEN 
		IF score > 50 AND score < 70 THEN 
				IF score > 70 THEN <span style=""color:#008000;"";><b>--Compliant code</b></span>
					DBMS_OUTPUT.PUT('Grade A');
				END IF;
			DBMS_OUTPUT.PUT('Grade B');
		END IF;
	DBMS_OUTPUT.PUT('Grade C');
 END IF;
END;"));

            return doc;
        }

        #endregion

        #region Public Methods

        public override void Process(VERuleData data)
		{
            FindIFStatementsTooDeeply(data);
        }

        #endregion

        #region Private Methods

        private void FindIFStatementsTooDeeply(VERuleData data)
        {
             if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            this.FindIFStatementsTooDeeplyInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindIFStatementsTooDeeplyInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("if_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                // The level starts at 1, and CountIfStatementsDeepLevel also counts the node
                // itself because it is an if_statement. Example: an IF inside three enclosing IFs
                // gives 1 + 4 = 5, which exceeds the default 4 and is reported. An IF inside two
                // enclosing IFs gives 4 and is not reported.
                int depLevel = 1;
                CountIfStatementsDeepLevel(rule, ref depLevel);
                if (depLevel > this.MAXDEEPLEVEL)
                {
                    failResults.Add(new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId) { ReferencedRule = this });
                }
            }

            // Every node is visited, so each IF deeper than the limit is reported separately, not
            // just the innermost one.
            foreach (var child in rule.Children)
            {
                this.FindIFStatementsTooDeeplyInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Climbs from the given node to the root through Parent, adding 1 to the counter for every
        /// if_statement on the way, the starting node included.
        /// </summary>
        private void CountIfStatementsDeepLevel(RuleSet rule, ref int deepLevel)
        {
            if (string.Equals("if_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                deepLevel += 1;
            }

            if (rule.Parent != null)
            {
                this.CountIfStatementsDeepLevel(rule.Parent, ref deepLevel);
            }
        }

        #endregion
    }
}
