using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule28 : VECodeRule
    {
        public override string Description
        {
            get { return "COMMIT and ROLLBACK should not be called from non-autonomous transaction triggers"; }
        }

        /// <summary>
        /// Default registration: an active, critical PL/SQL bug rule with a remediation cost of 1.
        /// </summary>
        public VEPLSQLRule28()
            : this(VERuleType.Bug, VERuleImpactLevel.Critical, VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
        {
            this.RemediationCost = 1;
        }

        public VEPLSQLRule28(
            VERuleType cateotry,
            VERuleImpactLevel impactLevel,
            VELanguage veLanguage,
            bool active,
            VEMatchType matchType = VEMatchType.Text,
            bool isIgnoreCase = true,
            List<string> regexPatterns = null
            )
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> sources = base.Doc_GetNonCompliantCode();

            sources.Add(@"CREATE TRIGGER trgCustomerAdded <span style=""color:#FF0000"";><b>--Non compliant code (COMMIT is called from non-autonomous transaction triggers)</b></span>
BEFORE INSERT ON CUSTOMERS FOR EACH ROW
BEGIN
   INSERT INTO CUSTOMERS VALUES(:new.pFirstName, :new.pLastName);
   COMMIT;
END;");
            return sources;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> sources = base.Doc_GetCompliantCode();

            sources.Add(@"CREATE TRIGGER trgCustomerAdded <span style=""color:#008000;"";><b>--Compliant code (COMMIT is called from autonomous transaction triggers)</b></span>
BEFORE INSERT ON CUSTOMERS FOR EACH ROW
DECLARE
   PRAGMA AUTONOMOUS_TRANSACTION;
BEGIN
   INSERT INTO CUSTOMERS VALUES(:new.pFirstName, :new.pLastName);
   COMMIT;  -- allowed only in autonomous triggers
END;");
            return sources;
        }

        public override void Process(VERuleData data)
        {
            FindCommitOrRollbackTrigger(data);

        }
        private void FindCommitOrRollbackTrigger(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindCommitOrRollbackTriggerInternal(data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }
        private void FindCommitOrRollbackTriggerInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {

            if (string.Equals("create_trigger", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Only the first direct trigger_body child is searched, and a trigger without one
                // is never reported.
                var rule2 = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "trigger_body", StringComparison.OrdinalIgnoreCase));

                bool foundAutonomous_transaction_key = false;
                bool foundCommitOrRollback = false;
                // Starts as the whole trigger's location. Each commit or rollback found overwrites
                // it, so the finding points at the last one in depth-first order.
                var locationInfo = rule.SetLinkLocationInfo();
                if (rule2 != null)
                {
                    this.checkCommitOrRollbackStatmentFoundWithAutonomous_transaction(rule2, locationInfo, ref foundAutonomous_transaction_key, ref foundCommitOrRollback);
                }
                if ((rule2 != null) && !foundAutonomous_transaction_key && foundCommitOrRollback)
                {
                    var errors = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                    errors.ReferencedRule = this;
                    failResults.Add(errors);
                }
            }

            // The walk continues into the trigger just checked, so any create_trigger node below
            // it is checked on its own.
            foreach (var child in rule.Children)
            {
                this.FindCommitOrRollbackTriggerInternal(child, failResults, sourceCodeExtractedId);
            }
        }
        /// <summary>
        /// Both flags only move from false to true, and the pass never stops early, so every node
        /// of the body is visited.
        /// </summary>
        private void checkCommitOrRollbackStatmentFoundWithAutonomous_transaction(RuleSet rule, VELocationInfo locationInfo, ref bool foundAutonomous_transaction_key, ref bool foundCommitOrRollback)
        {
            if (string.Equals("autonomous_transaction_key", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                foundAutonomous_transaction_key = true;
            }

            if (string.Equals("commit_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) || string.Equals("rollback_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                foundCommitOrRollback = true;
                rule.CopyLocationInfoTo(locationInfo);
            }

            foreach (var child in rule.Children)
            {
                this.checkCommitOrRollbackStatmentFoundWithAutonomous_transaction(child, locationInfo, ref foundAutonomous_transaction_key, ref foundCommitOrRollback);
            }
        }
    }
}
