/*
 * Finds IF...ELSE chains in which two or more multi-line branch bodies produce the same hash, and
 * reports each such body. The depth-first walk picks each if_else_statement not yet in a shared
 * set of processed nodes. When that node has an else_clause, the walk goes through its chain with
 * CheckIfStatement, using a fresh hash table and a fresh set of failing locations.
 * CheckIfStatement takes each branch body's text from GetStatements, keeps only bodies that
 * IsMultiLineStatements accepts, and compares their hashes. The first body with a given hash is
 * stored, and any later one marks both. After the chain is walked, SetFailResult turns each
 * failing location into one search result.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using System.Linq;
using Talmerex.VisualExpert.Engine.Tools;
using System.Text.RegularExpressions;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Implementation for TSQLRule31 : Two branches in a conditional structure should not have exactly the same implementation.
    /// </summary>
    public class VETSQLRule31 : VECodeRule
    {
        #region override

        public override string Description { get { return "Two branches in a conditional structure should not have exactly the same implementation"; } }

        #endregion

        #region Constructors

        /// <summary>
        /// The single default pattern matches runs of characters that contain no carriage return or
        /// line feed (nor '|' or '^'), so counting its matches in a text roughly counts that text's
        /// lines.
        /// </summary>
        public VETSQLRule31()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Information, VELanguage.SqlServer, true, VEMatchType.Text,
                   true, new List<string>() { @"[^\r|^\n]+" })
        {
            this.TechDebt = 2;
        }

        public VETSQLRule31(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage,
                               bool active, VEMatchType matchType = VEMatchType.Regex,
                               bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion

        #region Default Code Implementations

        /// <summary>
        /// The sample's first two branches share their statements while the third differs, which
        /// illustrates a pair of bodies the rule is meant to report.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();

            nonCompliantCode.Add(@"IF @input_number = 100
    BEGIN
        SET @input_number = 110
        SELECT FIRSTNAME FROM Employee_CR ORDER BY FIRSTNAME
    END
ELSE IF @input_number = 200 <span style=""color:#FF0000"";><b> --Non compliant code (Two branches is having similar implementation)</b></span>
    BEGIN
        SET @input_number = 110
        SELECT FIRSTNAME FROM Employee_CR ORDER BY FIRSTNAME 
    END
ELSE
    BEGIN
        SET @input_number = -1
        SELECT FIRSTNAME FROM Employee_CR
    END
GO");

            return nonCompliantCode;
        }

        /// <summary>
        /// No compliant sample is added; the base list is returned unchanged.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }

        #endregion

        #region process

        public override void Process(VERuleData data)
        {
            FindTwoBranchesHaveExactlySameImplementation(data);
        }

        private void FindTwoBranchesHaveExactlySameImplementation(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            // The processed set lives for the whole walk. Every if_else_statement met inside a
            // chain is added to it, so an ELSE IF node is not handled again as the head of its own
            // chain when the outer walk reaches it.
            HashSet<RuleSet> processedRules = new HashSet<RuleSet>();
            this.FindTwoBranchesHaveExactlySameImplementationInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId, processedRules);
        }

        private void FindTwoBranchesHaveExactlySameImplementationInternal(string contents, RuleSet rule, List<SearchMatch> failResults,
            int sourceCodeExtractedId, HashSet<RuleSet> processedRules)
        {
            // Children.Count > 0 keeps empty nodes out, and the Contains check skips heads that
            // were already handled, either here or as part of an enclosing chain.
            if (string.Equals("if_else_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0 && !processedRules.Contains(rule))
            {
                processedRules.Add(rule);                
                // A chain for which CheckRuleExist finds no else_clause is not compared at all,
                // yet the node stays marked as processed.
                if (VERuleHelper.CheckRuleExist(rule, "else_clause"))
                {
                    // The hash table and failure set belong to one chain, so identical bodies in
                    // two separate IF statements are never paired.
                    Dictionary<string, VELocationInfo> hashList = new Dictionary<string, VELocationInfo>();
                    HashSet<VELocationInfo> failLocationsInfo = new HashSet<VELocationInfo>();
                    // Failures are collected first and reported only after the whole chain is
                    // walked, so a body that matches several others still yields a single result.
                    this.CheckIfStatement(rule, hashList, contents, failResults, sourceCodeExtractedId, processedRules, failLocationsInfo);                    
                    foreach (var locationInfo in failLocationsInfo)
                    {
                        SetFailResult(locationInfo, failResults, sourceCodeExtractedId);
                    }
                }
            }
            // Descending after the check lets deeper if_else_statement nodes be considered; those
            // already in processedRules are skipped.
            foreach (RuleSet childRule in rule.Children)
            {
                this.FindTwoBranchesHaveExactlySameImplementationInternal(contents, childRule, failResults, sourceCodeExtractedId, processedRules);
            }
        }

        private void CheckIfStatement(RuleSet rule, Dictionary<string, VELocationInfo> hashList, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId,
            HashSet<RuleSet> processedRules, HashSet<VELocationInfo> failLocationsInfo)
        {
            if (string.Equals("if_else_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // ELSE IF nodes of the chain are marked processed so they are not checked again as
                // chains of their own. Branch bodies are not walked below, so an IF nested inside
                // a body is checked separately with its own hash table.
                if (rule.Children.Count > 0 && !processedRules.Contains(rule))
                {
                    processedRules.Add(rule);
                }
            }
            else if (string.Equals("if_clause", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 1)
                {
                    string hash = null;
                    // In an if_clause the body is the second child; with fewer than two children
                    // there is no body to compare.
                    RuleSet statement = rule.Children[1];
                    VELocationInfo locationInfo = statement.SetLinkLocationInfo();
                    string statements = this.GetStatements(statement, contents);

                    // Bodies that IsMultiLineStatements rejects, including empty ones, are neither
                    // stored nor compared, so two identical single-line branches never match.
                    if (this.IsMultiLineStatements(statements))
                    {
                        // The result of RemoveSpaceAndCreateHash is the key; a null or empty hash
                        // leaves the body out.
                        hash = statements.RemoveSpaceAndCreateHash(false);

                        if (!string.IsNullOrEmpty(hash))
                        {
                            // Example: if the IF body hashes to H and is stored, an ELSE IF body
                            // that also hashes to H adds its own location and the stored IF
                            // location. A third body with H then adds only its own location, since
                            // the stored one is already in the set.
                            if (hashList.ContainsKey(hash))
                            {
                                if (!failLocationsInfo.Contains(locationInfo))
                                {
                                    failLocationsInfo.Add(locationInfo);
                                }
                                if (!failLocationsInfo.Contains(hashList[hash]))
                                {
                                    failLocationsInfo.Add(hashList[hash]);
                                }
                            }
                            else
                            {
                                // This is the first body with this hash, so its location is kept
                                // to be paired with any later duplicate.
                                hashList.Add(hash, locationInfo);
                            }
                        }
                    }
                }                
            }

            else if (string.Equals("else_clause", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                string hash = null;
                // An else_clause's body is its first child; the steps below mirror the if_clause
                // case.
                RuleSet statement = rule.Children[0];
                VELocationInfo locationInfo = statement.SetLinkLocationInfo();
                string statements = this.GetStatements(statement, contents);
                if (this.IsMultiLineStatements(statements))
                {
                    hash = (statements).RemoveSpaceAndCreateHash(false);
                    if (!string.IsNullOrEmpty(hash))
                    {
                        if (hashList.ContainsKey(hash))
                        {
                            if (!failLocationsInfo.Contains(locationInfo))
                            {
                                failLocationsInfo.Add(locationInfo);
                            }
                            if (!failLocationsInfo.Contains(hashList[hash]))
                            {
                                failLocationsInfo.Add(hashList[hash]);
                            }
                        }
                        else
                        {
                            hashList.Add(hash, locationInfo);
                        }
                    }
                }
            }

            // Children other than branch bodies are walked. This is how the ELSE IF nodes of the
            // chain and their clauses reach the same hash table.
            foreach (RuleSet childRule in rule.Children)
            {
                if (this.IsBranchBody(rule, childRule))
                {
                    continue;
                }
                this.CheckIfStatement(childRule, hashList, contents, failResults, sourceCodeExtractedId, processedRules, failLocationsInfo);
            }
        }

        private bool IsBranchBody(RuleSet rule, RuleSet childRule)
        {
            if (string.Equals("if_clause", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // The Count check guards Children[1]; when there is no second child, nothing is
                // skipped.
                return rule.Children.Count > 1 && ReferenceEquals(childRule, rule.Children[1]);
            }
            if (string.Equals("else_clause", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // An ELSE IF is an else_if_clause, so an else_clause's child is always its body.
                return ReferenceEquals(childRule, rule.Children[0]);
            }
            return false;
        }

        /// <summary>
        /// Method to get statements
        /// </summary>
        /// <param name="statementsRule">statements rule set</param>
        /// <param name="contents">file contents</param>
        /// <returns>retruns statements</returns>
        private string GetStatements(RuleSet statementsRule, string contents)
        {
            // By default the whole body's text is used.
            VELocationInfo locationInfo = statementsRule.SetLinkLocationInfo();
            if (statementsRule.Children.Count > 0)
            {
                RuleSet unitStatements = statementsRule.Children[0];
                if (string.Equals("control_flow_statements", unitStatements.RuleName, StringComparison.OrdinalIgnoreCase) && unitStatements.Children.Count > 0)
                {
                    RuleSet beginEndStatement = unitStatements.Children[0];
                    if (string.Equals("begin_end_statement", beginEndStatement.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        // When the body is a BEGIN...END block with more than two children, the
                        // span runs from the second child's start to the end of the second-to-last
                        // child, dropping the first and last children. Example: four children
                        // (BEGIN, SET, SELECT, END in the sample) give the text of children 1
                        // through 2. With two or fewer children, the full body text is kept.
                        int totalChildren = beginEndStatement.Children.Count;
                        if (totalChildren > 2)
                        {
                            locationInfo = beginEndStatement.Children[1].SetLinkLocationInfo();
                            locationInfo.EndIndex = beginEndStatement.Children[totalChildren - 2].SetLinkLocationInfo().EndIndex;
                        }
                    }
                }
            }
            return locationInfo.GetContent(contents, true);
        }

        private string GetHashCode(RuleSet rule, string contents)
        {
            // Returns null when the node's text is null or empty; otherwise returns the
            // RemoveSpaceAndCreateHash result for that text.
            string ruleSetContent = rule.GetContent(contents, true);
            if (string.IsNullOrEmpty(ruleSetContent))
            {
                return null;
            }
            return (ruleSetContent).RemoveSpaceAndCreateHash(false);
        }

        private void SetFailResult(VELocationInfo locationInfo, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Each failing location gives one result that is tied to this rule.
            SearchMatch searchResult = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
            searchResult.ReferencedRule = this;
            failResults.Add(searchResult);
        }

        private bool IsMultiLineStatements(string statement)
        {
            try
            {
                // Null or empty text is never treated as multi-line.
                if (string.IsNullOrEmpty(statement))
                {
                    return false;
                }
                foreach (Regex regex in this.RegularExpressions)
                {
                    // More than one match from any pattern is enough; with the default pattern
                    // this takes at least two separate runs of text.
                    if (regex.Matches(statement).Count > 1)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any regex failure is logged through VETraceHelper and treated as not multi-line,
                // so the body is left out of the comparison.
                VETraceHelper.WriteException(new Exception("VETSQLRule31.IsMultiLineStatement()", ex));
            }
            return false;
        }

        #endregion
    }
}
