/*
 * Flags conditional structures in which two or more branches have the same body text. Process
 * hands the parsed data to a two-pass check. The first pass is a recursive walk over the syntax
 * tree that collects a SearchMatch for every duplicated branch. The second pass turns each match
 * into a code-rule link on the component that contains it. Duplicates are found by building a key
 * from each branch's text span, and both the earlier and the later branch are recorded when a key
 * repeats.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Rule: VEPBRule46
    /// </summary>
    public class VEPBRule46 : VECodeRule
    {
        #region Private Properties
        /// <summary>
        /// Parser rule ids that the tree walk compares against RuleSet.RuleId. A node matching
        /// RuleIf is checked only when CheckRuleExist reports RuleElseIf for it, and a node
        /// matching RuleChoose only when it reports RuleCase.
        /// </summary>
        private const int RuleIf = 106;
        private const int RuleElseIf = 57;
        private const int RuleChoose = 127;
        private const int RuleCase = 92;
        #endregion

        #region Public Properties

        /// <summary>
        /// Description.
        /// </summary>
        /// <returns></returns>
        public override string Description
        {
            get
            {
                return "Two branches in a conditional structure should not have exactly the same implementation";
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="VEPBRule46"/> class.
        /// </summary>
        public VEPBRule46()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true, VEMatchType.Text, true, null)
        {
            this.TechDebt = 1;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VEPBRule46"/> class.
        /// </summary>
        /// <param name="cateotry">Category of rule.</param>
        /// <param name="impactLevel">Important level of rule.</param>
        /// <param name="veLanguage">VE language .</param>
        /// <param name="active">Is rule active.</param>
        /// <param name="matchType">Type of match. Simple,regex etc.</param>
        /// <param name="isIgnoreCase">Is check ignore case.</param>
        /// <param name="regexPatterns">Simple Patter if any.</param>
        public VEPBRule46(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }
        #endregion

        #region Public methods

        /// <summary>
        /// NonCompliant code example
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            // Starts from the base list, so any examples the base supplies come before the one
            // added here.
            List<string> list = base.Doc_GetNonCompliantCode();

            // The sample gives the IF and ELSEIF branches identical bodies. Doubled quotes inside
            // the verbatim string become single quote characters in the HTML span.
            list.Add(@"function string CallFunctionTest (string cnt)

string str;

if cnt = 1 then
	cnt = 'B';
	str = 'A';
elseif cnt = 2 then
	cnt = 'B'; <span style=""color:#FF0000"";><b>//Non compliant code (IF clause and ELSEIF clause is having exactly the same implementation )</b></span>
	str = 'A';
else 
	cnt = 'C';
	str = 'A';
end if

return cnt

end function");

            return list;
        }

        /// <summary>
        /// Compliant code example
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> list = base.Doc_GetCompliantCode();

            // The compliant sample merges the two matching conditions into one IF, so the
            // remaining branch bodies differ.
            list.Add(@"function string CallFunctionTest (string cnt)

string str;

if cnt = 1 OR cnt = 2 then <span style=""color:#008000;"";><b>//Compliant code</b></span>
	cnt = 'B';
	str = 'A';
else 
	cnt = 'C';
	str = 'A';
end if

return cnt

end function");

            return list;
        }

        /// <summary>
        /// Check the rule.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            // The as cast yields null when the data is not VEPBRuleData, and that null is passed
            // straight on to the check.
            this.FindTwoBranchesHaveExactlySameImplementation(data as VEPBRuleData);
        }
        #endregion

        #region Non public methods
        /// <summary>
        /// FindTwoBranchesHaveExactlySameImplementation source code.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindTwoBranchesHaveExactlySameImplementation(VEPBRuleData data)
        {
            #region initial validation
            // Returns before any work when the guard rejects the input, or below when the tree
            // root has no children. No matches or links are produced in either case.
            if (data.IsNullOrDataWindow())
            {
                return;
            }

            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            #endregion

            #region next steps
            // Component data is created here because the link pass reads its ContainerFinder,
            // CurrentComponentItem and ComponentLinks.
            if (data.ComponentData == null)
            {
                data.SetComponentData();
            } 
            #endregion

            // One list is shared by the whole recursion and then handed to the link overload. The
            // tree walk must run first, because the link pass returns at once on an empty list.
            List<SearchMatch> failResults = new List<SearchMatch>();
            this.FindTwoBranchesHaveExactlySameImplementationInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);
            this.FindTwoBranchesHaveExactlySameImplementationInternal(data, failResults);
        }

        /// <summary>
        /// FindTwoBranchesHaveExactlySameImplementation internal.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="failResults">Result stored here.</param>
        private void FindTwoBranchesHaveExactlySameImplementationInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            #region initial validation
            // No duplicates means there is nothing to link. A missing GlobalData also ends the
            // pass.
            if (failResults.Count == 0)
            {
                return;
            }

            if (data.GlobalData == null)
            {
                return;
            }

            IParserData globalData = data.GlobalData;
            #endregion

            #region next steps
            // The link destination is the rule's own item when it is set, otherwise the
            // "powerobject" entry of PBSystemTypes. The same destination is used for every match.
            VEParserItemBase ruleItem = this.RuleItem;
            if (ruleItem == null)
            {
                ruleItem = data.PBSystemTypes["powerobject"];
            }

            VEParserItemBase item = ruleItem;

            foreach (SearchMatch failResult in failResults)
            {
                // Each match is attached to the container item that encloses its location. When
                // none is found the current component is used, and the match is dropped only if
                // that is also null.
                VEParserItemBase componentItemBase = data.ComponentData.ContainerFinder.GetContainerItem(failResult);

                if (componentItemBase == null)
                {
                    componentItemBase = data.ComponentData.CurrentComponentItem;
                    if (componentItemBase == null)
                    {
                        continue;
                    }
                }

                // Joins the component name and rule id. For example, a component named w_main and
                // a rule id of 46 give "w_main_46", so all findings of this rule inside one
                // component share a key.
                string ruleKey = componentItemBase.Name + "_" + this.VERuleID;

                if (item != null)
                {
                    // Each link copies the match location, points at the destination item and is
                    // typed as a code-rule link before it is added to the component's links.
                    VEPowerBuilderLink link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, componentItemBase, ruleKey) as VEPowerBuilderLink;
                    failResult.CopyLocationInfoTo(link);
                    link.Destination = item;
                    link.TypeOfLink = VELinkType.CodeRule;
                    data.ComponentData.ComponentLinks.Add(link);
                }
            } 
            #endregion
        }

        /// <summary>
        /// FindTwoBranchesHaveExactlySameImplementation internal.
        /// </summary>
        /// <param name="contents">Contents</param>
        /// <param name="rule">The rule.</param>
        /// <param name="failResults">Results.</param>
        /// <param name="sourceCodeExtractedId">Id of source code that from it result.</param>
        private void FindTwoBranchesHaveExactlySameImplementationInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // The node itself is checked before its children are visited. An IF nested inside a
            // branch is therefore examined on its own, with fresh key tables, and its branches are
            // compared only with each other.
            switch (rule.RuleId)
            {
                case RuleIf:

                    // IF and CHOOSE nodes both go through CheckIfStatement. A node with no
                    // children is skipped.
                    if (rule.Children.Count > 0 && rule.CheckRuleExist(RuleElseIf))
                    {
                        this.CheckIfStatement(contents, rule, failResults, sourceCodeExtractedId);
                    }

                    break;
                case RuleChoose:

                    if (rule.Children.Count > 0 && rule.CheckRuleExist(RuleCase))
                    {
                        this.CheckIfStatement(contents, rule, failResults, sourceCodeExtractedId);
                    }

                    break;
            }

            foreach (RuleSet ruleSet in rule.Children)
            {
                this.FindTwoBranchesHaveExactlySameImplementationInternal(contents, ruleSet, failResults, sourceCodeExtractedId);
            }
        }

        private void CheckIfStatement(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // keyValues maps a branch key to the first branch that produced it. failHashSets
            // gathers every branch location found to be a duplicate.
            Dictionary<string, VELocationInfo> keyValues = new Dictionary<string, VELocationInfo>();
            HashSet<VELocationInfo> failHashSets = new HashSet<VELocationInfo>();
            string currentKey = null;
            VELocationInfo currentLocationInfo = rule.SetLinkLocationInfo(); //Current whole info of IF statement
            //IF rule
            List<RuleSet> thenRules = new List<RuleSet>();
            Dictionary<int, List<RuleSet>> elseRules = new Dictionary<int, List<RuleSet>>();
            List<RuleSet> elseClauseRules = new List<RuleSet>();
            // Splits the node's statements into three groups: the then branch, the elseif branches
            // keyed in a dictionary, and the else branch.
            rule.FillStatementsForIfCondition(ref thenRules, ref elseRules, ref elseClauseRules);

            #region hash clause
            //if statement
            if (thenRules.Count > 0 && thenRules.Count > 1)
            {
                // The span runs from the first statement's start to the last statement's end, so
                // the key covers the whole branch body rather than one statement.
                currentLocationInfo = thenRules[0].SetLinkLocationInfo();
                currentLocationInfo.EndIndex = thenRules.Last().SetLinkLocationInfo().EndIndex;
                currentKey = this.GetHashCode(currentLocationInfo, contents);

                // When the key was seen before, both this branch and the stored first branch are
                // recorded. For three identical branches A, B, C: B adds B and A, then C adds C,
                // and A is not added twice, giving three matches.
                if (currentKey != null && keyValues.ContainsKey(currentKey))
                {
                    if (!failHashSets.Contains(currentLocationInfo))
                        failHashSets.Add(currentLocationInfo);
                    if (!failHashSets.Contains(keyValues[currentKey]))
                        failHashSets.Add(keyValues[currentKey]);
                }
                else if (currentKey != null)
                {
                    keyValues.Add(currentKey, currentLocationInfo);
                }
            }

            //ELSEIF statement
            if (elseRules.Count > 0)
            {
                // Elseif branches are visited in the dictionary's enumeration order, and each is
                // compared against all keys stored so far. A branch with an empty statement list
                // is skipped.
                foreach (List<RuleSet> ruleSets in elseRules.Values)
                {
                    if (ruleSets.Count > 0 && thenRules.Count > 1)
                    {
                        currentLocationInfo = ruleSets[0].SetLinkLocationInfo();
                        currentLocationInfo.EndIndex = ruleSets.Last().SetLinkLocationInfo().EndIndex;
                        // A branch whose content is empty gets a null key and is not compared.
                        currentKey = this.GetHashCode(currentLocationInfo, contents);

                        if (currentKey != null && keyValues.ContainsKey(currentKey))
                        {
                            if (!failHashSets.Contains(currentLocationInfo))
                                failHashSets.Add(currentLocationInfo);
                            if (!failHashSets.Contains(keyValues[currentKey]))
                                failHashSets.Add(keyValues[currentKey]);
                        }
                        else if (currentKey != null)
                        {
                            keyValues.Add(currentKey, currentLocationInfo);
                        }
                    }
                }
            }

            //ELSE statement
            if (elseClauseRules.Count > 0 && thenRules.Count > 1)
            {
                // The else body is compared against every key stored from the then and elseif
                // branches.
                currentLocationInfo = elseClauseRules[0].SetLinkLocationInfo();
                currentLocationInfo.EndIndex = elseClauseRules.Last().SetLinkLocationInfo().EndIndex;
                currentKey = this.GetHashCode(currentLocationInfo, contents);

                if (currentKey != null && keyValues.ContainsKey(currentKey))
                {
                    if (!failHashSets.Contains(currentLocationInfo))
                        failHashSets.Add(currentLocationInfo);
                    if (!failHashSets.Contains(keyValues[currentKey]))
                        failHashSets.Add(keyValues[currentKey]);
                }
                else if (currentKey != null)
                {
                    keyValues.Add(currentKey, currentLocationInfo);
                }
            }
            #endregion

            // Appends one SearchMatch for each location held in the set to the shared result list.
            foreach (VELocationInfo locationInfo in failHashSets)
            {
                failResults.Add(new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items));
            }
        }

        /// <summary>
        /// Method will be used to match two rule implementation code
        /// </summary>
        /// <param name="locationInfo"></param>
        /// <param name="contents"></param>
        /// <returns></returns>
        private string GetHashCode(VELocationInfo locationInfo, string contents)
        {
            // Cuts the branch text out of the whole source by its location. The key is whatever
            // RemoveSpaceAndCreateHash returns for that text, so two branches match when the
            // helper gives equal strings.
            string currentContent = VECodeRuleHelper.GetContent(locationInfo, contents, true);
            if (string.IsNullOrEmpty(currentContent))
                return null;

            return VECodeRuleHelper.RemoveSpaceAndCreateHash(currentContent, false);
        }

        #endregion
    }
}
