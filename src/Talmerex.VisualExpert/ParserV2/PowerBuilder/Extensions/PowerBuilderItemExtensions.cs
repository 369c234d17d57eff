/*
 * Converts a parsed PowerBuilder item graph between two forms: one where items and links point to
 * each other as objects, and one where those pointers are replaced by string parser ids, for
 * storage and later restoring. FromObjectToId records each reference's ParserId and then nulls the
 * reference. FromIdToObject looks each id up and then nulls the id, so an item or link is normally
 * in one form or the other. Ids are looked up in a fixed order: system types when the id has the
 * built-in prefix, otherwise the component's items, then shared types, then the setup's root
 * nodes. Dependant links form Previous/Next chains, and the chain walkers visit every link on the
 * chain from whichever link they start at. Other helpers rewrite component names inside ids,
 * gather every item an item refers to, flatten or clear links, and test whether an item is a
 * registered global function or variable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;

namespace Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions
{
    /// <summary>
    /// All members are static extension methods with no state of their own. Everything they change
    /// lives on the items, links and dictionaries the caller passes in.
    /// </summary>
    public static class PowerBuilderItemExtensions
    {
        /// <summary>
        /// Key of the entry in the system-types dictionary that holds the system functions.
        /// FindSystemFunction reads that entry's Functions map.
        /// </summary>
        public const string SystemFunctionsKey = "systemfunctions";
        /// <summary>
        /// Name looked up in the system-functions entry when the stripped id
        /// "systemfunctions#F_getapplication" is missing from the system types.
        /// </summary>
        public const string SystemFunction_GetApplicationKey = "getapplication";

        #region SetIdsFromObjects

        /// <summary>
        /// Copies ancestor ids from the container's ComponentItemsAncestors map onto items with the
        /// same key. Keys that have no item are skipped. Only AncestorItemId is written, so an
        /// Ancestor object already set on the item stays until SetAncestorItem runs again.
        /// </summary>
        public static void SetAncestorsIds(this Dictionary<string, VEPowerBuilderObjectItem> items, PowerBuilderStorageDataContainer container)
        {
            if (items == null) return;

            foreach (KeyValuePair<string, string> item in container.ComponentItemsAncestors)
            {
                VEPowerBuilderObjectItem pbItem;
                if (items.TryGetValue(item.Key, out pbItem))
                {
                    pbItem.AncestorItemId = item.Value;
                }
            }
        }
        /// <summary>
        /// Puts every item of the dictionary into id form through FromObjectToId. A null dictionary
        /// does nothing, and the keys are left as they are.
        /// </summary>
        public static void FromObjectsToIds(this Dictionary<string, VEPowerBuilderObjectItem> items)
        {
            if (items == null) return;

            foreach (KeyValuePair<string, VEPowerBuilderObjectItem> item in items)
            {
                VEPowerBuilderObjectItem pbItem = item.Value;
                pbItem.FromObjectToId();
            }
        }
        /// <summary>
        /// Literal links go through the VEParserLinkBase dispatcher, which picks the conversion by
        /// the link's runtime type.
        /// </summary>
        public static void FromObjectsToIds(this List<VELink> literals)
        {
            if (literals == null) return;

            foreach (VELink link in literals)
            {
                link.FromObjectToId();
            }
        }

        /// <summary>
        /// Each link is dispatched by its runtime type. Dependant links get the whole Previous/Next
        /// chain converted, PowerBuilder links also have their parameters converted, and any other
        /// link gets only its source and destination converted.
        /// </summary>
        public static void FromObjectsToIds(this List<VEParserLinkBase> links)
        {
            if (links == null) return;

            foreach (VEParserLinkBase link in links)
            {
                link.FromObjectToId();
            }
        }
        /// <summary>
        /// Only the values are converted. The keys of the unresolved-reference map stay unchanged.
        /// </summary>
        public static void FromObjectsToIds(this Dictionary<string, List<VEPowerBuilderLink>> links)
        {
            if (links == null) return;

            foreach (List<VEPowerBuilderLink> ls in links.Values)
            {
                ls.ForEach(l => l.FromObjectToId());
            }
        }
        /// <summary>
        /// Each listed link starts a chain walk. If two listed links share a chain, the second
        /// returns at once because its SourceItemId is already filled in.
        /// </summary>
        public static void FromObjectsToIds(this Dictionary<string, List<VEDependantLink>> links)
        {
            if (links == null) return;

            foreach (List<VEDependantLink> ls in links.Values)
            {
                foreach (VEDependantLink l in ls)
                {
                    FromObjectToIdDependantLink(l);
                }
            }
        }
        /// <summary>
        /// Only the VEDependantLink wrapped in each exception link is converted. The exception
        /// wrapper itself holds no references that are handled here.
        /// </summary>
        public static void FromObjectsToIds(this Dictionary<string, List<VEExceptionLink>> links)
        {
            if (links == null) return;

            foreach (List<VEExceptionLink> ls in links.Values)
            {
                ls.ForEach(l => FromObjectToIdDependantLink(l.Link));
            }
        }

        #endregion

        #region SetObjectsFromIds

        /// <summary>
        /// Resolves every item against the same dictionary it belongs to, so items of one component
        /// can point to each other before the shared types and setup nodes are tried.
        /// </summary>
        public static void FromIdsToObjects(this Dictionary<string, VEPowerBuilderObjectItem> items, Dictionary<string, VEPowerBuilderObjectItem> types,
            Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup)
        {
            if (items == null) return;

            foreach (KeyValuePair<string, VEPowerBuilderObjectItem> item in items)
            {
                VEPowerBuilderObjectItem pbItem = item.Value;
                // Resolves ancestor, parent, container, dynamic data window, overloads and links,
                // in that order, and clears each id once its lookup has run.
                pbItem.FromIdToObject(items, types, systemTypes, setup);
                // Children are stored as copies (not by reference): their types, such as a
                // function's parameter types that the overload match reads, are restored here too.
                foreach (VEPowerBuilderItem child in pbItem.Children.Values.OfType<VEPowerBuilderItem>())
                    child.SetAncestorItem(items, types, systemTypes, setup);
            }
        }
        /// <summary>
        /// With no component items, this falls back to the overload that resolves only against
        /// types, setup and system types. With items, links are not added to the source or
        /// destination item's link lists.
        /// </summary>
        public static void FromIdsToObjects(this List<VELink> literals,
                Dictionary<string, VEPowerBuilderObjectItem> items, Dictionary<string, VEPowerBuilderObjectItem> types,
                Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup)
        {
            if (literals == null) return;

            if (items == null)
            {
                // Same receiver and argument types, but without the items dictionary, so overload
                // resolution picks the types-only version and this does not call itself.
                literals.FromIdsToObjects(types, systemTypes, setup);
            }
            else
            {
                foreach (VELink link in literals)
                {
                    link.FromIdToObject(items, types, systemTypes, setup, false);
                }
            }
        }
        /// <summary>
        /// Types-only version for literals. Ids that are neither system ids nor found in types fall
        /// back to the setup's root nodes, and may stay unresolved (null).
        /// </summary>
        public static void FromIdsToObjects(this List<VELink> literals,
            Dictionary<string, VEPowerBuilderObjectItem> types,
            Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup)
        {
            if (literals == null) return;

            foreach (VELink link in literals)
            {
                link.FromIdToObject(types, systemTypes, setup);
            }
        }

        /// <summary>
        /// Like the literal version, but it passes the caller's flag on. When the flag is true,
        /// each resolved link is also appended to its source item's SourceLinks and its destination
        /// item's Links.
        /// </summary>
        public static void FromIdsToObjects(this List<VEParserLinkBase> links,
                Dictionary<string, VEPowerBuilderObjectItem> items, Dictionary<string, VEPowerBuilderObjectItem> types,
                Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup, bool addLinksToSourceDestinationLinksList = false)
        {
            if (links == null) return;

            if (items == null)
            {
                links.FromIdsToObjects(types, systemTypes, setup);
            }
            else
            {
                foreach (VEParserLinkBase link in links)
                {
                    link.FromIdToObject(items, types, systemTypes, setup, addLinksToSourceDestinationLinksList);
                }
            }
        }
        /// <summary>
        /// Resolves links without a component item map. Registration in the source or destination
        /// lists never happens on this path.
        /// </summary>
        public static void FromIdsToObjects(this List<VEParserLinkBase> links,
            Dictionary<string, VEPowerBuilderObjectItem> types,
            Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup)
        {
            if (links == null) return;

            foreach (VEParserLinkBase link in links)
            {
                link.FromIdToObject(types, systemTypes, setup);
            }
        }
        /// <summary>
        /// A null items map sends every list to the types-only overload. Otherwise each link is
        /// resolved against the component items first.
        /// </summary>
        public static void FromIdsToObjects(this Dictionary<string, List<VEPowerBuilderLink>> links,
                Dictionary<string, VEPowerBuilderObjectItem> items, Dictionary<string, VEPowerBuilderObjectItem> types,
                Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup)
        {
            if (links == null) return;

            if (items == null)
            {
                links.FromIdsToObjects(types, systemTypes, setup);
            }
            else
            {
                foreach (List<VEPowerBuilderLink> ls in links.Values)
                {
                    ls.ForEach(l => l.FromIdToObject(items, types, systemTypes, setup));
                }
            }
        }
        /// <summary>
        /// Types-only counterpart for unresolved PowerBuilder references, used when no component
        /// item map is available.
        /// </summary>
        public static void FromIdsToObjects(this Dictionary<string, List<VEPowerBuilderLink>> links,
                    Dictionary<string, VEPowerBuilderObjectItem> types,
                    Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup)
        {
            if (links == null) return;

            foreach (List<VEPowerBuilderLink> ls in links.Values)
            {
                ls.ForEach(l => l.FromIdToObject(types, systemTypes, setup));
            }
        }
        /// <summary>
        /// For each listed link, the chain is resolved from its Previous, then from the link
        /// itself, then forward along Next. Any of these calls whose starting link already has a
        /// Source returns at once, so links reached by an earlier walk are not looked up again
        /// through that entry point.
        /// </summary>
        public static void FromIdsToObjects(this Dictionary<string, List<VEDependantLink>> links,
                Dictionary<string, VEPowerBuilderObjectItem> items, Dictionary<string, VEPowerBuilderObjectItem> types,
                Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup)
        {
            if (links == null) return;

            if (items == null)
            {
                links.FromIdsToObjects(types, systemTypes, setup);
            }
            else
            {
                foreach (List<VEDependantLink> ls in links.Values)
                {
                    foreach (VEDependantLink l in ls)
                    {
                        // Previous may be null. The dependant-link resolver returns on null, so a
                        // link at the head of its chain is fine here.
                        l.Previous.FromIdToObject(items, types, systemTypes, setup);
                        l.FromIdToObject(items, types, systemTypes, setup);
                        for (VEDependantLink linkl = l.Next; linkl != null; linkl = linkl.Next)
                        {
                            linkl.FromIdToObject(items, types, systemTypes, setup);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same chain order as the overload with items, but lookups skip the component items and go
        /// straight to types, setup and system types.
        /// </summary>
        public static void FromIdsToObjects(this Dictionary<string, List<VEDependantLink>> links,
                Dictionary<string, VEPowerBuilderObjectItem> types,
                Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup)
        {
            if (links == null) return;

            foreach (List<VEDependantLink> ls in links.Values)
            {
                foreach (VEDependantLink l in ls)
                {
                    l.Previous.FromIdToObject(types, systemTypes, setup);
                    l.FromIdToObject(types, systemTypes, setup);
                    for (VEDependantLink linkl = l.Next; linkl != null; linkl = linkl.Next)
                    {
                        linkl.FromIdToObject(types, systemTypes, setup);
                    }
                }
            }
        }
        /// <summary>
        /// Wraps the exception map in a temporary map of the same keys holding only the inner
        /// dependant links, then resolves through the dependant overload. The inner links are
        /// reference objects, so the changes land on the original links and the temporary map is
        /// discarded.
        /// </summary>
        public static void FromIdsToObjects(this Dictionary<string, List<VEExceptionLink>> links,
                Dictionary<string, VEPowerBuilderObjectItem> items, Dictionary<string, VEPowerBuilderObjectItem> types,
                Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup)
        {
            if (links == null) return;

            // Each list is rebuilt with Select and ToList. A null item inside a list would fail
            // here on its Link access.
            Dictionary<string, List<VEDependantLink>> dependantLinks = links.ToDictionary(l => l.Key, l => l.Value.Select(lv=>lv.Link).ToList());
            dependantLinks.FromIdsToObjects(items, types, systemTypes, setup);
        }
        #endregion

        #region FromObjectToIds
        /// <summary>
        /// Turns every object reference of the item into its id and nulls the reference. References
        /// that are already null leave their existing id untouched, so running this twice keeps the
        /// first ids. Links are converted last, after the item's own fields.
        /// </summary>
        public static void FromObjectToId(this VEPowerBuilderItem item)
        {
            item.SetAncestorId();
            item.SetParentId();
            item.SetContainerId();
            item.SetDynamicDataWindowId();
            item.SetOverloadsId();
            item.SetLinksId();
        }

        /// <summary>
        /// Sends the whole Previous/Next chain through the id converter, not just this link.
        /// </summary>
        public static void FromObjectToId(this VEDependantLink link)
        {
            FromObjectToIdDependantLink(link);
        }

        /// <summary>
        /// VEDependantLink is tested first, so any link of that type takes the chain path and not
        /// the plain PowerBuilder-link path.
        /// </summary>
        public static void FromObjectToId(this VEParserLinkBase link)
        {
            if (link == null) return;

            if (link is VEDependantLink) (link as VEDependantLink).FromObjectToId();
            else if (link is VEPowerBuilderLink)
            {
                link.SetSourceId();
                link.SetDestinationId();

                VEPowerBuilderLink pblink = link as VEPowerBuilderLink;
                if (pblink.Parameters != null)
                {
                    // Parameters are converted through this same dispatcher, so a parameter that
                    // is itself a dependant link gets its chain converted too.
                    pblink.Parameters.ForEach(l => l.FromObjectToId());
                }
            }
            else
            {
                link.SetSourceId();
                link.SetDestinationId();
            }
        }

        #region SetValuesId
        /// <summary>
        /// The ancestor's ParserId is recorded, then the object is dropped. With no Ancestor
        /// object, AncestorItemId keeps whatever it already held.
        /// </summary>
        public static void SetAncestorId(this VEPowerBuilderItem item)
        {
            if (item.Ancestor != null)
            {
                item.AncestorItemId = item.Ancestor.ParserId;
                item.Ancestor = null;
            }
        }
        /// <summary>
        /// Same record-then-drop step for the container reference.
        /// </summary>
        public static void SetContainerId(this VEPowerBuilderItem item)
        {
            if (item.Container != null)
            {
                item.ContainerItemId = item.Container.ParserId;
                item.Container = null;
            }
        }
        /// <summary>
        /// Same record-then-drop step for the parent reference.
        /// </summary>
        public static void SetParentId(this VEPowerBuilderItem item)
        {
            if (item.Parent != null)
            {
                item.ParentItemId = item.Parent.ParserId;
                item.Parent = null;
            }
        }
        /// <summary>
        /// Same record-then-drop step for the dynamic data window reference.
        /// </summary>
        public static void SetDynamicDataWindowId(this VEPowerBuilderItem item)
        {
            if (item.DynamicDataWindow != null)
            {
                item.DynamicDataWindowItemId = item.DynamicDataWindow.ParserId;
                item.DynamicDataWindow = null;
            }
        }

        /// <summary>
        /// Builds a fresh id list in the same order as Overloads, so positions line up when
        /// SetOverloadsItems rebuilds the objects. A null Overloads leaves any existing
        /// OverloadsList as it is.
        /// </summary>
        public static void SetOverloadsId(this VEPowerBuilderItem item)
        {
            if (item.Overloads != null)
            {
                item.OverloadsList = new List<string>();
                foreach (VEParserItemBase overload in item.Overloads)
                {
                    item.OverloadsList.Add(overload.ParserId);
                }
                item.Overloads = null;
            }
        }
        /// <summary>
        /// Converts every link the item owns. Links is dereferenced directly, so the item must have
        /// a list, even an empty one.
        /// </summary>
        public static void SetLinksId(this VEPowerBuilderItem item)
        {
            item.Links.ForEach(link => link.FromObjectToId());
        }

        /// <summary>
        /// Stores the HierarchyId next to the ParserId, then drops the source object.
        /// </summary>
        public static void SetSourceId(this VEParserLinkBase link)
        {
            if (link.Source != null)
            {
                link.SourceItemId = link.Source.ParserId;
                link.SourceHierarchyId = link.Source.HierarchyId;
                link.Source = null;
            }
        }
        /// <summary>
        /// For a PBDummyLink, the destination is a blank placeholder whose Ancestor is the real
        /// target (SetDestinationItem builds it that way). So the ancestor's ids are stored, and
        /// reading the link back rebuilds the placeholder around that ancestor.
        /// </summary>
        public static void SetDestinationId(this VEParserLinkBase link)
        {
            if (link.Destination != null)
            {
                if (link.TypeOfLink == VELinkType.PBDummyLink)
                {
                    VEPowerBuilderItem ancestor = (link.Destination as VEPowerBuilderItem).Ancestor;
                    // A dummy destination without an ancestor falls back to its own ids, the same
                    // as any other link type.
                    if (ancestor == null)
                    {
                        link.DestinationItemId = link.Destination.ParserId;
                        link.DestinationHierarchyId = link.Destination.HierarchyId;
                        link.Destination = null;
                        return;
                    }
                    link.DestinationItemId = ancestor.ParserId;
                    link.DestinationHierarchyId = ancestor.HierarchyId;
                }
                else
                {
                    link.DestinationItemId = link.Destination.ParserId;
                    link.DestinationHierarchyId = link.Destination.HierarchyId;
                }
                link.Destination = null;
            }
        }
        #endregion
        #endregion

        #region FromIdsToObjects
        /// <summary>
        /// Mirrors FromObjectToId in the same order. Overload lookup gets no setup, so overloads
        /// are resolved only from system types and the component items.
        /// </summary>
        public static void FromIdToObject(this VEPowerBuilderItem item,
                Dictionary<string, VEPowerBuilderObjectItem> items, Dictionary<string, VEPowerBuilderObjectItem> types,
                Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup)
        {
            item.SetAncestorItem(items, types, systemTypes, setup);
            item.SetParentItem(items, types, systemTypes, setup);
            item.SetContainerItem(items, types, systemTypes, setup);
            item.SetDynamicDataWindowItem(items, types, systemTypes, setup);
            item.SetOverloadsItems(items, types, systemTypes);
            item.SetLinksItems(items, types, systemTypes, setup);
        }
        /// <summary>
        /// Same dispatch as the id converter. The registration flag is passed down to source,
        /// destination, parameters and dependant chains alike.
        /// </summary>
        public static void FromIdToObject(this VEParserLinkBase link,
                Dictionary<string, VEPowerBuilderObjectItem> items, Dictionary<string, VEPowerBuilderObjectItem> types,
                Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup, bool addLinksToSourceDestinationLinksList = false)
        {
            if (link == null) return;

            if (link is VEDependantLink) (link as VEDependantLink).FromIdToObject(items, types, systemTypes, setup, addLinksToSourceDestinationLinksList);
            else if(link is VEPowerBuilderLink)
            {
                link.SetSourceItem(items, types, systemTypes, setup, addLinksToSourceDestinationLinksList);
                link.SetDestinationItem(items, types, systemTypes, setup, addLinksToSourceDestinationLinksList);
                VEPowerBuilderLink pblink = link as VEPowerBuilderLink;
                if (pblink.Parameters != null)
                {
                    pblink.Parameters.ForEach(l => l.FromIdToObject(items, types, systemTypes, setup, addLinksToSourceDestinationLinksList));
                }
            }
            else
            {
                link.SetSourceItem(items, types, systemTypes, setup, addLinksToSourceDestinationLinksList);
                link.SetDestinationItem(items, types, systemTypes, setup, addLinksToSourceDestinationLinksList);
            }
        }
        /// <summary>
        /// Types-only dispatcher. It never registers links in source or destination lists, since
        /// there is no flag.
        /// </summary>
        public static void FromIdToObject(this VEParserLinkBase link, Dictionary<string, VEPowerBuilderObjectItem> types,
            Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup)
        {
            if (link == null) return;

            if (link is VEDependantLink) (link as VEDependantLink).FromIdToObject(types, systemTypes, setup);
            else if (link is VEPowerBuilderLink)
            {
                link.SetSourceItem(types, systemTypes, setup);
                link.SetDestinationItem(types, systemTypes, setup);
                VEPowerBuilderLink pblink = link as VEPowerBuilderLink;
                if (pblink.Parameters != null)
                {
                    pblink.Parameters.ForEach(l => l.FromIdToObject(types, systemTypes, setup));
                }
            }
            else
            {
                link.SetSourceItem(types, systemTypes, setup);
                link.SetDestinationItem(types, systemTypes, setup);
            }
        }

        /// <summary>
        /// Starts a chain resolution at this link, passing the registration flag through.
        /// </summary>
        public static void FromIdToObject(this VEDependantLink link,
                Dictionary<string, VEPowerBuilderObjectItem> items, Dictionary<string, VEPowerBuilderObjectItem> types,
                Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup, bool addLinksToSourceDestinationLinksList = false)
        {
            FromIdToObjectDependantLink(link, items, types, systemTypes, setup, addLinksToSourceDestinationLinksList);
        }
        /// <summary>
        /// Starts a chain resolution at this link using only types, setup and system types.
        /// </summary>
        public static void FromIdToObject(this VEDependantLink link, Dictionary<string, VEPowerBuilderObjectItem> types,
            Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup)
        {
            FromIdToObjectDependantLink(link, types, systemTypes, setup);
        }

        /// <summary>
        /// A link that already has a Source returns at once without touching its chain. Otherwise
        /// the link itself is resolved, then every link back along Previous, then every link
        /// forward along Next. Only the starting link is checked by the guard; links met during the
        /// walk are resolved whatever their state.
        /// </summary>
        private static void FromIdToObjectDependantLink(VEDependantLink dLink,
                    Dictionary<string, VEPowerBuilderObjectItem> items, Dictionary<string, VEPowerBuilderObjectItem> types,
                    Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup, bool addLinksToSourceDestinationLinksList = false)
        {
            if (dLink == null || dLink.Source != null) return;

            FromIdToObjectDependantLinkCurrentOnly(dLink, items, types, systemTypes, setup, addLinksToSourceDestinationLinksList);

            VEDependantLink linkl = dLink.Previous;
            for (; linkl != null; linkl = linkl.Previous)
            {
                FromIdToObjectDependantLinkCurrentOnly(linkl, items, types, systemTypes, setup,
                    addLinksToSourceDestinationLinksList);
            }
            linkl = dLink.Next;
            for (; linkl != null; linkl = linkl.Next)
            {
                FromIdToObjectDependantLinkCurrentOnly(linkl, items, types, systemTypes, setup,
                    addLinksToSourceDestinationLinksList);
            }
        }
        /// <summary>
        /// Same walk as the overload with items, with lookups limited to types, setup and system
        /// types.
        /// </summary>
        private static void FromIdToObjectDependantLink(VEDependantLink dLink,
                    Dictionary<string, VEPowerBuilderObjectItem> types,
                    Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup)
        {
            if (dLink == null || dLink.Source != null) return;

            FromIdToObjectDependantLinkCurrentOnly(dLink, types, systemTypes, setup);

            VEDependantLink linkl = dLink.Previous;
            for (; linkl != null; linkl = linkl.Previous)
            {
                FromIdToObjectDependantLinkCurrentOnly(linkl, types, systemTypes, setup);
            }
            linkl = dLink.Next;
            for (; linkl != null; linkl = linkl.Next)
            {
                FromIdToObjectDependantLinkCurrentOnly(linkl, types, systemTypes, setup);
            }
        }

        /// <summary>
        /// Resolves one link's source and destination, then starts a full chain resolution for each
        /// parameter. A parameter that is not a VEDependantLink becomes null after the cast and
        /// returns at the null guard, so on this path plain PowerBuilder parameters stay in id
        /// form.
        /// </summary>
        private static void FromIdToObjectDependantLinkCurrentOnly(VEDependantLink dLink,
                    Dictionary<string, VEPowerBuilderObjectItem> items, Dictionary<string, VEPowerBuilderObjectItem> types,
                    Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup, bool addLinksToSourceDestinationLinksList = false)
        {
            if (dLink == null) return;

            dLink.SetSourceItem(items, types, systemTypes, setup, addLinksToSourceDestinationLinksList);
            dLink.SetDestinationItem(items, types, systemTypes, setup, addLinksToSourceDestinationLinksList);

            if (dLink.Parameters == null) return;

            foreach (VEPowerBuilderLink pblink in dLink.Parameters)
            {
                FromIdToObjectDependantLink(pblink as VEDependantLink, items, types, systemTypes, setup, addLinksToSourceDestinationLinksList);
            }
        }
        /// <summary>
        /// Types-only version of the single-link step. Parameters are handled in the same way, with
        /// non-dependant ones skipped.
        /// </summary>
        private static void FromIdToObjectDependantLinkCurrentOnly(VEDependantLink dLink,
                    Dictionary<string, VEPowerBuilderObjectItem> types,
                    Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup)
        {
            if (dLink == null) return;

            dLink.SetSourceItem(types, systemTypes, setup);
            dLink.SetDestinationItem(types, systemTypes, setup);

            if (dLink.Parameters == null) return;

            foreach (VEPowerBuilderLink pblink in dLink.Parameters)
            {
                FromIdToObjectDependantLink(pblink as VEDependantLink, types, systemTypes, setup);
            }
        }

        #endregion
        
        #region Item Parser Ids
        /// <summary>
        /// Removes the component's parser id from the own id fields of each top-level item in the
        /// dictionary. Children, links and OverloadsList are not visited.
        /// </summary>
        public static void TrimItemsParserId(this Dictionary<string, VEPowerBuilderObjectItem> items, string componentParserid)
        {
            if (items == null) return;

            foreach (KeyValuePair<string, VEPowerBuilderObjectItem> item in items)
            {
                VEPowerBuilderObjectItem pbItem = item.Value;
                pbItem.TrimItemParserId(componentParserid);
            }
        }
        /// <summary>
        /// Trims ParserId and the four reference ids. Ids that are null stay null, because TrimId
        /// returns null for them.
        /// </summary>
        public static void TrimItemParserId(this VEPowerBuilderItem item, string componentParserid)
        {
            item.ParserId = item.ParserId.TrimId(componentParserid);
            item.AncestorItemId = item.AncestorItemId.TrimId(componentParserid);
            item.ParentItemId = item.ParentItemId.TrimId(componentParserid);
            item.ContainerItemId = item.ContainerItemId.TrimId(componentParserid);
            item.DynamicDataWindowItemId = item.DynamicDataWindowItemId.TrimId(componentParserid);
        }
        /// <summary>
        /// string.Replace removes every occurrence, not only a prefix. For example, "ab|ab|x"
        /// trimmed of "ab|" becomes "x". Per the .NET library, an empty or null valueTobereplaced
        /// throws, while a null value returns null here before Replace runs.
        /// </summary>
        public static string TrimId(this string value, string valueTobereplaced)
        {
            if (value == null) return null;
            return value.Replace(valueTobereplaced, string.Empty);
        }
        #endregion

        #region Private Methods

        #region FromObjectsToIds private helper methods
        /// <summary>
        /// Converts one link's source and destination to ids, then starts a full chain conversion
        /// for each parameter that is a VEDependantLink. Other parameters are skipped by the null
        /// guard after the cast.
        /// </summary>
        private static void FromObjectToIdDependantLinkCurrentOnly(VEDependantLink dLink)
        {
            if (dLink == null) return;

            dLink.SetSourceId();
            dLink.SetDestinationId();

            if (dLink.Parameters == null) return;

            foreach (VEPowerBuilderLink pblink in dLink.Parameters)
            {
                FromObjectToIdDependantLink(pblink as VEDependantLink);
            }
        }
        /// <summary>
        /// A non-empty SourceItemId marks the link as already converted, and the walk stops there.
        /// Otherwise the link, all Previous links and all Next links are converted in that order.
        /// The guard is checked only on the starting link.
        /// </summary>
        private static void FromObjectToIdDependantLink(VEDependantLink dLink)
        {
            if (dLink == null || !string.IsNullOrEmpty(dLink.SourceItemId)) return;

            FromObjectToIdDependantLinkCurrentOnly(dLink);

            VEDependantLink linkl = dLink.Previous;
            for (; linkl != null; linkl = linkl.Previous)
            {
                FromObjectToIdDependantLinkCurrentOnly(linkl);
            }
            linkl = dLink.Next;
            for (; linkl != null; linkl = linkl.Next)
            {
                FromObjectToIdDependantLinkCurrentOnly(linkl);
            }
        }
        #endregion
        
        #region FromIdsToObjects private helper methods
        #region Find Items
        /// <summary>
        /// Ids starting with "PBBuiltInType!" are looked up in the system-types map instead of the
        /// item maps. Callers check the id for null before calling this.
        /// </summary>
        private static bool IsSystemTypeId(this string id)
        {
            return id.StartsWith("PBBuiltInType!");
        }
        // One or the same object can be a type of same name!
        private static VEPowerBuilderObjectItem FindType(this Dictionary<string, VEPowerBuilderObjectItem> items, string id)
        {
            VEPowerBuilderObjectItem item;
            if (!items.TryGetValue(id, out item)) return null;
            return item;
        }
        /// <summary>
        /// Same null-on-miss lookup as FindType, over a map of component items.
        /// </summary>
        private static VEPowerBuilderObjectItem FindTypeInItems(this Dictionary<string, VEPowerBuilderObjectItem> items, string id)
        {
            VEPowerBuilderObjectItem item;
            if (!items.TryGetValue(id, out item)) return null;
            return item;
        }
        // Default for setup when Not ParserId match
        private static VEPowerBuilderObjectItem FindItem(this AnalyzeSetup setup, string id)
        {
            VEParserItemBase v;
            if (setup.PowerBuilderInfo.VirtualItemRootNode.Children.TryGetValue(id, out v))
                return v as VEPowerBuilderObjectItem;
            else if (setup.DLLRootNode.Children.TryGetValue(id, out v))
                return v as VEPowerBuilderObjectItem;
            else return null;
        }
        /// <summary>
        /// Null-on-miss lookup in the component's own item map. It is the first step of every
        /// resolution chain that has an item map.
        /// </summary>
        private static VEPowerBuilderObjectItem FindItem(this Dictionary<string, VEPowerBuilderObjectItem> items, string id)
        {
            VEPowerBuilderObjectItem item;
            if (!items.TryGetValue(id, out item)) return null;
            return item;
        }
        /// <summary>
        /// Unlike the other lookups, a miss here throws instead of returning null. The id is cut
        /// after its first '|', or, when there is none, after its first '!'. For example,
        /// "PBBuiltInType!x" is looked up as "x" and "a|b!c" as "b!c".
        /// </summary>
        private static VEPowerBuilderItem FindItem(this Dictionary<string, VEPowerBuilderSystemType> items, string id)
        {
            VEPowerBuilderSystemType item;

            int idx = id.IndexOf("|");
            if (idx != -1)
                id = id.Substring(idx + 1);
            else
            {
                idx = id.IndexOf('!');
                if (idx != -1)
                {
                    id = id.Substring(idx + 1);
                }
            }

            if (!items.TryGetValue(id, out item))
            {
                // The one stripped id that does not throw on a miss. It is served by the
                // getapplication function taken from the system-functions entry, and if that is
                // absent too, the exception below is thrown.
                if (id == "systemfunctions#F_getapplication")
                {
                    VEPowerBuilderSystemFunction getApplicationFunction =
                        FindSystemFunction(items, SystemFunction_GetApplicationKey);
                    if (getApplicationFunction != null) return getApplicationFunction;
                }
                throw new Exception("Item not found: " + id);
            }
            return item;
        }
        #endregion
        
        /// <summary>
        /// Resolution chain for the ancestor: a system id goes to system types, where a miss
        /// throws. Any other id tries component items, then types, then the setup roots, and may
        /// end as null. The id is cleared in every case, so an id that could not be resolved is
        /// lost.
        /// </summary>
        public static void SetAncestorItem(this VEPowerBuilderItem item, Dictionary<string, VEPowerBuilderObjectItem> items, Dictionary<string, VEPowerBuilderObjectItem> types,
                                        Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup)
        {
            if (item.AncestorItemId != null)
            {
                if (item.AncestorItemId.IsSystemTypeId())
                    item.Ancestor = systemTypes.FindItem(item.AncestorItemId);
                else
                {
                    item.Ancestor = items.FindItem(item.AncestorItemId);
                    if (item.Ancestor == null) item.Ancestor = types.FindType(item.AncestorItemId);
                    if (item.Ancestor == null) item.Ancestor = setup.FindItem(item.AncestorItemId);
                }
                item.AncestorItemId = null;
            }
        }
        /// <summary>
        /// Same resolution chain and id clearing as SetAncestorItem, applied to the container.
        /// </summary>
        public static void SetContainerItem(this VEPowerBuilderItem item, Dictionary<string, VEPowerBuilderObjectItem> items, Dictionary<string, VEPowerBuilderObjectItem> types,
                                        Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup)
        {
            if (item.ContainerItemId != null)
            {
                if (item.ContainerItemId.IsSystemTypeId())
                    item.Container = systemTypes.FindItem(item.ContainerItemId);
                else
                {
                    item.Container = items.FindItem(item.ContainerItemId);
                    if (item.Container == null) item.Container = types.FindType(item.ContainerItemId);
                    if (item.Container == null) item.Container = setup.FindItem(item.ContainerItemId);
                }
                item.ContainerItemId = null;
            }
        }
        /// <summary>
        /// Same resolution chain and id clearing as SetAncestorItem, applied to the parent.
        /// </summary>
        public static void SetParentItem(this VEPowerBuilderItem item, Dictionary<string, VEPowerBuilderObjectItem> items, Dictionary<string, VEPowerBuilderObjectItem> types,
                Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup)
        {
            if (item.ParentItemId != null)
            {
                if (item.ParentItemId.IsSystemTypeId())
                    item.Parent = systemTypes.FindItem(item.ParentItemId);
                else
                {
                    item.Parent = items.FindItem(item.ParentItemId);
                    if (item.Parent == null) item.Parent = types.FindType(item.ParentItemId);
                    if (item.Parent == null) item.Parent = setup.FindItem(item.ParentItemId);
                }
                item.ParentItemId = null;
            }
        }
        /// <summary>
        /// Same resolution chain and id clearing as SetAncestorItem, applied to the dynamic data
        /// window.
        /// </summary>
        public static void SetDynamicDataWindowItem(this VEPowerBuilderItem item, Dictionary<string, VEPowerBuilderObjectItem> items, Dictionary<string, VEPowerBuilderObjectItem> types,
                                        Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup)
        {
            if (item.DynamicDataWindowItemId != null)
            {
                if (item.DynamicDataWindowItemId.IsSystemTypeId())
                    item.DynamicDataWindow = systemTypes.FindItem(item.DynamicDataWindowItemId);
                else
                {
                    item.DynamicDataWindow = items.FindItem(item.DynamicDataWindowItemId);
                    if (item.DynamicDataWindow == null) item.DynamicDataWindow = types.FindType(item.DynamicDataWindowItemId);
                    if (item.DynamicDataWindow == null) item.DynamicDataWindow = setup.FindItem(item.DynamicDataWindowItemId);
                }
                item.DynamicDataWindowItemId = null;
            }
        }

        /// <summary>
        /// Rebuilds Overloads in OverloadsList order. Non-system ids are looked up only in the
        /// component items, with no fallback to types or setup, so a miss adds a null entry and
        /// keeps the positions aligned.
        /// </summary>
        public static void SetOverloadsItems(this VEPowerBuilderItem item, Dictionary<string, VEPowerBuilderObjectItem> items, Dictionary<string, VEPowerBuilderObjectItem> types,
                                        Dictionary<string, VEPowerBuilderSystemType> systemTypes)
        {
            if (item.OverloadsList != null)
            {
                item.Overloads = new List<VEParserItemBase>();
                item.OverloadsList.ForEach(overloadId =>
                {
                    if (overloadId.IsSystemTypeId())
                        item.Overloads.Add(systemTypes.FindItem(overloadId));
                    else
                    {
                        item.Overloads.Add(items.FindItem(overloadId));
                    }
                });
                item.OverloadsList = null;
            }
        }
        /// <summary>
        /// Resolves each owned link with the registration flag left at false, so item links are not
        /// appended to any source or destination lists.
        /// </summary>
        public static void SetLinksItems(this VEPowerBuilderItem item, Dictionary<string, VEPowerBuilderObjectItem> items, Dictionary<string, VEPowerBuilderObjectItem> types,
                                            Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup)
        {
            item.Links.ForEach(l => l.FromIdToObject(items, types, systemTypes, setup));
        }

        /// <summary>
        /// Registration happens only inside the branch that consumes SourceItemId, and that id is
        /// then null. A repeated call therefore cannot add the same link to SourceLinks twice. A
        /// source that is not a VEPowerBuilderItem, or that is still null, is not registered.
        /// </summary>
        public static void SetSourceItem(this VEParserLinkBase link, Dictionary<string, VEPowerBuilderObjectItem> items, Dictionary<string, VEPowerBuilderObjectItem> types, Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup, bool addLinksToSourceDestinationLinksList = false)
        {
            if (link.SourceItemId != null)
            {
                if (link.SourceItemId.IsSystemTypeId())
                    link.Source = systemTypes.FindItem(link.SourceItemId);
                else
                {
                    link.Source = items.FindItem(link.SourceItemId);
                    if (link.Source == null) link.Source = types.FindType(link.SourceItemId);
                    if (link.Source == null) link.Source = setup.FindItem(link.SourceItemId);
                }
                link.SourceItemId = null;

                if (addLinksToSourceDestinationLinksList)
                {
                    VEPowerBuilderItem sourceItem = link.Source as VEPowerBuilderItem;
                    if (sourceItem != null)
                    {
                        sourceItem.SourceLinks.Add(link);
                    }
                }
            }
        }
        /// <summary>
        /// Types-only source resolution. The component items are skipped, and an unmatched id
        /// leaves Source null.
        /// </summary>
        public static void SetSourceItem(this VEParserLinkBase link, Dictionary<string, VEPowerBuilderObjectItem> types, Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup)
        {
            if (link.SourceItemId != null)
            {
                if (link.SourceItemId.IsSystemTypeId())
                    link.Source = systemTypes.FindItem(link.SourceItemId);
                else
                {
                    link.Source = types.FindType(link.SourceItemId);
                    if (link.Source == null) link.Source = setup.FindItem(link.SourceItemId);
                }
                link.SourceItemId = null;
            }
        }
        /// <summary>
        /// For a PBDummyLink, a new blank item named after the link becomes the destination, and
        /// the stored id is resolved into that item's Ancestor. This mirrors SetDestinationId,
        /// which saved the ancestor's id. With the flag set, the link is added to the destination's
        /// Links, which for a dummy link is the fresh placeholder.
        /// </summary>
        public static void SetDestinationItem(this VEParserLinkBase link, Dictionary<string, VEPowerBuilderObjectItem> items, Dictionary<string, VEPowerBuilderObjectItem> types, Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup, bool addLinksToSourceDestinationLinksList = false)
        {
            if (link.DestinationItemId != null)
            {
                if (link.TypeOfLink == VELinkType.PBDummyLink)
                {
                    // A new placeholder is built on each call, so two dummy links to the same
                    // target get separate destination objects that share the resolved ancestor.
                    VEPowerBuilderItem item = VEPowerBuilderObjectItem.BlankClone(link.Name, null);
                    link.Destination = item;
                    if (link.DestinationItemId.IsSystemTypeId())
                        item.Ancestor = systemTypes.FindItem(link.DestinationItemId);
                    else
                    {
                        item.Ancestor = items.FindItem(link.DestinationItemId);
                        if (item.Ancestor == null) item.Ancestor = types.FindType(link.DestinationItemId);
                        if (item.Ancestor == null) item.Ancestor = setup.FindItem(link.DestinationItemId);
                    }
                }
                else
                {
                    if (link.DestinationItemId.IsSystemTypeId())
                        link.Destination = systemTypes.FindItem(link.DestinationItemId);
                    else
                    {
                        link.Destination = items.FindItem(link.DestinationItemId);
                        if (link.Destination == null) link.Destination = types.FindType(link.DestinationItemId);
                        if (link.Destination == null) link.Destination = setup.FindItem(link.DestinationItemId);
                    }
                }
                link.DestinationItemId = null;

                if (addLinksToSourceDestinationLinksList)
                {
                    VEPowerBuilderItem destinationItem = link.Destination as VEPowerBuilderItem;
                    if (destinationItem != null)
                    {
                        destinationItem.Links.Add(link);
                    }
                }
            }
        }
        /// <summary>
        /// Types-only destination resolution. It builds the same dummy placeholder, with lookups
        /// limited to types, setup and system types, and never registers the link.
        /// </summary>
        public static void SetDestinationItem(this VEParserLinkBase link, Dictionary<string, VEPowerBuilderObjectItem> types, Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup)
        {
            if (link.DestinationItemId != null)
            {
                if (link.TypeOfLink == VELinkType.PBDummyLink)
                {
                    VEPowerBuilderItem item = VEPowerBuilderObjectItem.BlankClone(link.Name, null);
                    link.Destination = item;
                    if (link.DestinationItemId.IsSystemTypeId())
                        item.Ancestor = systemTypes.FindItem(link.DestinationItemId);
                    else
                    {
                        item.Ancestor = types.FindType(link.DestinationItemId);
                        if (item.Ancestor == null) item.Ancestor = setup.FindItem(link.DestinationItemId);
                    }
                }
                else
                {
                    if (link.DestinationItemId.IsSystemTypeId())
                        link.Destination = systemTypes.FindItem(link.DestinationItemId);
                    else
                    {
                        link.Destination = types.FindType(link.DestinationItemId);
                        if (link.Destination == null) link.Destination = setup.FindItem(link.DestinationItemId);
                    }
                }
                link.DestinationItemId = null;
            }
        }
        #endregion

        /// <summary>
        /// Instead of looking ids up, this builds new placeholder items from the ids, choosing the
        /// source kind by link type. Source and destination ids are each cleared once used. The
        /// destination is always made the same way, whatever the link type.
        /// </summary>
        public static void FromIdToItem(this VEParserLinkBase link)
        {
            if (link.SourceItemId != null)
            {
                switch (link.TypeOfLink)
                {
                    case VELinkType.SHOW:
                        if (link.LineNumber == 0) link.LineNumber = 1;
                        link.Source = VEPowerBuilderObjectItem.CreateLinkSourceItem(link, link.SourceItemId);
                        // FullName is derived from the ParserId of the newly created item, so it
                        // follows whatever id the factory assigned.
                        link.Source.FullName = VEPowerBuilderItemFullNameProcessor.GetFullName(link.Source.ParserId);
                        break;
                    case VELinkType.PBDWREADReference:
                    // Read and update references from a DataWindow both get a database-column
                    // source item.
                    case VELinkType.PBDWUPDATEReference:
                        link.Source = VEPowerBuilderObjectItem.CreateDBColumnSourceItem(link, link.SourceItemId);
                        link.Source.FullName = VEPowerBuilderItemFullNameProcessor.GetFullName(link.Source.ParserId);
                        break;
                    // SELECTS links get a database-table source item.
                    case VELinkType.SELECTS:
                        link.Source = VEPowerBuilderObjectItem.CreateDBTableSourceItem(link, link.SourceItemId);
                        link.Source.FullName = VEPowerBuilderItemFullNameProcessor.GetFullName(link.Source.ParserId);
                        break;
                    // Every other link type gets a generic container source item.
                    default:
                        link.Source = VEPowerBuilderObjectItem.CreateContainerSourceItem(link, link.SourceItemId);
                        link.Source.FullName = VEPowerBuilderItemFullNameProcessor.GetFullName(link.Source.ParserId);
                        break;
                }
                link.SourceItemId = null;
            }
            if (link.DestinationItemId != null)
            {
                // The destination placeholder gets no FullName here, unlike the source.
                link.Destination = VEPowerBuilderObjectItem.CreateLinkDestinationItem(link, link.DestinationItemId);
                link.DestinationItemId = null;
            }
        }

        /// <summary>
        /// Returns null without touching the file when the component has no links, so callers must
        /// handle null. A new storage manager is created for each call.
        /// </summary>
        public static List<VELink> ReadLiterals(this VEPowerBuilderObjectItem component, string file)
        {
            if (component.HasLinks())
            {
                ParserDataStorageManager parserDataStorageManager = new ParserDataStorageManager();
                return parserDataStorageManager.ReadLiterals(file);
            }
            return null;
        }

        public static bool IsDataWindowComponent(this VEPowerBuilderObjectItem component)
        {
            return component.Type == VEItemType.PBDataWindow;
        }

        #region Lookup for Items
        /// <summary>
        /// True when the item is a global function itself, or a parameter whose parent is one.
        /// </summary>
        public static bool IsGlobalFunctionOrParameter(this VEPowerBuilderObjectItem item, PowerBuilderParserGlobalData result)
        {
            if (IsGlobalFunction(item, result)) return true;
            else if (item.Type == VEItemType.PBParameter && IsGlobalFunction(item.Parent, result)) return true;
            return false;
        }
        /// <summary>
        /// Only functions whose parent is a DLL or a function object count. The name must be
        /// registered in GlobalFunctions, and the item must match that entry or one of its
        /// overloads.
        /// </summary>
        public static bool IsGlobalFunction(this VEPowerBuilderItem item, PowerBuilderParserGlobalData result)
        {
            if (item.Type == VEItemType.Function &&
                (item.Parent.Type == VEItemType.PBDLL || item.Parent.Type == VEItemType.PBFunctionObject))
            {
                VEPowerBuilderObjectItem function;
                if (result.GlobalFunctions.TryGetValue(item.Name, out function))
                {
                    // Compared with ==, so a same-named function object that is neither the
                    // registered entry nor one of its overloads does not count as global.
                    return function.IsFunctionReferenceEquals(item);
                }
            }
            return false;
        }
        /// <summary>
        /// Checks the function itself first, then each entry of its Overloads. A null Overloads
        /// list means only a direct match counts.
        /// </summary>
        public static bool IsFunctionReferenceEquals(this VEPowerBuilderObjectItem function, VEPowerBuilderItem item)
        {
            if (function == item) return true;
            if (function.Overloads == null) return false;
            foreach (VEParserItemBase overload in function.Overloads)
            {
                if (overload == item) return true;
            }
            return false;
        }

        /// <summary>
        /// A variable counts as global only if it is the object registered under its Name. A
        /// missing GlobalVariables map gives false.
        /// </summary>
        public static bool IsGlobalVariable(this VEPowerBuilderObjectItem item, PowerBuilderParserGlobalData result)
        {
            if (item.Type != VEItemType.PBVariable) return false;
            if (result.GlobalVariables == null) return false;
            VEPowerBuilderObjectItem v;
            if (result.GlobalVariables.TryGetValue(item.Name, out v))
            {
                return item == v;
            }
            return false;
        }
        #endregion

        #region LINKS
        /// <summary>
        /// Depth first: the item's own links come first, then each child's links in the order the
        /// Children map yields them. The list is new, but the link objects are the same ones the
        /// items hold.
        /// </summary>
        public static List<VEParserLinkBase> GetItemAndChildrenLinks(this VEParserItemBase component)
        {
            List<VEParserLinkBase> links = new List<VEParserLinkBase>();
            component.Links.ForEach(l => links.Add(l));
            foreach (VEParserItemBase v in component.Children.Values)
            {
                links.AddRange(v.GetItemAndChildrenLinks());
            }
            return links;
        }

        public static void RemoveLinks(this VEParserItemBase component)
        {
            // The list is replaced, not cleared, so anyone still holding the old list keeps its
            // links.
            component.Links = new List<VEParserLinkBase>();
            foreach (VEParserItemBase v in component.Children.Values)
            {
                v.RemoveLinks();
            }
        }
        /// <summary>
        /// Recursion stops at any node that is not a VEPowerBuilderItem, so the children of such a
        /// node keep their SourceLinks.
        /// </summary>
        public static void RemoveSourceLinks(this VEParserItemBase component)
        {
            if (!(component is VEPowerBuilderItem)) return;
            (component as VEPowerBuilderItem).SourceLinks = new List<VEParserLinkBase>();
            foreach (VEParserItemBase v in component.Children.Values)
            {
                v.RemoveSourceLinks();
            }
        }
        #endregion

        #region Search and Replace
        /// <summary>
        /// Forwards to the VEPowerBuilderItem overload. A null component does nothing.
        /// </summary>
        public static void GetReferencedItemsRecursively(this VEParserItemBase component, ref Dictionary<string, VEPowerBuilderObjectItem> allitems)
        {
            if (component != null) (component as VEPowerBuilderItem).GetReferencedItemsRecursively(ref allitems);
        }
        public static void GetReferencedItemsRecursively(this VEPowerBuilderItem component, ref Dictionary<string, VEPowerBuilderObjectItem> allitems)
        {
            // A new visited set is made for each top-level call, so separate calls do not share
            // cycle state.
            GetReferencedItemsRecursivelyCore(component, ref allitems, new HashSet<VEPowerBuilderItem>());
        }
        /// <summary>
        /// The visited set keeps cycles, such as a link source whose children lead back to it, from
        /// recursing forever. The component and its direct ancestor, container, parent and dynamic
        /// data window are added, but only link sources, overloads and children are followed
        /// further.
        /// </summary>
        private static void GetReferencedItemsRecursivelyCore(VEPowerBuilderItem component, ref Dictionary<string, VEPowerBuilderObjectItem> allitems, HashSet<VEPowerBuilderItem> visited)
        {
            if (!visited.Add(component)) return;
            component.AddToDictionary(ref allitems);
            component.Ancestor.AddToDictionary(ref allitems);
            component.Container.AddToDictionary(ref allitems);
            component.Parent.AddToDictionary(ref allitems);
            component.DynamicDataWindow.AddToDictionary(ref allitems);
            foreach (VEParserLinkBase item in component.Links)
            {
                if (item.Source != null) GetReferencedItemsRecursivelyCore(item.Source as VEPowerBuilderItem, ref allitems, visited);
            }
            if (component.Overloads != null)
            {
                foreach (VEParserItemBase v in component.Overloads)
                {
                    if (v != null) GetReferencedItemsRecursivelyCore(v as VEPowerBuilderItem, ref allitems, visited);
                }
            }
            foreach (VEParserItemBase v in component.Children.Values)
            {
                if (v != null) GetReferencedItemsRecursivelyCore(v as VEPowerBuilderItem, ref allitems, visited);
            }
        }
        /// <summary>
        /// System types and null references are skipped. The first item seen for a given ParserId
        /// is kept, and later ones with the same id are ignored.
        /// </summary>
        public static void AddToDictionary(this VEPowerBuilderItem component, ref Dictionary<string, VEPowerBuilderObjectItem> allitems)
        {
            if (component == null || component is VEPowerBuilderSystemType) return;
            if (!allitems.ContainsKey(component.ParserId))
            {
                allitems.Add(component.ParserId, component as VEPowerBuilderObjectItem);
            }
        }

        /// <summary>
        /// Forwards to the Dictionary overload. That overload returns a new case-insensitive map
        /// keyed by the renamed ids.
        /// </summary>
        public static Dictionary<string, VEPowerBuilderObjectItem> ReplaceComponentNameInParserId(this VEDictionaryInCaseSensitive<VEPowerBuilderObjectItem> items, string oldName, string newName)
        {
            return ReplaceComponentNameInParserId(items as Dictionary<string, VEPowerBuilderObjectItem>, oldName, newName);
        }
        /// <summary>
        /// Works in three passes. First it renames ids on every item. Then it rekeys each item's
        /// Children under the child's current ParserId, case-insensitively. Finally it builds a new
        /// map keyed by the renamed ParserIds. The input map keeps its old keys, so callers must
        /// use the returned map.
        /// </summary>
        public static Dictionary<string, VEPowerBuilderObjectItem> ReplaceComponentNameInParserId(this Dictionary<string, VEPowerBuilderObjectItem> items, string oldName, string newName)
        {
            if (items == null) return null;

            foreach (KeyValuePair<string, VEPowerBuilderObjectItem> item in items)
            {
                VEPowerBuilderObjectItem pbItem = item.Value;
                pbItem.ReplaceComponentNameInParserId(oldName, newName);
            }
            foreach (KeyValuePair<string, VEPowerBuilderObjectItem> item in items)
            {
                VEPowerBuilderObjectItem pbItem = item.Value;
                // Dictionary.Add throws if two children of one item have ParserIds equal ignoring
                // case.
                Dictionary<string, VEParserItemBase> children = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);
                foreach (KeyValuePair<string, VEParserItemBase> i in pbItem.Children)
                {
                    children.Add(i.Value.ParserId, i.Value);
                }
                pbItem.Children = children;
            }
            VEDictionaryInCaseSensitive<VEPowerBuilderObjectItem> itds = new VEDictionaryInCaseSensitive<VEPowerBuilderObjectItem>();
            foreach (KeyValuePair<string, VEPowerBuilderObjectItem> item in items)
            {
                itds.Add(item.Value.ParserId, item.Value);
            }
            return itds;
        }

        /// <summary>
        /// Renames ids in each link by its runtime type. Links already in object form have no ids
        /// to change.
        /// </summary>
        public static void ReplaceComponentNameInParserId(this List<VEParserLinkBase> links, string oldName, string newName)
        {
            if (links == null) return;

            foreach (VEParserLinkBase link in links)
            {
                link.RepalceLinkItemsId(oldName, newName);
            }
        }
        /// <summary>
        /// Renames ids in literal links through the same dispatcher.
        /// </summary>
        public static void ReplaceComponentNameInParserId(this List<VELink> literals, string oldName, string newName)
        {
            if (literals == null) return;

            foreach (VELink link in literals)
            {
                link.RepalceLinkItemsId(oldName, newName);
            }
        }

        /// <summary>
        /// Renames ids inside every list of unresolved PowerBuilder references. The keys are not
        /// changed.
        /// </summary>
        public static void ReplaceComponentNameInParserId(this Dictionary<string, List<VEPowerBuilderLink>> unresolvedReferences, string oldName, string newName)
        {
            if (unresolvedReferences == null) return;

            foreach (List<VEPowerBuilderLink> ls in unresolvedReferences.Values)
            {
                ls.ForEach(l => l.RepalceLinkItemsId(oldName, newName));
            }
        }
        /// <summary>
        /// Each dependant link starts a chain walk. A walk stops at once when the starting link
        /// already has a Source object.
        /// </summary>
        public static void ReplaceComponentNameInParserId(this Dictionary<string, List<VEDependantLink>> unresolvedDependantReferences, string oldName, string newName)
        {
            if (unresolvedDependantReferences == null) return;

            foreach (List<VEDependantLink> ls in unresolvedDependantReferences.Values)
            {
                foreach (VEDependantLink l in ls)
                {
                    l.ReplaceDependantLinkItemsId(oldName, newName);
                }
            }
        }
        /// <summary>
        /// Renames ids only in the inner dependant link of each exception entry, walking that
        /// link's chain.
        /// </summary>
        public static void ReplaceComponentNameInParserId(this Dictionary<string, List<VEExceptionLink>> exceptionReferences, string oldName, string newName)
        {
            if (exceptionReferences == null) return;

            foreach (List<VEExceptionLink> ls in exceptionReferences.Values)
            {
                ls.ForEach(l => l.Link.ReplaceDependantLinkItemsId(oldName, newName));
            }
        }

        public static void ReplaceComponentNameInParserId(this VEPowerBuilderItem item, string oldName, string newName)
        {
            item.ReplaceItemId(oldName, newName);
        }
        /// <summary>
        /// Rewrites each non-null id field, the overload ids in place, and the ids of the item's
        /// links. Object references are not touched, so this is meant for items in id form.
        /// </summary>
        public static void ReplaceItemId(this VEPowerBuilderItem item, string oldName, string newName)
        {
            if (item.ParserId != null)
            {
                item.ParserId = item.ParserId.ReplaceMatchingString(oldName, newName);
            }
            if (item.AncestorItemId != null)
            {
                item.AncestorItemId = item.AncestorItemId.ReplaceMatchingString(oldName, newName);
            }
            if (item.ParentItemId != null)
            {
                item.ParentItemId = item.ParentItemId.ReplaceMatchingString(oldName, newName);
            }
            if (item.ContainerItemId != null)
            {
                item.ContainerItemId = item.ContainerItemId.ReplaceMatchingString(oldName, newName);
            }
            if (item.DynamicDataWindowItemId != null)
            {
                item.DynamicDataWindowItemId = item.DynamicDataWindowItemId.ReplaceMatchingString(oldName, newName);
            }
            if (item.OverloadsList != null)
            {
                for (int i = 0; i < item.OverloadsList.Count; i++)
                {
                    item.OverloadsList[i] = item.OverloadsList[i].ReplaceMatchingString(oldName, newName);
                }
            }
            item.ReplaceLinksItemsId(oldName, newName);
        }

        /// <summary>
        /// Renames ids in every owned link. Links must not be null.
        /// </summary>
        public static void ReplaceLinksItemsId(this VEPowerBuilderItem item, string oldName, string newName)
        {
            item.Links.ForEach(l => l.RepalceLinkItemsId(oldName, newName));
        }

        /// <summary>
        /// Rewrites the source id when present. A link in object form has no source id and is left
        /// as it is.
        /// </summary>
        public static void ReplaceSourceItemId(this VEParserLinkBase link, string oldName, string newName)
        {
            if (link.SourceItemId != null)
            {
                link.SourceItemId = link.SourceItemId.ReplaceMatchingString(oldName, newName);
            }
        }
        public static void ReplaceDestinationItemId(this VEParserLinkBase link, string oldName, string newName)
        {
            if (link.DestinationItemId != null)
            {
                link.DestinationItemId = link.DestinationItemId.ReplaceMatchingString(oldName, newName);
            }
        }

        /// <summary>
        /// Same type dispatch as the id and object converters, applied to renaming.
        /// </summary>
        public static void RepalceLinkItemsId(this VEParserLinkBase link, string oldName, string newName)
        {
            if (link == null) return;

            if (link is VEDependantLink) (link as VEDependantLink).RepalceLinkItemsId(oldName, newName);
            else if (link is VEPowerBuilderLink)
            {
                link.ReplaceSourceItemId(oldName, newName);
                link.ReplaceDestinationItemId(oldName, newName);

                VEPowerBuilderLink pblink = link as VEPowerBuilderLink;
                if (pblink.Parameters != null)
                {
                    pblink.Parameters.ForEach(l => l.RepalceLinkItemsId(oldName, newName));
                }
            }
            else
            {
                link.ReplaceSourceItemId(oldName, newName);
                link.ReplaceDestinationItemId(oldName, newName);
            }
        }
        /// <summary>
        /// Starts a rename at this link that covers its whole Previous/Next chain.
        /// </summary>
        public static void RepalceLinkItemsId(this VEDependantLink link, string oldName, string newName)
        {
            link.ReplaceDependantLinkItemsId(oldName, newName);
        }

        /// <summary>
        /// A link that already has a Source object returns at once, leaving its whole chain
        /// unrenamed. Otherwise it renames the link, then every Previous link, then every Next
        /// link.
        /// </summary>
        private static void ReplaceDependantLinkItemsId(this VEDependantLink dLink, string oldName, string newName)
        {
            if (dLink == null || dLink.Source != null) return;

            ReplaceDependantLinkItemsCurrentOnly(dLink, oldName, newName);

            VEDependantLink linkl = dLink.Previous;
            for(;linkl != null; linkl = linkl.Previous)
            {
                ReplaceDependantLinkItemsCurrentOnly(linkl, oldName, newName);
            }
            linkl = dLink.Next;
            for (; linkl != null; linkl = linkl.Next)
            {
                ReplaceDependantLinkItemsCurrentOnly(linkl, oldName, newName);
            }
        }
        /// <summary>
        /// Renames one link's ids, then walks the chain of each parameter that is a
        /// VEDependantLink. Other parameters become null after the cast and are skipped.
        /// </summary>
        private static void ReplaceDependantLinkItemsCurrentOnly(this VEDependantLink dLink, string oldName, string newName)
        {
            if (dLink == null) return;

            dLink.ReplaceSourceItemId(oldName, newName);
            dLink.ReplaceDestinationItemId(oldName, newName);

            if (dLink.Parameters == null) return;

            foreach (VEPowerBuilderLink pblink in dLink.Parameters)
            {
                ReplaceDependantLinkItemsId(pblink as VEDependantLink, oldName, newName);
            }
        }
        #endregion

        /// <summary>
        /// Keeps ids from being renamed twice. With old "abc" and new "ab", the value "abc.x"
        /// becomes "ab.x", while "ab.x" is left as it is. With old "w" and new "w2", the value
        /// "w2.y" is left as it is instead of turning into "w22.y". Otherwise every occurrence of
        /// oldName anywhere in the value is replaced.
        /// </summary>
        public static string ReplaceMatchingString(this string value, string oldName, string newName)
        {
            if (value.StartsWith(newName) && !(oldName.StartsWith(newName) && value.StartsWith(oldName))) return value;
            return value.Replace(oldName, newName);
        }

        /// <summary>
        /// For each function declaration, a new id is built from the function object's ParserId and
        /// the last part of the function's old id. Each child's id is then built from the
        /// function's new id, so the function must be renamed before its children. Entries that are
        /// not functions, and the dictionary keys, are left unchanged.
        /// </summary>
        public static void UpdateGlobalFunctionsAndParametersParserId(this Dictionary<string, VEPowerBuilderObjectItem> declarations, VEPowerBuilderObjectItem functionObjectItem)
        {
            foreach (VEPowerBuilderObjectItem function in declarations.Values)
            {
                if (function.Type == VEItemType.Function)
                {
                    function.ParserId = functionObjectItem.ParserId.GenerateID(function.ParserId.GetLastPartInID());

                    foreach (VEParserItemBase parameter in function.Children.Values)
                    {
                        parameter.ParserId = function.ParserId.GenerateID(parameter.ParserId.GetLastPartInID());
                    }
                }
            }
        }

        #region System Functions
        /// <summary>
        /// Returns null when the system-functions entry is missing or has no function of that name.
        /// TryGetValue leaves the out value null on a miss.
        /// </summary>
        public static VEPowerBuilderSystemFunction FindSystemFunction(this Dictionary<string, VEPowerBuilderSystemType> systemTypes, string name)
        {
            VEPowerBuilderSystemType systemFunctionsContainer;
            if (!systemTypes.TryGetValue(SystemFunctionsKey, out systemFunctionsContainer)) return null;

            VEPowerBuilderSystemFunction systemFunction;
            systemFunctionsContainer.Functions.TryGetValue(name, out systemFunction);

            return systemFunction;
        }
        #endregion

        #endregion
    }
}
