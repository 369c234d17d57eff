/*
 * Reports OUTPUT parameters of T-SQL procedures that are never assigned in the procedure body. A
 * recursive walk carries the nearest enclosing create_procedure_statement down the tree. Each
 * OUTPUT parameter declaration is recorded under that procedure in a two-level dictionary, keyed
 * first by procedure node and then by parameter text, with case-insensitive comparison. Later in
 * the same walk, SET statements and SELECT items of the form @param = value find their procedure
 * by climbing Parent links and remove the matching entry. After the walk, SetFailResults reports
 * every declaration node still left, so a parameter is only cleared if its declaration was visited
 * before the assignment.
 */
using Newtonsoft.Json.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Parser;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VETSQLRule12 : VECodeRule
    {
        public override string Description =>
            "Output parameters should be assigned";

        /// <summary>
        /// RuleName of the child that marks a parameter declaration as OUTPUT.
        /// </summary>
        public const string Output_key = "output_key";
        public VETSQLRule12() :
            this(VERuleType.Bug, VERuleImpactLevel.Major, VELanguage.SqlServer, true)
        {
            RemediationCost = 3; // 3 minutes.
        }

        public VETSQLRule12(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex,
            bool isIgnoreCase = true, List<String>? regexPatterns = null)
        : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeChanges = base.Doc_GetNonCompliantCode();
            // Non-compliant sample: the procedure selects ManagerID but never assigns @managerID.
            codeChanges.Add(@"CREATE PROCEDURE GetImmediateManager  
   @employeeID INT,  
   @managerID INT OUTPUT   <span style=""color:#FF0000"";><b>--Non compliant code (OUTPUT parameter is not assigned)</b></span>
AS  
BEGIN  
   SELECT ManagerID
   FROM HumanResources.Employee
   WHERE EmployeeID = @employeeID  
END");
            return codeChanges;
        }
        

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeChanges = base.Doc_GetCompliantCode();

            // Compliant sample: the SELECT assigns @managerID, which is the pattern the
            // select_statement branch recognizes.
            codeChanges.Add(@"CREATE PROCEDURE GetImmediateManager  
   @employeeID INT,  
   @managerID INT OUTPUT  
AS  
BEGIN  
   SELECT @managerID = ManagerID <span style=""color:#008000;"";><b> --Compliant code (OUTPUT parameter is assigned)</b></span>
   FROM HumanResources.Employee
   WHERE EmployeeID = @employeeID  
END");
            return codeChanges;
        }

        public override void Process(VERuleData data)
        {
            FindOutputParametersNotAssigned(data);
        }

        private void FindOutputParametersNotAssigned(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            // Get latest procedure detail.
            RuleSet? currentProcedure = null;
            // Always store common procedures and function rules in this dictionary.
            Dictionary<RuleSet, Dictionary<string, List<RuleSet>>> parameterCollection = new Dictionary<RuleSet, Dictionary<string, List<RuleSet>>>();
            // currentProcedure starts null, so parameter declarations met before any procedure
            // node are ignored. The dictionary is filled and pruned during this call and only read
            // afterwards.
            FindOutputParametersNotAssignedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults,
                                                    data.SourceCodeExtractedId, parameterCollection, currentProcedure);
            // This must run after the walk. Reporting earlier would include parameters whose
            // assignments had not yet been visited.
            SetFailResults(parameterCollection, data.FailResults, data.SourceCodeExtractedId);
        }

        private void SetFailResults(Dictionary<RuleSet, Dictionary<string, List<RuleSet>>> parameterCollection, 
                                    List<SearchMatch> failResults, int sourceCodeExtractedId)
        {            
            // Each inner dictionary holds only the parameters of one procedure that no assignment
            // removed.
            foreach (Dictionary<string, List<RuleSet>> parameters in parameterCollection.Values)
            {
                if (parameters.Values != null)
                {
                    foreach(List<RuleSet> rules in parameters.Values)
                    {
                        // A list holds more than one node when the same parameter name is declared
                        // twice under one procedure; each declaration is reported separately.
                        if (rules != null && rules.Count != 0)
                        {
                            foreach(RuleSet rule in rules)
                            {
                                // The reported location is the parameter node itself, not the
                                // whole procedure.
                                VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                                var searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId,
                                                                  FindMatch.Items);
                                searchMatch.ReferencedRule = this;
                                failResults.Add(searchMatch);
                            }
                        }
                    }
                }
            }
        }

        private void FindOutputParametersNotAssignedInternal(string contents, RuleSet rule, List<SearchMatch> failResults, 
                int sourceCodeExtractedId, Dictionary<RuleSet, Dictionary<string, List<RuleSet>>> parameterCollection, 
                                                             RuleSet? currentBodyRule)
        {
            // The procedure node becomes the context passed to all its descendants. Because
            // currentBodyRule is a by-value parameter, siblings visited afterwards keep their own
            // context.
            if (IsProcedure(rule))
            {
                currentBodyRule = rule;
            }
            // First step record all output parameters.
            else if (string.Equals("parameter_details", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // The node needs an output_key child and a first child named parameter; the
                // parameter name is read from that first child.
                if (rule.Children.Count > 0 && rule.Children.Any(c => string.Equals(Output_key, c.RuleName, StringComparison.OrdinalIgnoreCase))
                    && rule.Children.Count > 0 && string.Equals("parameter", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    // The node's source text, taken from contents, becomes the dictionary key for
                    // this parameter.
                    string parameter = VECodeRuleHelper.GetContent(rule.Children[0], contents, true);
                    // Declarations outside any procedure, or with empty text, are skipped.
                    if (currentBodyRule != null && !string.IsNullOrEmpty(parameter))
                    {
                        Dictionary<string, List<RuleSet>>? parameters;
                        // The first OUTPUT parameter of a procedure creates that procedure's inner
                        // dictionary; later ones reuse it.
                        if (parameterCollection.TryGetValue(currentBodyRule, out parameters))
                        {
                            List<RuleSet>? rules;
                            if (parameters.TryGetValue(parameter, out rules))
                            {
                                rules.Add(rule.Children[0]);
                            }
                            else
                            {
                                rules = new List<RuleSet>();
                                rules.Add(rule.Children[0]);
                                parameters.Add(parameter, rules);
                            }
                        }
                        else
                        {
                            // The ordinal ignore-case comparer lets an assignment to @ManagerID
                            // match a declaration written as @managerID.
                            parameters = new Dictionary<string, List<RuleSet>>(StringComparer.OrdinalIgnoreCase);
                            List<RuleSet> rules = new List<RuleSet>();
                            rules.Add(rule.Children[0]);
                            parameters.Add(parameter, rules);
                            parameterCollection.Add(currentBodyRule, parameters);
                        }
                    }
                }
            }
            // Delete the parameter from the collection if there is implementation
            // Pattern 1
            else if (string.Equals("set_variable_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                //SET  @managerID = 65536;
                if (rule.Children.Count > 1 && string.Equals("variable_clause", rule.Children[1].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    // The procedure is found by climbing Parent links rather than from
                    // currentBodyRule, so this works at any nesting depth.
                    RuleSet? procedureRule = FindFirstParentProcedureRule(rule);
                    Dictionary<string, List<RuleSet>>? parameters;
                    // An assignment in a procedure with no recorded OUTPUT parameters changes
                    // nothing.
                    if (procedureRule != null && parameterCollection.TryGetValue(procedureRule, out parameters))
                    {
                        string parameter = VECodeRuleHelper.GetContent(rule.Children[1], contents, true);
                        if (!string.IsNullOrEmpty(parameter))
                        {
                            if (parameters.ContainsKey(parameter))
                            {
                                // Removing the whole entry clears every duplicate declaration of
                                // that name at once.
                                parameters.Remove(parameter);
                            }
                        }
                    }
                }
            }
            // Second step check the parameter has been assigned.
            // Example 
            /*  CREATE PROCEDURE HumanResources.uspGetEmployeesTest2
            @NameStyle INT = 0 ,
            @BeginLastName NVARCHAR(50) = 'D%' ,
            @EndLastName NVARCHAR(50) = 'E%' ,
            @TotalUserCount INT OUTPUT ,
            @TotalLastNameCount INT OUTPUT
             AS
            SELECT  @TotalUserCount = 1
            SELECT  Contact.FirstName ,
                    Contact.LastName
            FROM        Person.Contact
            WHERE       Contact.LastName LIKE @BeginLastName
                        AND Contact.LastName LIKE @EndLastName
                        AND ( ( @NameStyle = 0
                              AND Contact.FirstName NOT LIKE @EndLastName
                            )
                            OR ( @NameStyle <> 0
                                 AND Contact.LastName NOT LIKE @EndLastName
                               )
                          )
            ORDER BY    Contact.LastName ,
                        Contact.FirstName            
            */
            // Pattern 2
            else if (string.Equals("select_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    // Only the selectList node returned by FindRuleByName is examined for
                    // assignments.
                    RuleSet? selecList = VERuleHelper.FindRuleByName(rule, "selectList");
                    if (selecList != null && selecList.Children.Count > 0)
                    {
                        RuleSet? procedureRule = FindFirstParentProcedureRule(rule);
                        if (procedureRule != null)
                        {
                            foreach (RuleSet statement in selecList.Children)
                            {
                                // Select items without children are skipped; otherwise only their
                                // first child is examined.
                                if (statement.Children.Count == 0)
                                    continue;
                                RuleSet selectStatement = statement.Children[0];
                                // Second pattern where select item can be "@TotalUserCount = 1".     
                                if (string.Equals("expression", selectStatement.RuleName, StringComparison.OrdinalIgnoreCase)
                                    && selectStatement.Children.Count >= 3)
                                {
                                    // For @TotalUserCount = 1, the code requires an expression
                                    // with at least three children: child 0 a subExpression, and
                                    // child 1 a clause whose first child is a comparisonOperator.
                                    RuleSet optionalClause = selectStatement.Children[1];
                                    Dictionary<string, List<RuleSet>>? parameters;
                                    if (optionalClause.Children.Count > 0 && string.Equals("comparisonOperator", optionalClause.Children[0].RuleName, StringComparison.OrdinalIgnoreCase) &&
                                        string.Equals("subExpression", selectStatement.Children[0].RuleName, StringComparison.OrdinalIgnoreCase) &&
                                        parameterCollection.TryGetValue(procedureRule, out parameters))
                                    {
                                        // The left-hand subExpression text is the name looked up;
                                        // a name not in the procedure's dictionary leaves it
                                        // unchanged.
                                        string parameter = VECodeRuleHelper.GetContent(selectStatement.Children[0], contents, true);
                                        if (!string.IsNullOrEmpty(parameter) && parameters.ContainsKey(parameter))
                                        {
                                            parameters.Remove(parameter);
                                        }
                                    }
                                }                                
                            }
                        }
                    }
                }
            }
            // Children of every node are walked, including those of matched nodes, so all nested
            // statements are visited in child order.
            foreach (RuleSet child in rule.Children)
            {
                FindOutputParametersNotAssignedInternal(contents, child, failResults, sourceCodeExtractedId, parameterCollection, 
                                                        currentBodyRule);
            }
        }

        /// <summary>
        /// Only create_procedure_statement counts as a procedure here.
        /// </summary>
        private bool IsProcedure(RuleSet rule)
        {
            bool isProcdeure = false;
            if (string.Equals("create_procedure_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                isProcdeure = true;
            }
            return isProcdeure;
        }

        /// <summary>
        /// The node itself is checked first, then each ancestor in turn; the result is null when no
        /// procedure encloses the node.
        /// </summary>
        private RuleSet? FindFirstParentProcedureRule(RuleSet rule)
        {
            if (IsProcedure(rule))
                return rule;
            if (rule.Parent != null)
                return FindFirstParentProcedureRule(rule.Parent);
            return null;
        }
    }
}
