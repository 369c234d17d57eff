/*
 * Finds PowerBuilder items that nothing references and marks each one with a code-rule link.
 * GlobalProcess takes a VEPowerBuilderGlobalRuleInput and walks its Items. Windows, user objects,
 * menus, applications, DataWindows, non-visual objects and function-object functions go to
 * CheckUnusedComponents, which tests them as whole components; every other item goes to
 * CheckUnusedItems, which chooses a test by the type of the item's parent. Each flagged item gets
 * a link added to RuleItem's Links, while Process does nothing, so results come only from
 * GlobalProcess. VEPBRule77Parameters holds the switches, and ancestor components loaded during
 * the search are cached back into the input.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Class that represent the VEPBRule75 (#77).
    /// </summary>
    public class VEPBRule77 : VECodeRule, IVEGlobalRule, IVERuleParameters

    {
        /// <summary>
        /// Check Unused Methods
        /// </summary>
        public bool CheckUnusedMethods
        {
            get
            {
                // When no parameters are set, or they are of another type, the check counts as
                // enabled, which matches the defaults in VEPBRule77Parameters.
                var parameters = this.Parameters as VEPBRule77Parameters;
                return parameters == null || parameters.CheckUnusedMethods;
            }
        }

        /// <summary>
        /// Check Unused Attributes
        /// </summary>
        public bool CheckUnusedAttributes
        {
            get
            {
                // Same fallback as CheckUnusedMethods: missing or foreign parameters read as true.
                var parameters = this.Parameters as VEPBRule77Parameters;
                return parameters == null || parameters.CheckUnusedAttributes;
            }
        }

        /// <summary>
        /// Check Unused Variables and Parameters
        /// </summary>
        public bool CheckUnusedVariPara
        {
            get
            {
                // Read twice by CheckUnusedItems: once to skip top-level arguments and variables,
                // and once to guard the script-level declaration check.
                var parameters = this.Parameters as VEPBRule77Parameters;
                return parameters == null || parameters.CheckUnusedVariPara;
            }
        }

        /// <summary>
        /// Gets the description of the code rule.
        /// </summary>
        public override string Description
        {
            get
            {
                return "List all unused components";
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VEPBRule77"/> class.
        /// </summary>
        public VEPBRule77()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true, VEMatchType.Text, true, null)
        {
            // Only the parameterless constructor installs parameters. With the other constructor
            // the three getters still return true through their null fallback.
            this.SetParameter(new VEPBRule77Parameters());
            this.TechDebt = 5;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VEPBRule77"/> class.
        /// </summary>
        /// <param name="cateotry">The rule type.</param>
        /// <param name="impactLevel">The impact level.</param>
        /// <param name="veLanguage">The script language.</param>
        /// <param name="active">If set to <c>true</c> , the rule is active.</param>
        /// <param name="matchType">The Match type.</param>
        /// <param name="isIgnoreCase">If set to <c>true</c> , ignore the case.</param>
        /// <param name="regexPatterns">The regular expressions.</param>
        public VEPBRule77(
            VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Gets the non compliant code.
        /// </summary>
        /// <returns>
        /// A list of non compliant code.
        /// </returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            return base.Doc_GetNonCompliantCode();
        }

        /// <summary>
        /// Gets the compliant code.
        /// </summary>
        /// <returns>
        /// A list of compliant code.
        /// </returns>
        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }

        /// <summary>
        /// Processes the specified input data.
        /// </summary>
        /// <param name="data">The input data.</param>
        public override void Process(VERuleData data)
        {
        }

        /// <summary>
        /// Process VEPBRule75 (#77).
        /// </summary>
        /// <param name="input">The input object container.</param>
        public void GlobalProcess(object input)
        {
            // Input of any other type becomes null here, and FindUnusedComponents passes it to
            // IsNullOrEmpty before reading Items.
            FindUnusedComponents(input as VEPowerBuilderGlobalRuleInput);
        }

        private void FindUnusedComponents(VEPowerBuilderGlobalRuleInput input)
        {
            if (input.IsNullOrEmpty())
            {
                return;
            }

            // Only the first exception of a run is traced; later ones are swallowed. A failing
            // item never stops the remaining items from being checked.
            bool catchEx = false;
            foreach (KeyValuePair<string, VEPowerBuilderObjectItem> urItem in input.Items)
            {
                try
                {
                    var item = urItem.Value;
                    if (item == null)
                    {
                        continue;
                    }

                    // Results are not returned: a flagged item produces its link as a side effect
                    // inside this call.
                    this.IsUnusedComponents(item, input);
                }
                catch (Exception e)
                {
                    if (!catchEx)
                    {
                        catchEx = true;
                        Talmerex.VisualExpert.Engine.Tools.VETraceHelper.WriteException(e);
                    }
                }
            }
        }

        private void IsUnusedComponents(VEPowerBuilderObjectItem urItem, VEPowerBuilderGlobalRuleInput input)
        {
            // Whole components and members are judged by different tests. An item that fails the
            // component-type check is tested as a member of its parent instead.
            if (this.IsValidPBItemTypeForUnUsedComponent(urItem))
            {
                if (this.CheckUnusedComponents(urItem, input))
                {
                    GenerateCodeRuleLinks(urItem);
                }
            }
            else if (this.CheckUnusedItems(urItem, input))
            {
                GenerateCodeRuleLinks(urItem);
            }
        }

        private void GenerateCodeRuleLinks(VEPowerBuilderObjectItem urItem)
        {
            var codeRuleName = urItem.Name + "-" + this.VERuleID;
            // The link name is the item name, a dash and the rule id. For an item w_main and a
            // rule id of 77 it is "w_main-77". The link source is a new VEPowerBuilderItem built
            // from urItem.
            VEPowerBuilderLink link = VEPowerBuilderLink.New(urItem.SourceCodeExtractedId, VEPowerBuilderItem.New(urItem), codeRuleName) as VEPowerBuilderLink;
            urItem.CopyLocationInfoTo(link);
            // RuleItem has to be set before GlobalProcess runs. Otherwise the Links access below
            // throws, and the per-item catch in FindUnusedComponents absorbs it.
            link.Destination = this.RuleItem;
            link.TypeOfLink = VELinkType.CodeRule;
            link.Destination.Links.Add(link);
        }

        private bool CheckUnusedItems(VEPowerBuilderObjectItem item, VEPowerBuilderGlobalRuleInput input)
        {
            // Despite the name, a true result is what makes IsUnusedComponents emit a rule link.
            // Every early return below yields false, meaning "do not report".
            bool isCandidateUsed = false;

            // Items with no parent are never reported.
            if (item.Parent == null)
            {
                return isCandidateUsed;
            }

            // When variable and argument checks are off, arguments and variables are skipped
            // before any parent-type test.
            if (!this.CheckUnusedVariPara)
            {
                if (item.Type == VEItemType.Argument || item.Type == VEItemType.Variable)
                {
                    return isCandidateUsed;
                }
            }

            // Functions and scripts are likewise skipped when method checks are off.
            if (!this.CheckUnusedMethods)
            {
                if (item.Type == VEItemType.Function || item.Type == VEItemType.Script)
                {
                    return isCandidateUsed;
                }
            }

            // Which member types can be reported depends on the kind of object that contains the
            // item. Parent types not listed fall to the default and are never reported.
            switch (item.Parent.Type)
            {
                case VEItemType.Window:
                case VEItemType.UserObject:
                case VEItemType.Application:
                case VEItemType.FunctionObject:
                case VEItemType.NonVisualObject:

                    #region Window, User Object, Application, Function Object or Non Visual Object

                    // Covers functions, arguments, variables and PowerBuilder constants declared
                    // directly on the object.
                    if (item.Type == VEItemType.Function
                        || item.Type == VEItemType.Argument
                        || item.Type == VEItemType.Variable
                        || VESQLQueryHelper.IsPBConstant(input, item.HierarchyId, VEAttributeType.PowerBuilder))
                    {

                        // Any external link means the item is used; break leaves the switch with
                        // false.
                        if (VESQLQueryHelper.HasPowerBuilderExternalLink(item, input, false))
                        {
                            break;
                        }

                        // The item is first assumed unused. The ancestor walk below can then
                        // overturn that when the member is inherited.
                        isCandidateUsed = true;

                        // The walk starts at the parent's ancestor, so the item's own object is
                        // not searched again.
                        VEPowerBuilderItem parent = item.Parent.Ancestor;
                        while (parent != null)
                        {
                            if (parent.Type == VEItemType.PowerObject)
                            {
                                // If the function is found among the system types under
                                // PowerObject, the item counts as a system member and is not
                                // reported. When it is not found the walk continues to the next
                                // ancestor.
                                if (VESQLQueryHelper.FindFunctionFromSystemTypes(item, parent, input))
                                {
                                    isCandidateUsed = false;
                                    break;
                                }
                            }
                            else
                            {
                                VEPowerBuilderLoadedComponent loadedComponent;
                                VEPowerBuilderObjectItem ancestor = parent as VEPowerBuilderObjectItem;

                                PowerBuilderStorageDataContainer ancestorPowerBuilderStorageDataContainer;
                                // Ancestor components are loaded on demand and stored with
                                // AddOrReplace so later items reuse them. A cache hit only
                                // refreshes the component's timestamp. If loading returns null,
                                // loadedComponent stays null and this ancestor is skipped.
                                if (!input.ComponentList.TryGetValue(ancestor, out loadedComponent))
                                {
                                    ancestorPowerBuilderStorageDataContainer = VEGlobalCodeRuleHelper.LoadComponentDataToProcessCodeRules(ancestor, input.GlobalDeclarations, input.SetupInfo);
                                    if (ancestorPowerBuilderStorageDataContainer != null)
                                    {
                                        loadedComponent = new VEPowerBuilderLoadedComponent(ancestorPowerBuilderStorageDataContainer);
                                        input.AddOrReplace(ancestor, loadedComponent);
                                    }
                                }
                                else
                                {
                                    loadedComponent.UpdateTimeStamp();
                                }

                                VEPowerBuilderObjectItem ancestorObjectItem;
                                // The first ancestor that declares the same member decides the
                                // result. If that declaration has no external link the item is
                                // reported; if it has one, it is not. Either way the walk stops
                                // there.
                                if (loadedComponent != null && VESQLQueryHelper.FindFunctionFromAncestorComponents(item, ancestor, input, loadedComponent.Container, out ancestorObjectItem) && ancestorObjectItem != null)
                                {
                                    if (!VESQLQueryHelper.HasPowerBuilderExternalLink(ancestorObjectItem, input, false))
                                    {
                                        isCandidateUsed = true;
                                    }
                                    else
                                    {
                                        isCandidateUsed = false;
                                    }
                                    break;
                                }
                            }

                            // The walk moves up one level and ends when an object has no ancestor.
                            parent = parent.Ancestor;
                        }
                    }
                    else if (item.Type == VEItemType.LocalExternalFunction && !VESQLQueryHelper.HasPowerBuilderExternalLink(item, input, false))
                    {
                        isCandidateUsed = true;
                    }

                    #endregion

                    break;

                case VEItemType.Script:

                    #region Script

                    // Here item.Parent is a script and item.Parent.Parent is the object that owns
                    // it. Declarations inside scripts are checked only when variable and parameter
                    // checks are on.
                    if (this.CheckUnusedVariPara && item.Parent.Parent != null)
                    {
                        VEItemType scriptOwnerType = item.Parent.Parent.Type;
                        // To be reported, the owner must be one of the five object kinds listed.
                        // The item must not be a PowerBuilder attribute, must be an argument,
                        // variable or constant, and must have no external link.
                        if ((scriptOwnerType == VEItemType.UserObject
                            || scriptOwnerType == VEItemType.Window
                            || scriptOwnerType == VEItemType.Application
                            || scriptOwnerType == VEItemType.NonVisualObject
                            || scriptOwnerType == VEItemType.FunctionObject)
                            && !VESQLQueryHelper.IsPBAttribute(input, item.HierarchyId, VEAttributeType.PowerBuilder)
                            && (item.Type == VEItemType.Argument
                                || item.Type == VEItemType.Variable
                                || VESQLQueryHelper.IsPBConstant(input, item.HierarchyId, VEAttributeType.PowerBuilder))
                            && !VESQLQueryHelper.HasPowerBuilderExternalLink(item, input, false))
                        {
                            isCandidateUsed = true;
                        }
                    }

                    #endregion

                    break;

                case VEItemType.Menu:

                    #region Menu

                    // Under a menu, only PowerGroupObject children are candidates.
                    if (item.Type == VEItemType.PowerGroupObject && !VESQLQueryHelper.HasPowerBuilderExternalLink(item, input, false))
                    {
                        isCandidateUsed = true;
                    }

                    #endregion

                    break;

                case VEItemType.PBDataWindow:

                    #region Data Window Object (Report)

                    // Under a DataWindow, only the child kinds accepted by
                    // IsValidPBDataWindowChildItem are candidates, and each is reported when it
                    // has no external link.
                    if (this.IsValidPBDataWindowChildItem(item.Type))
                    {
                        if (!VESQLQueryHelper.HasPowerBuilderExternalLink(item, input, false))
                        {
                            isCandidateUsed = true;
                        }
                    }

                    #endregion

                    break;

                default:

                    break;
            }

            return isCandidateUsed;
        }

        private bool CheckUnusedComponents(VEPowerBuilderObjectItem item, VEPowerBuilderGlobalRuleInput input)
        {
            // A component with an external link is used. Unlike the member checks, this call
            // passes true as the last argument.
            if (VESQLQueryHelper.HasPowerBuilderExternalLink(item, input, true))
            {
                return false;
            }

            // A component may have a companion group entry in Items. Its key is the parser id, a
            // bar, the name and "#G": ParserId "P1" with Name "w_main" gives "P1|w_main#G". The
            // group must sit exactly one level below the item as computed by
            // GetLevelFromHierarchyId.
            int hierarchyIdLevel = item.HierarchyId.GetLevelFromHierarchyId() + 1;
            VEPowerBuilderObjectItem groupItem = null;
            string powerBuilderItemParserIdWithName = item.ParserId + "|" + item.Name + "#G";

            if (input.Items.TryGetValue(powerBuilderItemParserIdWithName, out groupItem))
            {
                // A key match alone is not enough. The entry must also come from the same
                // extraction and be a PowerGroupObject at the expected level; otherwise it is
                // ignored.
                if (groupItem.SourceCodeExtractedId == item.SourceCodeExtractedId
                    && groupItem.Type == VEItemType.PowerGroupObject
                    && groupItem.HierarchyId.GetLevelFromHierarchyId() == hierarchyIdLevel)
                {

                    // A link to the matching group counts as use of the component itself.
                    if (VESQLQueryHelper.HasPowerBuilderExternalLink(groupItem, input, true))
                    {
                        return false;
                    }
                }
            }

            // Reported as unused when neither the component nor a matching group has an external
            // link, and also when no group entry exists.
            return true;
        }

        private bool IsValidPBItemTypeForUnUsedComponent(VEPowerBuilderObjectItem urItem)
        {
            switch (urItem.Type)
            {
                case VEItemType.Window:
                case VEItemType.UserObject:
                case VEItemType.Menu:
                case VEItemType.Application:
                case VEItemType.PBDataWindow:
                case VEItemType.NonVisualObject:

                    return true;

                case VEItemType.Function:

                    // A function counts as a whole component only when it sits directly in a
                    // function object. Other functions are judged as members by CheckUnusedItems.
                    if (this.IsFunctionObjectFunction(urItem))
                    {
                        return true;
                    }
                    break;

                default:
                    break;
            }
            return false;
        }

        private bool IsValidPBDataWindowChildItem(VEItemType itemType)
        {
            // The DataWindow object child kinds listed here are the only ones the DataWindow
            // branch of CheckUnusedItems can report.
            switch (itemType)
            {
                case VEItemType.DataWindowObjectAttributeCobol:
                case VEItemType.DataWindowObjectAttributeDb:
                case VEItemType.DataWindowObjectAttributeHtml:
                case VEItemType.DataWindowObjectAttributeOws:
                case VEItemType.DataWindowObjectAttributeRpg:
                case VEItemType.DataWindowObjectAttributeSyb11:
                case VEItemType.DataWindowObjectAttributeSyb11k:
                case VEItemType.DataWindowObjectAttributeTree:
                case VEItemType.DataWindowObjectAttributeUser:
                case VEItemType.DataWindowObjectBlobVariable:
                case VEItemType.DataWindowObjectCalculatedData:
                case VEItemType.DataWindowObjectColumn:
                case VEItemType.DataWindowObjectComputeField:
                case VEItemType.DataWindowObjectDragAndDropDataMenu:
                case VEItemType.DataWindowObjectDragAndDropDropMenu:
                case VEItemType.DataWindowObjectGroupCalculatedData:
                case VEItemType.DataWindowObjectGroupDataEvent:
                case VEItemType.DataWindowObjectGroupItem:
                case VEItemType.DataWindowObjectItem:
                case VEItemType.DataWindowObjectText:
                case VEItemType.DataWindowObjectSummaryCalculatedData:
                case VEItemType.DataWindowObjectSummaryItem:
                case VEItemType.DataWindowObjectSummaryScript:
                    return true;
                default:
                    break;
            }
            return false;
        }

        private bool IsFunctionObjectFunction(VEPowerBuilderObjectItem urItem)
        {
            // A null parent gives false, so the Function branch above falls through to the member
            // checks.
            return urItem.Parent != null && urItem.Parent.Type == VEItemType.FunctionObject;
        }

        /// <summary>
        /// Gets the type of the parameter.
        /// </summary>
        /// <returns>The type of the Rule Parameter</returns>
        protected override Type GetParameterType()
        {
            // Tells the base rule which type Parameters must have. The three getters cast to this
            // type and fall back to true when the cast fails.
            return typeof(VEPBRule77Parameters);
        }
    }

    /// <summary>
    /// Class that represent the VEPBRule77 (#77) Parameters.
    /// </summary>
    [Serializable]
    [global::ProtoBuf.ProtoContract]
    public class VEPBRule77Parameters : IVERuleParameters
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VEPBRule77Parameters"/> class.
        /// </summary>
        public VEPBRule77Parameters()
        {
            // All three checks start enabled, so a freshly created parameter set behaves like
            // having no parameters at all.
            this.CheckUnusedMethods = true;
            this.CheckUnusedAttributes = true;
            this.CheckUnusedVariPara = true;
        }

        /// <summary>
        /// Gets or sets a value indicating whether to check Unused Methods
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("CheckUnusedMethods")]
        [VERLocalizedDescription("CheckUnusedMethods")]
        public bool CheckUnusedMethods { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to check Unused Attributes
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true)]
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("CheckUnusedAttributes")]
        [VERLocalizedDescription("CheckUnusedAttributes")]
        public bool CheckUnusedAttributes { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to check Unused Variables and Parameters
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true)]
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("CheckUnusedVariPara")]
        [VERLocalizedDescription("CheckUnusedVariPara")]
        public bool CheckUnusedVariPara { get; set; }
    }
}
