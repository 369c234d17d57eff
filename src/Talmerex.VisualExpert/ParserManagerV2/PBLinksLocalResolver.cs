/*
 * Resolves one component's open ancestor, container and reference links against the built-in
 * system types and the types declared inside that component. ResolveAncestors walks both global
 * ancestor tables. ResolveLiks walks the global reference table and passes each group's resolved
 * links to Data.SetParametersEx. A match against a system type is recorded in SystemTypeLinks,
 * while a match against a component type is appended to that item's own Links. Links flagged
 * IsGlobal are skipped.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class PBLinksLocalResolver : PBLinksResolverBase
    {
        /// <summary>
        /// Must be set before either Resolve method runs, because every local lookup reads its
        /// ParserId and Children.
        /// </summary>
        public VEParserItemBase Component { get; set; }

        public PBLinksLocalResolver(PowerBuilderParserGlobalData data, Dictionary<string, VEPowerBuilderSystemType> systemTypes, VEParserItemBase component)
            : base(data, systemTypes)
        {
            Component = component;
        }

        /// <summary>
        /// Only the first link of each group is tested for IsGlobal and used for the lookup; if a
        /// destination is found, the whole group is bound to it, skipping links already resolved.
        /// System types are searched before component types, so a local type sharing a system
        /// type's name is never chosen here.
        /// </summary>
        public void ResolveAncestors()
        {
            var componentTypes = GetComponentTypes(Component);

            foreach (var pair in Data.GlobalUnresolvedComponentAncestors)
            {
                // The first link stands for its group: its Name and IsGlobal flag decide for every
                // link in the list, and an empty list makes First throw.
                var l = pair.Value.First();

                if (l.IsGlobal)
                {
                    continue;
                }

                var destination = FindTypeInSystemAndComponent(l, componentTypes);

                if (destination != null)
                {
                    if (destination is VEPowerBuilderSystemType)
                        SetSystemTypeLinksAndAncestors(pair.Value, destination);
                    else
                        SetLinksAndAncestors(pair.Value, destination);
                }
            }

            // Same steps as the loop above, applied to the second ancestor table.
            foreach (var pair in Data.GlobalUnresolvedAncestors)
            {
                var l = pair.Value.First();

                if (l.IsGlobal)
                {
                    continue;
                }

                var destination = FindTypeInSystemAndComponent(l, componentTypes);

                if (destination != null)
                {
                    if (destination is VEPowerBuilderSystemType)
                        SetSystemTypeLinksAndAncestors(pair.Value, destination);
                    else
                        SetLinksAndAncestors(pair.Value, destination);
                }
            }
        }

        public void ResolveLiks()
        {
            // Runs once before the loop, ahead of every SetParametersEx call below.
            Data.CreateParametersIfNotExists();

            foreach (KeyValuePair<string, List<VEPowerBuilderLink>> pair in Data.GlobalUnresolvedReferences)
            {
                foreach (VEPowerBuilderLink link in pair.Value)
                {
                    if (link.IsResolved)
                    {
                        continue;
                    }

                    if (link.IsGlobal)
                    {
                        continue;
                    }
                    VEParserItemBase foundType;
                    // Reference links are searched among the children of the body that holds them;
                    // on a hit, SetLinksBySource also binds every other unresolved reference in
                    // the group that has the same Source object.
                    if (link.TypeOfLink == VELinkType.PBReference)
                    {
                        foundType = FindTypeInSource(link);

                        if (foundType != null)
                        {
                            SetItemLinkInSource(link, pair.Value, foundType);
                        }
                    }
                    else if (link.TypeOfLink == VELinkType.PBContainer)
                    {
                        // Container links try the system types first and fall back to component
                        // types keyed as "ComponentParserId|name&type".
                        foundType = FindInSystemTypes(link.Name);

                        if (foundType != null)
                        {
                            SetSystemTypeLinks(pair.Value, foundType, VELinkType.PBContainer);
                            // SetSystemTypeLinks has already resolved every container link in the
                            // group; the rest of the list is still visited for its item links.
                            continue;
                        }

                        foundType = FindTypeInComponent(link, Component.Children);

                        if (foundType != null)
                        {
                            SetLinks(pair.Value, foundType, VELinkType.PBContainer);
                            continue;
                        }
                    }
                }

                // Runs after the inner loop, so it gathers every resolved link in the group,
                // including links resolved before this call.
                var resolvedLinks = pair.Value.Where(x => x.IsResolved).ToList();

                Data.SetParametersEx(resolvedLinks);
            }
        }

        private void SetItemLinkInSource(VEPowerBuilderLink resolvedLink, List<VEPowerBuilderLink> list, VEParserItemBase foundType)
        {
            SetLinksBySource(list, resolvedLink, foundType, resolvedLink.TypeOfLink);
        }

        /// <summary>
        /// Example: component ParserId "app|w_main" and link name "u_x" give the key
        /// "app|w_main|u_x&amp;type" in the given dictionary.
        /// </summary>
        private VEParserItemBase FindTypeInComponent(VEPowerBuilderLink link, Dictionary<string, VEParserItemBase> types)
        {
            VEParserItemBase foundType;

            string id = GenerateID(Component.ParserId, link.Name + "&type");

            types.TryGetValue(id, out foundType);

            return foundType;
        }

        /// <summary>
        /// For a local-variable source, the search scope is the variable's parent item; any other
        /// source must itself be one of the IsBody types. A failed cast, a missing parent or a
        /// non-body source returns null. The key is "ownerParserId|name" with no "&amp;type"
        /// suffix, unlike the component lookups.
        /// </summary>
        private VEParserItemBase FindTypeInSource(VEPowerBuilderLink link)
        {
            if (link.Source == null)
                return null;

            VEPowerBuilderObjectItem ownerItem = null;
            if (link.Source.Type == VEItemType.PBLocalVar)
            {
                //Change: Check and verify that Local variables used in Event body has the body type and not the Event Type
                ownerItem = link.Source as VEPowerBuilderObjectItem;
                if (ownerItem == null)
                    return null;
                if (ownerItem.Parent == null)
                    return null;
                ownerItem = ownerItem.Parent as VEPowerBuilderObjectItem;
                if (ownerItem == null)
                    return null;
            }
            else
            {
                if (!IsBody(link.Source.Type))
                    return null;

                ownerItem = link.Source as VEPowerBuilderObjectItem;
                if (ownerItem == null)
                    return null;
            }

            VEParserItemBase foundType;

            string id = GenerateID(ownerItem.ParserId, link.Name);

            ownerItem.Children.TryGetValue(id, out foundType);

            return foundType;
        }

        /// <summary>
        /// Uses the same key as FindTypeInComponent, but a system type with the link's exact name
        /// takes priority over any component type.
        /// </summary>
        private VEParserItemBase FindTypeInSystemAndComponent(VEPowerBuilderLink link, Dictionary<string, VEParserItemBase> types)
        {
            VEParserItemBase foundType = FindInSystemTypes(link.Name);

            if (foundType != null)
                return foundType;

            string id = GenerateID(Component.ParserId, link.Name + "&type");

            types.TryGetValue(id, out foundType);

            return foundType;
        }

        private Dictionary<string, VEParserItemBase> GetComponentTypes(VEParserItemBase Component)
        {
            return Component.Children;
        }
    }
}
