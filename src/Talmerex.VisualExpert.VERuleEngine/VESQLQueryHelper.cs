using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Provides utility methods to help working with V2 items. Ex : getting the link to an interface item for a SQL Select instruction.
    /// </summary>
    public static class VESQLQueryHelper
    {
        /// <summary>
        /// Icon index values that mark an item as an insert statement; matched against the
        /// IconOrImageIndex attribute, never against the item type.
        /// </summary>
        private static HashSet<int> InsertStatementsDisplayIcons = new HashSet<int>()
        {
            5032, 1012, 7020, 6201
        };

        /// <summary>
        /// Icon index values that mark an item as a delete statement, checked the same way as the
        /// insert set.
        /// </summary>
        private static HashSet<int> DeleteStatementsDisplayIcons = new HashSet<int>()
        {
            5030, 1014, 7021, 6203
        };

        /// <summary>
        /// Icon index values that mark an item as an update statement, checked the same way as the
        /// insert set.
        /// </summary>
        private static HashSet<int> UpdateStatementsDisplayIcons = new HashSet<int>()
        {
            5029, 1013, 7019, 6202
        };

        #region Get the interfaceId of a SQL Statement

        /// <summary>
        /// Get and return the first destination item with a ParserLinkType.INTERFACE from the body of the SQL query. Returns NULL if the item is not the body
        /// or if the body has no link of type ParserLinkType.INTERFACE.
        /// </summary>
        /// <param name="item">The item to investigate or its parent to find the body.</param>
        /// <returns>The item that is linked to the body of the SQL query or NULL if not found.</returns>
        public static VEParserItemBase GetInterfaceItem(this VESqlServerItem item)
        {
            // Only stored procedure, function, trigger and view bodies carry the interface link,
            // so any other item type yields null.
            if (!item.IsBody())
            {
                return null;
            }

            // The returned list is de-duplicated and sorted by name, so "first" means the
            // alphabetically first destination, not the first link met.
            List<VEParserItemBase> destinationItems = item.GetDestinationItemsBySourceLinkByType(VELinkType.TS_InterfaceBody_Reference);

            if (destinationItems == null || destinationItems.Count == 0)
            {
                return null;
            }

            return destinationItems.FirstOrDefault();
        }

        /// <summary>
        /// Returns true if the item is the body of a SQL statement.
        /// </summary>
        public static bool IsBody(this VESqlServerItem item)
        {
            // Any item type not listed here is treated as a non-body, including the statements
            // inside a body.
            switch (item.Type)
            {
                case VEItemType.TS_ProcedureBody:
                case VEItemType.TS_FunctionBody:
                case VEItemType.TS_Trigger:
                case VEItemType.TS_View:
                    return true;
                default:
                    return false;
            }
        }

        #endregion Get the interfaceId of a SQL Statement

        #region Get all links to and from a item

        /// <summary>
        /// Returns true if the item has a link to an item that is outside of this item.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="isCompoment"></param>
        /// <returns></returns>
		public static bool HasExternalLink(this VEParserItemBase item, bool isCompoment = false)
        {
            // A null item, null links or no links all count as having no external link.
            if (item.IsItemAndLinksNullOrEmpty())
            {
                return false;
            }
            foreach (VEParserLinkBase link in item.Links)
            {
                VEParserItemBase source = link.Source;

                // Sources with no hierarchy id are skipped, so they can never make a link
                // external; this loop reads link.Source without a null check.
                if (!string.IsNullOrEmpty(source.HierarchyId))
                {
                    // A source outside the item's own hierarchy subtree is external. With
                    // isCompoment set, an ancestor of the item also counts as inside.
                    if (!source.HierarchyId.IsDescendantOf(item.HierarchyId, isCompoment))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// As for PB, links are generated in the global file. We differenciates the external link as 
        /// HasExternalLinks only checks for "real" links which is not enough to check the process to 
        /// vet a column in a update (for example) 
        /// This method differs from HasExternalLink() as LinkSourceHierarchyId is null in Global Rule.
        /// To resolve this issue, we check <paramref name="input"/>.Resolved map for possibly missed
        /// item.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static bool HasPowerBuilderExternalLink(this VEParserItemBase item, VEPowerBuilderGlobalRuleInput input, bool isCompoment = false)
        {
            // Unlike HasExternalLink, empty Links does not end the check, because resolved links
            // from the global input may still apply.
            if (item == null)
            {
                return false;
            }

            if (item.Links != null)
            {
                foreach (var link in item.Links)
                {
                    if (IsExternalLink(link, item, isCompoment))
                    {
                        return true;
                    }
                }
            }

            // Links resolved in the global rule input, looked up by this item as destination,
            // cover sources that the item's own Links do not hold.
            var missedItem = input.GetResolvedLinksByDestination(item);

            if (missedItem != null)
            {
                foreach (var link in missedItem)
                {
                    if (IsExternalLink(link, item, isCompoment))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Tries, in order, the link's own source hierarchy id, then the source item's hierarchy
        /// id, then its parser id. The first non-empty one decides, and a link with none of them is
        /// not external.
        /// </summary>
        private static bool IsExternalLink(VEParserLinkBase link, VEParserItemBase item, bool isCompoment = false)
        {
            // link.Source is null if the hierarchy ID of the source is provided
            // on PowerBuilder scripts (.sr*) at least (not tested on XML). When
            // every object are being parsed for the first time (empty workspace),
            // the .srj file is not generated yet (it will be the next parsing
            // process). Thus, source item objects are null. 
            if (link.Source == null)
            {
                if (!string.IsNullOrEmpty(link.SourceHierarchyId) && !link.SourceHierarchyId.IsDescendantOf(item.HierarchyId, isCompoment))
                {
                    return true;
                }
            }
            else if (!string.IsNullOrEmpty(link.Source.HierarchyId))
            {
                if (!link.Source.HierarchyId.IsDescendantOf(item.HierarchyId, isCompoment))
                {
                    return true;
                }
            }
            else if (!string.IsNullOrEmpty(link.Source.ParserId))
            {
                // The parser id is compared with the item's parser id by the same prefix rule as
                // hierarchy ids.
                if (!link.Source.ParserId.IsDescendantOf(item.ParserId, isCompoment))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the number of external link in the item.
        /// </summary>
        public static int GetTotalExternalLinkCount(this VEParserItemBase item)
        {
            // Returns -1, not 0, when the item is null or has no links, so callers can tell "no
            // links" from "no external links".
            if (item.IsItemAndLinksNullOrEmpty())
            {
                return -1;
            }

            int totalExternalLinkCount = 0;
            foreach (VEParserLinkBase link in item.Links)
            {
                VEParserItemBase source = link.Source;

                if (!string.IsNullOrEmpty(source.HierarchyId))
                {
                    // Always uses the strict prefix rule: an ancestor of the item is counted as
                    // external here.
                    if (!source.HierarchyId.IsDescendantOf(item.HierarchyId, false))
                    {
                        totalExternalLinkCount++;
                    }
                }
            }

            return totalExternalLinkCount;
        }

        /// <summary>
        /// Get all linked items (destination items) of this item, given a link type
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static List<VEParserItemBase> GetDestinationItemsBySourceLinkByType(this VESqlServerItem item, VELinkType type)
        {
            // Returns null rather than an empty list when the item or its source links are null or
            // empty.
            if (item.IsItemAndSourceLinksNullOrEmpty())
            {
                return null;
            }

            // The set drops duplicate destinations reached through several links of the same type.
            HashSet<VEParserItemBase> resultSet = new HashSet<VEParserItemBase>();
            foreach (VEParserLinkBase link in item.SourceLinks)
            {
                if (link.TypeOfLink == type)
                {
                    VEParserItemBase i = link.Destination;
                    if (!resultSet.Contains(i))
                    {
                        resultSet.Add(i);
                    }
                }
            }
            // Sorting by name gives a stable order for GetInterfaceItem's first pick.
            return resultSet.OrderBy(i => i.Name).ToList();
        }

        /// <summary>
        /// Get (a) source item(s), depending on the link type
        /// </summary>
        public static List<VEParserItemBase> GetSourceItemsByLinkDestination(this VEParserItemBase item)
        {
            // Returns null rather than an empty list when the item or its links are null or empty.
            if (item.IsItemAndLinksNullOrEmpty())
            {
                return null;
            }

            HashSet<VEParserItemBase> resultSet = new HashSet<VEParserItemBase>();
            foreach (VEParserLinkBase link in item.Links)
            {
                VEParserItemBase i = link.Source;
                if (!resultSet.Contains(i))
                {
                    resultSet.Add(i);
                }
            }

            // Sources are de-duplicated and ordered by item type.
            return resultSet.OrderBy(i => i.Type).ToList();
        }
        #endregion Get all links to and from a item

        #region Items filtering

        /// <summary>
        /// Filters all items keeping only the ones with the types passed as an argument
        /// </summary>
        /// <param name="itemTypes"></param>
        /// <returns></returns>
        public static List<VEParserItemBase> FilterItemsByType(this List<VEParserItemBase> items, HashSet<VEItemType> itemTypes)
        {
            return items.Where(i => itemTypes.Contains(i.Type)).ToList();
        }

        /// <summary>
        /// Order items by item type.
        /// </summary>
        /// <returns></returns>
        public static List<VEParserItemBase> OrderItemsByItemType(this List<VEParserItemBase> items)
        {
            return items.OrderBy(i => i.Type).ToList();
        }

        #endregion Items filtering

        #region Statement Types

        public static bool IsItemAndSourceLinksNullOrEmpty(this VESqlServerItem item)
        {
            return item == null || item.SourceLinks == null || item.SourceLinks.Count == 0;
        }

        public static bool IsItemAndLinksNullOrEmpty(this VEParserItemBase item)
        {
            return item == null || item.Links == null || item.Links.Count == 0;
        }

        /// <summary>
        /// Determines if a source item has an insert type SQL statement
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public static bool HasInsertSqlStatements(this List<VEParserItemBase> items)
        {
            // A null or empty list has no insert statement.
            if (items == null || items.Count == 0)
            {
                return false;
            }

            foreach (VEParserItemBase item in items)
            {
                // Only the first IconOrImageIndex attribute of each item is checked; an item's
                // Attributes must not be null.
                VEParserAttributeBase iconAttributeItem = item.Attributes.FirstOrDefault(x => x.AttributeType == VEAttributeType.DisplayIcon);
                if (iconAttributeItem != null && InsertStatementsDisplayIcons.Contains(VEConvert.TryParseInt32(iconAttributeItem.Value)))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Determines if a source item has an update type SQL statement
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public static bool HasUpdateSqlStatements(this List<VEParserItemBase> items)
        {
            // A null or empty list has no update statement.
            if (items == null || items.Count == 0)
            {
                return false;
            }

            foreach (VEParserItemBase item in items)
            {
                VEParserAttributeBase iconAttributeItem = item.Attributes.FirstOrDefault(x => x.AttributeType == VEAttributeType.DisplayIcon);
                if (iconAttributeItem != null && UpdateStatementsDisplayIcons.Contains(VEConvert.TryParseInt32(iconAttributeItem.Value)))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Determines if a source item has a delete type SQL statement
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public static bool HasDeleteSqlStatements(this List<VEParserItemBase> items)
        {
            // A null or empty list has no delete statement.
            if (items == null || items.Count == 0)
            {
                return false;
            }

            foreach (VEParserItemBase item in items)
            {
                VEParserAttributeBase iconAttributeItem = item.Attributes.FirstOrDefault(x => x.AttributeType == VEAttributeType.DisplayIcon);
                if (iconAttributeItem != null && DeleteStatementsDisplayIcons.Contains(VEConvert.TryParseInt32(iconAttributeItem.Value)))
                {
                    return true;
                }
            }

            return false;
        }

        #endregion Statement Types

        /// <summary>
        /// A prefix test on id strings: with parent "1.2", "1.2.3" is a descendant and "1.3" is
        /// not. Either id null or empty gives false.
        /// </summary>
        public static bool IsDescendantOf(this string hierarchyId, string parentHierarchyId, bool isCompoment = false)
        {
            if (string.IsNullOrEmpty(hierarchyId) || string.IsNullOrEmpty(parentHierarchyId))
            {
                return false;
            }

            // In component mode the relation is checked both ways. The shorter id must be a prefix
            // of the longer one, so "1.2" and "1.2.3" match in either order.
            if (isCompoment)
            {
                if (parentHierarchyId.Length <= hierarchyId.Length) 
                {
                    // If the parentHierarchyId is shorter or equal to the hierarchyId, we check if the hierarchyId starts with the parentHierarchyId
                    return hierarchyId.StartsWith(parentHierarchyId);
                }
                return parentHierarchyId.StartsWith(hierarchyId);
            }
            return hierarchyId.StartsWith(parentHierarchyId);
        }

        public static DataAttribute GetAttributeValue(VEPowerBuilderGlobalRuleInput data, string hierarchyId, VEAttributeType attributeType)
        {
            if (string.IsNullOrEmpty(hierarchyId) || data.DataAttributes == null || data.DataAttributes.Count == 0)
            {
                return null;
            }

            // The attribute dictionary is loaded before the lookup, so this call also fills
            // data.DictionaryAttributes.
            data.LoadDataAttributesDictionary();
            if (data.DictionaryAttributes.TryGetValue(hierarchyId, out var innerDictionary))
            {
                if (innerDictionary.TryGetValue(attributeType, out var value))
                {
                    // When several attributes share a type on the same hierarchy id, only the
                    // first is returned.
                    return value.FirstOrDefault();
                }
            }
            return null;
        }

        public static bool IsPBAttribute(VEPowerBuilderGlobalRuleInput data, string hierarchyId, VEAttributeType attributeType)
        {
            bool result = false;
            DataAttribute attribute = GetAttributeValue(data, hierarchyId, attributeType);
            if (attribute == null)
            {
                return result;
            }
            // The attribute counts only when its value parses to exactly VEItemType.PBAttribute.
            result = VEConvert.TryParseInt32(attribute.AttributeValue) == (int)VEItemType.PBAttribute;
            return result;
        }

        public static bool IsPBAttribute(VEPBRuleData data, string hierarchyId, VEAttributeType attributeType)
        {
            bool result = false;
            DataAttribute attribute = VERuleHelper.GetAttributeValue(data, hierarchyId, attributeType);
            if (attribute == null)
            {
                return result;
            }
            result = VEConvert.TryParseInt32(attribute.AttributeValue) == (int)VEItemType.PBAttribute;
            return result;
        }

        public static bool IsPBConstant(VEPowerBuilderGlobalRuleInput data, string hierarchyId, VEAttributeType attributeType)
        {
            bool result = false;
            DataAttribute attribute = GetAttributeValue(data, hierarchyId, attributeType);
            if (attribute == null)
            {
                return result;
            }
            // The attribute counts only when its value parses to exactly VEDisplayIconType.PBConstant.
            result = VEConvert.TryParseInt32(attribute.AttributeValue) == (int)VEDisplayIconType.PBConstant;
            return result;
        }

        public static bool FindFunctionFromSystemTypes(VEPowerBuilderObjectItem functionItem, VEPowerBuilderItem ancestorItem, VEPowerBuilderGlobalRuleInput input)
        {
            bool result = false;
            if (functionItem == null || ancestorItem == null || input == null || input.SystemTypes == null || input.SystemTypes.Count == 0)
            {
                return result;
            }
            // First, we try to get the function from the system types
            if (input.SystemTypes.TryGetValue(ancestorItem.Name, out VEPowerBuilderSystemType systemType))
            {
                // Function names match case-insensitively.
                var matchingSystemFunctions = systemType.Functions.Where(f => string.Equals(f.Value.Name, functionItem.Name, StringComparison.OrdinalIgnoreCase));
                if (matchingSystemFunctions == null || matchingSystemFunctions.Count() == 0)
                {
                    return result;
                }

                List<KeyValuePair<string, VEParserItemBase>> functionParams = functionItem.Children.Where(c => c.Value.Type == VEItemType.PBParameter).ToList();
                int childrenCount = functionParams.Count();
                foreach (var systemFunction in matchingSystemFunctions)
                {
                    // An overload must have the same parameter count. Parameters are then compared
                    // by position, and only those whose ancestor is an enumeration are checked
                    // against the system ComponentType.
                    if (systemFunction.Value.Params.Count() == childrenCount)
                    {
                        result = true;
                        for (int i = 0; i < childrenCount; i++)
                        {
                            if (functionParams[i].Value is VEPowerBuilderObjectItem paramItem && paramItem.Ancestor != null && paramItem.Ancestor.Type == VEItemType.PBSystemType)
                            {
                                var attribute = systemFunction.Value.Params[i].GetAttribute(VEAttributeType.PB_DataType);
                                // A missing ComponentType attribute does not reject the overload.
                                if (attribute != null && !string.Equals(attribute.Value, paramItem.Ancestor.Name, StringComparison.OrdinalIgnoreCase))
                                {
                                    result = false;
                                    break;
                                }
                            }
                        }
                        // The first overload that fully matches ends the search.
                        if (result)
                        {
                            break;
                        }
                    }
                }
            }
            return result;
        }

        public static bool FindFunctionFromAncestorComponents(VEPowerBuilderObjectItem functionItem, VEPowerBuilderObjectItem ancestorItem, VEPowerBuilderGlobalRuleInput input, PowerBuilderStorageDataContainer componentData, out VEPowerBuilderObjectItem foundItem)
        {
            bool result = false;
            foundItem = null;

            if (functionItem == null || ancestorItem == null || input == null || input.GlobalDeclarations == null)
            {
                return result;
            }
            if (string.IsNullOrEmpty(ancestorItem.ParserId) || componentData == null || componentData.Items == null || componentData.Items.Count == 0)
            {
                return result;
            }

            // The candidate's key is built from the ancestor's parser id and the function name, so
            // only a same-named function on that ancestor is found.
            string id = ParserExtensions.GenerateID(ancestorItem.ParserId, functionItem.Name);
            if (string.IsNullOrEmpty(id))
            {
                return result;
            }

            // foundItem stays set to the looked-up item even when the parameter check below
            // returns false.
            if (componentData.Items.TryGetValue(id, out foundItem))
            {
                List<KeyValuePair<string, VEParserItemBase>> functionParams = functionItem.Children.Where(c => c.Value.Type == VEItemType.PBParameter).ToList();
                int paramsCount = functionParams.Count();
                List<KeyValuePair<string, VEParserItemBase>> foundParams = foundItem.Children.Where(c => c.Value.Type == VEItemType.PBParameter).ToList();

                if (paramsCount != foundParams.Count())
                {
                    return result;
                }

                result = true;
                for (int i = 0; i < paramsCount; i++)
                {
                    // Only positions where both parameters have an enumeration ancestor are
                    // compared. Any other pair is accepted as long as the counts are equal.
                    if (functionParams[i].Value is VEPowerBuilderObjectItem paramItem && paramItem.Ancestor != null && paramItem.Ancestor.Type == VEItemType.PBSystemType)
                    {
                        if (foundParams[i].Value is VEPowerBuilderObjectItem foundParamItem && foundParamItem.Ancestor != null && foundParamItem.Ancestor.Type == VEItemType.PBSystemType)
                        {
                            if (!string.Equals(foundParamItem.Ancestor.Name, paramItem.Ancestor.Name, StringComparison.OrdinalIgnoreCase))
                            {
                                result = false;
                                break;
                            }
                        }
                    }
                }
            }
            return result;
        }
    }
}
