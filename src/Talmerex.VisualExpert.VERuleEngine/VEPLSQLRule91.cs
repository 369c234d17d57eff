/*
 * Reports assignments to a variable that no later code in the same or an enclosing body reads. A
 * single pre-order walk records each assignment_statement under its nearest body and its target
 * name. Whenever a general_element_part that is not an assignment target reads that name, the
 * name's recorded assignments are deleted. SetFailResults then reports every assignment still
 * recorded, and processRules is the shared state that keeps an assignment's target from counting
 * as a read of itself.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// 
    /// Key: PlSQLRule91
    /// Category: code smell
    /// Description: Dead stores should be removed
    /// </summary>
    public class VEPLSQLRule91 : VECodeRule
    {

        public override string Description
        {
            get { return "Dead stores should be removed"; }
        }

        /// <summary>
        /// Active PL/SQL maintainability rule of low impact with a technical debt of 3.
        /// </summary>
        public VEPLSQLRule91()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true, VEMatchType.Regex)
        {
            this.TechDebt = 3;
        }

        public VEPLSQLRule91(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
                             VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true,
                             List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Sample in which every branch sets CarLevel and nothing reads it afterwards, with each
        /// store marked in red.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeList = base.Doc_GetNonCompliantCode();
            codeList.Add(
               "BEGIN\r\n\r\n" +
				 "   IF price > 0 AND price  < 500000 THEN\r\n" +
				 "      CarLevel := 'Low Model';               <span style=\"color:#FF0000\";><b>--Non compliant code (Dead stores should be removed)</b></span>\r\n\r\n" +
				 "   ELSIF price >= 500000 AND price < 1200000 THEN\r\n" +
				 "      CarLevel := 'Hatchback Model';         <span style=\"color:#FF0000\";><b>--Non compliant code (Dead stores should be removed)</b></span>\r\n\r\n" +
				 "   ELSIF price >= 1200000 AND price < 1500000 THEN\r\n" +
				 "      CarLevel := 'Sedan Model';            <span style=\"color:#FF0000\";><b>--Non compliant code (Dead stores should be removed)</b></span>\r\n\r\n" +
				 "   ELSE\r\n" +
				 "      CarLevel := 'Premium Model';          <span style=\"color:#FF0000\";><b>--Non compliant code (Dead stores should be removed)</b></span>\r\n\r\n" +
				 "   END IF;\r\n\r\n" +
               "END;");
            return codeList;
        }

        /// <summary>
        /// Same sample followed by a put_line call that reads CarLevel, which is what clears the
        /// recorded stores.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeList = base.Doc_GetCompliantCode();
            codeList.Add(
               "BEGIN\r\n\r\n" +
				 "   IF price > 0 AND price  < 500000 THEN\r\n" +
				 "      CarLevel := 'Low Model';              \r\n\r\n" +
				 "   ELSIF price >= 500000 AND price < 1200000 THEN\r\n" +
				 "      CarLevel := 'Hatchback Model';         \r\n\r\n" +
				 "   ELSIF price >= 1200000 AND price < 1500000 THEN\r\n" +
				 "      CarLevel := 'Sedan Model';            \r\n\r\n" +
				 "   ELSE\r\n" +
				 "      CarLevel := 'Premium Model';          \r\n\r\n" +
				 "   END IF;\r\n\r\n" +
                 "    dbms_output.put_line('CarLevel:' || CarLevel); <span style=\"color:#008000;\";><b>--Compliant code</b></span>\r\n\r\n" +
               "END;");
            return codeList;
        }
        public override void Process(VERuleData data)
        {
            this.FindDeadStores(data);
        }

        #region inner implementatoin

        private void FindDeadStores(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            // Starts as null, so assignments met before any body node is entered are not recorded.
            RuleSet currentBodyRule = null;
            // Holds the general_element_part nodes already used as assignment targets, which the
            // read branch below skips.
            HashSet<RuleSet> processRules = new HashSet<RuleSet>();
            // The outer key is the body node and the inner key the variable name, compared
            // case-insensitively; each value lists the assignments not yet followed by a read.
            Dictionary<RuleSet, Dictionary<string, List<RuleSet>>> statementsCollection = new Dictionary<RuleSet, Dictionary<string, List<RuleSet>>>();
            FindDeadStoresInternal(data.Contents, data.ASTBuilder.Root, statementsCollection, currentBodyRule, processRules);
            SetFailResults(statementsCollection, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Each SearchMatch points at one assignment_statement, so a variable assigned twice with
        /// no read after either yields two matches.
        /// </summary>
        private void SetFailResults(Dictionary<RuleSet, Dictionary<string, List<RuleSet>>> statementsCollection, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            foreach (Dictionary<string, List<RuleSet>> subCollection in statementsCollection.Values)
            {
                if (subCollection.Values != null)
                {
                    foreach (List<RuleSet> assignments in subCollection.Values)
                    {
                        if (assignments != null && assignments.Count > 0)
                        {
                            foreach (RuleSet rule in assignments)
                            {
                                SearchMatch failResult = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId);
                                failResult.ReferencedRule = this;
                                failResults.Add(failResult);
                            }
                        }
                    }
                }
            }
        }

        private void FindDeadStoresInternal(string contents, RuleSet rule, Dictionary<RuleSet, Dictionary<string, List<RuleSet>>> statementsCollection, RuleSet currentBodyRule, HashSet<RuleSet> processRules)
        {
            // currentBodyRule is a parameter, so a body node sets it only for its own subtree;
            // siblings visited afterwards see the outer body again.
            if (VERuleHelper.IsValidBodyBlock(rule))
            {
                currentBodyRule = rule;
            }
            else if (string.Equals("assignment_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // The assignment node is visited before its children, so GetVariableName marks the
                // target before the walk reaches it. In "x := x + 1", if the right-hand x is a
                // general_element_part, it is visited after the assignment is recorded; it then
                // removes the key, and with it every assignment to x recorded so far in enclosing
                // bodies, this one included.
                string key = this.GetVariableName(rule, contents, processRules);
                // Assignments outside any body, or whose first child is not a
                // general_element_part, are not tracked.
                if (currentBodyRule != null && !string.IsNullOrEmpty(key))
                {
                    Dictionary<string, List<RuleSet>> subCollection = null;
                    if (statementsCollection.TryGetValue(currentBodyRule, out subCollection))
                    {
                        List<RuleSet> assignments = null;
                        if (subCollection.TryGetValue(key, out assignments))
                        {
                            assignments.Add(rule);
                        }
                        else
                        {
                            assignments = new List<RuleSet>();
                            assignments.Add(rule);
                            subCollection.Add(key, assignments);
                        }
                    }
                    else
                    {
                        subCollection = new Dictionary<string, List<RuleSet>>(StringComparer.OrdinalIgnoreCase);
                        List<RuleSet> assignments = new List<RuleSet>();
                        assignments.Add(rule);
                        subCollection.Add(key, assignments);
                        statementsCollection.Add(currentBodyRule, subCollection);
                    }
                }
            }
            else if (string.Equals("general_element_part", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // A read removes the whole list for its name. As a result, only assignments made
                // after the last read of a variable remain to be reported, and a read that comes
                // before an assignment in the walk does not clear it.
                if (!processRules.Contains(rule))
                {
                    processRules.Add(rule);
                    // The node's full text is the key, so it must equal the target text recorded
                    // by GetVariableName, apart from case.
                    string key = VECodeRuleHelper.GetContent(rule, contents, true);
                    // A read is matched against every enclosing body, so a read inside a nested
                    // body also clears an assignment recorded in an outer one.
                    RuleSet bodyRule = VERuleHelper.FindFirstParentBodyRule(rule);
                    Dictionary<string, List<RuleSet>> subCollection = null;
                    while (bodyRule != null)
                    {
                        if (statementsCollection.TryGetValue(bodyRule, out subCollection))
                        {
                            if (!string.IsNullOrEmpty(key) && subCollection.ContainsKey(key))
                            {
                                subCollection.Remove(key);
                            }
                        }
                        RuleSet outerBodyRule = VERuleHelper.FindFirstParentBodyRule(bodyRule);
                        // The loop stops when there is no outer body, or when
                        // FindFirstParentBodyRule returns the node it was given, which would
                        // otherwise repeat forever.
                        bodyRule = outerBodyRule == bodyRule ? null : outerBodyRule;
                    }
                }
            }

            foreach (RuleSet child in rule.Children)
            {
                this.FindDeadStoresInternal(contents, child, statementsCollection, currentBodyRule, processRules);
            }
        }

        /// <summary>
        /// Returns the first child's text when that child is a general_element_part, and null
        /// otherwise. It marks that child as processed so the later walk into it is not taken for a
        /// read.
        /// </summary>
        private string GetVariableName(RuleSet rule, string contents, HashSet<RuleSet> processRules)
        {
            string result = null;
            if (rule.Children.Count == 0)
            {
                return null;
            }

            if (!string.Equals("general_element_part", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            if (!processRules.Contains(rule.Children[0]))
            {
                processRules.Add(rule.Children[0]);
            }
            result = VECodeRuleHelper.GetContent(rule.Children[0], contents, true);
            return result;
        }
        #endregion
    }
}
