/*
 * Flags T-SQL TRY...CATCH statements whose CATCH block contains nothing but THROW statements. The
 * walk visits every parse node; at each try_catch_statement it takes the begin_catch_clause child,
 * looks at its statements and sql_statement children, and reports the whole try/catch when none of
 * the non-empty ones is anything other than a throw. Nested try/catch statements are reached by
 * the same walk and judged on their own.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VETSQLRule50 : VECodeRule
    {
        /// <summary>
        /// Rule name of a THROW node, compared with the first child of a control-flow statement.
        /// </summary>
        public const string Throw_statement = "throw_statement";

        public override string Description => "CATCH clauses should do more than rethrow";

        /// <summary>
        /// TechDebt is set after the chained constructor has filled in category, impact and
        /// language.
        /// </summary>
        public VETSQLRule50() : this(VERuleType.Bug, VERuleImpactLevel.Major, VELanguage.SqlServer, true)
        {
            TechDebt = 2;
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public VETSQLRule50(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string>? regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var Lst = base.Doc_GetNonCompliantCode();
            Lst.Add("BEGIN TRY  \r\n    EXECUTE usp_ExampleProc;  \r\nEND TRY  \r\nBEGIN CATCH  \r\n   THROW; <span style=\"color:#FF0000\";><b>--Non compliant code (In the catch block we simply throwing the exception)</b></span>\r\nEND CATCH;");
            return Lst;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var Lst = base.Doc_GetCompliantCode();
            Lst.Add("BEGIN TRY  \r\n    EXECUTE usp_ExampleProc;  \r\nEND TRY  \r\nBEGIN CATCH  \r\n    SELECT   <span style=\"color:#008000;\";><b> --Compliant code (In the catch block we process the exception and throw)</b></span>\r\n        ERROR_NUMBER() AS ErrorNumber  \r\n        ,ERROR_MESSAGE() AS ErrorMessage;  \r\n    THROW;\r\nEND CATCH;");
            return Lst;
        }

        public override void Process(VERuleData data)
        {
            FindCATCHClausesOnlyThrow(data);
        }

        private void FindCATCHClausesOnlyThrow(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0) return;
                
            FindCATCHClausesOnlyThrowInternal(data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindCATCHClausesOnlyThrowInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals(rule.RuleName,VEParserTSqlRuleSet.try_catch_statement, System.StringComparison.OrdinalIgnoreCase)
                && rule.Children.Count > 0)
            {
                RuleSet? catchStatementRule = rule.Children.FirstOrDefault(c =>
                    string.Equals(c.RuleName, "begin_catch_clause", System.StringComparison.OrdinalIgnoreCase));
                if (catchStatementRule != null)
                {
                    // Only direct children of the catch clause named statements or sql_statement
                    // are examined; a catch clause with none of them is not reported.
                    List<RuleSet> statementList = catchStatementRule.Children
                                            .Where(c => string.Equals(c.RuleName, VEParserTSqlRuleSet.statements, System.StringComparison.OrdinalIgnoreCase)
                                            || string.Equals(c.RuleName, VEParserTSqlRuleSet.sql_statement, System.StringComparison.OrdinalIgnoreCase))
                                            .ToList();
                    if (statementList !=  null && statementList.Count > 0)
                    {
                        bool bRaise = false;
                        foreach (RuleSet statement in statementList)
                        {
                            // Statements without children are skipped, so a CATCH holding only
                            // such empty nodes is reported as well.
                            if (statement.Children.Count == 0)
                            {
                                continue;
                            }
                            // A control-flow statement is allowed only when it is a throw; any
                            // other statement means the block does more than rethrow and ends the
                            // scan.
                            if (string.Equals(statement.Children[0].RuleName, VEParserTSqlRuleSet.control_flow_statements, System.StringComparison.OrdinalIgnoreCase))
                            {
                                if (string.Equals(Throw_statement, statement.Children[0].Children[0].RuleName, System.StringComparison.OrdinalIgnoreCase))
                                {
                                    continue;
                                }
                                bRaise = true;
                                break;
                            }
                            else
                            {
                                bRaise = true;
                                break;
                            }
                        }
                        // With the documentation samples, a CATCH holding only THROW; leaves
                        // bRaise false and is reported, while one running a SELECT of
                        // ERROR_NUMBER() before THROW; sets bRaise and is not.
                        if (!bRaise)
                        {
                            // The match spans the whole try_catch_statement rather than only its
                            // CATCH part.
                            SearchMatch founded = new SearchMatch(VERuleID,  rule.SetLinkLocationInfo(), sourceCodeExtractedId);
                            founded.ReferencedRule = this;
                            failResults.Add(founded);
                        }
                    }
                }
            }
            foreach (RuleSet child in rule.Children)
            {
                FindCATCHClausesOnlyThrowInternal(child, failResults, sourceCodeExtractedId);
            }
        }
    }
}
