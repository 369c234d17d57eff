using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;
using System.Linq;



namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Represents the VEPBRule_6 class
    /// </summary>
    public class VEPBRule6 : VECodeRule
    {
        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public override string Description
        {
            get { return "I/O function calls should not be vulnerable to path injection attacks"; }
        }

        /// <summary>
        /// Initializes an instance of the VE Rule 6
        /// </summary>

        public VEPBRule6() : this(VERuleType.Vulnerability, VERuleImpactLevel.Critical, VELanguage.PowerBuilder, true, VEMatchType.Text, true, default(List<string>))
        {
            this.RemediationCost = 10;
        }

        /// <summary>
        /// Initializes an instance of the VE Rule 6
        /// </summary>
        /// <param name="cateotry">The rule type</param>
        /// <param name="impactLevel">The rule impact level</param>
        /// <param name="veLanguage">The rule language</param>
        /// <param name="active">The activation status of the rule.</param>
        /// <param name="matchType">Type of the match.</param>
        /// <param name="isIgnoreCase">if set to <c>true</c> [is ignore case].</param>
        /// <param name="regexPatterns">The regex pattern.</param>
        public VEPBRule6(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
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

            test.Add(@"global function string testDelete (string docname)
boolean lb_exist
string ls_docname
ve_filehelper_utils helper

lb_exist = FileExists(docname)

FileDelete(docname) <span style=""color:#FF0000"";><b>//Non compliant code</b></span>

helper.FileDelete(docname)

Return docname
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

            test.Add(@"global function string testDelete (string docname)
boolean lb_exist
string ls_docname
ve_filehelper_utils helper

string verifiedPath = this.of_verifypath(docname) <span style=""color:#008000;"";><b>//Compliant code</b></span>

lb_exist = FileExists(verifiedPath)

FileDelete(verifiedPath) <span style=""color:#008000;"";><b>//Compliant code</b></span>

Return verifiedPath
end function");

            return test;
        }


        /// <summary>
        /// Process the specified code without SPs/TABLES
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            this.FindIOFunctions(data as VEPBRuleData);
        }

        /// <summary>
        /// Find I\O functions implicated in path injection attacks
        /// </summary>
        /// <param name="data">The data VEPBRuleData.</param>
        private void FindIOFunctions(VEPBRuleData data)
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

            this.FindIOFunctionsInternal(data);

        }

        /// <summary>
        /// Find the I\O function calls and count them - set the link to the Pattern object
        /// </summary>
        /// <param name="data">The data.</param>

        private void FindIOFunctionsInternal(VEPBRuleData data)
        {
            // There is no null check on cData here, unlike the other rules; FindIOFunctions always
            // calls SetComponentData first.
            var cData = data.ComponentData;

            if (cData.CurrentComponent == null || cData.CurrentComponent.GlobalDependantReferences == null)
            {
                return;
            }

            Talmerex.VisualExpert.Common.Model.VEParserItemBase target = this.RuleItem ?? data.PBSystemTypes["powerobject"];

            foreach (var dependants in cData.CurrentComponent.GlobalDependantReferences)
            {
                VEDependantLink firstLink = dependants.Value.FirstOrDefault();
                // Only the first link in each group decides whether the group is an I/O function.
                // An empty group still falls through to the inner loop, which does nothing.
                if (firstLink != null && !VERuleHelper.IsValidIOFunctionsLink(firstLink.Name))
                {
                    continue;
                }
                foreach (VEDependantLink link in dependants.Value)
                {
                    // Only function and system function calls are checked; other link types in the
                    // group are ignored.
                    if (link.TypeOfLink == VELinkType.PBFunction || link.TypeOfLink == VELinkType.PBFunction)
                    {
                        if (link.Parameters != null && link.Parameters.Count>0)
                        {
                            bool isValid = false;
                            // One argument whose destination resolves to a variable is enough to
                            // flag the call. Calls with only literal arguments, or no arguments,
                            // pass.
                            foreach (VEPowerBuilderLink parameter in link.Parameters)
                            {
                                if ((parameter.Destination != null) && (parameter.Destination.Type == VEItemType.PBVariable)) 
                                {
                                    isValid = true;
                                    break;
                                }
                                

                            }

                            if (isValid)
                            {
                                // Calls that resolve to a PowerBuilder object item are skipped.
                                // This is why the sample's "helper.FileDelete(docname)" call is
                                // not flagged, while the system call "FileDelete(docname)" is.
                                if (link.Destination == null || (link.Destination != null && !(link.Destination is VEPowerBuilderObjectItem)))
                                {
                                    if (target != null)
                                    {
                                        // The key is the function name, a hyphen and the rule ID.
                                        // The link's source is the caller, and its location is
                                        // copied from the call link.
                                        var custom = link.Name + "-" + this.VERuleID;
                                        VEPowerBuilderLink newLink = VEPowerBuilderLink.New(data.SourceCodeExtractedId, link.Source, custom) as VEPowerBuilderLink;

                                        VERuleExtensions.CopyLocationInfoTo(link, newLink);

                                        newLink.Destination = target;
                                        newLink.TypeOfLink = VELinkType.CodeRule;

                                        data.ComponentData.ComponentLinks.Add(newLink);

                                    }
                                  
                                }
                            }

                            

                        }

                      
                    }
                    
                    



                }
            }
        }

    }
}
