/*
 * Resolves PowerBuilder names to parsed items by walking a type's inheritance chain. Each step
 * gets a storage container for the current type through FindOrLoadContainer, which reuses the
 * resolver's CurrentData or ReferencedData and otherwise asks the resolver to load the component.
 * Inside a container, items, events and functions share one Items dictionary keyed by the type's
 * ParserId combined with the name. Once the chain reaches a system type, lookups switch to that
 * type's own SystemAttributes, Events or Functions dictionaries, and functions are narrowed to one
 * overload through the resolver's Finder.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions
{
    public static class PowerBuilderDataContainerExtensions
    {
        /// <summary>
        /// Returns null for a None-typed item and when no container with items is found; a matching
        /// but empty container falls through to the next option instead of being returned.
        /// </summary>
        public static PowerBuilderStorageDataContainer FindOrLoadContainer(this PBLinksGlobalResolverExtended resolver, VEPowerBuilderItem type)
        {
            if (type.Type == VEItemType.None)
                return null;

            if (IsSameContainer(type, resolver.CurrentData) && resolver.CurrentData.Items.NotEmpty())
                return resolver.CurrentData;

            if (IsSameContainer(type, resolver.ReferencedData) && resolver.ReferencedData.Items.NotEmpty())
                return resolver.ReferencedData;

            // The load counts only when it reports success and ReferencedData then holds items;
            // the container is read from ReferencedData after the call, not from a return value.
            if (resolver.LoadComponentTemporary(type) && resolver.ReferencedData.Items.NotEmpty())
                return resolver.ReferencedData;

            return null;
        }


        /// <summary>
        /// Searches the type, then each Ancestor, returning the first hit, so a name in a
        /// descendant hides the same name higher up. If any non-system type in the chain has no
        /// loadable container, the search ends with null and no further ancestors are tried.
        /// </summary>
        public static VEPowerBuilderItem FindItemInTypeOrAncestors(this PBLinksGlobalResolverExtended resolver, VEPowerBuilderItem type, string itemName)
        {
            VEPowerBuilderItem resultType = type;

            while (resultType != null && resultType is not VEPowerBuilderSystemType)
            {
                var container = resolver.FindOrLoadContainer(resultType);

                if (container == null)
                    return null;

                var foundItem = container.FindItem(resultType, itemName);

                if (foundItem != null)
                    return foundItem;

                resultType = resultType.Ancestor;
            }

            // Here resultType is null or the first system type in the chain; every remaining
            // ancestor is read as a system type and searched by name in its SystemAttributes.
            while (resultType != null)
            {
                if ((resultType as VEPowerBuilderSystemType).SystemAttributes.TryGetValue(itemName, out var foundSystemAttribute))
                {
                    return foundSystemAttribute;
                }

                resultType = resultType.Ancestor;
            }

            return null;
        }


        /// <summary>
        /// Same walk as FindItemInTypeOrAncestors, but a container hit must resolve to an event
        /// entry through FindEvent, and system types are searched in their Events dictionary.
        /// </summary>
        public static VEPowerBuilderItem FindEventInTypeOrAncestors(this PBLinksGlobalResolverExtended resolver, VEPowerBuilderItem type, string eventName)
        {
            VEPowerBuilderItem resultType = type;

            while (resultType != null && resultType is not VEPowerBuilderSystemType)
            {
                var container = resolver.FindOrLoadContainer(resultType);

                if (container == null)
                    return null;

                var foundEvent = container.FindEvent(resultType, eventName);

                if (foundEvent != null)
                    return foundEvent;

                resultType = resultType.Ancestor;
            }

            while (resultType != null)
            {
                if ((resultType as VEPowerBuilderSystemType).Events.TryGetValue(eventName, out var foundSystemEvent))
                {
                    return foundSystemEvent;
                }

                resultType = resultType.Ancestor;
            }

            return null;
        }

        /// <summary>
        /// A name match alone is not enough: FindFunction and FindFunctionOverload give null unless
        /// the link resolves to exactly one overload, so an ambiguous or unmatched name in a
        /// descendant lets the search go on to the ancestor.
        /// </summary>
        public static VEPowerBuilderItem FindFunctionInTypeOrAncestors(this PBLinksGlobalResolverExtended resolver, VEPowerBuilderItem type, string functionName, VEDependantLink link)
        {
            VEPowerBuilderItem resultType = type;

            while (resultType != null && resultType is not VEPowerBuilderSystemType)
            {
                var container = resolver.FindOrLoadContainer(resultType);

                if (container == null)
                    return null;

                var foundFunction = container.FindFunction(resolver, resultType, functionName, link);

                if (foundFunction != null)
                    return foundFunction;

                resultType = resultType.Ancestor;
            }

            while (resultType != null)
            {
                if ((resultType as VEPowerBuilderSystemType).Functions.TryGetValue(functionName, out var foundSystemFunction))
                {
                    var overload = resolver.FindFunctionOverload(foundSystemFunction, link);

                    if (overload != null)
                    {
                        return overload;
                    }
                }

                resultType = resultType.Ancestor;
            }

            return null;
        }

        /// <summary>
        /// foundSystemType receives the first system-type function entry matching the name, even
        /// when no overload fits the link, and stays null when the function is found in a
        /// non-system type or nowhere.
        /// </summary>
        public static VEPowerBuilderItem FindFunctionInTypeOrAncestors(this PBLinksGlobalResolverExtended resolver, VEPowerBuilderItem type, string functionName, VEDependantLink link, out VEPowerBuilderItem foundSystemType)
        {
            VEPowerBuilderItem resultType = type;
            foundSystemType = null;

            while (resultType != null && resultType is not VEPowerBuilderSystemType)
            {
                var container = resolver.FindOrLoadContainer(resultType);

                if (container == null)
                    return null;

                var foundFunction = container.FindFunction(resolver, resultType, functionName, link);

                if (foundFunction != null)
                    return foundFunction;

                resultType = resultType.Ancestor;
            }

            while (resultType != null)
            {
                if ((resultType as VEPowerBuilderSystemType).Functions.TryGetValue(functionName, out var foundSystemFunction))
                {
                    if (foundSystemType == null)
                        foundSystemType = foundSystemFunction;

                    var overload = resolver.FindFunctionOverload(foundSystemFunction, link);

                    if (overload != null)
                    {
                        return overload;
                    }
                }

                resultType = resultType.Ancestor;
            }

            return null;
        }

        /// <summary>
        /// Looks only in the given type's own container, without following Ancestor.
        /// </summary>
        public static VEPowerBuilderItem FindEventInType(this PBLinksGlobalResolverExtended resolver, VEPowerBuilderItem type, string eventName)
        {

            var container = resolver.FindOrLoadContainer(type);
            if (container == null)
            {
                return null;
            }

            return container.FindEvent(type, eventName);
        }

        public static VEPowerBuilderObjectItem FindItem(this PowerBuilderStorageDataContainer container, VEPowerBuilderItem type, string itemName)
        {
            var id = type.ParserId.GenerateID(itemName);
            container.Items.TryGetValue(id, out var foundItem);

            return foundItem;
        }

        /// <summary>
        /// The id may point to an entry that is not itself an event, in which case its overloads
        /// are searched for one.
        /// </summary>
        public static VEPowerBuilderObjectItem FindEvent(this PowerBuilderStorageDataContainer container, VEPowerBuilderItem type, string eventName)
        {
            var id = type.ParserId.GenerateID(eventName);
            if (container.Items.TryGetValue(id, out var foundItem))
            {
                return foundItem.FindEventInOverloads();
            }

            return null;
        }

        /// <summary>
        /// Returns the entry itself when it is an event, otherwise the first overload typed
        /// PBEvent, and null when Overloads is null or holds no event.
        /// </summary>
        public static VEPowerBuilderObjectItem FindEventInOverloads(this VEPowerBuilderObjectItem foundItem)
        {
            if (foundItem.Type == VEItemType.PBEvent)
                return foundItem;

            if (foundItem.Overloads == null)
                return null;

            return foundItem.Overloads.FirstOrDefault(overload => overload.Type == VEItemType.PBEvent) as VEPowerBuilderObjectItem;
        }

        public static VEPowerBuilderObjectItem FindFunction(this PowerBuilderStorageDataContainer container, PBLinksGlobalResolverExtended resolver, VEPowerBuilderItem type, string itemName, VEDependantLink link)
        {
            var id = type.ParserId.GenerateID(itemName);
            if (container.Items.TryGetValue(id, out var foundItem))
            {
                var overload = resolver.FindFunctionOverload(foundItem, link);

                if (overload != null)
                {
                    return overload as VEPowerBuilderObjectItem;
                }
            }

            return null;
        }

        /// <summary>
        /// Only a single candidate from Finder.Find counts as a match; zero or several candidates
        /// both give null, which callers treat as not found.
        /// </summary>
        public static VEPowerBuilderItem FindFunctionOverload(this PBLinksGlobalResolverExtended resolver, VEPowerBuilderItem foundFunction, VEPowerBuilderLink link)
        {
            var links = resolver.Finder.Find(foundFunction, link);
            if (links.Count == 1)
                return links[0];
            return null;
        }

        /// <summary>
        /// A null dictionary and an absent id both give null.
        /// </summary>
        public static PowerBuilderStorageDataContainer GetContainer(this Dictionary<int, PowerBuilderStorageDataContainer> containers, int id)
        {
            if (containers == null)
                return null;

            containers.TryGetValue(id, out var result);
            return result;
        }

        /// <summary>
        /// Compares the type's SourceCodeExtractedId with the container's
        /// ComponentSourceCodeExtractedId; a null container never matches.
        /// </summary>
        public static bool IsSameContainer(this VEPowerBuilderItem type, PowerBuilderStorageDataContainer container)
        {
            return container != null && type.SourceCodeExtractedId.Equals(container.ComponentSourceCodeExtractedId);
        }
    }
}
