/*
 * Reports PowerBuilder assignments whose target is a variable declared as BOOLEAN in the same
 * container. A depth-first walk of the syntax tree does three things as it goes. It remembers the
 * nearest enclosing container recognised by VERuleHelper.IsValidPowerBuilderContainer, records the
 * names of BOOLEAN field and local variables under that container in a shared dictionary, and
 * checks each assignment statement against the names stored for its body. Matches are gathered
 * into a list, and a second pass turns each one into a link from its containing item to the rule
 * item. Because names are recorded during the same walk, a declaration is known only to
 * assignments visited after it.
 */
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPBRule61 : VECodeRule
    {
        public override string Description =>
                    "Boolean literals should not be redundant";        

        /// <summary>
        /// Default setup: an active major maintainability rule for PowerBuilder that costs one unit
        /// of technical debt.
        /// </summary>
        public VEPBRule61() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.PowerBuilder, true)
            
        {
            
            TechDebt = 1;
        }

        public VEPBRule61(VERuleType cateotry,
                                VERuleImpactLevel impactLevel,
                                VELanguage veLanguage,
                                bool active,
                                VEMatchType matchType = VEMatchType.Text,
                                bool isIgnoreCase = true,
                                List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        public override List<string> Doc_GetNonCompliantCode()
        {

            // Appends a sample with two flagged comparisons against True and False and one Not
            // test left unmarked.
            List<string> lst = base.Doc_GetNonCompliantCode();

            lst.Add(
            "function string TestFunctionCall (BOOLEAN isValid)\r\n" + "\r\n" +
            "BOOLEAN flag = true;\r\n\r\n" +
            "if flag = False then <span style=\"color:#FF0000\";><b>//Non compliant code</b></span>\r\n" +
            "\tmessagebox('is false')\r\n" +
            "end if\r\n" +
            "\r\n" +
            "if isValid = True then <span style=\"color:#FF0000\";><b>//Non compliant code</b></span>\r\n" +
            "\tmessagebox('is true')\r\n" +
            "end if\r\n" +
            "\r\n" +
            "if Not isValid then\r\n" +
            "\tmessagebox('not')\r\n" +
            "end if\r\n" +
            "\r\n" +
            "return \"\r\n" +
            "\r\n" +
            "end function");
            return lst;

        }

        public override List<string> Doc_GetCompliantCode()
        {
            // The compliant sample rewrites those comparisons as Not flag and plain isValid.
            List<string> lst = base.Doc_GetCompliantCode();

            lst.Add(
            "function string TestFunctionCall (BOOLEAN isValid)\r\n" + "\r\n" +
            "BOOLEAN flag = true;\r\n\r\n" +
            "if Not flag then <span style=\"color:#008000;\";><b>//Compliant code</b></span>\r\n" +
            "\tmessagebox('is false')\r\n" +
            "end if\r\n" +
            "\r\n" +
            "if isValid then <span style=\"color:#008000;\";><b>//Compliant code</b></span>\r\n" +
            "\tmessagebox('is true')\r\n" +
            "end if\r\n" +
            "\r\n" +
            "if Not isValid then\r\n" +
            "\tmessagebox('not')\r\n" +
            "end if\r\n" +
            "\r\n" +
            "return \"\r\n" +
            "\r\n" +
            "end function");

            return lst;

        }

        public override void Process(VERuleData data)
        {
            // Input that is not VEPBRuleData becomes null after the cast and is passed on as null.
            FindRedundantBooleanLiteralsFromExpressions(data as VEPBRuleData);
        }
        private void FindRedundantBooleanLiteralsFromExpressions(VEPBRuleData data)
        {
            // Nothing is checked for null data, data reported as a DataWindow, or an empty tree
            // root.
            if (VERulesExtensions.IsNullOrDataWindow(data)) return;
            if (data.ASTBuilder.Root.Children.Count == 0) return;
            // Created here because the link pass reads ComponentData.
            if (data.ComponentData == null) data.SetComponentData();

            List<SearchMatch> failResults = new List<SearchMatch>();
            // No container is known at the root, so declarations met before any container is
            // entered are not recorded.
            RuleSet currentBodyRule = null;
            // Maps each container node to the BOOLEAN variable names declared under it; the same
            // dictionary instance is shared across the whole walk.
            var variablesCollection = new Dictionary<RuleSet, HashSet<string>>();

            FindRedundantBooleanLiteralsFromExpressionsInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId, currentBodyRule, variablesCollection);
            // Runs after the walk so that all matches are collected first; it returns at once if
            // there are none or GlobalData is null.
            FindRedundantBooleanLiteralsFromExpressionsInternal(data, failResults);
        }
        private void FindRedundantBooleanLiteralsFromExpressionsInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            if (failResults.Count == 0) return;

            if (data.GlobalData == null) return;

            // Falls back to the powerobject system type when the rule has no item of its own.
            VEParserItemBase ruleItem = base.RuleItem ?? data.PBSystemTypes["powerobject"];

            foreach (SearchMatch failResult in failResults)
            {
                // Uses the match's containing item, else the current component item, and skips the
                // match when both are null.
                VEParserItemBase parserItem = data.ComponentData.ContainerFinder.GetContainerItem(failResult);

                if (parserItem == null)
                {
                    parserItem = data.ComponentData.CurrentComponentItem;
                    if (parserItem == null) continue;
                }

                // The link name is the item name, an underscore and the rule ID.
                string uniqueETchName = parserItem.Name + "_" + base.VERuleID;
                if (ruleItem != null)
                {
                    VEPowerBuilderLink link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, parserItem, uniqueETchName) as VEPowerBuilderLink;
                    failResult.CopyLocationInfoTo(link);
                    link.Destination = ruleItem;
                    link.TypeOfLink = (VELinkType)80001;
                    data.ComponentData.ComponentLinks.Add(link);
                }
            }
        }
        private void FindRedundantBooleanLiteralsFromExpressionsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId, RuleSet currentBodyRule, Dictionary<RuleSet, HashSet<string>> variablesCollection)
        {
            // Entering a container replaces the current body for this node and its descendants
            // only. The parameter is passed by value, so sibling subtrees keep the caller's body.
            if (VERuleHelper.IsValidPowerBuilderContainer(rule))
            {
                currentBodyRule = rule;
            }
            else if ((int)ParserRules.field_variable_declaration == rule.RuleId)
            {
                // Field declarations are read from their variable_type and variable_name children.
                // The declared type text must equal BOOLEAN ignoring case, so boolean and Boolean
                // both count.
                if (rule.Children.Count > 0)
                {
                    var typeRule = rule.Children.FirstOrDefault(c => c.RuleId == (int)ParserRules.variable_type);
                    if (typeRule != null)
                    {
                        var typeValue = VECodeRuleHelper.GetContent(typeRule, contents, true);
                        if (!string.IsNullOrEmpty(typeValue) && string.Equals(typeValue, "BOOLEAN", StringComparison.OrdinalIgnoreCase))
                        {
                            var nameRule = rule.Children.FirstOrDefault(c => c.RuleId == (int)ParserRules.variable_name);
                            if (nameRule != null)
                            {
                                var variableName = VECodeRuleHelper.GetContent(nameRule, contents, true);
                                if (!string.IsNullOrEmpty(variableName))
                                {
                                    // The name is stored under the container that is current at
                                    // this point in the walk.
                                    CheckVariablesCollection(variableName, currentBodyRule, variablesCollection);
                                }
                            }
                        }
                    }
                }
            }
            else if ((int)ParserRules.local_variable_declaration == rule.RuleId)
            {
                if (rule.Children.Count > 0)
                {
                    // Local declarations follow the same steps using their local_variable_type and
                    // local_variable_name children.
                    var typeRule = rule.Children.FirstOrDefault(c => c.RuleId == (int)ParserRules.local_variable_type);
                    if (typeRule != null)
                    {
                        var typeValue = VECodeRuleHelper.GetContent(typeRule, contents, true);
                        if (!string.IsNullOrEmpty(typeValue) && string.Equals(typeValue, "BOOLEAN", StringComparison.OrdinalIgnoreCase))
                        {
                            var nameRule = rule.Children.FirstOrDefault(c => c.RuleId == (int)ParserRules.local_variable_name);
                            if (nameRule != null)
                            {
                                var variableName = VECodeRuleHelper.GetContent(nameRule, contents, true);
                                if (!string.IsNullOrEmpty(variableName))
                                {
                                    CheckVariablesCollection(variableName, currentBodyRule, variablesCollection);
                                }
                            }
                        }
                    }
                }
            }
            else if ((int)ParserRules.assignment_statement == rule.RuleId)
            {
                // An assignment qualifies only when it has exactly two children and its right-hand
                // side validates as value_expr; the text of its left child is taken as the
                // variable name.
                if (rule.Children.Count == 2 && VERuleHelper.ValidateExpression(rule.Children[1], (int)ParserRules.value_expr))
                {
                    var variableName = VECodeRuleHelper.GetContent(rule.Children[0], contents, true);
                    if (!string.IsNullOrEmpty(variableName))
                    {
                        // The body is found by walking up from the assignment. The lookup succeeds
                        // only when that node is the same dictionary key under which the
                        // declarations were stored.
                        RuleSet bodyRule = rule.FindFirstParentPowerBuilderBodyRule();
                        // Example: after boolean flag is declared in a function body, a later
                        // assignment to FLAG in that body matches, because the stored set ignores
                        // case.
                        if (bodyRule != null && variablesCollection.TryGetValue(bodyRule, out var hashset) && hashset.Contains(variableName))
                        {
                            failResults.Add(new SearchMatch(base.VERuleID,
                                                            rule.SetLinkLocationInfo(),
                                                            sourceCodeExtractedId,
                                                            FindMatch.Items));
                        }
                    }
                }
            }

            foreach (var child in rule.Children)
            {
                // Each node is handled before its children, so a declaration earlier in the tree
                // is recorded before later assignments are reached.
                FindRedundantBooleanLiteralsFromExpressionsInternal(contents, child, failResults, sourceCodeExtractedId, currentBodyRule, variablesCollection);
            }
        }
        /// <summary>
        /// Adds a name to the set for the given container and creates a case-insensitive set on
        /// first use; adding a duplicate name leaves the set unchanged.
        /// </summary>
        private void CheckVariablesCollection(string variableName, RuleSet currentBodyRule, Dictionary<RuleSet, HashSet<string>> variablesCollection)
        {
            // Nothing is recorded when there is no current container or the name is empty.
            if (currentBodyRule != null && !string.IsNullOrEmpty(variableName))
            {
                if (variablesCollection.TryGetValue(currentBodyRule, out var hashset))
                {
                    if (!hashset.Contains(variableName))
                    {
                        hashset.Add(variableName);
                    }
                }
                else
                {
                    hashset = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    hashset.Add(variableName);
                    variablesCollection.Add(currentBodyRule, hashset);
                }
            }
        }
    }
}
