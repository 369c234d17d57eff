using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Rule 79 (15.2.8): Duplicated Components
    /// </summary>
    public class VEPBRule79 : VECodeRule, IVEGlobalRuleSingleProcessing
    {
        /// <summary>
        /// Description for rule 79: Duplicated Components
        /// </summary>
        public override string Description => "Duplicated Components";

        /// <summary>
        /// Default constructor
        /// </summary>
        public VEPBRule79() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.PowerBuilder, true) => TechDebt = 10;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="cateotry"></param>
        /// <param name="impactLevel"></param>
        /// <param name="veLanguage"></param>
        /// <param name="active"></param>
        /// <param name="matchType"></param>
        /// <param name="isIgnoreCase"></param>
        /// <param name="regexPatterns"></param>
        public VEPBRule79(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        /// <summary>
        /// Document for rule 79 Non Compliant code
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            return base.Doc_GetNonCompliantCode();
        }

        /// <summary>
        /// Document for rule 79 Compliant code
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }

        /// <summary>
        /// Process method for rule 79
        /// </summary>
        /// <param name="data">VERuleData containing all data associated with current analysis</param>
        public override void Process(VERuleData data)
        {
            // do nothing
        }

        /// <summary>
        /// Method for rule 79 called for all analyses
        /// </summary>
        /// <param name="input"></param>
        public void GlobalProcessForAllAnalysis(object input)
        {
            // do nothing
        }

        /// <summary>
        /// Method for rule 79 called per analysis
        /// </summary>
        /// <param name="obj"></param>
        public void GlobalProcessPerAnalysis(object obj)
        {
            // The input is read as the PowerBuilder global input; any other type, or missing
            // declarations, produces no findings.
            VEPowerBuilderGlobalRuleInput globalRuleInput = obj as VEPowerBuilderGlobalRuleInput;

            if (globalRuleInput == null || globalRuleInput.GlobalDeclarations == null)
                return;

            // Declarations are grouped by name and type together, so a variable and a function
            // with the same name are never counted as duplicates of each other.
            Dictionary<string, List<VEPowerBuilderObjectItem>> globalGroupByName = globalRuleInput.GlobalDeclarations.Values.GroupBy(g => g.Name + "-" + g.Type.ToString()).ToDictionary(g => g.Key, g => g.ToList());
            FindDuplicatedComponents(globalGroupByName);
            // The grouped dictionary is released right after use.
            globalGroupByName = null;
        }

        /// <summary>
        /// Method for rule 79 to find the all duplicated components 
        /// </summary>
        /// <param name="globalGroupByName">global GroupByName</param>
        private void FindDuplicatedComponents(Dictionary<string, List<VEPowerBuilderObjectItem>> globalGroupByName)
        {
            foreach (var item in globalGroupByName)
            {
                // The type is checked on the first item only; this holds for the whole group
                // because type is part of the grouping key.
                if (item.Value.Count > 1 && IsValidPBItemType(item.Value[0].Type))
                {
                    bool isDuplicate = false;
                    // Identical items are collapsed using the parser-item comparer, so one
                    // declaration reached twice is not reported as its own duplicate.
                    var pbObjectItems = item.Value.Distinct(new VEParserItemBaseComparer()).ToList();
                    if (pbObjectItems != null && pbObjectItems.Count > 0)
                    {
                        // External and forward function declarations below hierarchy level 3 are
                        // dropped. This means only shallow declarations of these kinds can count
                        // as duplicates, whereas variables at any level still can.
                        pbObjectItems.RemoveAll(X => X.Type == VEItemType.EXTERNALFUNCTIONDECLARATION && X.HierarchyId.GetLevelFromHierarchyId() > 3);
                        pbObjectItems.RemoveAll(X => X.Type == VEItemType.EXTERNALSUBROUTINEDECLARATION && X.HierarchyId.GetLevelFromHierarchyId() > 3);
                        pbObjectItems.RemoveAll(X => X.Type == VEItemType.FORWARDFUNCTIONDECLARATION && X.HierarchyId.GetLevelFromHierarchyId() > 3);
                    }
                    // The count is checked again after filtering, because removals can leave a
                    // single item and no duplicate.
                    if (pbObjectItems.Count > 1)
                    {
                        isDuplicate = true;
                    }

                    if (isDuplicate)
                    {
                        // Every remaining copy gets its own link to the rule item, so each
                        // location appears in the results.
                        foreach (var item1 in pbObjectItems)
                        {
                            string name = item1.Name + "-" + VERuleID;
                            VEPowerBuilderLink power = VEPowerBuilderLink.New(item1.SourceCodeExtractedId, item1, name) as VEPowerBuilderLink;
                            item1.CopyLocationInfoTo(power);
                            power.Destination = this.RuleItem;
                            power.TypeOfLink = VELinkType.CodeRule;
                            power.Destination.Links.Add(power);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Check the pb item type is vaild used global rule or not
        /// </summary>
        /// <param name="type">pb item type</param>
        /// <returns>valid pb item type used global rule are declaration</returns>
        private bool IsValidPBItemType(VEItemType type)
        {
            switch (type)
            {
                case VEItemType.VARIABLEDECLARATION:
                case VEItemType.DATATYPEVARIABLEDECLARATION:
                case VEItemType.FUNCTIONDECLARATION:
                case VEItemType.EXTERNALSUBROUTINEDECLARATION:
                case VEItemType.EXTERNALFUNCTIONDECLARATION:
                case VEItemType.FORWARDFUNCTIONDECLARATION:
                case VEItemType.GLOBALVARIABLEDECLARATION:
                    return true;
            }

            return false;
        }
    }
}
