/*
 * Resolves PowerBuilder parser links to their target items: components, nested types, system type
 * members, functions, events, parameters and DataWindow columns. Searches take one of two shapes.
 * The first is a keyed lookup in the global declarations, over either the current application or
 * each listed application. The second walks the Ancestor chain, either through system types only
 * or through user components until a system type is reached, loading each level's container
 * through the resolver. Once a target is found, the setter methods at the end record it on the
 * links. For ancestor and container links they also write it back onto the source item. Those
 * Ancestor and Container values are what the later ancestor walks and container lookups follow, so
 * links have to be resolved before those searches can succeed.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;
using Talmerex.VisualExpert.ParserV2.PowerBuilder;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions
{
    /// <summary>
    /// Extension methods shared by the PowerBuilder resolver; they hold no state, and every lookup
    /// works on the dictionaries, containers and links passed in.
    /// </summary>
    public static class PowerBuilderResolverExtensions
    {
        /// <summary>
        /// Builds a case-insensitive map from each link source's ParserId to the ParserId of that
        /// source's user-defined ancestor. It skips links whose source is the given component, a
        /// system type, or a source with no ancestor or a system type ancestor. A null input gives
        /// null, not an empty map.
        /// </summary>
        public static Dictionary<string, string> GetNonTypesAncestors(this Dictionary<string, List<VEPowerBuilderLink>> unresolveAncestors, VEPowerBuilderObjectItem component)
        {
            if (unresolveAncestors == null) return null;
            Dictionary<string, string> nonTypeAncestors = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var unresolveAncestor in unresolveAncestors.Values)// Keep the unique component matching the ancestor
            {
                foreach (var link in unresolveAncestor)
                {
                    string ancestor = link.GetNonTypeAncestor(component);
                    if (ancestor != null)
                    {
                        // When several links share a source, the first ancestor met is kept and
                        // later ones are ignored, so each source appears once.
                        if (!nonTypeAncestors.ContainsKey(link.Source.ParserId))
                            nonTypeAncestors.Add(link.Source.ParserId, ancestor);
                    }
                }
            }
            return nonTypeAncestors;
        }

        /// <summary>
        /// Returns null for every case that must not enter the map: the component itself, system
        /// type sources, and sources whose ancestor is missing or is a built-in system type.
        /// </summary>
        private static string GetNonTypeAncestor(this VEPowerBuilderLink link, VEPowerBuilderObjectItem component)
        {
            if (link.Source == component) return null;
            if (link.Source.Type == VEItemType.PBSystemType) return null;
            VEPowerBuilderItem source = link.Source as VEPowerBuilderItem;
            if (source.Ancestor == null || source.Ancestor is VEPowerBuilderSystemType) return null;
            return source.Ancestor.ParserId;
        }

        /// <summary>
        /// Maps an item to its component through SourceCodeExtractedId; null when no component was
        /// registered under that id.
        /// </summary>
        public static VEPowerBuilderItem GetComponent(this VEPowerBuilderItem type, Dictionary<int, VEPowerBuilderObjectItem> components)
        {
            if (components.TryGetValue(type.SourceCodeExtractedId, out var component)) return component;
            return null;
        }

        /// <summary>
        /// Walks the item and its ancestors only while each is a VEPowerBuilderSystemType. A user
        /// component therefore yields null at once. The first level that has the event and a child
        /// of that name typed PBParameter wins.
        /// </summary>
        public static VEParserItemBase FindSystemTypeEventParameterInCurrentOrAncestors(this VEPowerBuilderItem item, string eventName, string parameterName, Dictionary<string, VEPowerBuilderSystemType> SystemTypes)
        {
            for (VEPowerBuilderSystemType systemType = item as VEPowerBuilderSystemType; systemType != null; systemType = systemType.Ancestor as VEPowerBuilderSystemType)
            {
                if (systemType.Events.TryGetValue(eventName, out VEPowerBuilderSystemEvent systemEvent))
                {
                    // A child with the right name but another item type does not match, and the
                    // search goes on to the next ancestor system type.
                    if (systemEvent.Children.TryGetValue(parameterName, out var parameter) && parameter.Type == VEItemType.PBParameter)
                    {
                        return parameter;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same system-type-only walk as above, matching on SystemAttributes; the nearest system
        /// type that defines the name wins.
        /// </summary>
        public static VEParserItemBase FindSystemTypeItemInCurrentOrAncestors(this VEPowerBuilderItem item, string itemName, Dictionary<string, VEPowerBuilderSystemType> SystemTypes)
        {
            for (VEPowerBuilderSystemType systemType = item as VEPowerBuilderSystemType; systemType != null; systemType = systemType.Ancestor as VEPowerBuilderSystemType)
            {
                if (systemType.SystemAttributes.TryGetValue(itemName, out var foundItem))
                {
                    return foundItem;
                }
            }
            return null;
        }

        /// <summary>
        /// Nearest system type in the chain whose Events contain the name; null if the chain ends
        /// or a non-system-type ancestor is reached.
        /// </summary>
        public static VEPowerBuilderItem FindSystemEventItemInCurrentOrAncestors(this VEPowerBuilderItem item, string eventName, Dictionary<string, VEPowerBuilderSystemType> SystemTypes)
        {
            for (VEPowerBuilderSystemType systemType = item as VEPowerBuilderSystemType; systemType != null; systemType = systemType.Ancestor as VEPowerBuilderSystemType)
            {
                if (systemType.Events.TryGetValue(eventName, out var foundItem))
                {
                    return foundItem;
                }
            }
            return null;
        }



        /// <summary>
        /// Searches up the system type chain for the function name. A level that has the name but
        /// whose overloads do not resolve to exactly one candidate does not stop the search, which
        /// goes on to that level's ancestor.
        /// </summary>
        public static VEParserItemBase FindSystemFunctionItemInCurrentOrAncestors(this VEPowerBuilderItem item, string functionName, Dictionary<string, VEPowerBuilderSystemType> SystemTypes, VEPowerBuilderLink link, FunctionFinder finder)
        {
            for (VEPowerBuilderSystemType systemType = item as VEPowerBuilderSystemType; systemType != null; systemType = systemType.Ancestor as VEPowerBuilderSystemType)
            {
                if (systemType.Functions.TryGetValue(functionName, out var foundFunction))
                {
                    VEPowerBuilderItem resolvedFunction = foundFunction.ResolveFunctionOverloads(link, finder);
                    if (resolvedFunction != null)
                    {
                        return resolvedFunction;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Strict overload resolution: the finder's candidates for this call link must number
        /// exactly one. With two candidates, for example, this returns null rather than guessing.
        /// </summary>
        public static VEPowerBuilderItem ResolveFunctionOverloads(this VEPowerBuilderItem foundFunction, VEPowerBuilderLink link, FunctionFinder finder)
        {
            List<VEPowerBuilderItem> overloads = finder.Find(foundFunction, link);
            if (overloads.Count == 1) return overloads[0];//Function unique, Virtual base class function call, Otherwise we have an error, we prefer to have a function unresolved than have a false link
            return null;
        }

        /// <summary>
        /// Lenient variant: takes the first candidate in the finder's order whenever at least one
        /// exists. With candidates [f1, f2] it returns f1.
        /// </summary>
        public static VEPowerBuilderItem ResolveFunctionOverloadsApproximately(this VEPowerBuilderItem foundFunction, VEPowerBuilderLink link, FunctionFinder finder)
        {
            List<VEPowerBuilderItem> overloads = finder.Find(foundFunction, link);
            if (overloads.Count > 0) return overloads[0];
            return null;
        }

        /// <summary>
        /// Matches a function definition against another by way of finder.Match, accepting only a
        /// single unambiguous match. FindFunctionInCurrentTypeOrAncestors relies on this.
        /// </summary>
        public static VEPowerBuilderItem MatchFunctionFromOverloads(this VEPowerBuilderItem sourceFunction, VEPowerBuilderItem targetFunction, FunctionFinder finder)
        {
            List<VEPowerBuilderItem> functions = finder.Match(sourceFunction, targetFunction);
            if (functions.Count == 1) return functions[0];
            return null;
        }

        /// <summary>
        /// Resolves the container of a link's source; the source is taken as a
        /// VEPowerBuilderObjectItem.
        /// </summary>
        public static VEParserItemBase FindContainer(this VEPowerBuilderLink link)
        {
            VEPowerBuilderObjectItem source = link.Source as VEPowerBuilderObjectItem;
            return source.FindContainer();
        }

        /// <summary>
        /// Events and functions have no container of their own, so the search starts from their
        /// parent item. Any other item starts from itself.
        /// </summary>
        public static VEParserItemBase FindContainer(this VEPowerBuilderItem sourceItem)
        {
            VEPowerBuilderItem parent = (sourceItem.Type != VEItemType.PBEvent && sourceItem.Type != VEItemType.PBFunction) ? sourceItem : sourceItem.Parent;
            return GetContainer(parent);
        }

        /// <summary>
        /// Climbs the Ancestor chain until it reaches an item with a Container or a system type.
        /// For example, if item A has no container and its ancestor B has container C, the result
        /// is C. A system type ends the climb, and its own Container is returned, which may be
        /// null.
        /// </summary>
        public static VEParserItemBase GetContainer(VEPowerBuilderItem parent)
        {
            while (parent != null &&
                    !(parent is VEPowerBuilderSystemType) && parent.Container == null)
                parent = parent.Ancestor;
            return parent == null ? null : parent.Container;
        }

        /// <summary>
        /// Chooses the start item the same way FindContainer does, but returns that item's direct
        /// Ancestor with no further walk.
        /// </summary>
        public static VEParserItemBase FindAncestor(this VEPowerBuilderLink link)
        {
            VEPowerBuilderObjectItem source = link.Source as VEPowerBuilderObjectItem;
            VEPowerBuilderItem item = (source.Type != VEItemType.PBEvent && source.Type != VEItemType.PBFunction) ? source : source.Parent;
            return item.Ancestor;
        }

        /// <summary>
        /// Finds a global component by name, searching each listed application when any are
        /// configured and the global application otherwise. Anything not a VEPowerBuilderObjectItem
        /// comes back as null.
        /// </summary>
        public static VEPowerBuilderObjectItem FindComponent(this string name, PowerBuilderParserGlobalData Data)
        {
            if (IsMultiApplications(Data))
            {
                return FindInApplications(Data, name) as VEPowerBuilderObjectItem;
            }
            return FindInCurrentApplication(Data, name) as VEPowerBuilderObjectItem;
        }

        /// <summary>
        /// Like FindComponent, but the declaration must match the given item type or derive from
        /// baseTypeName, either itself or through one of its overloads.
        /// </summary>
        public static VEPowerBuilderObjectItem FindComponentByType(this string name, PowerBuilderParserGlobalData Data, VEItemType type, string baseTypeName)
        {
            if (IsMultiApplications(Data))
            {
                return FindInApplicationsByType(Data, name, type, baseTypeName) as VEPowerBuilderObjectItem;
            }
            return FindInCurrentApplicationByType(Data, name, type, baseTypeName) as VEPowerBuilderObjectItem;
        }

        /// <summary>
        /// List form: accepts a declaration matching any of the types or any of the base type
        /// names.
        /// </summary>
        public static VEPowerBuilderObjectItem FindComponentByType(this string name, PowerBuilderParserGlobalData Data, List<VEItemType> types, List<string> baseTypeNames)
        {
            if (IsMultiApplications(Data))
            {
                return FindInApplicationsByType(Data, name, types, baseTypeNames) as VEPowerBuilderObjectItem;
            }
            return FindInCurrentApplicationByType(Data, name, types, baseTypeNames) as VEPowerBuilderObjectItem;
        }

        /// <summary>
        /// Looks up the component named by the link's Name with the list form of the type filter.
        /// </summary>
        public static VEPowerBuilderObjectItem FindComponentByType(this VEPowerBuilderLink link, PowerBuilderParserGlobalData Data, List<VEItemType> types, List<string> baseTypeNames)
        {
            return FindComponentByType(link.Name, Data, types, baseTypeNames);
        }

        /// <summary>
        /// Resolves a nested type id, over all listed applications when there are any and the
        /// current application otherwise.
        /// </summary>
        public static VEParserItemBase FindNestedType(this string name, PowerBuilderParserGlobalData Data)
        {
            if (IsMultiApplications(Data))
            {
                return FindNestedTypeInApplications(Data, name);
            }
            return FindNestedTypeInCurrentApplication(Data, name);
        }

        /// <summary>
        /// Multi-application mode is on only when Applications is non-null and has at least one
        /// entry.
        /// </summary>
        private static bool IsMultiApplications(PowerBuilderParserGlobalData Data)
        {
            return Data.Applications != null && Data.Applications.Count > 0;
        }

        /// <summary>
        /// Declarations are keyed by an id built from the owning application's ParserId and the
        /// item name, so lookups in the current application use GlobalApplication as the prefix.
        /// </summary>
        public static VEParserItemBase FindInCurrentApplication(PowerBuilderParserGlobalData Data, string name)
        {
            string key = ParserExtensions.GenerateID(Data.GlobalApplication.ParserId, name);
            if (Data.GlobalDeclarations.TryGetValue(key, out var value))
            {
                return value;
            }
            return null;
        }

        /// <summary>
        /// The key is found first and then type-filtered; a key that exists but fails the filter
        /// gives null.
        /// </summary>
        public static VEParserItemBase FindInCurrentApplicationByType(PowerBuilderParserGlobalData Data, string name, List<VEItemType> types, List<string> baseTypeNames)
        {
            string key = ParserExtensions.GenerateID(Data.GlobalApplication.ParserId, name);
            if (Data.GlobalDeclarations.TryGetValue(key, out var value))
            {
                return FindComponentByTypeFromOverloads(value, types, baseTypeNames);
            }
            return null;
        }

        public static VEParserItemBase FindInCurrentApplicationByType(PowerBuilderParserGlobalData Data, string name, VEItemType type, string baseTypeName)
        {
            string key = ParserExtensions.GenerateID(Data.GlobalApplication.ParserId, name);
            if (Data.GlobalDeclarations.TryGetValue(key, out var value))
            {
                return FindComponentByTypeFromOverloads(value, type, baseTypeName);
            }
            return null;
        }

        /// <summary>
        /// Applications are tried in list order and the first application that declares the name
        /// wins.
        /// </summary>
        public static VEParserItemBase FindInApplications(PowerBuilderParserGlobalData Data, string name)
        {
            foreach (var application in Data.Applications)
            {
                string key = ParserExtensions.GenerateID(application, name);
                if (Data.GlobalDeclarations.TryGetValue(key, out var value))
                {
                    return value;
                }
            }
            return null;
        }

        /// <summary>
        /// The first application whose declarations contain the name decides the result. If its
        /// entry and its overloads fail the type test, null is returned and later applications are
        /// not tried.
        /// </summary>
        public static VEParserItemBase FindInApplicationsByType(PowerBuilderParserGlobalData Data, string name, VEItemType type, string baseTypeName)
        {
            foreach (var application in Data.Applications)
            {
                string key = ParserExtensions.GenerateID(application, name);
                if (Data.GlobalDeclarations.TryGetValue(key, out var value))
                {
                    return FindComponentByTypeFromOverloads(value, type, baseTypeName);
                }
            }
            return null;
        }

        /// <summary>
        /// List form with the same first-application-decides behaviour as the single-type overload
        /// above.
        /// </summary>
        public static VEParserItemBase FindInApplicationsByType(PowerBuilderParserGlobalData Data, string name, List<VEItemType> types, List<string> baseTypeNames)
        {
            foreach (var application in Data.Applications)
            {
                string key = ParserExtensions.GenerateID(application, name);
                if (Data.GlobalDeclarations.TryGetValue(key, out var value))
                {
                    return FindComponentByTypeFromOverloads(value, types, baseTypeNames);
                }
            }
            return null;
        }

        /// <summary>
        /// Checks the declaration itself before its overloads. For each item, an exact type match
        /// is tested before derivation from a base type name. Example: if the value's own type is
        /// not in types but the value derives from a listed base, the value is returned and its
        /// overloads are never examined.
        /// </summary>
        private static VEParserItemBase FindComponentByTypeFromOverloads(VEPowerBuilderObjectItem value, List<VEItemType> types, List<string> baseTypeNames)
        {
            foreach (VEItemType type in types)
            {
                if (value.Type == type) return value;
            }

            foreach (string baseTypeName in baseTypeNames)
            {
                if (value.IsDerivable(baseTypeName)) return value;
            }
            // Without overloads there is nothing further to try.
            if (value.Overloads == null) return null;
            foreach (var overload in value.Overloads)
            {
                for (int i = 0; i < types.Count; i++)
                {
                    if (overload.Type == types[i]) return overload;
                }
                foreach (string baseTypeName in baseTypeNames)
                {
                    // Overloads are treated as VEPowerBuilderItem so that their derivation can be
                    // tested.
                    if ((overload as VEPowerBuilderItem).IsDerivable(baseTypeName)) return overload;
                }
            }
            return null;
        }

        /// <summary>
        /// Single-type form: the value wins if its type matches or it derives from baseTypeName;
        /// otherwise the first overload that does either wins.
        /// </summary>
        private static VEParserItemBase FindComponentByTypeFromOverloads(VEPowerBuilderObjectItem value, VEItemType type, string baseTypeName)
        {
            if (value.Type == type || value.IsDerivable(baseTypeName)) return value;
            if (value.Overloads == null) return null;
            foreach (var overload in value.Overloads)
            {
                if (overload.Type == type || (overload as VEPowerBuilderItem).IsDerivable(baseTypeName)) return overload;
            }
            return null;
        }

        /// <summary>
        /// In single-application mode the nested id is used as-is, with the ancestor fallback in
        /// FindTypeInSelfAndAncestors.
        /// </summary>
        private static VEParserItemBase FindNestedTypeInCurrentApplication(PowerBuilderParserGlobalData Data, string name)
        {
            return name.FindTypeInSelfAndAncestors(Data);
        }

        /// <summary>
        /// The application part is stripped from the incoming id and the id is rebuilt under each
        /// listed application, so a nested type can be found in whichever application declares it.
        /// </summary>
        private static VEParserItemBase FindNestedTypeInApplications(PowerBuilderParserGlobalData Data, string key)
        {
            string skipedID = key.SkipApplicationNameInID();
            foreach (var application in Data.Applications)
            {
                string fullID = ParserExtensions.GenerateID(application, skipedID);

                // A direct hit on the rebuilt id returns at once, without the ancestor search.
                if (Data.GlobalDeclarations.TryGetValue(fullID, out var value))
                    return value;
                //Try to find nested type in class ancestors
                if (!Data.GlobalDeclarations.TryGetValue(fullID.SkipLastPartInID(), out var parentValue))
                    continue;
                // Fallback: the nested type may be inherited. The last id part is kept as the
                // nested name, and the enclosing type's ancestors are searched for a declaration
                // of that name.
                string name = fullID.GetLastPartInID();
                // The nearest ancestor that declares the nested name wins; if none does, the next
                // application is tried.
                for (VEPowerBuilderItem ancestor = parentValue.Ancestor; ancestor != null; ancestor = ancestor.Ancestor)
                {
                    string ancestorId = ParserExtensions.GenerateID(ancestor.ParserId, name);
                    if (Data.GlobalDeclarations.TryGetValue(ancestorId, out var foundValue))
                        return foundValue;
                }
            }
            return null;
        }

        /// <summary>
        /// LinkID carries the full nested structure, while Name is only the plain component name.
        /// So the nested test is made on LinkID, and a non-nested link is looked up by Name.
        /// </summary>
        public static VEParserItemBase FindType(this VEPowerBuilderLink firstLink, PowerBuilderParserGlobalData Data)
        {
            string name = firstLink.LinkID;// Nested type is given with its structure
            bool isNestedType = name.IsNestedType();

            if (isNestedType)
                return name.FindNestedType(Data);
            else
                return firstLink.Name.FindComponent(Data);
        }

        /// <summary>
        /// A plain name is always looked up as a top-level component, never as a nested type.
        /// </summary>
        public static VEParserItemBase FindType(this string itemName, PowerBuilderParserGlobalData Data)
        {
            return itemName.FindComponent(Data);
        }

        /// <summary>
        /// Tries the full key first. Otherwise it splits the key into the enclosing type id and the
        /// nested name, and builds an id with that name under each ancestor of the enclosing type
        /// in turn. If the enclosing type is not declared, the result is null.
        /// </summary>
        public static VEPowerBuilderObjectItem FindTypeInSelfAndAncestors(this string key, PowerBuilderParserGlobalData Data)
        {
            if (Data.GlobalDeclarations.TryGetValue(key, out var value))
                return value;

            if (!Data.GlobalDeclarations.TryGetValue(key.SkipLastPartInID(), out var parentValue))
                return null;
            string name = key.GetLastPartInID();
            for (VEPowerBuilderItem ancestor = parentValue.Ancestor; ancestor != null; ancestor = ancestor.Ancestor)
            {
                string ancestorId = ParserExtensions.GenerateID(ancestor.ParserId, name);
                if (Data.GlobalDeclarations.TryGetValue(ancestorId, out var foundValue))
                    return foundValue;
            }
            return null;
        }

        /// <summary>
        /// Looks only in the item's own container, with no ancestor walk. Null when the resolver
        /// cannot load that container.
        /// </summary>
        public static VEPowerBuilderObjectItem FindSharedItemInCurrentComponentOnly(this VEPowerBuilderItem item, string childItemName, PowerBuilderStorageDataContainer CurrentData)
        {
            VEPowerBuilderObjectItem foundItem;
            var container = CurrentData.Resolver.FindOrLoadContainer(item);
            if (container == null)
            {
                return null;
            }
            // Shared items are stored under the child name with a "#S" suffix, so a plain name
            // would not match them.
            string ID = ParserExtensions.GenerateID(item.ParserId, childItemName + "#S");
            container.Items.TryGetValue(ID, out foundItem);
            return foundItem;
        }

        /// <summary>
        /// Walks user components from the item up its ancestors and stops before the first system
        /// type. At each level it looks up the function name in that component's container and
        /// keeps it only if it matches sourceItem unambiguously.
        /// </summary>
        public static VEPowerBuilderObjectItem FindFunctionInCurrentTypeOrAncestors(this VEPowerBuilderItem item, string functionName, PowerBuilderStorageDataContainer CurrentData, VEPowerBuilderItem sourceItem, FunctionFinder finder)
        {
            for (VEPowerBuilderItem componentItem = item; componentItem != null && !(componentItem is VEPowerBuilderSystemType); componentItem = componentItem.Ancestor)
            {
                // A Null-typed level ends the whole search with null, not just that level.
                if (componentItem.Type == VEItemType.Null) return null;// Encapsuling User Object
                VEPowerBuilderObjectItem foundFunction;
                string functionID = ParserExtensions.GenerateID(componentItem.ParserId, functionName);
                var container = CurrentData.Resolver.FindOrLoadContainer(componentItem);
                // A container that cannot be loaded is skipped, and the search moves to the
                // ancestor.
                if (container == null)
                {
                    continue;
                }
                if (container.Items.TryGetValue(functionID, out foundFunction))
                {
                    // A name hit whose overloads do not match uniquely does not stop the walk; the
                    // ancestor's definition is tried next.
                    foundFunction = sourceItem.MatchFunctionFromOverloads(foundFunction, finder) as VEPowerBuilderObjectItem;
                    if (foundFunction != null) return foundFunction;
                }
            }
            return null;
        }

        /// <summary>
        /// Finds a named child of the requested kind in the item or its user ancestors. When the
        /// walk ends without a match, systemTypeAncestor receives the level where it stopped. That
        /// is the first system type in the chain, or null if the chain ran out, which lets callers
        /// go on with the system type searches.
        /// </summary>
        public static VEPowerBuilderObjectItem FindItemInCurrentComponentOrAncestors(this VEPowerBuilderItem item, string childItemName, PowerBuilderStorageDataContainer CurrentData, VEItemType itemType, VEPowerBuilderLink link, FunctionFinder finder, out VEPowerBuilderItem systemTypeAncestor)
        {
            systemTypeAncestor = null;
            VEPowerBuilderItem componentItem = item;

            while (componentItem != null && !(componentItem is VEPowerBuilderSystemType))
            {
                // A Null-typed component ends the search with systemTypeAncestor still null.
                if (componentItem.Type == VEItemType.Null) return null;// Encapsuling User Object
                VEPowerBuilderObjectItem foundItem;
                string functionID = ParserExtensions.GenerateID(componentItem.ParserId, childItemName);
                var container = CurrentData.Resolver.FindOrLoadContainer(componentItem);
                // Unlike the event parameter search, a missing container only skips this level.
                if (container == null)
                {
                    componentItem = componentItem.Ancestor;
                    continue;
                }
                if (container.Items.TryGetValue(functionID, out foundItem))
                {
                    foundItem = GetItemFromOverloads(foundItem, itemType, link, finder);
                    if (foundItem != null) return foundItem;
                }
                componentItem = componentItem.Ancestor;
            }
            // Reached only when nothing matched. componentItem is now either a system type or
            // null.
            systemTypeAncestor = componentItem;
            return null;
        }

        /// <summary>
        /// Chooses among a found item and its overloads by the requested kind. Functions always go
        /// through strict overload resolution, so an ambiguous call gives null.
        /// </summary>
        private static VEPowerBuilderObjectItem GetItemFromOverloads(VEPowerBuilderObjectItem foundItem, VEItemType itemType, VEPowerBuilderLink link, FunctionFinder finder)
        {
            // The found item is already of the requested kind. A function still has to be narrowed
            // by its call signature; any other kind is returned as it is.
            if (foundItem.Type == itemType)
            {
                if (foundItem.Type == VEItemType.PBFunction)
                    return foundItem.ResolveFunctionOverloads(link, finder) as VEPowerBuilderObjectItem;
                return foundItem;
            }

            // Kind mismatch with overloads present. Example: itemType PBEvent, with the found item
            // a function that also has an event overload, returns that event.
            VEPowerBuilderObjectItem matched = null;
            if (foundItem.Overloads != null)
            {
                switch (itemType)
                {
                    case VEItemType.PBFunction:
                        matched = foundItem.ResolveFunctionOverloads(link, finder) as VEPowerBuilderObjectItem;
                        break;
                    case VEItemType.PBEvent:
                        matched = foundItem.FindEventFromOverloads();
                        break;
                    default:
                        matched = foundItem.FindItemFromOverloads();
                        break;
                }
            } else
            {
                // No overloads and no link means no kind can be checked, so the item is returned
                // as it is. FindDataObjectItem relies on this when it passes null link and finder.
                if (link == null) return foundItem;
                switch (foundItem.Type)
                {
                    case VEItemType.PBFunction:
                        // A lone function or event is accepted only when the link is of the
                        // matching kind; other item types pass through.
                        return link.TypeOfLink == VELinkType.PBFunction ? foundItem : null;
                    case VEItemType.PBEvent:
                        return link.TypeOfLink == VELinkType.PBEvent ? foundItem : null;
                    default:
                        return foundItem;
                }

            }
            return matched;
        }

        /// <summary>
        /// Returns the item if it is an event, else its first event overload, else null.
        /// </summary>
        public static VEPowerBuilderObjectItem FindEventFromOverloads(this VEPowerBuilderObjectItem foundItem)
        {
            if (foundItem.Type == VEItemType.PBEvent) return foundItem;
            if (foundItem.Overloads == null) return null;
            return foundItem.Overloads.FirstOrDefault(overload => overload.Type == VEItemType.PBEvent) as VEPowerBuilderObjectItem;
        }

        /// <summary>
        /// Opposite of FindEventFromOverloads: returns the first candidate that is neither event
        /// nor function, such as a variable or attribute.
        /// </summary>
        public static VEPowerBuilderObjectItem FindItemFromOverloads(this VEPowerBuilderObjectItem foundItem)
        {
            if (foundItem.Type != VEItemType.PBEvent && foundItem.Type != VEItemType.PBFunction) return foundItem;
            if (foundItem.Overloads == null) return null;
            return foundItem.Overloads.FirstOrDefault(overload => overload.Type != VEItemType.PBEvent && overload.Type != VEItemType.PBFunction) as VEPowerBuilderObjectItem;
        }

        /// <summary>
        /// Looks for a parameter of the named event in the item and its user ancestors. The
        /// parameter id is built from the event's ParserId and is looked up in the same container
        /// as the event. systemTypeAncestor receives the level where the walk stopped, so the
        /// caller can go on with FindSystemTypeEventParameterInCurrentOrAncestors.
        /// </summary>
        public static VEPowerBuilderObjectItem FindEventParameterInCurrentComponentOrAncestors(this VEPowerBuilderItem item, string eventName, string parameterName, PowerBuilderStorageDataContainer CurrentData, out VEPowerBuilderItem systemTypeAncestor)
        {
            systemTypeAncestor = null;
            VEPowerBuilderItem component = item;
            for (; component != null && !(component is VEPowerBuilderSystemType); component = component.Ancestor)
            {
                // A Null-typed component ends the search with systemTypeAncestor left null.
                if (component.Type == VEItemType.Null) return null;
                VEPowerBuilderObjectItem foundEvent;
                string eventID = ParserExtensions.GenerateID(component.ParserId, eventName);
                var container = CurrentData.Resolver.FindOrLoadContainer(component);
                // A container that cannot be loaded ends the whole search with null, and
                // systemTypeAncestor stays null.
                if (container == null) return null;
                if (container.Items.TryGetValue(eventID, out foundEvent))
                {
                    // Asks PowerBuilderDataContainerExtensions for the event among the found
                    // entry's overloads; when none is returned, this level is passed over.
                    VEPowerBuilderObjectItem parentEvent = PowerBuilderDataContainerExtensions.FindEventInOverloads(foundEvent);
                    if (parentEvent != null)
                    {
                        string parameterID = ParserExtensions.GenerateID(parentEvent.ParserId, parameterName);
                        // The out variable is reused for the parameter lookup. A child with the
                        // right id but not typed PBParameter is rejected, and the walk moves on to
                        // the ancestor.
                        if (container.Items.TryGetValue(parameterID, out foundEvent) && foundEvent.Type == VEItemType.PBParameter) return foundEvent;
                    }
                }
            }
            // Only reached after the loop runs out, so component is the first system type in the
            // chain or null.
            systemTypeAncestor = component;
            return null;
        }

        /// <summary>
        /// A dynamically assigned DataWindow takes priority. Otherwise the "dataobject" variable is
        /// searched in the item and its user ancestors. With itemType PBVariable,
        /// GetItemFromOverloads never reaches function resolution, so passing a null link and
        /// finder is enough.
        /// </summary>
        public static VEPowerBuilderItem FindDataObjectItem(this VEPowerBuilderItem item, PowerBuilderStorageDataContainer CurrentData)
        {
            if (item.DynamicDataWindow != null) return item.DynamicDataWindow;
            VEPowerBuilderItem ancestor;
            return FindItemInCurrentComponentOrAncestors(item, "dataobject", CurrentData, VEItemType.PBVariable, null, null, out ancestor);
        }

        /// <summary>
        /// Shared-variable lookup confined to the item's own component; see the "#S" id rule in
        /// FindSharedItemInCurrentComponentOnly.
        /// </summary>
        public static VEPowerBuilderItem FindSharedVariableItemInCurrentComponent(this VEPowerBuilderItem item, string propertyName, PowerBuilderStorageDataContainer CurrentData)
        {
            return item.FindSharedItemInCurrentComponentOnly(propertyName, CurrentData);
        }

        /// <summary>
        /// Same "dataobject" search as FindDataObjectItem, starting from the link's resolved
        /// Destination and ignoring any dynamic DataWindow.
        /// </summary>
        public static VEPowerBuilderItem FindStaticDataObjectItem(this VEPowerBuilderLink link, PowerBuilderStorageDataContainer CurrentData)
        {
            VEPowerBuilderItem item = link.Destination as VEPowerBuilderItem;
            VEPowerBuilderItem ancestor;
            return FindItemInCurrentComponentOrAncestors(item, "dataobject", CurrentData, VEItemType.PBVariable, null, null, out ancestor);
        }

        /// <summary>
        /// Resolves a DataWindow column reached through a dependant link. A retrieved DataWindow
        /// object holds its columns in its own container. Otherwise the first DataObject attribute
        /// names the DataWindow component, and the column is looked up in that component's
        /// container. A null at any step gives null.
        /// </summary>
        public static VEPowerBuilderItem FindDataWindowColumn(this VEDependantLink link, string columnName, PowerBuilderStorageDataContainer CurrentData)
        {
            VEPowerBuilderItem DataObject = link.FindStaticDataObjectItem(CurrentData);
            if (DataObject == null) return null;
            // A retrieved DataWindow object is itself the column owner, so the column id is built
            // from its own ParserId.
            if (DataObject.Type == VEItemType.RetrievedDataWindowObject)
            {
                PowerBuilderStorageDataContainer container = CurrentData.Resolver.FindOrLoadContainer(DataObject);
                if (container == null) return null;
                string columnID = ParserExtensions.GenerateID(DataObject.ParserId, columnName);
                container.Items.TryGetValue(columnID, out var column);
                return column;
            }

            // Only the first DataObject attribute is used; its Value is the DataWindow name to
            // look up.
            VEParserAttributeBase attribute = DataObject.Attributes.Where(a => a.AttributeType == VEAttributeType.DataObject).FirstOrDefault();
            if (attribute == null) return null;
            // The name must resolve to a DataWindow type or to a type derived from a DataWindow
            // base type, so another component that happens to have the same name is not used.
            VEPowerBuilderObjectItem DataWindow = (attribute.Value).FindComponentByType(CurrentData.Resolver.Data, PBTypeExtensions.DataWindowTypes, PBTypeExtensions.DataWindowBaseTypes);
            if (DataWindow == null) return null;
            PowerBuilderStorageDataContainer DataWindowContainer = CurrentData.Resolver.FindOrLoadContainer(DataWindow);
            if (DataWindowContainer == null) return null;
            // Column ids are built from the DataWindow's ParserId and the column name, and they
            // live in that DataWindow's own container.
            string DataWindowColumnID = ParserExtensions.GenerateID(DataWindow.ParserId, columnName);
            DataWindowContainer.Items.TryGetValue(DataWindowColumnID, out var DataWindowColumn);
            return DataWindowColumn;
        }

        /// <summary>
        /// Returns the item if it is an event, otherwise its first event overload, or null when it
        /// has no overloads.
        /// </summary>
        private static VEParserItemBase FindEventInOverloads(this VEParserItemBase foundItem)
        {
            if (foundItem.Type == VEItemType.PBEvent) return foundItem;
            VEPowerBuilderItem foundPBItem = foundItem as VEPowerBuilderItem;
            if (foundItem.Overloads == null) return null;
            return foundItem.Overloads.FirstOrDefault(overload => overload.Type == VEItemType.PBEvent);
        }

        /// <summary>
        /// A top-level source, one with no parent, is tested itself; otherwise its parent is
        /// tested. The out parameter is set on every call.
        /// </summary>
        public static bool IsDataWindowOrDataStoreChildLink(this VEPowerBuilderLink link, out VEPowerBuilderItem parent)
        {
            VEPowerBuilderItem source = link.Source as VEPowerBuilderItem;
            parent = source.Parent == null ? source : source.Parent;
            return parent.IsDerivable("datawindow") || parent.IsDerivable("datastore");
        }

        /// <summary>
        /// isDependantLink chooses which relation is tested: the item's Ancestor for dependant
        /// links, its Parent otherwise.
        /// </summary>
        public static bool IsDataWindowOrDataStoreChildItem(this VEPowerBuilderItem item, bool isDependantLink)
        {
            VEPowerBuilderItem ancestor;
            if (isDependantLink) ancestor = item.Ancestor;
            else ancestor = item.Parent;
            // A built-in system type item is accepted only when its ParserId is one of the two
            // fixed ids, compared ignoring case. Its ancestor or parent is not consulted.
            if (item is VEPowerBuilderSystemType)// Inside Built In DataWindow like "A_dataobject" variable
                return item.ParserId.Equals("PBBuiltInType!datawindow#A_dataobject", StringComparison.OrdinalIgnoreCase) || item.ParserId.Equals("PBBuiltInType!datastore#A_dataobject", StringComparison.OrdinalIgnoreCase);

            return ancestor.IsDerivable("datawindow") || ancestor.IsDerivable("datastore");
        }


        /// <summary>
        /// Returns the first argument link of a call, or null when the call has no parameters or
        /// the list is null.
        /// </summary>
        public static VEPowerBuilderLink GetFirstParamterLink(this VEPowerBuilderLink link)
        {
            if (link.Parameters == null || link.Parameters.Count == 0) return null;
            return link.Parameters[0];
        }

        /// <summary>
        /// As above, but also reports how many parameters there are; the count is 0 whenever null
        /// is returned.
        /// </summary>
        public static VEPowerBuilderLink GetFirstParamterLink(this VEPowerBuilderLink link, out int totalParameters)
        {
            totalParameters = 0;
            if (link.Parameters == null || link.Parameters.Count == 0) return null;
            totalParameters = link.Parameters.Count;
            return link.Parameters[0];
        }

        /// <summary>
        /// Follows the Next chain to its end. A link with no Next is its own last link.
        /// </summary>
        public static VEDependantLink GetLastLink(this VEDependantLink link)
        {
            VEDependantLink current = link;
            while (current.Next != null)
            {
                current = current.Next;
            }
            return current;
        }

        /// <summary>
        /// Resolves every still-unresolved link to the item. Links already resolved are left alone,
        /// so an earlier resolution is not overwritten.
        /// </summary>
        public static void SetLinksItemsAndAncestorsOrContainers(this List<VEPowerBuilderLink> references, VEParserItemBase item)
        {
            foreach (VEPowerBuilderLink link in references)
            {
                if (!link.IsResolved) SetLinkItemAndAncestorOrContainer(link, item);
            }
        }

        /// <summary>
        /// Besides setting Destination, this writes the target back onto the source item.
        /// PBAncestor links set the source's Ancestor, and all other links set its Container. Those
        /// are the fields that GetContainer and the ancestor walks follow.
        /// </summary>
        public static void SetLinkItemAndAncestorOrContainer(this VEParserLinkBase referenceLink, VEParserItemBase item)
        {
            VEPowerBuilderLink link = referenceLink as VEPowerBuilderLink;
            link.Destination = item;
            link.IsResolved = true;
            if (link.TypeOfLink == VELinkType.PBAncestor)
                (link.Source as VEPowerBuilderItem).Ancestor = item as VEPowerBuilderItem;
            else
                (link.Source as VEPowerBuilderItem).Container = item as VEPowerBuilderItem;
        }

        /// <summary>
        /// Resolves only links not yet resolved, and leaves the source items' Ancestor and
        /// Container untouched.
        /// </summary>
        public static void SetLinks(this List<VEPowerBuilderLink> references, VEParserItemBase item)
        {
            foreach (VEPowerBuilderLink link in references)
            {
                if (!link.IsResolved)
                    link.SetLink(item);
            }
        }

        /// <summary>
        /// Marks the link resolved so that later passes over the same list skip it.
        /// </summary>
        public static void SetLink(this VEPowerBuilderLink link, VEParserItemBase item)
        {
            link.Destination = item;
            link.IsResolved = true;
        }

        /// <summary>
        /// Resolves only the unresolved links that share sourcelink's Source, so other sources'
        /// links in the list stay pending.
        /// </summary>
        public static void SetLinksBySource(this List<VEPowerBuilderLink> references, VEPowerBuilderLink sourcelink, VEParserItemBase item)
        {
            foreach (VEPowerBuilderLink link in references)
            {
                if (link.IsResolved) continue;
                if (!link.SameSource(sourcelink)) continue;
                link.SetLink(item);
            }
        }

        /// <summary>
        /// Sources are compared with ==, not by ParserId.
        /// </summary>
        public static bool SameSource(this VEPowerBuilderLink link, VEParserLinkBase sourceLink)
        {
            return link.Source == sourceLink.Source;
        }

        /// <summary>
        /// True only for a non-null dictionary with at least one entry.
        /// </summary>
        public static bool NotEmpty(this VEDictionaryInCaseSensitive<VEPowerBuilderObjectItem> value)
        {
            return value != null && value.Count > 0;
        }
    }
}
