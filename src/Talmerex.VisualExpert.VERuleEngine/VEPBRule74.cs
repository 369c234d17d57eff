/*
 * Reports PowerBuilder scripts that hold no real statements and refer to no other items, storing
 * each one as a code-rule link. FindEmptyMethods requires component data whose current component
 * has items and data attributes. It picks a link destination and passes each non-null item to
 * IsEmptyMethods. That method keeps items from the current source extract whose type
 * IsValidPBItemType accepts, and gathers the distinct non-system items each one refers to through
 * GetDestinationItems. It stops when a function has more than one such item, or any other script
 * has at least one. Remaining items whose children are only datatypes, local variables or
 * Type-attribute entries get a link in the component's link list.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPBRule74 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "Empty Method";
            }
        }

        public VEPBRule74() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true,
                         VEMatchType.Text, true, null)
        {
            // Each finding has a tech-debt value of 3.
            TechDebt = 3;
        }

        public VEPBRule74(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
                          VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
                          List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            // Only the base class's samples; this rule adds none.
            return base.Doc_GetNonCompliantCode();
        }

        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }

        public override void Process(VERuleData data)
        {
            FindEmptyMethods(data as VEPBRuleData);
        }

        /// <summary>
        /// Find EmptyMethods from the PowerBuilder statement
        /// </summary>
        /// <param name="data">data</param>
        private void FindEmptyMethods(VEPBRuleData data)
        {
            // A null cast result from Process stops here.
            if (data == null)
            {
                return;
            }

            VEPBComponentData componentData = data.ComponentData;
            // Any missing or empty piece of the current component ends the rule with no links.
            if (componentData == null || componentData.CurrentComponent == null || componentData.CurrentComponent.Items == null
                || componentData.CurrentComponent.Items.Count == 0 || componentData.CurrentComponent.DataAttributes == null
                || componentData.CurrentComponent.DataAttributes.Count == 0)
            {
                return;
            }

            // Falls back to the powerobject system type; with neither, the rule stops before
            // scanning any item.
            VEParserItemBase destinationObject = RuleItem;
            if (destinationObject == null)
            {
                destinationObject = data.PBSystemTypes["powerobject"];
            }

            if (destinationObject == null)
            {
                return;
            }

            // Links are added in the items' enumeration order; null entries are skipped.
            foreach (KeyValuePair<string, VEPowerBuilderObjectItem> item in componentData.CurrentComponent.Items)
            {
                if (item.Value != null)
                {
                    IsEmptyMethods(item.Value, destinationObject, data);
                }
            }
        }

        /// <summary>
        /// Validate the link between the source and destination assets and generate a new link
        /// </summary>
        /// <param name="urItem">urItem</param>
        /// <param name="destinationObject">destinationObject</param>
        /// <param name="data">data</param>
        private void IsEmptyMethods(VEPowerBuilderObjectItem urItem, VEParserItemBase destinationObject, VEPBRuleData data)
        {
            // Items from other source extracts, or of types IsValidPBItemType rejects, are never
            // judged.
            if (urItem.SourceCodeExtractedId == data.SourceCodeExtractedId && VERuleHelper.IsValidPBItemType(urItem.Type))
            {
                DataAttribute attribute = VERuleHelper.GetAttributeValue(data, urItem.HierarchyId, VEAttributeType.PB_FunctionType);
                // An item counts as a function when its PB_FunctionType attribute exists and is
                // non-empty.
                bool isFunction = attribute != null && !string.IsNullOrEmpty(attribute.AttributeValue);

                // The current component's global tables are searched for links from this item's
                // HierarchyId, alongside the item's own source links.
                HashSet<VEParserItemBase> destinationItems = GetDestinationItems(data.ComponentData.CurrentComponent, urItem.SourceLinks, urItem.HierarchyId);

                // A function may refer to one item and still be judged empty, while any other
                // script must refer to none; for example, a function with two destinations, or a
                // non-function with one, is not reported.
                if ((isFunction && destinationItems.Count > 1)
                    || (!isFunction && destinationItems.Count > 0))
                {
                    destinationItems = null;
                    return;
                }

                destinationItems = null;

                bool isChildrenEmpty = false;

                // If no children, the script is empty
                if (urItem.Children.Count == 0)
                {
                    isChildrenEmpty = true;
                }
                else
                {
                    bool isContainItem = false;
                    foreach (KeyValuePair<string, VEParserItemBase> child in urItem.Children)
                    {
                        // A child is real content unless it is a Datatype, a PBLocalVar, or an
                        // entry for which VESQLQueryHelper.IsPBAttribute returns true for the Type
                        // attribute; the first real child ends the scan.
                        if (child.Value.Type != VEItemType.Datatype && child.Value.Type != VEItemType.PBLocalVar
                            && !VESQLQueryHelper.IsPBAttribute(data, child.Value.HierarchyId, VEAttributeType.Type))
                        {
                            isContainItem = true;
                            break;
                        }
                    }

                    //If child item not valid, the script is empty
                    if (!isContainItem)
                    {
                        isChildrenEmpty = true;
                    }
                }

                if (isChildrenEmpty)
                {
                    // Key is item name, hyphen, rule id, e.g. ue_open-R for item ue_open and rule
                    // id R.
                    string key = urItem.Name + "-" + VERuleID;

                    VEPowerBuilderLink link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, urItem, key) as VEPowerBuilderLink;

                    // The link copies the item's own location, so the finding points at the item
                    // itself rather than at a single statement.
                    urItem.CopyLocationInfoTo(link);
                    link.Destination = destinationObject;
                    link.TypeOfLink = VELinkType.CodeRule;
                    data.ComponentData.ComponentLinks.Add(link);
                }
            }
        }

        /// <summary>
        /// Get component destination items
        /// </summary>
        /// <param name="currentComponent">PowerBuilderStorageDataContainer</param>
        /// <param name="sourceLinks">sourceLinks</param>
        /// <param name="hierarchyId">hierarchyId</param>
        /// <returns>HashSet<VEParserItemBase></returns>
        private HashSet<VEParserItemBase> GetDestinationItems(PowerBuilderStorageDataContainer currentComponent,
            List<VEParserLinkBase> sourceLinks, string hierarchyId)
        {
            // Collects distinct, non-null destinations whose type is not PBSystemType; the set
            // keeps each item once even when several tables link to it, and an empty set is
            // returned when nothing qualifies.
            HashSet<VEParserItemBase> destinationItems = new HashSet<VEParserItemBase>();

            // The item's own source links are taken without a source check; only their
            // destinations are filtered.
            foreach (VEParserLinkBase item in sourceLinks)
            {
                if (item.Destination != null && item.Destination.Type != VEItemType.PBSystemType
                    && !destinationItems.Contains(item.Destination))
                {
                    destinationItems.Add(item.Destination);
                }
            }

            // In the global tables, a link counts only when its source HierarchyId equals the
            // item's, compared ordinally and case-sensitively.
            foreach (KeyValuePair<string, List<VEDependantLink>> item in currentComponent.GlobalDependantReferences)
            {
                foreach (var link in item.Value)
                {
                    if (link.Source != null && string.Equals(link.Source.HierarchyId, hierarchyId) && link.Destination != null
                        && link.Destination.Type != VEItemType.PBSystemType
                        && !destinationItems.Contains(link.Destination))
                    {
                        destinationItems.Add(link.Destination);
                    }
                }
            }

            // Unresolved references, unresolved ancestors and unresolved component ancestors are
            // filtered the same way as dependant references.
            foreach (KeyValuePair<string, List<VEPowerBuilderLink>> item in currentComponent.GlobalUnresolvedReferences)
            {
                foreach (var link in item.Value)
                {
                    if (link.Source != null && string.Equals(link.Source.HierarchyId, hierarchyId) && link.Destination != null
                        && link.Destination.Type != VEItemType.PBSystemType
                        && !destinationItems.Contains(link.Destination))
                    {
                        destinationItems.Add(link.Destination);
                    }
                }
            }

            foreach (KeyValuePair<string, List<VEPowerBuilderLink>> item in currentComponent.GlobalUnresolvedAncestors)
            {
                foreach (var link in item.Value)
                {
                    if (link.Source != null && string.Equals(link.Source.HierarchyId, hierarchyId) && link.Destination != null
                        && link.Destination.Type != VEItemType.PBSystemType
                        && !destinationItems.Contains(link.Destination))
                    {
                        destinationItems.Add(link.Destination);
                    }
                }
            }

            foreach (KeyValuePair<string, List<VEPowerBuilderLink>> item in currentComponent.GlobalUnresolvedComponentAncestors)
            {
                foreach (var link in item.Value)
                {
                    if (link.Source != null && string.Equals(link.Source.HierarchyId, hierarchyId) && link.Destination != null
                        && link.Destination.Type != VEItemType.PBSystemType
                        && !destinationItems.Contains(link.Destination))
                    {
                        destinationItems.Add(link.Destination);
                    }
                }
            }

            // Exception entries wrap their link, which is unpacked before the same filter is
            // applied.
            foreach (KeyValuePair<string, List<VEExceptionLink>> item in currentComponent.GlobalExceptionReferences)
            {
                foreach (var exceptionLink in item.Value)
                {
                    VEParserLinkBase link = exceptionLink.Link;
                    // The link itself is tested for null before its source is read, so a null
                    // inner link is skipped.
                    if (link != null && link.Source != null && string.Equals(link.Source.HierarchyId, hierarchyId) && link.Destination != null
                        && link.Destination.Type != VEItemType.PBSystemType
                        && !destinationItems.Contains(link.Destination))
                    {
                        destinationItems.Add(link.Destination);
                    }
                }
            }

            return destinationItems;
        }

        /// <summary>
        /// Validate if the source links are valid
        /// </summary>
        /// <param name="sourceLinks">sourceLinks</param>
        /// <returns>Indicates whether source links are valid</returns>
        private bool IsValidSourceLinks(List<VEParserLinkBase> sourceLinks)
        {
            // Returns true only when every source link has no destination or a PBSystemType one;
            // an empty list gives true.
            bool isValid = true;
            foreach (var sourceLink in sourceLinks)
            {
                if (sourceLink.Destination != null && sourceLink.Destination.Type != VEItemType.PBSystemType)
                {
                    isValid = false;
                    break;
                }
            }

            return isValid;
        }
    }
}
