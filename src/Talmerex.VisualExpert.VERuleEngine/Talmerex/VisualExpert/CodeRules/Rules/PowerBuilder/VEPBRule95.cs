/*
 * Reports PowerBuilder DDE function and event usages, working from the current component's
 * resolved dependency references rather than the syntax tree. Process passes the data through a
 * guard to FindDDEMethodsAndEventsInternal. That method walks GlobalDependantReferences and
 * selects the groups whose first link's name is in VERuleHelper.DDEMethodsAndEvents. Every link in
 * a selected group becomes a code-rule link in ComponentData.ComponentLinks. There is no check of
 * the receiver type.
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
    /// Rule95 to find DDE functions and events
    /// </summary>
    public class VEPBRule95 : VECodeRule
    {
        #region Properties to override

        /// <summary>
        /// Technical description of the rule
        /// </summary>
        public override string Description => "DDE functions and events are Obsoleted";

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor of the rule without parameters
        /// </summary>
        public VEPBRule95() : this(VERuleType.Maintainability, VERuleImpactLevel.Information, VELanguage.PowerBuilder, true)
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
        public VEPBRule95(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex,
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

            // The sample marks each call that opens, reads from or closes a channel. Each marked
            // call is a separate usage, so it gets its own link.
            result.Add(@"global function void loadDDEMethodsAndEvents ();

    long handle
    string s_regiondata[3]
    handle = OpenChannel(""Excel"", ""REGION.XLS"", &       <span style=""color:#FF0000"";><b>//Non compliant code</b></span>  
        Handle(w_ddewin))
    GetRemote(""R1C2"", s_regiondata[1], handle, &          <span style=""color:#FF0000"";><b>//Non compliant code</b></span>  
        Handle(w_ddewin))
    GetRemote(""R1C3"", s_regiondata[2], handle, &          <span style=""color:#FF0000"";><b>//Non compliant code</b></span>  
        Handle(w_ddewin))
    GetRemote(""R1C4"", s_regiondata[3], handle, &          <span style=""color:#FF0000"";><b>//Non compliant code</b></span>  
        Handle(w_ddewin))
    CloseChannel(handle, Handle(w_ddewin))                  <span style=""color:#FF0000"";><b>//Non compliant code</b></span>  
  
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
            // Hands the data to the guarded search. All results go into ComponentData.
            FindDDEMethodsAndEvents(data as VEPBRuleData);
        }

        /// <summary>
        /// Search for DDE functions and events
        /// </summary>
        /// <param name="data"></param>
        private void FindDDEMethodsAndEvents(VEPBRuleData data)
        {
            // Null data and DataWindow components produce no links.
            if (data.IsNullOrDataWindow())
                return;

            // Created on demand because the search reads CurrentComponent and writes
            // ComponentLinks.
            if (data.ComponentData == null)
                data.SetComponentData();

            FindDDEMethodsAndEventsInternal(data);
        }

        /// <summary>
        /// Search the dependancies for DDE functions and events
        /// </summary>
        /// <param name="data"></param>
        private void FindDDEMethodsAndEventsInternal(VEPBRuleData data)
        {
            // Without a current component or its dependency references there is nothing to walk.
            if (data.ComponentData.CurrentComponent == null || data.ComponentData.CurrentComponent.GlobalDependantReferences == null)
                return;

            //type is any function
            var dtype = this.RuleItem ?? data.PBSystemTypes["powerobject"];

            foreach (var dependancy in data.ComponentData.CurrentComponent.GlobalDependantReferences)
            {
                // Only the group's first link is tested. When it matches, every link in the group
                // is reported.
                if (IsDDEMethodsAndEventsLinkKey(dependancy.Value.FirstOrDefault()))
                {
                    foreach (VEDependantLink link in dependancy.Value)
                    {
                        // The cast gives null when the source is not a PowerBuilder object item,
                        // and that null is passed into the new link.
                        VEPowerBuilderObjectItem item = link.Source as VEPowerBuilderObjectItem;

                        if (dtype != null)
                        {
                            var pblink = VEPowerBuilderLink.New(link, dtype, item) as VEPowerBuilderLink;

                            // Link name is the referenced name, a hyphen and the rule ID. A link
                            // named OpenChannel, for example, becomes "OpenChannel-" followed by
                            // the rule ID.
                            pblink.Name = link.Name + @"-" + this.VERuleID;
                            pblink.TypeOfLink = VELinkType.CodeRule;

                            data.ComponentData.ComponentLinks.Add(pblink);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Is it a DDE function or event
        /// </summary>
        /// <param name="link"></param>
        /// <returns></returns>
        private bool IsDDEMethodsAndEventsLinkKey(VEParserLinkBase link)
        {
            // Returns false for an empty group (FirstOrDefault gives null) and when the helper
            // list is not set.
            if (link == null || VERuleHelper.DDEMethodsAndEvents == null)
                return false;

            if (!(link is VEDependantLink))
                return false;

            var vedependantLink = link as VEDependantLink;

            // Membership of the link name in VERuleHelper.DDEMethodsAndEvents is the whole test.
            if (VERuleHelper.DDEMethodsAndEvents.Contains(vedependantLink.Name))
                return true;

            return false;
        }

        #endregion
    }
}
