using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule79 : VECodeRule
    {
        public override string Description => "NATURAL JOIN queries should not be used";

        /// <summary>
        /// By default this is a maintainability rule at information impact for PL/SQL, active, with
        /// a tech-debt value of 2.
        /// </summary>
        public VEPLSQLRule79()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Information, VELanguage.Pl_Sql, true)
        {
            this.TechDebt = 2;
        }

        public VEPLSQLRule79(VERuleType cateotry,
          VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
          VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true, List<string> regexPatterns = null)
          : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var listCode = base.Doc_GetNonCompliantCode();
            listCode.Add("SELECT" + Environment.NewLine
                            + "    od.*, odi.*" + Environment.NewLine
                            + "FROM" + Environment.NewLine
                            + "    orders od" + Environment.NewLine
                            + "NATURAL JOIN order_items odi; <span style=\"color:#FF0000\";><b>--Non compliant code (NATURAL JOIN query is used)</b></span>");
            return listCode;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var listCode = base.Doc_GetCompliantCode();
            // An explicit join with an ON condition has no natural_key child in the tree, so this
            // example is not flagged.
            listCode.Add("SELECT" + Environment.NewLine
                            + "    od.*, odi.*" + Environment.NewLine
                            + "FROM" + Environment.NewLine
                            + "    orders od" + Environment.NewLine
                            + "INNER JOIN order_items odi ON <span style=\"color:#008000;\";><b>--Compliant code (NATURAL JOIN query is not used)</b></span>" + Environment.NewLine
                            + "    odi.order_id = od.order_id" + Environment.NewLine
                            + "ORDER BY" + Environment.NewLine
                            + "    od.order_date DESC;");
            return listCode;
        }

        public override void Process(VERuleData data)
        {
            this.FindNATURALJOIN(data);
        }

        private void FindNATURALJOIN(VERuleData data)
        {
            // A root with no children means nothing was parsed, so no matches are added.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            this.FindNATURALJOINInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindNATURALJOINInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // The Children.Count test lets a childless join_clause skip the Any call. The
            // recursion below runs either way.
            if (string.Equals("join_clause", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                && rule.Children.Count > 0)
            {
                // Only direct children are checked, so the NATURAL keyword must sit immediately
                // under the join_clause node for a match.
                if (rule.Children.Any(c => string.Equals("natural_key", c.RuleName, StringComparison.OrdinalIgnoreCase)))
                {
                    // The location covers the whole join clause, not only the keyword.
                    VELocationInfo locationInfo = rule.SetLinkLocationInfo();

                    var sm = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId);
                    sm.ReferencedRule = this;
                    failResults.Add(sm);
                }
            }

            // The recursion also continues inside a flagged clause, so joins nested in subqueries
            // are each reported.
            foreach (RuleSet child in rule.Children)
            {
                this.FindNATURALJOINInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
    }
}
