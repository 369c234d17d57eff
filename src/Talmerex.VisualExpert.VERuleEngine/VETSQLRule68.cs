/*
 * Reports SET ARITHABORT OFF statements inside the BEGIN...END block of a procedure or trigger
 * body, adding at most one SearchMatch per body, located at the offending SET statement. The
 * walker descends from the root; at each procedure_body or trigger_body with children it asks
 * VERuleHelper.FindRuleByName for a begin_end_statement and hands it to CheckBeginEndStatement.
 * That method gathers set_statement nodes with FindRulesByName and tests their identifier and OFF
 * keyword. A body without any SET ARITHABORT, or with ARITHABORT ON, gives no match. Procedures
 * and triggers whose names fit the ignore pattern are excluded by cutting the walk at the node
 * that owns the name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// PROCEDURE OR TRIGGER's ARITHABORT option should be ON
    /// </summary>
    public class VETSQLRule68 : VECodeRule, IVERuleParameters
    {
        /// <summary>
        /// Compared against SET identifiers ignoring case.
        /// </summary>
        public const string ARITHABORT = "ARITHABORT";

        public override string Description
        {
            get
            {
                return "Track lack of SQL Server session configuration";
            }
        }

        /// <summary>
        /// Empty when Parameters is not a VETSQLRule68Parameters; otherwise whatever that object
        /// holds.
        /// </summary>
        public string IgnoreNamesPattern
        {
            get
            {
                VETSQLRule68Parameters rule68Parameter = Parameters as VETSQLRule68Parameters;

                if (rule68Parameter != null)
                {
                    return rule68Parameter.IgnoreNamesPattern;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// IsEquals when no VETSQLRule68Parameters is set.
        /// </summary>
        public VENameFilterStrategy NameFilterStrategy
        {
            get
            {
                VETSQLRule68Parameters rule68Parameter = Parameters as VETSQLRule68Parameters;

                if (rule68Parameter != null)
                {
                    return rule68Parameter.NameFilterStrategy;
                }

                return VENameFilterStrategy.IsEquals;
            }
        }

        /// <summary>
        /// constructor with no category
        /// </summary>
        public VETSQLRule68() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.SqlServer, true)
        {
            // Installs a parameter object, so with this constructor the two properties above read
            // from it rather than from their fallbacks.
            SetParameter(new VETSQLRule68Parameters());
            TechDebt = 2;
        }

        /// <summary>
        /// constructer with category
        /// </summary>
        public VETSQLRule68(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<String> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> ncc = base.Doc_GetNonCompliantCode();
            ncc.Add(@"CREATE PROCEDURE GetTotalNumberOfCustomer
AS
BEGIN  <span style=""color:#FF0000"";><b> --Non compliant code (ARITHABORT is not activated on the procedure) </b></span>
    SET ARITHABORT OFF; 

    SELECT COUNT(*) FROM [Data].Customer;
END;
GO");

            return ncc;
        }
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> cc = base.Doc_GetCompliantCode();

            cc.Add(@"CREATE PROCEDURE GetTotalNumberOfCustomer
AS
BEGIN  <span style=""color:#008000"";><b> --Compliant code (ARITHABORT is activated on the procedure)  </b></span>
    SET ARITHABORT ON; 

    SELECT COUNT(*) FROM [Data].Customer;
END;
GO");

            return cc;
        }
        public override void Process(VERuleData data)
        {
            FindPROCEDUREORTRIGGERARITHABORTDeactivate(data);
        }

        /// <summary>
        /// This finds ARITHABORT in all PROCEDURE and TRIGGERS
        /// ARITHABORT specifies the performance query optimizer to terminate a query when an overflow or division-by-zero error occurs during query execution, which ensures data accuracy.
        /// </summary>
        private void FindPROCEDUREORTRIGGERARITHABORTDeactivate(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindPROCEDUREORTRIGGERARITHABORTDeactivateInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindPROCEDUREORTRIGGERARITHABORTDeactivateInternal(RuleSet rule, String contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Rule names compare ignoring case; a body with no children, or for which
            // FindRuleByName returns no begin_end_statement, is left unchecked.
            if (String.Equals("procedure_body", rule.RuleName, StringComparison.OrdinalIgnoreCase) || String.Equals("trigger_body", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    // Only the block returned here is examined, so SET statements outside it are
                    // not seen.
                    RuleSet begin_end_statementRule = VERuleHelper.FindRuleByName(rule, "begin_end_statement");

                    if (begin_end_statementRule != null)
                    {
                        CheckBeginEndStatement(rule, begin_end_statementRule, contents, failResults, sourceCodeExtractedId);
                    }
                }
            }

            // This name test runs after the body test of the same node, so it can only stop
            // descent: the name node must be a direct child of an ancestor of the body for the
            // filter to cover that body.
            var procedureNameRules = rule.Children.Where(x => String.Equals("procedure_name", x.RuleName, StringComparison.OrdinalIgnoreCase) || String.Equals("trigger_name", x.RuleName, StringComparison.OrdinalIgnoreCase));
            bool isIgnore = false;

            if (procedureNameRules.Count() > 0)
            {
                isIgnore = VERuleHelper.CheckContainerForIgnoreCase(VECodeRuleHelper.GetContent(procedureNameRules.FirstOrDefault().SetLinkLocationInfo(), contents), IgnoreNamesPattern, NameFilterStrategy);
            }

            if (isIgnore)
            {
                return;
            }

            // The walk goes on below bodies too, so any body nested deeper gets its own check.
            foreach (RuleSet child in rule.Children)
            {
                FindPROCEDUREORTRIGGERARITHABORTDeactivateInternal(child, contents, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Scans each statements child of the block in order and stops at the first SET ARITHABORT
        /// OFF; isValid and setRule are set together, so setRule is non-null whenever a match is
        /// reported.
        /// </summary>
        private void CheckBeginEndStatement(RuleSet parent, RuleSet begin_end_statementRule, String contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            bool isValid = true;
            RuleSet setRule = null;

            foreach (RuleSet child in begin_end_statementRule.Children)
            {
                if (String.Equals("statements", child.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    // Every set_statement found under each statements node is examined.
                    foreach (var set_statementRule in FindRulesByName(child, "set_statement"))
                    {
                        if (set_statementRule != null && set_statementRule.Children.Count > 0)
                        {
                            // Only direct identifier children are considered; a SET naming
                            // ARITHABORT with no off_key child, such as SET ARITHABORT ON, leaves
                            // the block valid.
                            List<RuleSet> identifierRules = set_statementRule.Children.Where(c => String.Equals(c.RuleName, "identifier", StringComparison.OrdinalIgnoreCase)).ToList();

                            if (identifierRules != null && identifierRules.Count > 0)
                            {
                                foreach (var item in identifierRules)
                                {
                                    string variableName = VECodeRuleHelper.GetContent(item.SetLinkLocationInfo(), contents);

                                    // Case-insensitive, so 'arithabort' matches as well.
                                    if (!String.IsNullOrEmpty(variableName) && String.Equals(variableName, VETSQLRule68.ARITHABORT, StringComparison.OrdinalIgnoreCase))
                                    {
                                        // off_key must be a direct child of the same
                                        // set_statement.
                                        var offRule = set_statementRule.Children.FirstOrDefault(c => String.Equals("off_key", c.RuleName, StringComparison.OrdinalIgnoreCase));

                                        if (offRule != null)
                                        {
                                            isValid = false;
                                            setRule = set_statementRule;
                                            break;
                                        }
                                    }
                                }

                                // Once one OFF is found the outer loops stop, so a block yields at
                                // most one match.
                                if (!isValid)
                                {
                                    break;
                                }
                            }
                        }
                    }

                    // Leaves the outer loop once a match is found, ending the scan of the
                    // remaining statements children.
                    if (!isValid)
                    {
                        break;
                    }
                }
            }

            if (!isValid)
            {
                // The match points at the SET statement, not at the procedure or trigger.
                SearchMatch result = new SearchMatch(base.VERuleID, setRule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                result.ReferencedRule = this;
                failResults.Add(result);
            }
        }

        /// <summary>
        /// Pre-order search that collects every node with the given name, compared ignoring case,
        /// without looking inside a match; two sibling set_statement nodes come back in child
        /// order, and no match gives an empty list, never null.
        /// </summary>
        private static List<RuleSet> FindRulesByName(RuleSet rule, string ruleName)
        {
            List<RuleSet> found = new List<RuleSet>();

            if (String.Equals(ruleName, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                found.Add(rule);
                return found;
            }

            foreach (RuleSet child in rule.Children)
            {
                found.AddRange(FindRulesByName(child, ruleName));
            }

            return found;
        }

        /// <summary>
        /// Tells the base class which parameter type to use.
        /// </summary>
        protected override Type GetParameterType()
        {
            return typeof(VETSQLRule68Parameters);
        }
    }
}
