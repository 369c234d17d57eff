/*
 * Flags PowerBuilder CATCH blocks that hold no real statement and records each one as a code-rule
 * link on the component being analyzed. Process walks the parsed syntax tree depth-first and
 * collects a SearchMatch for each empty catch block it finds. It then turns each match into a
 * VEPowerBuilderLink that points from the enclosing script item to this rule's item. The Doc_
 * methods only supply sample code, with colored HTML markers, for the rule's documentation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// 2.7.1. Generic exceptions should not be ignored
    /// </summary>
    public class VEPBRule8 : VECodeRule
    {
        #region Constructors
        /// <summary>
        /// Defaults the rule to an active, low-impact PowerBuilder bug with a technical-debt value
        /// of 2.
        /// </summary>
        public VEPBRule8()
            : this(VERuleType.Bug, VERuleImpactLevel.Low, VELanguage.PowerBuilder, true)
        {
            TechDebt = 2;
        }

        public VEPBRule8(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        { }

        #endregion Constructors

        public override string Description
        {
            get
            {
                return "Generic exceptions should not be ignored";
            }
        }
        #region Methods

        /// <summary>
        /// Adds two HTML-annotated samples to the base list: a catch block holding only a return,
        /// and one whose only line is commented out.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> values = base.Doc_GetNonCompliantCode();

            values.Add(@"TRY
id = string (acos (ld_num1))
CATCH (runtimeerror er)   
   <span style=""color:#FF0000"";><b>//Non compliant code (catch block with only return statement)</b></span>
   Return id
FINALLY   
   // Add cleanup code here   
   id = ""id"" 
   Return """"
END TRY   ");

            values.Add(@"TRY
   ls_valor = string (acos (ld_num))
CATCH (runtimeerror er)   
   <span style=""color:#FF0000"";><b>//Non compliant code (catch block with no statements)</b></span>
   //MessageBox(""Runtime Error"", er.GetMessage()) //The code is commented
FINALLY
   // Add cleanup code here   
   ls_valor = ""ls_valor""
   Return """"
END TRY   ");

            return values;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> values = base.Doc_GetCompliantCode();
            values.Add(@"TRY
id = string (acos (ld_num1))
CATCH (runtimeerror er)   
   <span style=""color:#008000;"";><b>//Compliant code</b></span>
    MessageBox(""Runtime Error"", er.GetMessage())
    Return id
FINALLY   
   // Add cleanup code here   
   id = ""id"" 
   Return """"
END TRY   ");

            return values;
        }

        public override void Process(VERuleData data)
        {
            FindCatchBlockWithoutStatement(data as VEPBRuleData);
        }
        /// <summary>
        /// Skips DataWindow sources and empty trees. ComponentData is built before the walk because
        /// the link step reads its ContainerFinder, CurrentComponentItem and ComponentLinks. The
        /// tree walk must run before the link step, which only consumes the matches it filled in.
        /// </summary>
        private void FindCatchBlockWithoutStatement(VEPBRuleData data)
        {
            if (data.IsNullOrDataWindow())
                return;

            if (0 == data.ASTBuilder.Root.Children.Count)
                return;

            if (null == data.ComponentData)
                data.SetComponentData();

            List<SearchMatch> failResults = new List<SearchMatch>();

            FindCatchBlockWithoutStatementInternal(data, data.ASTBuilder.Root, failResults);
            FindCatchBlockWithoutStatementInternal(data, failResults);

        }

        /// <summary>
        /// Each match becomes a link keyed by the container's name plus the rule ID, for example
        /// item "of_calc" gives "of_calc_" followed by VERuleID. The destination is RuleItem, or
        /// the "powerobject" system type when RuleItem is null. No link is made if both are null.
        /// </summary>
        private void FindCatchBlockWithoutStatementInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            if (failResults.Count == 0)
                return;

            if (null == data.GlobalData)
                return;

            VEParserItemBase itemDest = RuleItem;
            if (null == itemDest)
                itemDest = data.PBSystemTypes["powerobject"] as VEParserItemBase;

            foreach (SearchMatch match in failResults)
            {
                // A match outside any resolvable container falls back to the current component
                // item, and is skipped if that is also null.
                VEParserItemBase item = data.ComponentData.ContainerFinder.GetContainerItem(match);
                if (item == null)
                {
                    item = data.ComponentData.CurrentComponentItem;
                    if (item == null)
                    {
                        continue;
                    }
                }

                string beginKey = item.Name + "_" + VERuleID;
                if (itemDest != null)
                {
                    VEPowerBuilderLink link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, item, beginKey) as VEPowerBuilderLink;
                    match.CopyLocationInfoTo(link);
                    link.Destination = itemDest;
                    link.TypeOfLink = VELinkType.CodeRule;
                    data.ComponentData.ComponentLinks.Add(link);
                }
            }
        }

        /// <summary>
        /// Recurses into every child, including the children of matched catch blocks, so nested TRY
        /// blocks inside a catch are checked as well. A catch node is reported only if its source
        /// text is non-empty.
        /// </summary>
        private void FindCatchBlockWithoutStatementInternal(VEPBRuleData data, RuleSet rule, List<SearchMatch> failResults)
        {
            if ((int)CatchCompound.CatchBlock == rule.RuleId)
            {
                VELocationInfo node = rule.SetLinkLocationInfo();
                if (!string.IsNullOrEmpty(node.GetContent(data.Contents, true))
                    && CheckCatchHasNOStatement(rule))
                {
                    failResults.Add(
                        new SearchMatch(
                                        VERuleID,
                                        node,
                                        data.SourceCodeExtractedId));
                }

            }

            foreach (var child in rule.Children)
            {
                FindCatchBlockWithoutStatementInternal(data, child, failResults);
            }
        }
        /// <summary>
        /// Counts the child Statement_ nodes that do real work. A statement counts if it has any
        /// number of children other than one, or if its single child is not a
        /// SupportKeyword.RuleName node. Other kinds of child node are ignored. For example, a
        /// catch whose only statement is a single RuleName node gives Count 0 and is flagged, while
        /// MessageBox plus Return gives Count 1 and is not. A catch node with no children at all
        /// returns false and is not flagged.
        /// </summary>
        bool CheckCatchHasNOStatement(RuleSet rule)
        {
            if (rule.Children.Count == 0)
                return false;

            int Count = 0;
            bool result= false;
            foreach (var child in rule.Children)
            {
                if ((int)Statement.Statement_ == child.RuleId)
                {
                    if(child.Children.Count == 1)
                    {
                        if ((int)SupportKeyword.RuleName != child.Children[0].RuleId)
                        {
                            Count++;
                        }
                    }
                    else
                    {
                        Count++;   
                    }
                }
            }
            if(Count==0)
                return true;

            return result;
        }
        #endregion Methods
    }
}
