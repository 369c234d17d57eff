/*
 * Reports calls to LoadWithDotNetFramework and LoadWithDotNetCore on objects derived from
 * dotnetassembly. It works from the component's resolved dependency references, not from the
 * syntax tree. Process passes the data through a guard method to
 * FindLoadWithDotNetMethodsInternal. That method walks GlobalDependantReferences and picks the
 * groups whose first link's name appears in VERuleHelper.LoadDotNetMethods. Within such a group,
 * each link whose target passes the dotnetassembly derivation check becomes a code-rule link in
 * ComponentData.ComponentLinks. Each link is created directly during the walk, with no
 * intermediate match list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.CodeRules.Rules.PowerBuilder
{
    /// <summary>
    /// Rule94 to find calls to LoadWithDotNetFramework and LoadWithDotNetCore
    /// </summary>
    public class VEPBRule94 : VECodeRule
    {
        #region Properties to override

        /// <summary>
        /// Technical description of the rule
        /// </summary>
        public override string Description => "Use the LoadWithDotNet function instead of LoadWithDotNetFramework and LoadWithDotNetCore functions";

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor of the rule without parameters
        /// </summary>
        public VEPBRule94() : this(VERuleType.Maintainability, VERuleImpactLevel.Information, VELanguage.PowerBuilder, true)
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
        public VEPBRule94(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex,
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

            // The two samples call LoadWithDotNetFramework and LoadWithDotNetCore on a
            // DotNetAssembly variable. That is the method name plus receiver type that both checks
            // below need to match.
            result.Add(@"global function void loadDotNetDLLSample ();

  Long ll_return
  String ls_dll
  DotNetAssembly  lcs_ass

  //Specifies a DLL in the relative path
  Ls_dll = ""Appeon.Simple.dll""

  //Instantiates the DotNetAssembly object
  Lcs_ass = create DotNetAssembly

  //Loads the DLL
  Ll_return = lcs_ass.LoadWithDotNetFramework(ls_dll)           <span style=""color:#FF0000"";><b>//Non compliant code</b></span>

  //Checks the result
  If ll_return < 0 then
  Messagebox(""Load ""+ls_dll+"" Failed"", lcs_ass.ErrorText)
  Return ll_return
  End if
  
end function");

            result.Add(@"global function void loadDotNetDLLSample2 ();

  Long ll_return
  String ls_dll
  DotNetAssembly  lcs_ass

  //Specifies a DLL in the relative path
  ls_dll = ""Appeon.Simple.dll""

  //Instantiates the DotNetAssembly object
  lcs_ass = create DotNetAssembly

  //Loads the DLL with .NET Core 2.1.6
  ll_return = lcs_ass.LoadWithDotNetCore(ls_dll,""2.1.6"")      <span style=""color:#FF0000"";><b>//Non compliant code</b></span>  

  //Loads the DLL with the most curret .NET Core version on this machine
  //ll_return = lcs_ass.LoadWithDotNetCore(ls_dll)

  //Checks the result
  If ll_return < 0 then
    Messagebox(""Load ""+ls_dll+"" Failed"", lcs_ass.ErrorText)
    Return ll_return
  End if
   
end function");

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
            // Hands the data to the guarded search. All results go into ComponentData and nothing
            // is returned.
            FindLoadWithDotNetMethods(data as VEPBRuleData);
        }

        /// <summary>
        /// Search for LoadWithDotNet methods calls
        /// </summary>
        /// <param name="data"></param>
        private void FindLoadWithDotNetMethods(VEPBRuleData data)
        {
            // Null data and DataWindow components produce no links.
            if (data.IsNullOrDataWindow())
                return;

            // Created on demand because the search reads CurrentComponent and writes
            // ComponentLinks.
            if (data.ComponentData == null)
                data.SetComponentData();

            FindLoadWithDotNetMethodsInternal(data);
        }

        /// <summary>
        /// Search the dependancies for LoadWithDotNet methods calls
        /// </summary>
        /// <param name="data"></param>
        private void FindLoadWithDotNetMethodsInternal(VEPBRuleData data)
        {
            // Without a current component or its dependency references there is nothing to walk.
            if (data.ComponentData.CurrentComponent == null || data.ComponentData.CurrentComponent.GlobalDependantReferences == null)
                return;

            //type is any function
            var dtype = this.RuleItem ?? data.PBSystemTypes["powerobject"];

            foreach (var dependancy in data.ComponentData.CurrentComponent.GlobalDependantReferences)
            {
                // Only the first link decides whether a group is examined. The method-name test is
                // made once per group, not once per link.
                if (IsLoadDotNetMethodsLinkKey(dependancy.Value.FirstOrDefault()))
                {
                    foreach (VEDependantLink link in dependancy.Value)
                    {
                        VEPowerBuilderItem pbItem;
                        string name = string.Empty;
                        // The name test passed for the group. This second test keeps only links
                        // whose target derives from dotnetassembly, so a method of the same name
                        // on some other type is not reported.
                        if (IsLoadDotNetMethodsLink(link, out pbItem, out name))
                        {
                            // The cast gives null when the source is not a PowerBuilder object
                            // item, and that null is passed into the new link as is.
                            VEPowerBuilderObjectItem item = link.Source as VEPowerBuilderObjectItem;

                            if (dtype != null)
                            {
                                var pblink = VEPowerBuilderLink.New(link, dtype, item) as VEPowerBuilderLink;

                                // Link name is "dotnetassembly_", the call's link name, a hyphen
                                // and the rule ID.
                                pblink.Name = name + link.Name + @"-" + this.VERuleID;
                                pblink.TypeOfLink = VELinkType.CodeRule;

                                data.ComponentData.ComponentLinks.Add(pblink);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Is it a LoadWithDotNet method
        /// </summary>
        /// <param name="link"></param>
        /// <returns></returns>
        private bool IsLoadDotNetMethodsLinkKey(VEParserLinkBase link)
        {
            // Returns false for an empty group (FirstOrDefault gives null) and when the helper
            // list of method names is not set.
            if (link == null || VERuleHelper.LoadDotNetMethods == null)
                return false;

            if (!(link is VEDependantLink))
                return false;

            var vedependantLink = link as VEDependantLink;

            // The match is a membership test of the link name against
            // VERuleHelper.LoadDotNetMethods.
            if (VERuleHelper.LoadDotNetMethods.Contains(vedependantLink.Name))
                return true;

            return false;
        }

        /// <summary>
        /// Is link a call on a dotnetassembly?
        /// </summary>
        /// <param name="link"></param>
        /// <returns></returns>
        private bool IsLoadDotNetMethodsLink(VEParserLinkBase link, out VEPowerBuilderItem pbItem, out string name)
        {
            // Both out values are assigned first, so they are set on every return path.
            pbItem = null;
            name = string.Empty;

            if (!(link is VEDependantLink))
                return false;

            // On success, name receives the prefix that the caller puts in front of the link name.
            if (VECodeRuleHelper.IsDerivable(link as VEDependantLink, @"dotnetassembly", out pbItem))
            {
                name = @"dotnetassembly_";
                return true;
            }

            return false;
        }

        #endregion
    }
}
