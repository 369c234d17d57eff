/*
 * Finds IF statements with an ELSE in which two branches contain the same multi-line code. For
 * each such if_statement it takes the statement list of the IF, of every ELSIF and of the ELSE,
 * and skips any list that fits on one line. Each remaining list is reduced to a hash through
 * VECodeRuleHelper.RemoveSpaceAndCreateHash, and equal hashes are grouped. Every branch that
 * shares a hash with another is reported once through SetFailResult, and the walk continues into
 * all children, so nested IF statements are checked too.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// 
    /// Key: PlSQLRule90
    /// Category: code smell
    /// Description: Two branches in a conditional structure should not have exactly the same implementation
    /// </summary>
    public class VEPLSQLRule90 : VECodeRule
    {
        public override string Description
        {
            get { return "Two branches in a conditional structure should not have exactly the same implementation"; }
        }

        /// <summary>
        /// The pattern matches each run of characters that are not CR or LF.
        /// IsMultiLineStatements counts these runs to decide whether a branch spans more than one
        /// line.
        /// </summary>
        public VEPLSQLRule90()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true, VEMatchType.Regex, true,
                               new List<string>()
                                   {
                                       "[^\r\n]+",
                                   })
        {
            this.TechDebt = 2;
        }

        public VEPLSQLRule90(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
                             VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true,
                             List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {


        }

        /// <summary>
        /// Sample whose IF and ELSIF branches hold the same two statements, with a red marker on
        /// the ELSIF.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeList = base.Doc_GetNonCompliantCode();
            codeList.Add(
                @"BEGIN
	IF counter > 0 THEN
		cust_order := 1;
		message := 'Number is positive';
	ELSIF counter > 100 THEN            <span style=""color:#FF0000"";><b>--Non compliant code (ElSEIF branch is having exactly the same implementation of IF branch)</b></span>
		cust_order := 1;
		message := 'Number is positive';
	ELSE
		cust_order := 0;
		message := 'Number is negative';
	END IF;
END;");
            return codeList;
        }

        /// <summary>
        /// Same sample, but the ELSIF assigns 2, so no two branches produce the same hash.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeList = base.Doc_GetCompliantCode();
            codeList.Add(
                @"BEGIN
	IF counter > 0 THEN
		cust_order := 1;
		message := 'Number is positive';
	ELSIF counter > 100 THEN            <span style=""color:#008000;"";><b>--Compliant code (ElSEIF branch is having exactly the same implementation of IF branch)</b></span>
		cust_order := 2;
		message := 'Number is positive';
	ELSE
		cust_order := 0;
		message := 'Number is negative';
	END IF;
END;");
            return codeList;
        }
        public override void Process(VERuleData data)
        {
            this.FindTwoBranchesHaveExactlySameImplementation(data);
        }

        #region inner implementatoin

        /// <summary>
        /// Method to find and process a match collection.
        /// </summary>
        /// <param name="data">data parameter</param>
        private void FindTwoBranchesHaveExactlySameImplementation(VERuleData data)
        {
            // An empty tree yields no matches.
            if(data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            FindTwoBranchesHaveExactlySameImplementationInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindTwoBranchesHaveExactlySameImplementationInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only IF statements that have an ELSE are examined, so an IF/ELSIF chain without ELSE
            // is never reported, even when its branches repeat.
            if (string.Equals("if_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                bool isHaveElseBranch = rule.Children.Any( c => {
                    return string.Equals(c.RuleName, "else_part", StringComparison.OrdinalIgnoreCase);
                });

                if (isHaveElseBranch)
                {
                    // The dictionary maps each hash to the first branch that produced it. The set
                    // collects the locations to report, so one location is added once even when
                    // three or more branches match.
                    Dictionary<string, VELocationInfo> hashCodeDictionary = new Dictionary<string, VELocationInfo>();
                    HashSet<VELocationInfo> errorLocationSet = new HashSet<VELocationInfo>();
                    string hashCode = null;
                    VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                    foreach (RuleSet child in rule.Children)
                    {
                        // Reset for each child so that a non-branch child, or a branch skipped
                        // below, cannot reuse the previous hash; locationInfo is read only when a
                        // hash was set in this pass.
                        hashCode = null;
                        if(string.Equals("seq_of_statements", child.RuleName, StringComparison.OrdinalIgnoreCase))
                        {
                            // A seq_of_statements directly under if_statement is the IF branch's
                            // own body.
                            bool isValid = IsMultiLineStatements(child, contents);
                            if (isValid)
                            {
                                locationInfo = child.SetLinkLocationInfo();
                                hashCode = GetHashCode(child, contents);
                            }
                        }
                        else if (string.Equals("elsif_part", child.RuleName, StringComparison.OrdinalIgnoreCase)
                            || string.Equals("else_part", child.RuleName, StringComparison.OrdinalIgnoreCase))
                        {
                            // Within an elsif_part or else_part, only the first seq_of_statements
                            // is used.
                            if(child.Children.Count > 0)
                            {
                                RuleSet subChild = child.Children.FirstOrDefault(c =>
                                {
                                    return string.Equals("seq_of_statements", c.RuleName, StringComparison.OrdinalIgnoreCase);
                                });
                                if (subChild != null)
                                {
                                    bool isValid = IsMultiLineStatements(subChild, contents);
                                    if (isValid)
                                    {
                                        locationInfo = subChild.SetLinkLocationInfo();
                                        hashCode = GetHashCode(subChild, contents);
                                    }
                                }
                            }
                        }

                        // Example: if the IF and ELSIF bodies both hold "cust_order := 1;" and
                        // "message := ...;" on two lines, they give the same hash. The ELSIF then
                        // finds the key, so its location and the IF's stored one both go into the
                        // set, while an ELSE with different text is only added to the dictionary.
                        if(!string.IsNullOrEmpty(hashCode))
                        {
                            if (hashCodeDictionary.ContainsKey(hashCode))
                            {
                                if (!errorLocationSet.Contains(locationInfo))
                                {
                                    errorLocationSet.Add(locationInfo);
                                }
                                if(!errorLocationSet.Contains(hashCodeDictionary[hashCode]))
                                {
                                    errorLocationSet.Add(hashCodeDictionary[hashCode]);
                                }
                            }
                            else
                            {
                                hashCodeDictionary.Add(hashCode, locationInfo);
                            }
                        }
                    }

                    // Enumeration order of a HashSet is not guaranteed, so the reports for one IF
                    // may come out in any order.
                    foreach (VELocationInfo info in errorLocationSet)
                    {
                        this.SetFailResult(info, failResults, sourceCodeExtractedId);
                    }
                }
            }
            foreach (RuleSet child in rule.Children)
            {
                FindTwoBranchesHaveExactlySameImplementationInternal(child, contents, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Returns null for empty branch text so that the branch is skipped. Otherwise it returns
        /// the result of RemoveSpaceAndCreateHash with false as its second argument, which the
        /// caller uses as an exact string key.
        /// </summary>
        private string GetHashCode(RuleSet rule, string contents)
        {
            string ruleText = VECodeRuleHelper.GetContent(rule, contents, true);
            if (string.IsNullOrEmpty(ruleText))
            {
                return null;
            }

            string result = VECodeRuleHelper.RemoveSpaceAndCreateHash(ruleText, false);
            return result;
        }

        private void SetFailResult(VELocationInfo locationInfo, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            SearchMatch failSearch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);
            failSearch.ReferencedRule = this;
            failResults.Add(failSearch);
        }

        /// <summary>
        /// Checks whether is multiline statement.
        /// </summary>
        /// <param name="rule">The rule.</param>
        /// <param name="contents">The source contents.</param>
        /// <returns>Is match condition</returns>
        private bool IsMultiLineStatements(RuleSet rule, string contents)
        {
            // Returns true as soon as any configured pattern matches more than once in the branch
            // text. With the default pattern, "a := 1;" and "b := 2;" on two lines give two runs
            // and count as multi-line, while one line gives one run; empty lines add nothing
            // because the pattern needs at least one character.
            try
            {
                string ruleText = VECodeRuleHelper.GetContent(rule, contents, true);
                if (string.IsNullOrEmpty(ruleText))
                {
                    return false;
                }

                foreach (Regex regex in this.RegularExpressions)
                {
                    int matchedCount = regex.Matches(ruleText).Count;
                    if (matchedCount > 1)
                    {
                        return true;
                    }

                }
            }
            catch (Exception e)
            {
                // An exception is logged under the method name, and the branch is treated as
                // single-line, so it is left out of the comparison.
                VETraceHelper.WriteException(new Exception("VEPLSQLRule90.IsMultiLineStatement()", e));
            }

            return false;
        }
        #endregion
    }
}
