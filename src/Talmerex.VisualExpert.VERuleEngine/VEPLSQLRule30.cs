/*
 * Flags PL/SQL functions whose body can finish without reaching a RETURN statement, by walking the
 * parsed syntax tree held in the rule data. Process starts a recursive walk at the root, and each
 * create_function_spec_body node found has its body's seq_of_statements passed to IsValidFunction.
 * Each function that fails is appended to the shared fail-result list. IsValidFunction calls
 * itself on the statement lists of a trailing IF or CASE, so such a function passes only when
 * every branch it checks ends in RETURN. The Doc_ methods only supply HTML-marked sample code for
 * documentation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Functions should end with RETURN statements
    /// </summary>
    public class VEPLSQLRule30 : VECodeRule
    {
        public override string Description
        {
            get { return "Functions should end with RETURN statements"; }
        }

        /// <summary>
        /// The parameterless constructor makes the rule a minor maintainability check for PL/SQL,
        /// active by default, with a remediation cost of 1.
        /// </summary>
        public VEPLSQLRule30() :this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            base.RemediationCost = 1;
        }

        public VEPLSQLRule30(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, 
            bool active, VEMatchType matchType = VEMatchType.Regex, 
            bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        /// <summary>
        /// Adds one sample to the base list: a function whose last statement is a bare CONCAT after
        /// the RETURN. The red span marks the offending line when the sample is rendered as HTML.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var items = base.Doc_GetNonCompliantCode();

            items.Add("function GetCompleteCustomerDetails(FirstName in nvarchar2,\r\n" +
                "LastName in nvarchar2,\r\n" +
                "ADDRESS1 in nvarchar2,\r\n" +
                "ADDRESS2 in nvarchar2,\r\n" +
                "Area in nvarchar2,\r\n" +
                "City in nvarchar2)return nvarchar2    \r\n" +
                "IS\r\n" +
                "BEGIN\r\n" +
                "\tRETURN(CONCAT(CONCAT(CONCAT(CONCAT(CONCAT(CONCAT(FirstName,LastName),CONCAT(ADDRESS1,ADDRESS2)),CONCAT(Area,City)))))); \r\n" +
                "\t\r\n" +
                "\tCONCAT(CONCAT(ADDRESS1,ADDRESS2),CONCAT(Area,City));        <span style=\"color:#FF0000\";>" +
                "<b>--Non compliant code (Functions is not ending with RETURN statements)</b></span>\r\n" +
                "\t\r\n" +
                "END GetCompleteCustomerDetails");

            return items;
        }

        /// <summary>
        /// The same function with RETURN as its last statement; the green span marks it as the
        /// compliant form.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            var items = base.Doc_GetCompliantCode();

            items.Add("function GetCompleteCustomerDetails(FirstName in nvarchar2,\r\n" +
                "LastName in nvarchar2,\r\n" +
                "ADDRESS1 in nvarchar2,\r\n" +
                "ADDRESS2 in nvarchar2,\r\n" +
                "Area in nvarchar2,\r\n" +
                "City in nvarchar2)return nvarchar2    \r\n" +
                "IS\r\nBEGIN\r\n" +
                "\r\n\tRETURN(CONCAT(CONCAT(CONCAT(CONCAT(CONCAT(CONCAT(FirstName,LastName),CONCAT(ADDRESS1,ADDRESS2)),CONCAT(Area,City))))));" +
                "  <span style=\"color:#008000;\";><b>--Compliant code (Functions is ending with RETURN statements)</b></span>\r\n" +
                "\t\r\n" +
                "END GetCompleteCustomerDetails");

            return items;
        }

        #region FindFunctionWithoutReturnStatement

        public override void Process(VERuleData data)
        {
            // An exception from the tree walk is written to the trace and not rethrown. Matches
            // already added to data.FailResults before the failure stay in the list.
            try
            {
                FindFunctionWithoutReturnStatement(data);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void FindFunctionWithoutReturnStatement(VERuleData data)
        {
            // A root with no children means nothing was parsed, so there is nothing to check.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindFunctionWithoutReturnStatementInternal(data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindFunctionWithoutReturnStatementInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            string ruleName = rule.RuleName;

            // Node names are compared ignoring case throughout this walk.
            if (string.Equals("create_function_spec_body", ruleName, StringComparison.OrdinalIgnoreCase))
            {
                // Only the first body child, and the first seq_of_statements child below it, are
                // examined. A function lacking either is not reported.
                var bodyRule = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "body", StringComparison.OrdinalIgnoreCase));

                if (bodyRule != null)
                {
                    var seqOfStatmentsRule = bodyRule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "seq_of_statements", StringComparison.OrdinalIgnoreCase));

                    if (seqOfStatmentsRule != null && IsValidFunction(seqOfStatmentsRule.Children) == false)
                    {
                        // The match is located from the whole function node, not from a statement
                        // inside it.
                        var locationInfo = VERuleExtensions.SetEndTokenLinkLocationInfo(rule);
                        var searchResult = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                        searchResult.ReferencedRule = this;
                        failResults.Add(searchResult);
                    }
                }
            }

            // The walk goes on into the children even after a report, so functions found further
            // down the tree are checked as well.
            foreach (var childRule in rule.Children)
            {
                FindFunctionWithoutReturnStatementInternal(childRule, failResults, sourceCodeExtractedId);
            }
        }


        /// <summary>
        /// Returns true when the statement list cannot finish without RETURN. A null or empty list
        /// counts as invalid.
        /// </summary>
        private bool IsValidFunction(List<RuleSet> statements)
        {
            bool isValid = false;

            if (statements == null || statements.Count == 0)
            {
                return isValid;
            }

            bool isReturnStatementFound = false;

            int lastStatementIndex = statements.Count - 1;
            int returnStatementIndex = -1;
            RuleSet isStatement = null;

            // Scans backwards, so the last RETURN is found first. A statement counts only when its
            // single child is a return_statement.
            for (int i = lastStatementIndex; i >= 0; i--)
            {
                RuleSet statement = statements[i];

                if (statement.Children.Count == 1 && string.Equals("return_statement", statement.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    isValid = true;
                    isReturnStatementFound = true;
                    returnStatementIndex = i;
                    break;
                }
            }

            if (isReturnStatementFound == true)
            {
                // Statements after that RETURN are allowed only if each is a non-empty node named
                // exactly label_declaration, matched case-sensitively here. Example: for
                // [assignment, RETURN, label], RETURN is found at index 1, afterIndex 2 is still
                // within the list, and the one trailing node is a label, so the list is valid. For
                // [RETURN, assignment], the list is rejected here and falls through to the IF/CASE
                // check.
                var afterIndex = returnStatementIndex + 1;

                if (afterIndex <= lastStatementIndex)
                {
                    isReturnStatementFound = false;
                    isValid = false;
                    if (statements.Skip(afterIndex).All(statement => statement.Children.Count > 0 && string.Equals("label_declaration", statement.RuleName)))
                    {
                        isReturnStatementFound = true;
                        isValid = true;
                    }
                }
            }

            // With no usable RETURN, the list can still pass if its last statement is an IF or
            // CASE whose branches end in RETURN.
            if (isReturnStatementFound == false)
            {
                isStatement = statements[lastStatementIndex];

                if (isStatement.Children.Count > 0)
                {
                    // The statement wrapper's first child carries the actual statement kind.
                    isStatement = isStatement.Children[0];

                    if (string.Equals("if_statement", isStatement.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        // An IF with no ELSE part never passes here, because the path
                        // where no branch runs has no RETURN.
                        bool isValidRecursiveMethod = true;

                        // IsElsifOrElsePartFound()
                        if (isStatement.Children.Any
                            (c =>
                                string.Equals("else_part", c.RuleName, StringComparison.OrdinalIgnoreCase)
                            )
                           )
                        {
                            // if-else case is found.
							// if all the statements in the if-else case has a return statement, Rule30 is compliant.
                            foreach (var childRule in isStatement.Children)
                            {
                                // Once one branch fails, the remaining children are skipped. Any
                                // direct seq_of_statements child, and the sequence inside each
                                // elsif_part and else_part, are checked recursively.
                                if (isValidRecursiveMethod && childRule.Children.Count > 0)
                                {
                                    if (string.Equals("seq_of_statements", childRule.RuleName, StringComparison.OrdinalIgnoreCase))
                                    {
                                        if (IsValidFunction(childRule.Children) == false)
                                        {
                                            isValidRecursiveMethod = false;
                                        }
                                    }
                                    else if (string.Equals("elsif_part", childRule.RuleName, StringComparison.OrdinalIgnoreCase) ||
                                        string.Equals("else_part", childRule.RuleName, StringComparison.OrdinalIgnoreCase))
                                    {
                                        var seqOfStatements = childRule.Children.FirstOrDefault(c => string.Equals("seq_of_statements", c.RuleName, StringComparison.OrdinalIgnoreCase));

                                        // An elsif or else part with no statements is not checked
                                        // and does not make the IF fail.
                                        if (seqOfStatements != null && seqOfStatements.Children.Count > 0)
                                        {
                                            if (IsValidFunction(seqOfStatements.Children) == false)
                                            {
                                                isValidRecursiveMethod = false;
                                            }
                                        }
                                    }
                                }
                            }

                            // if all statements has a return statement, return valid.
                            if (isValidRecursiveMethod)
                            {
                                // Every checked branch ends in RETURN, so control cannot leave the
                                // function through this IF without returning.
                                return true;
                            }
                        }
                    }
                    else if (string.Equals("case_statement", isStatement.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        // case_statement
                        if (isStatement.Children.Count > 0)
                        {
                            // Each searched or simple case statement and each case_else_part is
                            // scanned, and every when part or else part inside must itself satisfy
                            // IsValidFunction. A CASE with no else part is not rejected on that
                            // account.
                            bool isValidRecursiveMethod = true;

                            foreach (var childRule in isStatement.Children)
                            {
                                // searched_case_statement
                                if (string.Equals("searched_case_statement", childRule.RuleName, StringComparison.OrdinalIgnoreCase) ||
                                    string.Equals("simple_case_statement", childRule.RuleName, StringComparison.OrdinalIgnoreCase) ||
                                    string.Equals("case_else_part", childRule.RuleName, StringComparison.OrdinalIgnoreCase))
                                {
                                    foreach (var grandChildren in childRule.Children)
                                    {
                                        // when_part
                                        if (string.Equals("simple_case_when_part", grandChildren.RuleName, StringComparison.OrdinalIgnoreCase) ||
                                            string.Equals("searched_case_when_part", grandChildren.RuleName, StringComparison.OrdinalIgnoreCase) ||
                                            string.Equals("case_else_part", grandChildren.RuleName, StringComparison.OrdinalIgnoreCase)
                                            )
                                        {
                                            // get statement if found
                                            var statements1 = grandChildren.Children.Where(c => string.Equals(c.RuleName, "statement", StringComparison.OrdinalIgnoreCase) ||
                                                string.Equals(c.RuleName, "label_declaration", StringComparison.OrdinalIgnoreCase)).ToList();

                                            // Only statement and label_declaration children form
                                            // the branch's list, so a when part with neither
                                            // yields an empty list and fails.
                                            if (IsValidFunction(statements1) == false)
                                            {
                                                // The break leaves only the inner loop. The outer
                                                // loop keeps running, but the flag stays false, so
                                                // the CASE fails.
                                                isValidRecursiveMethod = false;
                                                break;
                                            }
                                            else
                                            {
                                                continue;
                                            }
                                        }
                                    }
                                }
                            }

                            if (isValidRecursiveMethod)
                            {
                                return true;
                            }
                        }
                    }

                }
            }

            // Here isValid is the result of the RETURN scan: true only if a RETURN was found with
            // nothing but labels after it.
            return isValid;
        }

        #endregion
    }
}
