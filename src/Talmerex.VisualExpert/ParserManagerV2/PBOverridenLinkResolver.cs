/*
 * Decides whether a PowerBuilder event or function overrides a same-named member of an ancestor
 * type. On a match it builds a DB attribute on the overriding item whose value is the ancestor
 * member's HierarchyId. The search starts at the ancestor of the item's parent, so the item's own
 * type is never matched. Events whose first parameter is SUPER or an ancestor type name are tagged
 * as extended. Every other match is tagged as overridden, and its ancestor HierarchyId is recorded
 * once in the caller's decendantOverridens map.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;
using Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class PBOverridenLinkResolver
    {
        /// <summary>
        /// Returns null when no ancestor event matches; the extended check runs only after a match
        /// is found.
        /// </summary>
        public static VEDBAttribute ResolveEvent(VEDependantLink link, PowerBuilderStorageDataContainer CurrentData,
                                                 Dictionary<string, string> decendantOverridens)
        {
            VEPowerBuilderObjectItem parentItem = IsOverridingEvent(link, CurrentData);

            if (parentItem == null)
                return null;

            if (IsExtendedEvent(link, CurrentData))
                return CreateDBAttribute(link.Source, VEAttributeType.PBExtendedEvent, parentItem.HierarchyId);
            else
            {
                // Only plain overrides are noted in decendantOverridens; extended events are not.
                AddDecendantOverridenAttribute(decendantOverridens, parentItem.HierarchyId);
                return CreateDBAttribute(link.Source, VEAttributeType.PBOverridenEvent, parentItem.HierarchyId);
            }
        }

        /// <summary>
        /// Acts as a set: keys are ancestor HierarchyIds, values stay null, and a repeated ID is
        /// ignored.
        /// </summary>
        private static void AddDecendantOverridenAttribute(Dictionary<string, string> decendantOverridens, string hierarchyId)
        {
            if (!decendantOverridens.ContainsKey(hierarchyId))
                decendantOverridens.Add(hierarchyId, null);
        }

        public static VEDBAttribute ResolveFunction(VEDependantLink link, PowerBuilderStorageDataContainer CurrentData, 
                                                  FunctionFinder finder, Dictionary<string, string> decendantOverridens)
        {
            VEPowerBuilderObjectItem parentItem = IsOverridingFunction(link, CurrentData, finder);

            if (parentItem != null)
            {
                AddDecendantOverridenAttribute(decendantOverridens, parentItem.HierarchyId);
                // Functions have no extended case and use the same PBOverridenEvent attribute type
                // as events.
                return CreateDBAttribute(link.Source, VEAttributeType.PBOverridenEvent, parentItem.HierarchyId);
            }

            return null;
        }

        static bool IsExtendedEvent(VEDependantLink link, PowerBuilderStorageDataContainer CurrentData)
        {
            if (link.Parameters == null || link.Parameters.Count == 0)
                return false;

            // The first parameter's name decides. Either it is SUPER in any letter case, or it
            // names the parent type or one of its ancestors, for example a call naming w_base from
            // a type that inherits w_base.
            var superEvent = link.Parameters[0].Name;

            if (superEvent.Equals("SUPER", StringComparison.OrdinalIgnoreCase))
                return true;

            var parent = (link.Source as VEPowerBuilderItem).Parent;
            
            if (parent == null)
                return false;

            return IsAncestorOf(superEvent, parent);
        }

        /// <summary>
        /// Walks item and then its Ancestor chain, stopping at a system type or null and comparing
        /// names ignoring case; item itself counts as a match.
        /// </summary>
        static bool IsAncestorOf(string parentTypeName, VEParserItemBase item)
        {
            for (VEPowerBuilderItem type = item as VEPowerBuilderItem; type != null && !(type is VEPowerBuilderSystemType); type = type.Ancestor)
            {
                if (type.Name.Equals(parentTypeName, StringComparison.OrdinalIgnoreCase))
                    return true;
            }

            return false;
        }

        static VEPowerBuilderObjectItem IsOverridingEvent(VEDependantLink link, PowerBuilderStorageDataContainer CurrentData)
        {
            var eventName = link.Source.Name;
            var eventItem = link.Source as VEPowerBuilderItem;
            // Parent must be non-null; a parent with no ancestor means there is nothing to
            // override.
            var parentType = eventItem.Parent.Ancestor;

            if (parentType == null)
                return null;

            var item = parentType.FindItemInCurrentComponentOrAncestors(eventName, CurrentData,
                                                                        VEItemType.PBEvent, link, null, out VEPowerBuilderItem parentItem);

            return item;
        }

        static VEPowerBuilderObjectItem IsOverridingFunction(VEDependantLink link, PowerBuilderStorageDataContainer CurrentData,
                                                             FunctionFinder finder)
        {
            var eventName = link.Source.Name;
            var eventItem = link.Source as VEPowerBuilderItem;
            var parentType = eventItem.Parent.Ancestor;

            if (parentType == null)
                return null;

            VEPowerBuilderObjectItem item = parentType.FindFunctionInCurrentTypeOrAncestors(eventName, CurrentData,
                                                                                            eventItem, finder);

            return item;
        }

        static VEDBAttribute CreateDBAttribute(VEParserItemBase item, VEAttributeType attributeType, string attributeValue)
        {
            var attr = new VEDBAttribute
            {
                HierarchyId = item.HierarchyId,
                AttributeType = attributeType,
                Value = attributeValue
            };

            return attr;
        }
    }
}
