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
    /// Rule that flags DO, FOR and rule-72 loops whose body leaves the loop on its first pass.
    /// Findings are linked to the containing object.
    /// </summary>
    public class VEPBRule40 : VECodeRule
    {
        /// <summary>
        ///  Get description of rule
        /// </summary>
        public override string Description
        {
            get { return "Loops with at most one iteration should be refactored"; }
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public VEPBRule40() : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.PowerBuilder, true, new VEMatchType(), true, null)
        {
            // TechDebt is set only by the parameterless constructor.
            TechDebt = 2;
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
        public VEPBRule40(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = new VEMatchType(), bool isIgnoreCase = true, List<string> regexPatterns = null)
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

            list.Add("function integer TestFunctionCall (integer cnt)\r\n\r\ninteger A = 1, B = cnt\r\n\r\nDO WHILE A <= 15 <span style=\"color:#FF0000\";><b>//Non compliant code (Only one iteration will take place because of EXIT)</b></span>\r\n      A = (A + 1) * B;\r\n      EXIT;\r\nLOOP\r\n\r\nreturn A\r\n\r\nend function");

            return list;
        }

        /// <summary>
        /// Gets the documentation: Compliant code.
        /// </summary>
        /// <returns> List of example.</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> list = base.Doc_GetCompliantCode();

            // The EXIT inside IF keeps this example compliant, because the loop can continue when
            // the condition fails.
            list.Add("function integer TestFunctionCall (integer cnt)\r\n\r\ninteger A = 1, B = cnt\r\n\r\nDO WHILE A <= 15 <span style=\"color:#008000;\";><b>//Compliant code</b></span>\r\n      A = (A + 1) * B;\r\n         IF counter > 10 THEN\r\n\t\t    EXIT;\r\n\t    ELSE\r\n\t\t    A = B;\r\n\t    END IF;\r\nLOOP\r\n\r\nreturn A\r\n\r\nend function");
            list.Add("function void TestFunctionCall ()\r\ndo while IsValid (lpo_parent) <span style=\"color:#008000;\";><b>//Compliant code</b></span>\r\n\tif lpo_parent.TypeOf() <> window! then\r\n\t\tlpo_parent = lpo_parent.GetParent()\r\n\telse\r\n\t\texit\r\n\tend if\r\nloop\r\nend function");

            return list;
        }

        /// <summary>
        /// Processes data to find non compliant source code, if there are rule violations then findings are updated in data.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            // The cast gives null for other data types. FindLooWithOneIteration stops on null
            // through IsNullOrDataWindow.
            FindLooWithOneIteration(data as VEPBRuleData);
        }
        /// <summary>
        /// Finds the loo with one iteration.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindLooWithOneIteration(VEPBRuleData data)
        {
            if (data.IsNullOrDataWindow())
            {
                return;
            }

            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            if (data.ComponentData == null)
            {
                data.SetComponentData();
            }

            List<SearchMatch> failResults = new List<SearchMatch>();
            // Loops are collected in a first pass. Links are made from the list afterwards.
            FindLooWithOneIterationInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);
            FindLooWithOneIterationInternal(data, failResults);
        }
        /// <summary>
        /// Finds the loo with one iteration internal.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="failResults">The fail results.</param>
        private void FindLooWithOneIterationInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {

            if (failResults.Count == 0)
            {
                return;
            }
            IParserData globalData = data.GlobalData;
            if (globalData is null)
            {
                return;
            }

            if (base.RuleItem is not VEParserItemBase ruleItem)
            {
                // Without a rule item, the powerobject system type is the link destination. The
                // indexer throws if that key is absent.
                ruleItem = (VEParserItemBase)data.PBSystemTypes["powerobject"];
            }

            if (ruleItem is not null)
            {
                VEParserItemBase selfItem = ruleItem;
                foreach (SearchMatch failResult in failResults)
                {
                    // A finding falls back to the current component when no container holds it,
                    // and it is skipped if both are null.
                    VEParserItemBase parserItem = data.ComponentData.ContainerFinder.GetContainerItem(failResult);
                    if (parserItem == null)
                    {
                        parserItem = data.ComponentData.CurrentComponentItem;
                        if (parserItem == null)
                        {
                            continue;
                        }
                    }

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
        /// Finds the loo with one iteration internal.
        /// </summary>
        /// <param name="contents">The contents.</param>
        /// <param name="rule">The rule.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted identifier.</param>
        private void FindLooWithOneIterationInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Loop kinds are rule ids for DO and FOR loops, plus rule id 72.
            if (rule.RuleId == VEPowerBuilderParser.RULE_do_loop_statement || rule.RuleId == VEPowerBuilderParser.RULE_for_loop_statement || rule.RuleId == 72)
            {
                if (rule.Children.Count > 0)
                {
                    // Only direct statement children form the loop body. Nested loops are judged
                    // on their own through the recursion below.
                    List<RuleSet> statements = rule.Children.Where(c => c.RuleId == VEPowerBuilderParser.RULE_statement).ToList();
                    if (statements != null)
                    {
                        bool isInValidStatement = InValidStatement(statements);
                        if (isInValidStatement)
                        {
                            VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                            failResults.Add(new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId));
                        }
                    }
                }

            }

            // Recursion continues into loop bodies, so a nested loop is flagged independently of
            // its outer loop.
            foreach (RuleSet child in rule.Children)
            {
                FindLooWithOneIterationInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
        /// <summary>
        /// Determines whether the loop statements leave the loop during its first iteration.
        /// </summary>
        /// <param name="statements">The statements of the loop body.</param>
        /// <returns><c>true</c> if the loop runs at most once; otherwise, <c>false</c>.</returns>
        private bool InValidStatement(List<RuleSet> statements)
        {
            // Returns true when a statement with first child 89, 66 or 132 comes before any
            // if-else containing rule id 35. An empty body returns false.
            bool isValid = false;
            if (statements.Count == 0)
            {
                return isValid;
            }
            bool ifStatementFound = false;
            for (int i = 0; i < statements.Count; i++)
            {
                RuleSet statement = statements[i];
                // Statements without children are ignored.
                if (statement.Children.Count == 0)
                {
                    continue;
                }
                if (statement.Children[0].RuleId == 89 ||
                    statement.Children[0].RuleId == 66 ||
                    statement.Children[0].RuleId == 132)
                {
                    // Once a qualifying if-else has been seen, later leaving statements no longer
                    // flag the loop.
                    if(!ifStatementFound)
                    {
                        isValid = true;
                        break;
                    }                   
                }
                // Only if-else blocks containing rule id 35 anywhere inside set this flag. A plain
                // if-else leaves it unset.
                if (statement.Children[0].RuleId == VEPowerBuilderParser.RULE_if_else_selection_statement && statement.Children[0].FindRuleById(35) != null)
                    {
                    ifStatementFound = true;
                    }
                }            
            return isValid;
        }
    }
}
