/*
 * Reports T-SQL conditionals whose branches all have the same body. For IF...ELSE chains,
 * CheckIfStatement counts and hashes each if_clause and else_clause body of one chain. For CASE
 * expressions with an ELSE, each THEN result and the ELSE result are hashed. For IIF calls, the
 * hashes of two argument children are compared. IF and CASE are reported when more than one branch
 * was counted and exactly one distinct non-empty hash was collected. A set of already-analyzed
 * nodes, shared by the whole walk, ensures each IF, CASE or function node is analyzed at most
 * once.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VETSQLRule14 : VECodeRule
    {
        public override string Description =>
            "All branches in a conditional structure should not have exactly the same implementation";

        public VETSQLRule14() :
            this(VERuleType.Bug, VERuleImpactLevel.Major, VELanguage.SqlServer, true)
        {
            RemediationCost = 2; // 2 minutes.
        }

        public VETSQLRule14(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex,
            bool isIgnoreCase = true, List<String>? regexPatterns = null)
        : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeChanges = base.Doc_GetNonCompliantCode();
            codeChanges.Add(@"SELECT OrderID, Quantity,
CASE
    WHEN Quantity > 30 THEN 'The quantity is greater than 10'
    WHEN Quantity > 40 THEN 'The quantity is greater than 10' <span style=""color:#FF0000"";><b> --Non compliant code (When clause is having same implementation as of above condition)</b></span>
    WHEN Quantity = 30 THEN 'The quantity is greater than 10'
    ELSE 'The quantity is greater than 10'
END AS QuantityText
FROM OrderDetails;");
            return codeChanges;
        }

        /// <summary>
        /// No compliant sample is added beyond what the base returns.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }

        public override void Process(VERuleData data)
        {
            FindSameImplementationInConditionalStructure(data);
        }

        private void FindSameImplementationInConditionalStructure(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            // Shared across the walk so a rule that has already been analyzed is not analyzed
            // again.
            HashSet<RuleSet> ifConditionalSearchRules = new HashSet<RuleSet>();
            // The same processedRules set is passed to every recursive call and to
            // CheckIfStatement.
            FindSameImplementationInConditionalStructureInternal(data.Contents, data.ASTBuilder.Root,
                data.FailResults, data.SourceCodeExtractedId, ifConditionalSearchRules);
        }

        // Analyze Case method.
        private void FindSameImplementationInConditionalStructureInternal(string contents, RuleSet rule, 
                        List<SearchMatch> failResults, int sourceCodeExtractedId, 
                        HashSet<RuleSet> processedRules)
        {
            if (string.Equals("if_else_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // The node is marked before CheckIfStatement runs. That lets the method walk into
                // this chain while stopping at any nested IF not yet marked.
                if (rule.Children.Count > 0 && !processedRules.Contains(rule))
                {
                    processedRules.Add(rule);
                    // Only analyze conditionals that have an else clause.
                    if (VERuleHelper.CheckRuleExist(rule, "else_clause"))
                    {
                        // A new set and count are made for each chain: the set gathers distinct
                        // body hashes, and totalStatements counts every branch body, duplicates
                        // included.
                        HashSet<string> hashList = new HashSet<string>();
                        int totalStatements = 0;
                        CheckIfStatement(rule, hashList, contents, failResults,
                            sourceCodeExtractedId, processedRules, ref totalStatements);
                        // The rule is to check whether, a conditional statement has same implementation
                        if (totalStatements > 1 && hashList.Count == 1)
                        {
                            // Example: IF a PRINT 'x' ELSE PRINT 'x' counts two branches with one
                            // distinct hash and is reported. Branches whose hash is empty raise
                            // the count but add nothing to the set.
                            SetFailResult(rule.SetLinkLocationInfo(), failResults, sourceCodeExtractedId);
                        }
                    }
                }
            }
            else if (string.Equals("caseFunction", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0 && !processedRules.Contains(rule))
                {
                    processedRules.Add(rule);
                    // A case should have at least 2 options if , else case, no point in analyzing
                    RuleSet? elseRule = rule.Children.FirstOrDefault(c => string.Equals("cf_else_expression_clause",
                        c.RuleName, StringComparison.OrdinalIgnoreCase));
                    // The CASE is only analyzed when it has an else clause with at least one
                    // child; each THEN result and the ELSE result then count as one branch.
                    if (elseRule != null && elseRule.Children.Count > 0)
                    {
                        HashSet<string> hashList = new HashSet<string>();
                        int totalStatements = 0;
                        string? hashCode = null;
                        VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                        // A CASE with no then clauses still counts its ELSE, but a single branch
                        // never meets the reporting test.
                        List<RuleSet>? whenRule = rule.Children.Where(c => string.Equals("cf_then_expression_clause",
                            c.RuleName, StringComparison.OrdinalIgnoreCase)).ToList();
                        if (whenRule != null && whenRule.Count > 0)
                        {
                            foreach (var thenRule in whenRule)
                            {
                                // A then clause without children is neither counted nor hashed.
                                if (thenRule.Children.Count == 0)
                                    continue;
                                hashCode = null;
                                // Child 0 of each then clause is the compared result. Its location
                                // is used to cut the text out of contents before hashing.
                                hashCode = VECodeRuleHelper.RemoveSpaceAndCreateHash(VECodeRuleHelper.GetContent(
                                                thenRule.Children[0].SetLinkLocationInfo(),
                                                contents, true), false);
                                totalStatements++;
                                if (!string.IsNullOrEmpty(hashCode) && !hashList.Contains(hashCode))
                                {
                                    hashList.Add(hashCode);
                                }
                            }
                        }
                        // Check the else expresion now.
                        hashCode = VECodeRuleHelper.RemoveSpaceAndCreateHash(VECodeRuleHelper.GetContent(
                                        elseRule.Children[0].SetLinkLocationInfo(),
                                        contents, true), false);
                        totalStatements++;
                        if (!string.IsNullOrEmpty(hashCode) && !hashList.Contains(hashCode))
                        {
                            hashList.Add(hashCode);
                        }
                        // Example: the sample CASE has three WHENs and an ELSE all returning the
                        // same string, so totalStatements is 4, the set holds one hash, and the
                        // whole caseFunction is reported.
                        if (totalStatements > 1 && hashList.Count == 1)
                        {
                            SetFailResult(rule.SetLinkLocationInfo(), failResults, sourceCodeExtractedId);
                        }
                    }
                }
            }
            else if (string.Equals("function", rule.RuleName, StringComparison.OrdinalIgnoreCase) 
                     && rule.Children.Count == 4
                     && !processedRules.Contains(rule))
            {
                // Only function nodes with exactly four children reach here; child 0 names the
                // function, and children 2 and 3 are the two parts compared for IIF.
                processedRules.Add(rule);
                if (string.Equals("function_name", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    string? functionName = VECodeRuleHelper.GetContent(rule.Children[0], contents, true);
                    // The function name is matched case-insensitively, so iif and IIF both
                    // qualify.
                    if (!string.IsNullOrEmpty(functionName) && string.Equals("IIF", functionName, StringComparison.OrdinalIgnoreCase))
                    {
                        string? code1 = VECodeRuleHelper.RemoveSpaceAndCreateHash(VECodeRuleHelper.GetContent(
                                            rule.Children[2].SetLinkLocationInfo(),
                                            contents, true), false);
                        var locationInfo = rule.Children[3].SetLinkLocationInfo();
                        string? code2 = VECodeRuleHelper.RemoveSpaceAndCreateHash(VECodeRuleHelper.GetContent(
                                            locationInfo, contents, true), false);
                        // string.Equals also treats two null hashes as equal.
                        if (string.Equals(code1, code2, StringComparison.OrdinalIgnoreCase))
                        {
                            // Unlike IF and CASE, an IIF result points at the last compared child
                            // rather than at the whole call.
                            SetFailResult(locationInfo, failResults, sourceCodeExtractedId);
                        }
                    }
                }
            }
            // Recursion reaches nested constructs; nested IFs are analyzed here as their own
            // chains because CheckIfStatement stopped at them.
            foreach (RuleSet child in rule.Children)
            {
                FindSameImplementationInConditionalStructureInternal(contents, child, failResults, sourceCodeExtractedId, processedRules);
            }
        }

        /// <summary>
        /// Walks the IF tree, leaving out nested IF statements, counting every if_clause body and
        /// else_clause body and collecting their hashes into the caller's set.
        /// </summary>
        private void CheckIfStatement(RuleSet rule, HashSet<string> hashList, string contents,
            List<SearchMatch> failResults, int sourceCodeExtractedId, HashSet<RuleSet> processedRules, ref int totalStatements)
        {
            if (string.Equals("if_else_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Nested if_else_statement nodes are not walked here; the outer walk analyzes
                // them as separate chains.
                if (rule.Children.Count > 0 && !processedRules.Contains(rule))
                {
                    // For the chain's own node the processed check is false, so the walk goes on
                    // into it; an unmarked nested if_else_statement ends the walk down this path.
                    return;
                }
            }
            else if (string.Equals("if_clause", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Only child 1 is hashed, and an if_clause with fewer than two children is not
                // counted.
                if (rule.Children.Count > 1)
                {
                    string? hashCode = null;
                    hashCode = VECodeRuleHelper.RemoveSpaceAndCreateHash(VECodeRuleHelper.GetContent(
                                    rule.Children[1].SetLinkLocationInfo(), contents, true), false);
                    totalStatements++;
                    if (!string.IsNullOrEmpty(hashCode) && !hashList.Contains(hashCode))
                    {
                        hashList.Add(hashCode);
                    }
                }
            }
            else if (string.Equals("else_clause", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // The else body is child 0; an else_clause with no children is not counted.
                if (rule.Children.Count > 0)
                {
                    string? hashCode = null;
                    hashCode = VECodeRuleHelper.RemoveSpaceAndCreateHash(VECodeRuleHelper.GetContent(
                                    rule.Children[0].SetLinkLocationInfo(), contents, true), false);
                    totalStatements++;
                    if (!string.IsNullOrEmpty(hashCode) && !hashList.Contains(hashCode))
                    {
                        hashList.Add(hashCode);
                    }
                }
            }
            // Recursion includes branch bodies, but stops at an IF nested inside a branch, so its
            // clauses are not added to the same count and hash set.
            foreach (RuleSet child in rule.Children)
            {
                CheckIfStatement(child, hashList, contents, failResults, sourceCodeExtractedId, processedRules, 
                    ref totalStatements);
            }
        }

        /// <summary>
        /// Returns null for empty content instead of hashing it.
        /// </summary>
        private string? GetHashCode(RuleSet rule, string contents)
        {
            string? code = VECodeRuleHelper.GetContent(rule,
                                            contents, true);
            if (string.IsNullOrEmpty(code))
                return null;
            return VECodeRuleHelper.RemoveSpaceAndCreateHash(code, false);
        }

        /// <summary>
        /// Every result from this rule uses FindMatch.Items and points back to this rule.
        /// </summary>
        private void SetFailResult(VELocationInfo locationInfo, 
            List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            var searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
            searchMatch.ReferencedRule = this;
            failResults.Add(searchMatch);
        }
    }
}
