/*
 * Reports PowerBuilder functions whose statement list does not end in a RETURN. Process catches
 * and logs any exception, then a recursive walk picks out function nodes (RuleId 79 with a 39
 * child that holds a 40 child), takes the node's direct children with RuleId 146 as its
 * statements, and asks IsValidFunction whether they end correctly. Each failing function becomes a
 * SearchMatch at the function node's location, and these matches are then turned into code-rule
 * links on the component data. IsValidFunction calls itself to check the branches of a final if
 * and the bodies of a final loop.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using ParserV2 = Talmerex.VisualExpert.ParserV2; 
using Talmerex.VisualExpert.VERuleEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// VEPB_Rule_32 Class
    /// </summary>
    public class VEPBRule32 : VECodeRule
    {
        #region Properties

        public override string Description
        {
            // Text shown for this rule; IsValidFunction decides what counts as ending with a
            // RETURN.
            get { return "Functions should end with RETURN statements"; }
        }

        #endregion

        /// <summary>
        /// Constructor of VEPBRule32 Class
        /// </summary>
        public VEPBRule32()
            : this(VERuleType.Bug, VERuleImpactLevel.Low, VELanguage.PowerBuilder, true)
        {
            // Runs after the chained constructor, so the default-constructed rule carries a
            // technical debt of 1 on top of the base settings.
            TechDebt = 1;
        }
        /// <summary>
        /// Constructor of VEPBRule32
        /// </summary>
        /// <param name="cateotry">The category of this rule</param>
        /// <param name="impactLevel">The impact level of this rule</param>
        /// <param name="veLanguage">Related the language</param>
        /// <param name="active">Related the active state of this rule</param>
        /// <param name="matchType"></param>
        /// <param name="isIgnoreCase"></param>
        /// <param name="regexPatterns"></param>
        public VEPBRule32(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// This rule Code examples of Non Compliant Code, returns a list of code which Not follow this rule
        /// </summary>
        /// <returns></returns>
        public override List<String> Doc_GetNonCompliantCode()
        {
            // Starts from the base list and appends one sample with a statement after the return;
            // the span markup is part of the string.
            List<String> ls = base.Doc_GetNonCompliantCode();
            //add your none compliant code below
            ls.Add("function string TestFunctionCall1 (string cnt)\r\n\r\nreturn cnt;\r\n\r\ncnt = 1  <span style=\"color:#FF0000\";><b>//Non compliant code (As function is having some statements after return statement)</b></span>\r\n\r\nend function");
            return ls;
        }

        /// <summary>
        /// This rule Code examples of Compliant Code, returns a list of code which follow this rule
        /// </summary>
        /// <returns></returns>
        public override List<String> Doc_GetCompliantCode()
        {
            List<String> ls = base.Doc_GetCompliantCode();
            //add your Compliant code below
            ls.Add("function string TestFunctionCall1 (string cnt)\r\n\r\nreturn cnt;  <span style=\"color:#008000;\";><b>//Compliant code</b></span>\r\n\r\nend function");
            // Sample where the last statement is an if with elseif and else branches that each end
            // in a return, which IsValidFunction accepts.
            ls.Add("function int TestFunctionCall2()\r\n\r\nint @count = 1 \r\n\r\nif aa_value1 < aa_value2 then\r\n\treturn @count   <span style=\"color:#008000;\";><b>//Compliant code</b></span>\r\nelseif aa_value1 = aa_value2 then\r\n\treturn @count   <span style=\"color:#008000;\";><b>//Compliant code</b></span>\r\nelse\r\n\treturn @count   <span style=\"color:#008000;\";><b>//Compliant code</b></span>\r\nend if\r\n\r\nend function");
            return ls;
        }

        /// <summary>
        /// Processs the specified rule data.
        /// </summary>
        /// <param name="data">The rule data.</param>
        public override void Process(VERuleData data)
        {
            // Any exception from the walk or from link creation is written by VETraceHelper and
            // not rethrown; links already added when it is thrown stay in ComponentLinks.
            try
            {
                FindFunctionWithoutReturnStatement(data as VEPBRuleData);
            }
            catch (Exception ex)
            {
              VETraceHelper.WriteException(ex);
            }
        }

        private void FindFunctionWithoutReturnStatement(VEPBRuleData data)
        {
            // Nothing is reported when IsNullOrDataWindow is true or the tree root has no
            // children.
            if (data.IsNullOrDataWindow() == true
                || !(data.ASTBuilder.Root.Children.Count > 0)
                )
                return;

            // Created lazily because the link step reads ComponentData's ContainerFinder and
            // ComponentLinks.
            if (data.ComponentData == null)
            {
                data.SetComponentData();
            }

            var failResults = new List<SearchMatch>();

            // The walk fills failResults first, and the link step then reads it.
            FindFunctionWithoutReturnStatementInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);

            this.FindFunctionWithoutReturnStatementInternal(data, failResults);
        }

        /// <summary>
        /// Builds one link per failing function; it returns without doing anything when there are
        /// no matches or GlobalData is null.
        /// </summary>
        private void FindFunctionWithoutReturnStatementInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            if (failResults.Count == 0)
            {
                return;
            }
            if (data.GlobalData == null)
            {
                return;
            }

            var globalData = data.GlobalData;

            // The destination is RuleItem, or the "powerobject" entry of PBSystemTypes when
            // RuleItem is null.
            VEParserItemBase destParserItemBase = this.RuleItem;
            if (destParserItemBase == null)
            {
                destParserItemBase = data.PBSystemTypes["powerobject"];
            }

            var componentParserItem = destParserItemBase;

            foreach (SearchMatch res in failResults)
            {
                // Finds the item holding the match, falls back to the current component item, and
                // skips the match when neither exists.
                VEParserItemBase containerItem = ((VECodeRuleContainerFinder)data.ComponentData.ContainerFinder).GetContainerItem(res);
                if (containerItem == null)
                {
                    containerItem = data.ComponentData.CurrentComponentItem;
                    if (containerItem == null)
                    {
                        continue;
                    }
                }

                // The link is named after the container plus "_" and the rule ID, and takes the
                // match's location.
                string linkName = containerItem.Name + "_" + VERuleID;
                ParserV2.Model.VEPowerBuilderLink l;
                if (componentParserItem != null)
                {
                    l = ParserV2.Model.VEPowerBuilderLink.New(data.SourceCodeExtractedId, containerItem, linkName) as ParserV2.Model.VEPowerBuilderLink;
                    res.CopyLocationInfoTo(l);
                    l.Destination = componentParserItem;
                    l.TypeOfLink = VELinkType.CodeRule;

                    data.ComponentData.ComponentLinks.Add(l);
                }

            }
        }

        private void FindFunctionWithoutReturnStatementInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // A function is checked only when it has a 39 child that itself holds a 40 child;
            // otherwise it is neither checked nor reported.
            if (79 == rule.RuleId)
            {
                if (rule.Children.Count > 0)
                {
                    var functionBodyRule = rule.Children.FirstOrDefault(c => c.RuleId == 39);
                    if (functionBodyRule != null && functionBodyRule.Children.Count > 0)
                    {
                        var functionInternalRule = functionBodyRule.Children.FirstOrDefault(c => c.RuleId == 40);
                        if (functionInternalRule != null)
                        {
                            VELocationInfo funcInfo = rule.SetLinkLocationInfo();
                            // Statements are the function node's own direct children with RuleId
                            // 146, taken in order.
                            List<RuleSet> statements = rule.Children.Where(c => 146 == c.RuleId).ToList();

                            if (!IsValidFunction(statements))
                            {
                                failResults.Add(new SearchMatch(base.VERuleID, funcInfo, sourceCodeExtractedId));
                            }
                        }
                    }

                }
            }

            // Recursion continues below a function node as well, so nested 79 nodes are checked
            // too.
            foreach (RuleSet childRule in rule.Children)
            {
                FindFunctionWithoutReturnStatementInternal(contents, childRule, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Decides whether a statement list ends correctly. It returns false for a null or empty
        /// list and is called again on the branches of a final if and on the bodies of a final
        /// loop.
        /// </summary>
        private bool IsValidFunction(List<RuleSet> statements)
        {
            bool isValidFunc = false;
            if (statements == null || statements.Count == 0)
                return isValidFunc;
            bool foundReturn = false;
            int lastStatementIndex = statements.Count - 1;
            int foundReturnIndex = -1;

            RuleSet returnRule = null;
            // Scans from the end for the last statement that has exactly one child with RuleId
            // 132; statements with more than one child are passed over.
            for (int i = lastStatementIndex; i >= 0; i--)
            {
                RuleSet stmt = statements[i];
                if (stmt.Children.Count == 1)
                {
                    if (132 == stmt.Children[0].RuleId)
                    {
                        isValidFunc = true;
                        foundReturn = true;
                        foundReturnIndex = i;
                        break;
                    }
                }
            }

            if (foundReturn)
            {
                // Example with three statements: a return at index 1 is followed only by index 2,
                // the last one, so the list stays valid only when that statement's first child has
                // RuleId 113. A return at index 0 is followed by more than one statement and
                // always fails here.
                var index = foundReturnIndex + 1;
                if (index <= lastStatementIndex)
                {
                    foundReturn = false;
                    isValidFunc = false; // return found but followed by some code
                    RuleSet stmt = statements[index];
                    if (stmt.Children.Count > 0)
                    {
                        if (113 == stmt.Children[0].RuleId && index == lastStatementIndex)
                        {
                            foundReturn = true; // label is valid only
                            isValidFunc = true; // valid function
                        }
                    }
                }
            }

            // Reached when no return was found or code follows it; the decision then rests on the
            // first child of the last statement alone.
            if (foundReturn == false)
            {
                returnRule = statements[lastStatementIndex];
                if (returnRule.Children.Count > 0)
                {
                    returnRule = returnRule.Children[0];

                    // An if is accepted only when it has at least one elseif or else part and
                    // every non-empty branch list passes IsValidFunction; an if with only its main
                    // branch is not accepted.
                    if (106 == returnRule.RuleId || 127 == returnRule.RuleId) // IfStatement
                    {
                        bool isValid = true;
                        List<RuleSet> mainStatements = new List<RuleSet>();
                        Dictionary<int, List<RuleSet>> elseIfStatements = new Dictionary<int, List<RuleSet>>();
                        List<RuleSet> elseStatements = new List<RuleSet>();
                        // The three lists are passed by ref and are checked below once the helper
                        // returns.
                        VERuleHelper.FillStatementsForIfCondition(returnRule, ref mainStatements, ref elseIfStatements, ref elseStatements);

                        if (elseIfStatements.Count > 0 || elseStatements.Count > 0)
                        {
                            if (mainStatements.Count > 0)
                            {
                                if (!IsValidFunction(mainStatements))
                                    isValid = false;
                            }

                            if (elseIfStatements.Count > 0)
                            {
                                foreach (var ifStmts in elseIfStatements.Values)
                                {
                                    // An empty else-if list fails here, because IsValidFunction
                                    // returns false on an empty list.
                                    if (!IsValidFunction(ifStmts))
                                        isValid = false;
                                }
                            }

                            if (elseStatements.Count > 0)
                            {
                                if (!IsValidFunction(elseStatements))
                                    isValid = false;
                            }

                            if (isValid)
                                return true;
                        }
                    }
                    else if (26 == returnRule.RuleId) // DoWhileLoop
                    {
                        // Each child with RuleId 24 must have a 146 statement list that passes
                        // IsValidFunction. An empty list fails, and the first failure stops the
                        // loop.
                        List<RuleSet> stmts = returnRule.Children.Where(c => 24 == c.RuleId).ToList();

                        if (stmts != null && stmts.Count > 0)
                        {
                            bool isValid = true;
                            foreach (RuleSet stmt in stmts)
                            {
                                List<RuleSet> body = stmt.Children.Where(c => 146 == c.RuleId).ToList();
                                if (body != null)
                                {
                                    if (!IsValidFunction(body))
                                    {
                                        isValid = false;
                                        break;
                                    }
                                }
                            }

                            if (isValid)
                                return true;
                        }
                    }
                }
            }

            // After the last-statement branch this is always false, since isValidFunc was either
            // never set or was reset when code followed the return; it is true only when the
            // return or the return-plus-label case passed.
            return isValidFunc;
        }
    }
}
