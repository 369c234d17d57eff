/*
 * Reports repeated conditions within one IF/ELSE IF chain and repeated WHEN values within one
 * CASE. The tree walk starts a chain at each unprocessed if_else_statement and collects its
 * conditions with CheckIfStatement; it handles each caseFunction inline. Both key a condition by
 * VECodeRuleHelper.RemoveSpaceAndCreateHash of its text and map the key to the first location
 * seen. A repeat adds its own location and that first location to a set, and the set is reported
 * after the chain or CASE is read. A shared processedRules set keeps an if_else_statement reached
 * inside a chain from starting a second chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VETSQLRule18 : VECodeRule
    {
        public const string IIF = "IIF";
        public override string Description
        {
            get
            {
                return "Related IF/ELSE IF statements and WHEN clauses in a CASE should not have the same condition";
            }
        }

        /// <summary>
        /// Xvea rule default construct 
        /// </summary>
        public VETSQLRule18()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.SqlServer, true, VEMatchType.Text, true, null)
        {
            // The default form sets up an active, low-impact SQL Server maintainability rule with
            // case-insensitive text matching, then sets its remediation cost.
            this.RemediationCost = 2;
        }

        public VETSQLRule18(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliant = base.Doc_GetNonCompliantCode();
            // Both WHEN 'M' clauses share one key, so each of the two red-marked lines becomes a
            // finding.
            nonCompliant.Add("SELECT ProductNumber, Category =  " + "\r\n" +
			                 "CASE ProductLine  " + "\r\n" +
			                 "    WHEN 'R' THEN 'Road'  " + "\r\n" +
			                 "    WHEN 'M' THEN 'Mountain'  <span style=\"color:#FF0000\";><b> --Non compliant code (When clauses is having similar condition)</b></span>" + "\r\n" +
			                 "    WHEN 'T' THEN 'Touring'  " + "\r\n" +
			                 "    WHEN 'M' THEN 'Sale items'  <span style=\"color:#FF0000\";><b> --Non compliant code (When clauses is having similar condition)</b></span>" + "\r\n" +
			                 "    ELSE 'Not for sale'  " + "\r\n" +
			                 "END,  " + "\r\n" +
			                 "Name  " + "\r\n" +
			                 "FROM Production.Product  " + "\r\n" +
			                 "ORDER BY ProductNumber;");

            return nonCompliant;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliant = base.Doc_GetCompliantCode();
            // Four distinct WHEN values give four distinct keys, so nothing is reported.
            compliant.Add("SELECT ProductNumber, Category =   <span style=\"color:#008000;\";><b> --Compliant code (When clauses is having different condition)</b></span>" + "\r\n" +
			              "CASE ProductLine" + "\r\n" +
			              "    WHEN 'R' THEN 'Road'" + "\r\n" +
			              "    WHEN 'M' THEN 'Mountain'" + "\r\n" +
			              "    WHEN 'T' THEN 'Touring'" + "\r\n" +
			              "    WHEN 'S' THEN 'Sale items'" + "\r\n" +
			              "    ELSE 'Not for sale'" + "\r\n" +
			              "END," + "\r\n" +
			              "Name" + "\r\n" +
			              "FROM Production.Product" + "\r\n" +
			              "ORDER BY ProductNumber; ");
            return compliant;
        }

        #region process
        /// <summary>
        /// Process method of current rule
        /// </summary>
        public override void Process(VERuleData data)
        {
            this.FindSameConditionalInIfAndCaseStatement(data);
        }
        #region FindSameConditionalInIfAndCaseStatement
        private void FindSameConditionalInIfAndCaseStatement(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            // Shared across the whole walk; a node in this set has already been read as part of a
            // chain or CASE and is not started again.
            HashSet<RuleSet> processedRules = new HashSet<RuleSet>();
            this.FindSameConditionalInIfAndCaseStatementInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId, processedRules);
        }

        private void FindSameConditionalInIfAndCaseStatementInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId, HashSet<RuleSet> processedRules)
        {
            if (string.Equals("if_else_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0 && !processedRules.Contains(rule))
                {
                    processedRules.Add(rule);
                    // Fresh per chain: conditions are compared only within this chain, never with
                    // another IF statement.
                    Dictionary<string, VELocationInfo> hashList = new Dictionary<string, VELocationInfo>();
                    HashSet<VELocationInfo> failLocationsInfo = new HashSet<VELocationInfo>();
                    this.CheckIfStatement(rule, hashList, contents, failResults, sourceCodeExtractedId, processedRules, failLocationsInfo);
                    // Findings are added only after the whole chain is read, so each location
                    // appears once however many times its condition repeats.
                    foreach (VELocationInfo location in failLocationsInfo)
                    {
                        SetFailResult(location, failResults, sourceCodeExtractedId);
                    }
                }
            }
            else if (string.Equals("caseFunction", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0 && !processedRules.Contains(rule))
                {
                    processedRules.Add(rule);
                    Dictionary<string, VELocationInfo> hashList = new Dictionary<string, VELocationInfo>();
                    HashSet<VELocationInfo> failLocationsInfo = new HashSet<VELocationInfo>();

                    string criteria = null;
                    VELocationInfo location = rule.SetLinkLocationInfo();
                    List<RuleSet> whenClauses = new List<RuleSet>();
                    // Simple CASE clauses are looked for first. Searched WHEN clauses are used
                    // only when there are none, so the two kinds never share a key set.
                    whenClauses = rule.Children.Where(c => string.Equals("cf_when_expression_clause", c.RuleName, StringComparison.OrdinalIgnoreCase)).ToList();
                    if (whenClauses == null || whenClauses.Count == 0)
                    {
                        whenClauses = rule.Children.Where(c => string.Equals("cf_when_searchCondition_clause", c.RuleName, StringComparison.OrdinalIgnoreCase)).ToList();
                    }
                    if (whenClauses != null && whenClauses.Count > 0)
                    {
                        foreach (RuleSet whenCluases in whenClauses)
                        {
                            if (whenCluases.Children.Count == 0)
                            {
                                continue;
                            }
                            criteria = null;
                            // The first child of a WHEN clause is the value or condition being
                            // compared.
                            location = whenCluases.Children[0].SetLinkLocationInfo();
                            criteria = VECodeRuleHelper.RemoveSpaceAndCreateHash(VECodeRuleHelper.GetContent(location, contents, true), false);
                            if (!string.IsNullOrEmpty(criteria))
                            {
                                // For WHEN 'R', 'M', 'T', 'M', the second 'M' adds its own
                                // location and the first 'M' location. A third 'M' would add only
                                // its own location, because the first is already in the set.
                                if (hashList.ContainsKey(criteria))
                                {
                                    if (!failLocationsInfo.Contains(location))
                                    {
                                        failLocationsInfo.Add(location);
                                    }
                                    if (!failLocationsInfo.Contains(hashList[criteria]))
                                    {
                                        failLocationsInfo.Add(hashList[criteria]);
                                    }
                                    continue;
                                }
                                // Only the first location per key is kept; later repeats are
                                // linked back to it.
                                hashList.Add(criteria, location);
                            }
                        }
                    }
                    foreach (VELocationInfo failedLocation in failLocationsInfo)
                    {
                        this.SetFailResult(failedLocation, failResults, sourceCodeExtractedId);
                    }
                }
            }

            // The walk goes into all children, so IF statements and CASE expressions nested in
            // bodies start their own chains, while those already claimed by a chain are skipped.
            foreach (RuleSet children in rule.Children)
            {
                this.FindSameConditionalInIfAndCaseStatementInternal(contents, children, failResults, sourceCodeExtractedId, processedRules);
            }
        }

        /// <summary>
        /// Collects the conditions of one chain into hashList, adding repeats to failLocationsInfo;
        /// it reports nothing itself.
        /// </summary>
        private void CheckIfStatement(RuleSet rule, Dictionary<string, VELocationInfo> hashList, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId, HashSet<RuleSet> processedRules, HashSet<VELocationInfo> failLocationsInfo)
        {
            if (string.Equals("if_else_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // An if_else_statement reached here is marked processed so the outer walk does not
                // start a separate chain for it; the descent below still reads its conditions into
                // this chain.
                if (rule.Children.Count > 0 && !processedRules.Contains(rule))
                {
                    processedRules.Add(rule);
                }
            }
            else if (string.Equals("if_clause", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // An if_clause is considered only with more than one child; its first child is the
                // condition keyed below.
                if (rule.Children.Count > 1)
                {
                    string criteria = null;
                    VELocationInfo location = rule.Children[0].SetLinkLocationInfo();
                    criteria = VECodeRuleHelper.RemoveSpaceAndCreateHash(VECodeRuleHelper.GetContent(location, contents, true), false);

                    if (!string.IsNullOrEmpty(criteria))
                    {
                        // A repeat adds its own location and that of the first condition with the
                        // same key; a new key only records its location.
                        if (hashList.ContainsKey(criteria))
                        {
                            if (!failLocationsInfo.Contains(location))
                            {
                                failLocationsInfo.Add(location);
                            }
                            if (!failLocationsInfo.Contains(hashList[criteria]))
                            {
                                failLocationsInfo.Add(hashList[criteria]);
                            }
                        }
                        else
                        {
                            hashList.Add(criteria, location);
                        }
                    }
                }
                // The clause body is not walked: IF statements inside it form their own chains.
                return;
            }
            else if (string.Equals("else_clause", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Nor is the ELSE body; an ELSE IF is an else_if_clause, walked below.
                return;
            }
            // The descent stops at IF and ELSE clause bodies, so only this chain's conditions
            // share its key set.
            foreach (RuleSet children in rule.Children)
            {
                this.CheckIfStatement(children, hashList, contents, failResults, sourceCodeExtractedId, processedRules, failLocationsInfo);
            }
        }

        /// <summary>
        /// Returns the key for a node's text the same way the checks above build it, or null when
        /// the node has no text.
        /// </summary>
        private string GetHashCode(RuleSet rule, string contents)
        {
            string content = VECodeRuleHelper.GetContent(rule, contents, true);
            if (string.IsNullOrEmpty(content))
            {
                return null;
            }

            return VECodeRuleHelper.RemoveSpaceAndCreateHash(content, false);
        }

        /// <summary>
        /// Builds one finding for this rule at the given location and appends it to the shared
        /// result list.
        /// </summary>
        private void SetFailResult(VELocationInfo locationInfo, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            SearchMatch searchResult = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
            searchResult.ReferencedRule = this;
            failResults.Add(searchResult);
        }
        #endregion
        #endregion
    }
}
