using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;


namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Represents the VEPBRule_57 class
    /// </summary>
    public class VEPBRule57 : VECodeRule
    {
        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public override string Description
        {
            get { return "Boolean checks should not be inverted"; }
        }

        /// <summary>
        /// Initializes an instance of the VE Rule 57
        /// </summary>
        public VEPBRule57() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true, VEMatchType.Text, true, default(List<string>))
        {
            this.TechDebt = 1;
        }

        /// <summary>
        /// Initializes an instance of the VE Rule 57
        /// </summary>
        /// <param name="cateotry">The rule type</param>
        /// <param name="impactLevel">The rule impact level</param>
        /// <param name="veLanguage">The rule language</param>
        /// <param name="active">The activation status of the rule.</param>
        /// <param name="matchType">Type of the match.</param>
        /// <param name="isIgnoreCase">if set to <c>true</c> [is ignore case].</param>
        /// <param name="regexPatterns">The regex pattern.</param>
        public VEPBRule57(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Gets non compliant code. (Built in html format);
        /// </summary>
        /// <returns>the non compliant code in html format; or NULL if the code stay unchanged.</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> test = base.Doc_GetNonCompliantCode();

            test.Add(@"function string TestFunctionCall(string cnt)

if NOT cnt <> 1 then <span style=""color:#FF0000"";><b>//Non compliant code</b></span>
    messagebox('cnt not equals to 1')
end if

if NOT(cnt = 1) then <span style=""color:#FF0000"";><b>//Non compliant code</b></span>
    messagebox('cnt equals to 1')
end if

if NOT cnt then
    messagebox('not cnt')
end if


return cnt

end function");

            return test;
        }

        /// <summary>
        /// Gets the compliant code.
        /// </summary>
        /// <returns>A list of string</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> test = base.Doc_GetCompliantCode();

            test.Add(@"function string TestFunctionCall(string cnt)

if (cnt = 1) then <span style=""color:#008000;"";><b>//Compliant code</b></span>
    messagebox('cnt not equals to 1')
end if

if (cnt <> 1) then <span style=""color:#008000;"";><b>//Compliant code</b></span>
    messagebox('cnt equals to 1')
end if

if NOT cnt then
    messagebox('not cnt')
end if

return cnt

end function");


            return test;
        }

        /// <summary>
        /// Process the specified code
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            this.FindInvertedBooleanChecks(data as VEPBRuleData);
        }

        /// <summary>
        /// Find the boolean checks that are inverted
        /// </summary>
        /// <param name="data">The data VEPBRuleData.</param>
        private void FindInvertedBooleanChecks(VEPBRuleData data)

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

            this.FindInvertedBooleanChecksInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);

            this.FindInvertedBooleanChecksInternal(data, failResults);


        }

        /// <summary>
        /// Creates a link for each inverted boolean check found.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="failResults">The fail results.</param>
        private void FindInvertedBooleanChecksInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            Talmerex.VisualExpert.Common.Model.VEParserItemBase target;


            if (failResults.Count == 0)
            {
                return;
            }

            if (data.GlobalData == null)
            {

                return;
            }



            target = this.RuleItem ?? data.PBSystemTypes["powerobject"];

            if (target == null)
            {
                return;
            }

            foreach (var match in failResults)
            {
                var container = data.ComponentData.ContainerFinder.GetContainerItem(match) ?? data.ComponentData.CurrentComponentItem;

                if (container == null)
                {
                    continue;
                }

                var custom = container.Name + "_" + this.VERuleID;
                VEPowerBuilderLink link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, container, custom) as VEPowerBuilderLink;

                VERuleExtensions.CopyLocationInfoTo(match, link);

                link.Destination = target;
                link.TypeOfLink = VELinkType.CodeRule;

                data.ComponentData.ComponentLinks.Add(link);
            }
           
        }

        /// <summary>
        /// Find the invert boolean checks statements, provide custom link implementation.
        /// </summary>
        /// <param name="contents">The contents.</param>
        /// <param name="rule">The rule.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted ID.</param>
        private void FindInvertedBooleanChecksInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {

            // Node 29 whose first child is node 118 is taken as a negated condition. Children[1]
            // is read without checking that a second child exists, so a node with only one child
            // would throw here.
            if (29 == rule.RuleId)
            {
                if (rule.Children.Count > 0) 
                {

                    if (rule.Children[0].RuleId == 118)
                    {
                        // The match is located on the whole node 29 expression, not on the
                        // negation keyword.
                        if (!this.IsValidBooleanCheck(rule.Children[1])) 
                        {
                            failResults.Add(new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items));
                        }
                    }

                }
            }
            

            foreach (var item in rule.Children)
            {

                this.FindInvertedBooleanChecksInternal(contents, item, failResults, sourceCodeExtractedId);

            }
        }

        /// <summary>
        /// Returns false as soon as any node 28 with exactly two children is found anywhere below
        /// the given node. The sample code bears this out: "NOT (cnt = 1)" is flagged, while a bare
        /// "NOT cnt" is not.
        /// </summary>
        private bool IsValidBooleanCheck(RuleSet rule)
        {
            if (28 == rule.RuleId)
            {
                if (rule.Children.Count == 2)
                {
                    return false;
                }
            }

            foreach (var item in rule.Children)
            {
                bool isValidBooleanCheck = IsValidBooleanCheck(item);
                
                if (isValidBooleanCheck == false)
                {
                    return isValidBooleanCheck;
                }

            }

            return true;
        }
    }
}
