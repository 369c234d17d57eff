/*
 * Reports CREATE statements for named schema objects that are written without OR REPLACE. The walk
 * stops at each create_statements node and takes its first child. IsValidCreateStatement then
 * decides by the positions of that child's own children: for one of ten object kinds with more
 * than three children starting with create_key, the second and third must be or_key and
 * replace_key. A failing statement is added to FailResults with its location narrowed to the
 * CREATE keyword. Other statement kinds always pass.
 */
using System.Collections.Generic;

using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule40 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "CREATE OR REPLACE should be used instead of CREATE";
            }
        }

        public VEPLSQLRule40() : this(VERuleType.Bug, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true)
        {
            TechDebt = 1;
        }

        public VEPLSQLRule40(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Snippet using plain CREATE TRIGGER, marked red for HTML display.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetNonCompliantCode();
            codeExamples.Add(@"CREATE TRIGGER trgCustomerAdded  <span style=""color:#FF0000"";><b>--Non compliant code (Only create is used)</b></span>
BEFORE INSERT ON CUSTOMERS FOR EACH ROW
DECLARE
   PRAGMA AUTONOMOUS_TRANSACTION;
BEGIN
   INSERT INTO CUSTOMERS VALUES(:new.pFirstName, :new.pLastName);
   COMMIT;  -- allowed only in autonomous triggers
END;");
            return codeExamples;
        }
        /// <summary>
        /// The same trigger written with CREATE OR REPLACE.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetCompliantCode();
            codeExamples.Add(@"CREATE OR REPLACE TRIGGER trgCustomerAdded <span style=""color:#008000;"";><b>--Compliant code (Create OR Replace is used instead of only Create)</b></span>
BEFORE INSERT ON CUSTOMERS FOR EACH ROW
DECLARE
   PRAGMA AUTONOMOUS_TRANSACTION;
BEGIN
   INSERT INTO CUSTOMERS VALUES(:new.pFirstName, :new.pLastName);
   COMMIT;  -- allowed only in autonomous triggers
END;");
            return codeExamples;
        }
        public override void Process(VERuleData data)
        {
            FindOnlyCreateUsed(data);
        }
        private void FindOnlyCreateUsed(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            FindOnlyCreateUsedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }
        private void FindOnlyCreateUsedInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("create_statements", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {   
                if (rule.Children.Count > 0)
                {
                    // Only the first child is examined, as the concrete create statement node.
                    var childRule = rule.Children[0];
                    // This location is what the result reports; IsValidCreateStatement overwrites
                    // it with the create_key position when the check fails.
                    var locationInfo = childRule.SetLinkLocationInfo();

                    if (childRule != null)
                    {
                        if (!IsValidCreateStatement(childRule, locationInfo))
                        {
                            var result = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId);
                            result.ReferencedRule = this;
                            failResults.Add(result);
                        }
                    }
                }
            }
            // Recursion continues beneath every node, including a matched statement, so nested
            // create_statements nodes are checked too.
            foreach (RuleSet childRule in rule.Children)
            {
                FindOnlyCreateUsedInternal(contents, childRule, failResults, sourceCodeExtractedId);
            }
        }
        /// <summary>
        /// Returns true unless a failure is shown, so these all pass: unlisted kinds, nodes with
        /// three or fewer children, and statements whose first child is not create_key.
        /// </summary>
        private bool IsValidCreateStatement(RuleSet rule, VELocationInfo locationInfo)
        {
            var result = true;
            if (string.Equals("create_function_spec_body", rule.RuleName, System.StringComparison.OrdinalIgnoreCase) || string.Equals("create_procedure_spec_body", rule.RuleName, System.StringComparison.OrdinalIgnoreCase)
                || string.Equals("create_package", rule.RuleName, System.StringComparison.OrdinalIgnoreCase) || string.Equals("create_trigger", rule.RuleName, System.StringComparison.OrdinalIgnoreCase)
                || string.Equals("create_type", rule.RuleName, System.StringComparison.OrdinalIgnoreCase) || string.Equals("create_view_statement", rule.RuleName, System.StringComparison.OrdinalIgnoreCase)
                || string.Equals("create_synonym_statement", rule.RuleName, System.StringComparison.OrdinalIgnoreCase) || string.Equals("create_operator_statement", rule.RuleName, System.StringComparison.OrdinalIgnoreCase)
                || string.Equals("create_java_statement", rule.RuleName, System.StringComparison.OrdinalIgnoreCase) || string.Equals("create_indextype_statement", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))

            {
                // Three leading positions are read below, and at least four children are required
                // before any of them is inspected.
                if (rule.Children.Count > 3)
                {
                    if (string.Equals("create_key", rule.Children[0].RuleName, System.StringComparison.OrdinalIgnoreCase))
                    {
                        // Fails if either keyword is missing or out of place. Example: for CREATE
                        // TRIGGER trgCustomerAdded the second child is not or_key, so the result
                        // is false. CREATE OR REPLACE TRIGGER gives create_key, or_key,
                        // replace_key and passes.
                        if (!string.Equals("or_key", rule.Children[1].RuleName, System.StringComparison.OrdinalIgnoreCase) || !string.Equals("replace_key", rule.Children[2].RuleName, System.StringComparison.OrdinalIgnoreCase))
                        {
                            // Points the report at the CREATE keyword instead of the whole
                            // statement.
                            rule.Children[0].CopyLocationInfoTo(locationInfo);
                            result = false;
                        }
                    }
                }
            }
            return result;
        }
    }
}
