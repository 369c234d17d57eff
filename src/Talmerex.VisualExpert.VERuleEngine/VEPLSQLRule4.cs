/*
 * Reports a variable, exception or table name declared more than once in a scope, and names in
 * inner blocks of a package that repeat a package-level declaration. The walk starts one check per
 * declaration section, at the parent of the first declare_spec child reached, and one per package
 * spec or body. processRules, a dictionary of visited nodes, is shared by every pass in a run, so
 * a node claimed by an earlier pass is skipped by later ones. Because the walk is pre-order, outer
 * scopes claim their nodes first. Names are compared case-insensitively, and each repeat becomes a
 * SearchMatch at the repeated name.
 */
using System;
using System.Collections.Generic;

using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule4 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "Variables should be declared only once in a scope";

            }
        }
        
        public VEPLSQLRule4() : this(VERuleType.Bug, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true)
        {
            RemediationCost = 2;
        }

        public VEPLSQLRule4(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Snippet with the same cursor name declared twice in one DECLARE section, marked red for
        /// HTML display.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetNonCompliantCode();
            codeExamples.Add(@"DECLARE
  CURSOR curs_customer(customer_name VARCHAR2) RETURN customer%ROWTYPE;         <span style=""color:#FF0000"";><b>--Non compliant code (Variable declare more than one time)</b></span>

  CURSOR curs_customer(customer_name VARCHAR2) RETURN customer%ROWTYPE IS SELECT * FROM CUSTOMERS WHERE name = customer_name; 
BEGIN
  NULL;
END;");
            return codeExamples;
        }
        /// <summary>
        /// The same section with distinct cursor names.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetCompliantCode();
            codeExamples.Add(@"DECLARE
  CURSOR curs_customer1(customer_name VARCHAR2) RETURN customer%ROWTYPE;        <span style=""color:#008000;"";><b>--Compliant code (Variable declare once)</b></span>

  CURSOR curs_customer2(customer_name VARCHAR2) RETURN customer%ROWTYPE IS SELECT * FROM CUSTOMERS WHERE name = customer_name; 
BEGIN
  NULL;
END;");

            return codeExamples;
        }
        public override void Process(VERuleData data)
        {
            VariableShouldNotReused(data);
        }
        private void VariableShouldNotReused(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            // Used as a set of RuleSet nodes; the string values stored in it are always null.
            Dictionary<RuleSet, string> processedRules = new Dictionary<RuleSet, string>();
            VariablesShouldNotReusedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId, processedRules);
        }
        private void VariablesShouldNotReusedInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId, Dictionary<RuleSet, string> processRules)
        {
            if (string.Equals("declare_spec", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                // Keying on the parent means a section with several declare_spec children is
                // scanned once, when its first declare_spec is reached; the sibling declare_specs
                // then find the parent already recorded.
                if (rule.Parent != null && !processRules.TryGetValue(rule.Parent, out string _))
                {
                    processRules.Add(rule.Parent, null);
                    var variablesDic = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    // The parent is recorded before the scan because
                    // CheckVariableNameExistInInnerScope only tests children against processRules,
                    // never the node it is called on. With needToAddVariables true, each new name
                    // is added, so later repeats in the same section are caught.
                    CheckVariableNameExistInInnerScope(contents, rule.Parent, variablesDic, failResults, sourceCodeExtractedId, processRules, true);
                }
            }
            else if (string.Equals("package_spec", rule.RuleName, System.StringComparison.OrdinalIgnoreCase) || string.Equals("package_body", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                // Package-level names go into a fresh dictionary for each package node, so a spec
                // and a body are checked separately.
                var variablesDic = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                 GetVariables(contents, rule, variablesDic, failResults, sourceCodeExtractedId, processRules);
                if (variablesDic.Count > 0)
                {
                    // needToAddVariables is false here, so inner declarations are only compared
                    // with the package-level names and not with each other. Declarations already
                    // gathered by GetVariables are skipped because their member nodes are in
                    // processRules.
                    CheckVariableNameExistInInnerScope(contents, rule, variablesDic, failResults, sourceCodeExtractedId, processRules, false);
                }
            }
            foreach (RuleSet childRule in rule.Children)
            {
                VariablesShouldNotReusedInternal(contents, childRule, failResults, sourceCodeExtractedId, processRules);
            }
        }
        /// <summary>
        /// Only direct children named package_obj_body or package_obj_spec contribute names, and
        /// only when their first child is a variable, exception or table declaration; other package
        /// members are left for the inner-scope check.
        /// </summary>
        private void GetVariables(string contents, RuleSet rule, Dictionary<string, string> variablesNames, List<SearchMatch> failResults, int sourceCodeExtractedId, Dictionary<RuleSet, string> processRules)
        {
            foreach (RuleSet childRule in rule.Children)
            {
                if (string.Equals("package_obj_body", childRule.RuleName, System.StringComparison.OrdinalIgnoreCase) || string.Equals("package_obj_spec", childRule.RuleName, System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childRule.Children.Count != 0)
                    {
                        var childrenRule = childRule.Children[0];
                        if (childrenRule != null)
                        {
                            if (string.Equals("variable_declaration", childrenRule.RuleName, System.StringComparison.OrdinalIgnoreCase) || string.Equals("exception_declaration", childrenRule.RuleName, System.StringComparison.OrdinalIgnoreCase)
                            || string.Equals("table_declaration", childrenRule.RuleName, System.StringComparison.OrdinalIgnoreCase))
                            {
                                GetVariableName(contents, childrenRule, variablesNames, failResults, sourceCodeExtractedId);
                                // Marks the member as handled, so the following inner-scope pass
                                // does not report this declaration as a repeat of itself.
                                if (!processRules.TryGetValue(childRule, out string _))
                                {
                                    processRules.Add(childRule, null);
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Collects names beneath a declaration node. At a matching node it reads each name child's
        /// text, reporting a name already present and adding one that is new. It then recurses into
        /// all children without consulting processRules. Example: a package spec declaring v_total
        /// and then V_TOTAL reports the second.
        /// </summary>
        private void GetVariableName(string contents, RuleSet rule, Dictionary<string, string> variablesNames, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("variable_name_for_dec", rule.RuleName, System.StringComparison.OrdinalIgnoreCase) || string.Equals("exception_declaration", rule.RuleName, System.StringComparison.OrdinalIgnoreCase)
                || string.Equals("table_var_dec", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    foreach (RuleSet childRule in rule.Children)
                    {
                        if (string.Equals("variable_name_part", childRule.RuleName, System.StringComparison.OrdinalIgnoreCase) || string.Equals("exception_name", childRule.RuleName, System.StringComparison.OrdinalIgnoreCase)
                            || string.Equals("table_var_name", childRule.RuleName, System.StringComparison.OrdinalIgnoreCase))
                        {
                            var locationInfo = childRule.SetLinkLocationInfo();
                            var variableName = VECodeRuleHelper.GetContent(locationInfo, contents, true);
                            if (!string.IsNullOrEmpty(variableName))
                            {
                                if (variablesNames.ContainsKey(variableName))
                                {
                                    var result = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId);
                                    result.ReferencedRule = this;
                                    failResults.Add(result);
                                }
                                else
                                {
                                    variablesNames.Add(variableName, null);
                                }
                            }
                        }
                    }
                }
            }
            foreach (RuleSet childRule in rule.Children)
            {
                GetVariableName(contents, childRule, variablesNames, failResults, sourceCodeExtractedId);
            }
        }
        /// <summary>
        /// Scans a subtree for declaration nodes and compares their names with variablesNames. Each
        /// examined child is recorded in processRules first, so a name node is reported or added at
        /// most once across all passes of the run. Recursion also skips any child already recorded,
        /// which prunes subtrees claimed earlier. Example: a section declaring counter twice with
        /// needToAddVariables true adds the first and reports the second.
        /// </summary>
        private void CheckVariableNameExistInInnerScope(string contents, RuleSet rule, Dictionary<string, string> variablesNames, List<SearchMatch> failResults, int sourceCodeExtractedId, Dictionary<RuleSet, string> processRules, bool needToAddVariables = true)
        {
            if (string.Equals("variable_name_for_dec", rule.RuleName, System.StringComparison.OrdinalIgnoreCase) || string.Equals("exception_declaration", rule.RuleName, System.StringComparison.OrdinalIgnoreCase)
                || string.Equals("table_var_dec", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    foreach (RuleSet childRule in rule.Children)
                    {
                        if (!processRules.TryGetValue(childRule, out string _))
                        {
                            processRules.Add(childRule, null);
                            if (string.Equals("variable_name_part", childRule.RuleName, System.StringComparison.OrdinalIgnoreCase) || string.Equals("exception_name", childRule.RuleName, System.StringComparison.OrdinalIgnoreCase)
                            || string.Equals("table_var_name", childRule.RuleName, System.StringComparison.OrdinalIgnoreCase))
                            {
                                var locationInfo = childRule.SetLinkLocationInfo();
                                var variableName = VECodeRuleHelper.GetContent(locationInfo, contents, true);
                                // Null or empty text is neither reported nor added.
                                if (!string.IsNullOrEmpty(variableName))
                                {
                                    if (variablesNames.ContainsKey(variableName))
                                    {
                                        var result = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId);
                                        result.ReferencedRule = this;
                                        failResults.Add(result);
                                    }
                                    else if (needToAddVariables)
                                    {
                                        variablesNames.Add(variableName, null);
                                    }

                                }
                            }
                        }
                    }
                }
            }
            foreach (RuleSet childRule in rule.Children)
            {
                if (!processRules.TryGetValue(childRule, out string _))
                {
                    CheckVariableNameExistInInnerScope(contents, childRule, variablesNames, failResults, sourceCodeExtractedId, processRules, needToAddVariables);
                }
            }
        }
    }
}
