/*
 * Reports dynamic SQL execution in T-SQL: every execute_command_string_statement node with more
 * than one execute_data child adds a SearchMatch. Process passes the parsed tree to a depth-first
 * recursive walk that checks each node and then all of its children, appending results to
 * data.FailResults. The Doc_ methods return sample snippets only.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VETSQLRule6 : VECodeRule
    {
        /// <summary>
        /// Grammar node names, compared case-insensitively against RuleName.
        /// </summary>
        public const string Execute_command_string_statement = "execute_command_string_statement";
        public const string Execute_data = "execute_data";

        public override string Description
        {
            get
            {
                return "Dynamically executing code is security-sensitive";
            }
        }

        /// <summary>
        /// Default setup: vulnerability rule, minor impact, SQL Server, active, text matching, with
        /// a tech debt of 5.
        /// </summary>
        public VETSQLRule6()
            : this(VERuleType.Vulnerability, VERuleImpactLevel.Minor, VELanguage.SqlServer, true, VEMatchType.Text)
        {
            TechDebt = 5;
        }

        public VETSQLRule6(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text,
          bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }


        /// <summary>
        /// Sample in which the statement text is built by concatenating a variable into a string
        /// before EXEC.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var results = base.Doc_GetNonCompliantCode();

            results.Add(@"DECLARE @LastName nvarchar(100) = N'O''John';
                    DECLARE @Sql nvarchar(max);

                    SET @Sql =
                        N'SELECT EmployeeId, LastName FROM #Rule6Employees '
                        + N'WHERE LastName = N''' + @LastName + N''';';     <span style=""color:#FF0000"";><b>--Non compliant code</b></span>

                    EXEC (@Sql);");
            return results;
        }

        /// <summary>
        /// Two samples: a plain parameterized query, and sp_executesql with a declared parameter
        /// list.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            var results = base.Doc_GetCompliantCode();

            results.Add(@"DECLARE @LastName nvarchar(100) = N'O''John';

            SELECT EmployeeId, LastName
            FROM #Rule6Employees
            WHERE LastName = @LastName;     <span style=""color:#008000;"";><b> --Compliant code</b></span>
            ");
            results.Add(@"DECLARE @LastName nvarchar(100) = N'O''Brien';
            DECLARE @Sql nvarchar(max) =
                N'SELECT EmployeeId, LastName
                  FROM #Rule6Employees
                  WHERE LastName = @RequestedLastName;';

            EXEC sys.sp_executesql
                @stmt = @Sql,
                @params = N'@RequestedLastName nvarchar(100)',
                @RequestedLastName = @LastName;     <span style=""color:#008000;"";><b> --Compliant code</b></span>
            ");
            return results;
        }

        public override void Process(VERuleData data)
        {
            FindDynamicallyExecutingCodeSecuritySensitive(data);
        }

        private void FindDynamicallyExecutingCodeSecuritySensitive(VERuleData data)
        {
            // Nothing is reported when the root has no children.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            FindDynamicallyExecutingCodeSecuritySensitiveInternal(data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindDynamicallyExecutingCodeSecuritySensitiveInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals(Execute_command_string_statement, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Only direct children are counted. A statement with one execute_data child is not
                // reported; with three, the count of 3 is above 1 and a single match is added for
                // the statement.
                var executeDataCount = rule.Children.Count(c => string.Equals(Execute_data, c.RuleName, StringComparison.OrdinalIgnoreCase));
                if (executeDataCount > 1)
                {
                    // The match covers the whole statement node.
                    var failMatchParent = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId);
                    failMatchParent.ReferencedRule = this;
                    failResults.Add(failMatchParent);
                }
            }
            
            // Children are always visited, so statements nested inside a reported one are checked
            // as well.
            foreach (var childRule in rule.Children)
            {
                FindDynamicallyExecutingCodeSecuritySensitiveInternal(childRule, failResults, sourceCodeExtractedId);
            }
        }
    }
}
