using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Rule that flags statements placed after a jump statement in the same block, where they can
    /// never run. Findings become links from the containing object to this rule's item.
    /// </summary>
    public class VEPBRule39 : VECodeRule
    {
        /// <summary>
        ///  Get description of rule
        /// </summary>
        public override string Description
        {
            get { return "Jump statements should not be followed by dead code"; }
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public VEPBRule39() : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.PowerBuilder, true, new VEMatchType(), true, null)
        {
            // TechDebt is set only by the parameterless constructor. The parameterized constructor
            // leaves it at the base value.
            TechDebt = 1;
        }

        /// <summary>
        /// initializes a new instance of the <see cref="VERuleBase" /> class.
        /// </summary>
        /// <param name="cateotry">The rule categorie.</param>
        /// <param name="impactLevel">The impact level of rule.</param>
        /// <param name="veLanguage">ve Language Pb or Dotnet</param>
        /// <param name="active">True if the rule is active.</param>
        /// <param name="matchType">The match type for Regex</param>
        /// <param name="isIgnoreCase">if set to <c>true</c> [is ignore case].</param>
        /// <param name="regexPatterns"> This defines the regex patterns.</param>
        /// <exception cref="System.ArgumentNullException">regexPatterns</exception>
        public VEPBRule39(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = new VEMatchType(), bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Gets the documentation: Non compliant code.
        /// </summary>
        /// <returns> List of example.</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> list = base.Doc_GetNonCompliantCode();

            // These strings are HTML fragments for documentation output. The red span marks the
            // offending line, so keep the markup intact when editing them.
            list.Add("function string TestFunctionCall (string name)\r\n\r\ninteger A = 1, B = 1\r\nDO WHILE A <= 15\r\n      EXIT; <span style=\"color:#FF0000\";><b>//Non compliant code (Containing dead code, statement below EXIT will never get execute)</b></span>\r\n      A = (A + 1) * B\r\nLOOP\r\n\r\nmessagebox('Success','test finished ')\r\n\r\nreturn name\r\n\r\nend function");
            list.Add("function string rule32InValidTest (string name)\r\n\r\nreturn name; <span style=\"color:#FF0000\";><b>//Non compliant code (Containing dead code, statement below RETURN will never get execute)</b></span>\r\n\r\n@count = 1 \r\n\r\nend function");

            return list;
        }

        /// <summary>
        /// Gets the documentation: Compliant code.
        /// </summary>
        /// <returns> List of example.</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> list = base.Doc_GetCompliantCode();

            list.Add("function string TestFunctionCall (string name)\r\n\r\ninteger A = 1, B = 1\r\nDO WHILE A <= 15\r\n      A = (A + 1) * B\r\nLOOP\r\n\r\nmessagebox('Success','test finished ')\r\n\r\nreturn name\r\n\r\nend function");
            list.Add("function string rule32InValidTest (string name)\r\n\r\nreturn name; \r\n\r\nend function");

            return list;
        }

        /// <summary>
        /// Processes data to find non compliant source code, if there are rule violations then findings are updated in data.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            // The 'as' cast gives null for any other data type.
            // FindJumpStatementsFollowedByDeadcode relies on IsNullOrDataWindow to stop on that
            // null before anything is dereferenced.
            FindJumpStatementsFollowedByDeadcode(data as VEPBRuleData);
        }
        /// <summary>
        /// Finds the jump statements followed by deadcode.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindJumpStatementsFollowedByDeadcode(VEPBRuleData data)
        {
            // Null data and DataWindow sources are not checked by this rule.
            if (data.IsNullOrDataWindow())
            {
                return;
            }

            // An empty tree has no statements to inspect.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            // Component data must exist before the link pass, because that pass reads
            // ContainerFinder and ComponentLinks from it.
            if (data.ComponentData == null)
            {
                data.SetComponentData();
            }

            List<SearchMatch> failResults = new List<SearchMatch>();
            // The tree walk only collects matches. Links are built afterwards, in a separate pass,
            // from the collected list.
            FindJumpStatementsFollowedByDeadcodeInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);
            FindJumpStatementsFollowedByDeadcodeInternal(data, failResults);
        }
        /// <summary>
        /// Finds JumpStatements Followed By Deadcode Internal.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="failResults">The fail results.</param>
        private void FindJumpStatementsFollowedByDeadcodeInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {

            // With no findings there is nothing to link, so the global data and system-type
            // lookups are skipped.
            if (failResults.Count == 0)
            {
                return;
            }
            IParserData globalData = data.GlobalData;
            if (globalData is null)
            {
                return;
            }

            // If the rule has no item of its own, the built-in powerobject type is the link
            // destination. The indexer lookup throws if that key is absent.
            if (base.RuleItem is not VEParserItemBase ruleItem)
            {
                ruleItem = (VEParserItemBase)data.PBSystemTypes["powerobject"];
            }

            if (ruleItem is not null)
            {
                VEParserItemBase selfItem = ruleItem;
                foreach (SearchMatch failResult in failResults)
                {
                    // A finding belongs to the innermost container that holds its location. When
                    // none is found, it falls back to the current component, and it is dropped if
                    // that is also null.
                    VEParserItemBase parserItem = data.ComponentData.ContainerFinder.GetContainerItem(failResult);
                    if (parserItem == null)
                    {
                        parserItem = data.ComponentData.CurrentComponentItem;
                        if (parserItem == null)
                        {
                            continue;
                        }
                    }

                    // The link name is the container name plus the rule id. Two findings in the
                    // same container therefore get links with the same name.
                    string name = parserItem.Name + "_" + VERuleID;
                    if (selfItem != null && VEPowerBuilderLink.New(data.SourceCodeExtractedId, parserItem, name) is VEPowerBuilderLink link)
                    {
                        failResult.CopyLocationInfoTo(link);
                        link.Destination = selfItem;
                        link.TypeOfLink = VELinkType.CodeRule;

                        data.ComponentData.ComponentLinks.Add(link);
                    }
                }
            }
        }
        /// <summary>
        /// Finds the jump statements followed by deadcode internal.
        /// </summary>
        /// <param name="contents">The contents.</param>
        /// <param name="rule">The rule.</param>
        private void FindJumpStatementsFollowedByDeadcodeInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (rule.IsContainerBodyRule() && rule.Children.Count > 0)
            {
                // If/else and switch blocks are split into branches, and each branch is checked on
                // its own. A jump at the end of one branch does not make the next branch dead.
                if (rule.RuleId == Power_Builder_ParserParser.RULE_if_else_selection_statement || rule.RuleId == VEPowerBuilderParser.RULE_switch_statement)
                {
                    VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                    List<RuleSet> ifElseStatements = new List<RuleSet>();
                    Dictionary<int, List<RuleSet>> caseStatements = new Dictionary<int, List<RuleSet>>();
                    List<RuleSet> caseElseStatements = new List<RuleSet>();
                    // FillStatementsForIfCondition fills the three lists. Case statements are
                    // grouped per case key, so each case body is checked independently.
                    rule.FillStatementsForIfCondition(ref ifElseStatements, ref caseStatements, ref caseElseStatements);

                    // Branch lists are examined only when branch, case or case-else statements were found.
                    // Otherwise this node adds no finding itself, although its children are still
                    // visited below.
                    if ((ifElseStatements.Count > 0) || (caseStatements.Count > 0) || (caseElseStatements.Count > 0))
                    {
                        if (ifElseStatements.Count > 0)
                        {
                            // One location object is shared by all branch checks of this node.
                            // IsValidJumpStatement overwrites it with the position of the jump it
                            // finds.
                            if (!IsValidJumpStatement(ifElseStatements, contents, locationInfo))
                            {
                                failResults.Add(new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId));
                            }
                        }

                        if (caseStatements.Count > 0)
                        {
                            foreach (List<RuleSet> rules in caseStatements.Values)
                            {
                                if (!IsValidJumpStatement(rules, contents, locationInfo))
                                {
                                    failResults.Add(new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId));
                                }
                            }
                        }

                        if ((caseElseStatements.Count > 0) && !IsValidJumpStatement(caseElseStatements, contents, locationInfo))
                        {
                            failResults.Add(new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId));
                        }
                        
                    }
                }
                else
                {
                    // For other container bodies only direct statement children count, so nested
                    // blocks are judged on their own when the recursion reaches them.
                    List<RuleSet> statements = rule.Children.Where(c => c.RuleId == VEPowerBuilderParser.RULE_statement).ToList();
                    VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                    // Where is never null, so in practice this check only tests whether the
                    // statements are valid.
                    if ((statements != null) && !IsValidJumpStatement(statements, contents, locationInfo))
                    {
                        failResults.Add(new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId));
                    }
                }  
            }

            // Every node is visited, including nodes already inspected above, so nested blocks are
            // checked at every depth.
            foreach (RuleSet child in rule.Children)
            {
                FindJumpStatementsFollowedByDeadcodeInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Determines whether no statement follows a jump statement in the specified statements.
        /// </summary>
        /// <param name="statements">The statements.</param>
        /// <returns>
        ///   <c>true</c> if no dead code follows a jump statement; otherwise, <c>false</c>.
        /// </returns>
        private bool IsValidJumpStatement(List<RuleSet> statements, string contents, VELocationInfo locationInfo)
        {
            // Returns true when no non-empty statement follows a jump. For example, [jump, x]
            // gives false and [x, jump] gives true. An empty list is valid.
            bool isValid = true;
            bool isExitFound = false;
            if (statements.Count == 0)
            {
                return isValid;
            }
            for (int i = 0; i < statements.Count; i++)
            {
                RuleSet statement = statements[i];
                // Statements without children are skipped. They neither trigger the jump flag nor
                // count as dead code after a jump.
                if (statement.Children.Count == 0)
                {
                    continue;
                }
                // Any non-empty statement after a flagged jump is dead code. The first one found
                // ends the scan.
                if (isExitFound)
                {
                    isValid = false;
                    break;
                }
                // Only the first child of a statement decides whether it is a jump; rule ids 132,
                // 66 and 35 are treated as jumps.
                if (statement.Children[0].RuleId == 132 
                    || statement.Children[0].RuleId == 66
                    || statement.Children[0].RuleId == 35)
                {
                    isExitFound = true;
                    if (i + 1 < statements.Count) //If last statement is not reached, check for jump statements within statement handler block
                    {
                        RuleSet nextStatement = statements[i + 1];
                        // A statement handler block directly after the jump is not dead code, so
                        // the flag is cleared.
                        if (nextStatement.Children.Count > 0 && nextStatement.Children[0].RuleId == VEPowerBuilderParser.RULE_statement_handler_block)
                        {
                            isExitFound = false;
                        }
                    }
                    if (isExitFound)
                    {
                        // The jump's position replaces the block location, so the finding points
                        // at the jump rather than at the whole block.
                        statement.Children[0].CopyLocationInfoTo(locationInfo);
                    }
                }
            }
            return isValid;
        }
    }
}
