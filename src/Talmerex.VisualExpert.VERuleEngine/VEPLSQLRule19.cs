/*
 * Checks PL/SQL functions declared PIPELINED. The recursive walk examines every
 * create_function_spec_body node that has a pipelined_key child and a non-empty body. Such a
 * function fails when its body contains no pipe_row_statement anywhere. When a PIPE ROW is
 * present, it fails instead when a top-level statement of the body's seq_of_statements is a
 * return_statement with more than one child; in that case the recorded location is first moved to
 * that RETURN. At most one fail result is added per function, and the walk still continues into
 * all children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// PLSQL rule to check CheckPipelinedFunctions.
    /// </summary>   
    public class VEPLSQLRule19 : VECodeRule
    {
        #region Constants
        /// <summary>
        /// Rule names compared case-insensitively with RuleSet.RuleName; pipelined_key must be a
        /// direct child of the function node to mark it as pipelined.
        /// </summary>
        public const string Pipelined_key = "pipelined_key";
        public const string Pipe_row_statement = "pipe_row_statement";
        #endregion

        #region Properties
        public override string Description { get { return "Pipelined functions should have at least one PIPE ROW statement and not return an expression (PLS-00633)"; } }
        #endregion

        #region Constructors
        public VEPLSQLRule19() : this(VERuleType.Maintainability, VERuleImpactLevel.Information, VELanguage.Pl_Sql, true)
        {
            this.RemediationCost = 5;
        }

        public VEPLSQLRule19(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }
        #endregion

        #region Override Methods 

        /// <summary>
        /// Returns the Doc_NonCompliant Code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeList = base.Doc_GetNonCompliantCode();

            codeList.Add(@"CREATE FUNCTION GetCustomers(cust CUSTOMER_T) RETURN CUSTOMERS_T  <span style=""color:#FF0000"";><b>--Non compliant code (Pipelined functions is not having at-least one PIPE ROW statement)</b></span>
PIPELINED IS
  out_cust CUSTOMERS_T := CUSTOMERS_T(NULL);
  in_cust cust%ROWTYPE;
BEGIN
  LOOP
    FETCH cust INTO in_cust; 
    EXIT WHEN cust%NOTFOUND;
    
    out_cust.first_name := in_cust.first_name;
    out_cust.last_name := in_cust.last_name;
    out_cust.credit_limit := in_cust.credit_limit;
    
    out_cust.first_name := in_cust.first_name;
    out_cust.last_name := in_cust.last_name;
    out_cust.credit_limit := in_cust.credit_limit;
    
  END LOOP;
  CLOSE cust;
  RETURN;
END;");

            return codeList;
        }

        /// <summary>
        /// Returns the Doc_Compliant Code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeList = base.Doc_GetCompliantCode();

            codeList.Add(@"CREATE FUNCTION GetCustomers(cust CUSTOMER_T) RETURN CUSTOMERS_T  <span style=""color:#008000;"";><b>--Compliant code (Pipelined functions is having more than one PIPE ROW statement)</b></span>
PIPELINED IS
  out_cust CUSTOMERS_T := CUSTOMERS_T(NULL);
  in_cust cust%ROWTYPE;
BEGIN
  LOOP
    FETCH cust INTO in_cust; 
    EXIT WHEN cust%NOTFOUND;
    
    out_cust.first_name := in_cust.first_name;
    out_cust.last_name := in_cust.last_name;
    out_cust.credit_limit := in_cust.credit_limit;
    PIPE ROW(out_cust);
    
     out_cust.first_name := in_cust.first_name;
    out_cust.last_name := in_cust.last_name;
    out_cust.credit_limit := in_cust.credit_limit;
    PIPE ROW(out_cust);
  END LOOP;
  CLOSE cust;
  RETURN;
END;");

            return codeList;
        }

        public override void Process(VERuleData data)
        {
            this.CheckPipelinedFunctions(data);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Find pipelined functions should have at least one PIPE ROW statement and not return an expression (PLS-00633).
        /// </summary>
        /// <param name="data"><see cref="VERuleData"/></param>
        private void CheckPipelinedFunctions(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            this.CheckPipelinedFunctionsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void CheckPipelinedFunctionsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Functions with no children are skipped before any child lookup.
            if (string.Equals("create_function_spec_body", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                var create_function_spec = rule.Children.Any(c => string.Equals(Pipelined_key, c.RuleName, StringComparison.OrdinalIgnoreCase));

                if (create_function_spec)
                {
                    var body = rule.Children.FirstOrDefault(c => string.Equals("body", c.RuleName, StringComparison.OrdinalIgnoreCase));

                    if (body != null && body.Children.Count > 0)
                    {
                        // Despite its name, true here means the function fails the rule.
                        bool isValidBody = false;
                        // Taken before the checks because the RETURN check may overwrite it in
                        // place with the RETURN statement's location.
                        var locationInfo = rule.SetLinkLocationInfo(); //Record location info                        
                        // Searched through the whole body, so a PIPE ROW nested inside a loop
                        // counts, as in the compliant example.
                        var pipe_row_statement = body.FindRuleByName(Pipe_row_statement);

                        if (pipe_row_statement == null) //If pipe row statment is missing fail the rule.
                        {
                            isValidBody = true;
                        }
                        else
                        {
                            //If pipe row statement is available, check whether it returns only a variable.
                            var seq_of_statements = body.Children.FirstOrDefault(c => string.Equals("seq_of_statements", c.RuleName, StringComparison.OrdinalIgnoreCase));
                            
                            // Only direct statement children of the body's seq_of_statements are
                            // examined, so a RETURN nested inside a loop or branch is not seen
                            // here.
                            if (seq_of_statements != null && this.InValidReturnStatement(seq_of_statements, failResults, sourceCodeExtractedId, "return_statement", locationInfo))
                            {
                                isValidBody = true;
                            }
                        }

                        if (isValidBody)
                        {
                            var searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                            searchMatch.ReferencedRule = this;
                            failResults.Add(searchMatch);
                        }
                    }
                }
            }

            // The walk continues into every child, including the children of a function that was
            // already checked.
            foreach (var c in rule.Children)
            {
                this.CheckPipelinedFunctionsInternal(contents, c, failResults, sourceCodeExtractedId);
            }
        }

        private bool InValidReturnStatement(RuleSet seq_of_statements, List<SearchMatch> failResults, int sourceCodeExtractedId, string validateStatement, VELocationInfo locationInfo)
        {
            bool result = false;

            // A sequence with no children holds no statements and passes.
            if (seq_of_statements.Children.Count == 0)
                return result;

            var statement = seq_of_statements.Children.Where(c => string.Equals("statement", c.RuleName, StringComparison.OrdinalIgnoreCase))?.ToList(); //Find all statement

            if (statement != null && statement.Count > 0)
            {
                // Stops at the first statement that fails, so later RETURN statements are not
                // examined.
                foreach (var stmt in statement)
                {
                    if (stmt.Children.Count == 0)
                        continue;

                    if (this.ValidateReturnStatement(stmt, validateStatement, locationInfo))
                    {
                        result = true;
                        break;
                    }
                }
            }

            return result;
        }

        private bool ValidateReturnStatement(RuleSet statements, string validateStatement, VELocationInfo locationInfo)
        {
            if (statements == null || statements.Children.Count == 0)
                return false;

            // Only the first child of a statement is inspected; it must be the return_statement
            // node itself for the check to apply.
            var returnStmt = statements.Children[0];

            // A return_statement with a single child passes; one with two or more children is
            // reported, as the bare RETURN in the examples has no extra part.
            if (string.Equals(validateStatement, returnStmt.RuleName, StringComparison.OrdinalIgnoreCase) && returnStmt.Children.Count > 1)
            {
                //If return statement is available, check whether it returns only a variable.
                returnStmt.CopyLocationInfoTo(locationInfo);

                // The shared locationInfo has already been overwritten, so the caller reports this
                // RETURN's position instead of the function's.
                return true;
            }

            return false;
        }
        #endregion
    }
}
