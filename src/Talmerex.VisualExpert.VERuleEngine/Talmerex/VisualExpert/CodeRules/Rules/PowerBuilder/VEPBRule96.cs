/*
 * Finds function declarations that appear more than once in a forward-prototypes block and reports
 * every repeat after the first. The recursive tree walk looks for the prototypes-declaration node
 * and groups its declaration children by source text. It records each extra copy as a SearchMatch
 * in a shared list. The second overload then turns each match into a code-rule VEPowerBuilderLink
 * in ComponentData.ComponentLinks. ComponentData must exist before that pass, which uses its
 * container lookup and link list.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.CodeRules.Rules.PowerBuilder
{
    /// <summary>
    /// rule on no duplicated forward prototype
    /// </summary>
    public class VEPBRule96 : VECodeRule
    {
        #region Properties to override

        /// <summary>
        /// Technical description of the rule
        /// </summary>
        public override string Description => "Forward prototype should not contains duplicate function declarations.";

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor of the rule without parameters
        /// </summary>
        public VEPBRule96() : this(VERuleType.Maintainability, VERuleImpactLevel.Information, VELanguage.PowerBuilder, true) 
        {
            // The parameterless constructor makes this an active, information-level
            // maintainability rule for PowerBuilder with a remediation cost of 5.
            this.RemediationCost = 5;
        }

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
        public VEPBRule96(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex,
            bool isIgnoreCase = true, 
            List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion

        #region Documentation methods

        /// <summary>
        /// PowerBuilder sample of non complaint code
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> result = base.Doc_GetNonCompliantCode();

            // Each of the five declarations is listed twice, so the walk reports five matches, one
            // for each second copy.
            result.Add(@"
forward prototypes
public function boolean of_getclosestatus ()
public function integer of_setresize (boolean ab_switch)
public function integer of_setbase (boolean ab_switch)
public function integer of_setpreference (boolean ab_switch)
protected function integer of_getdwtype (datawindow adw_dw)
public function boolean of_getclosestatus ()
public function integer of_setresize (boolean ab_switch)
public function integer of_setbase (boolean ab_switch)
public function integer of_setpreference (boolean ab_switch)
protected function integer of_getdwtype (datawindow adw_dw)
end prototypes
");
            return result;
        }

        #endregion

        #region Methods to override

        /// <summary>
        /// Process method
        /// </summary>
        /// <param name="data"></param>
        public override void Process(VERuleData data)
        {
            // Hands the data to the two-pass search. Results go into ComponentData.
            FindDuplicateDeclarations(data as VEPBRuleData);
        }

        /// <summary>
        /// Search for duplicate declarations in contents
        /// </summary>
        /// <param name="data"></param>
        private void FindDuplicateDeclarations(VEPBRuleData data)
        {
            // Null data and DataWindow components are not scanned.
            if (data.IsNullOrDataWindow())
                return;

            // An empty tree has no prototypes, so neither pass runs.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            // Created on demand because the link pass reads ContainerFinder, CurrentComponentItem
            // and ComponentLinks from it.
            if (data.ComponentData == null)
                data.SetComponentData();

            // Filled across the whole recursion before any link is created.
            List<SearchMatch> failResults = new List<SearchMatch>();

            FindDuplicateDeclarationsInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);
            FindDuplicateDeclarationsInternal(data, failResults);
        }

        /// <summary>
        /// Check for duplicate declaration
        /// </summary>
        /// <param name="contents"></param>
        /// <param name="rule"></param>
        /// <param name="failResults"></param>
        /// <param name="sourceCodeExtractedId"></param>
        private void FindDuplicateDeclarationsInternal(string contents, RuleSet rule, 
            List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Set for every prototypes node, whether or not duplicates are found, so the walk
            // never descends into one.
            bool stop = false;
            if (86 == rule.RuleId) //Rule for prototypes_declaration
            {
                // Only direct children with this rule ID count as declarations. Deeper nodes are
                // not grouped.
                var functions = rule.Children.Where(x => x.RuleId == 83); //declaration_prototype

                // Groups declarations by their source text. Keys use the dictionary's default
                // ordinal comparison of the text that GetContent returns.
                Dictionary<string, List<RuleSet>> d = new Dictionary<string, List<RuleSet>>();

                foreach(var function in functions)
                {
                    var name = VECodeRuleHelper.GetContent(function, contents, true);

                    if(!d.ContainsKey(name))
                    {
                        d.Add(name, new List<RuleSet>());
                    }

                    // Each list keeps declarations in the order of the Children sequence.
                    d[name].Add(function);
                }

                foreach(var function in d)
                {
                    // A group of one is a unique declaration and yields nothing.
                    if(function.Value.Count > 1)
                    {                      
                        // The earliest declaration in the group is treated as the legitimate one.
                        RuleSet firstDeclaration = function.Value.FirstOrDefault();

                        //Add failures
                        function.Value.ForEach(x => 
                        {
                            // This is a reference comparison, so only the exact first node is
                            // skipped. A group of three therefore yields two matches.
                            if(x != firstDeclaration)
                            {
                                failResults.Add(new SearchMatch(this.VERuleID, x.SetLinkLocationInfo(), sourceCodeExtractedId));
                            }
                        });
                    }                  
                }

                stop = true;
            }

            if (!stop)
            {
                //Find it all recursive
                foreach (RuleSet r in rule.Children)
                {
                    FindDuplicateDeclarationsInternal(contents, r, failResults, sourceCodeExtractedId);
                }
            }
        }

        /// <summary>
        /// Creates a link for each failure found.
        /// </summary>
        /// <param name="data"></param>
        /// <param name="failResults"></param>
        private void FindDuplicateDeclarationsInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            // With no duplicates, no links are built.
            if (failResults.Count == 0)
                return;

            if (data.GlobalData == null)
                return;

            var parserData = data.GlobalData;

            //type is any function
            var dtype = this.RuleItem ?? data.PBSystemTypes["powerobject"];

            foreach (var fail in failResults)
            {
                // Maps the match position to its containing item, falling back to the component's
                // current item. The match is dropped when neither exists.
                var itemBase = data.ComponentData.ContainerFinder.GetContainerItem(fail);

                if (itemBase == null)
                {
                    itemBase = data.ComponentData.CurrentComponentItem;

                    if (itemBase == null)
                        continue;
                }

                //name
                var name = itemBase.Name + @"_" + this.VERuleID;

                if (dtype != null)
                {
                    var link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, itemBase, name) as VEPowerBuilderLink;
                    // Copies the duplicate's location so the link points at that declaration
                    // rather than at the item as a whole.
                    fail.CopyLocationInfoTo(link);

                    link.Destination = dtype;
                    link.TypeOfLink = VELinkType.CodeRule;

                    data.ComponentData.ComponentLinks.Add(link);
                }
            }
        }   
        #endregion
    }
}
