/*
 * Provides the shared steps for binding parsed PowerBuilder links to the items they point to. Each
 * binding sets the link's Destination and IsResolved. A link to an ordinary item is also appended
 * to that item's Links, while a link to a system type goes into SystemTypeLinks instead. The group
 * helpers choose which links in a list share one destination, and they skip links already
 * resolved. Parser IDs are strings joined by '|', and the ID helpers split them at the last
 * separator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class PBLinksResolverBase
    {
        public const int DefaultNestedTypeLevel = 2;

        public PowerBuilderParserGlobalData Data { get; set; }

        public Dictionary<string, VEPowerBuilderSystemType> SystemTypes { get; set; }

        /// <summary>
        /// Collects links bound to system types, which receive no entry in their own Links. It is
        /// filled by SetSystemTypeLink and SetSystemTypeLinkAndAncestor and is never cleared in
        /// this class.
        /// </summary>
        public List<VEParserLinkBase> SystemTypeLinks { get; set; }

        public PBLinksResolverBase(PowerBuilderParserGlobalData data, Dictionary<string, VEPowerBuilderSystemType> systemTypes)
        {
            Data = data;
            SystemTypes = systemTypes;
            SystemTypeLinks = new List<VEParserLinkBase>();
        }

        /// <summary>
        /// Returns null when the key is absent; matching follows whatever comparer the SystemTypes
        /// dictionary was built with.
        /// </summary>
        protected VEParserItemBase FindInSystemTypes(string id)
        {
            VEPowerBuilderSystemType foundType;

            SystemTypes.TryGetValue(id, out foundType);

            return foundType;
        }

        protected void SetLinksAndAncestors(List<VEPowerBuilderLink> references, VEParserItemBase item)
        {
            foreach (VEPowerBuilderLink link in references)
            {
                if (link.IsResolved)
                    continue;

                SetLinkAndAncestor(item, link);
            }
        }

        protected void SetSystemTypeLinksAndAncestors(List<VEPowerBuilderLink> references, VEParserItemBase item)
        {
            foreach (VEPowerBuilderLink link in references)
            {
                if (link.IsResolved)
                    continue;

                SetSystemTypeLinkAndAncestor(item, link);
            }
        }

        /// <summary>
        /// Besides binding, it sets the source item's Ancestor for PBAncestor links and its
        /// Container for any other link type. The link must be a VEPowerBuilderLink whose Source is
        /// a VEPowerBuilderItem, since both casts are dereferenced.
        /// </summary>
        protected void SetSystemTypeLinkAndAncestor(VEParserItemBase item, VEParserLinkBase referenceLink)
        {
            var link = referenceLink as VEPowerBuilderLink;
            link.Destination = item;
            AddSystemTypeLinks(link);
            link.IsResolved = true;

            if (link.TypeOfLink == VELinkType.PBAncestor)
                (link.Source as VEPowerBuilderItem).Ancestor = item as VEPowerBuilderItem;
            else
                (link.Source as VEPowerBuilderItem).Container = item as VEPowerBuilderItem;
        }

        private void AddSystemTypeLinks(VEPowerBuilderLink link)
        {
            SystemTypeLinks.Add(link);
        }

        /// <summary>
        /// Same as SetSystemTypeLinkAndAncestor, except that the link is recorded in the
        /// destination item's Links rather than in SystemTypeLinks.
        /// </summary>
        protected void SetLinkAndAncestor(VEParserItemBase item, VEParserLinkBase referenceLink)
        {
            var link = referenceLink as VEPowerBuilderLink;
            link.Destination = item;
            AddItemLink(item, link);
            link.IsResolved = true;

            if (link.TypeOfLink == VELinkType.PBAncestor)
                (link.Source as VEPowerBuilderItem).Ancestor = item as VEPowerBuilderItem;
            else
                (link.Source as VEPowerBuilderItem).Container = item as VEPowerBuilderItem;

        }

        /// <summary>
        /// Binds only unresolved links whose TypeOfLink equals the given type; links of other types
        /// in the same list stay open.
        /// </summary>
        protected void SetLinks(List<VEPowerBuilderLink> references, VEParserItemBase item, VELinkType type)
        {
            foreach (VEPowerBuilderLink link in references)
            {
                if (link.TypeOfLink != type)
                    continue;

                if (link.IsResolved)
                    continue;

                SetItemLink(item, link);
            }
        }

        protected void SetSystemTypeLinks(List<VEPowerBuilderLink> references, VEParserItemBase item, VELinkType type)
        {
            foreach (VEPowerBuilderLink link in references)
            {
                if (link.TypeOfLink != type)
                    continue;

                if (link.IsResolved)
                    continue;

                SetSystemTypeLink(item, link);
            }
        }

        /// <summary>
        /// For each chain in the list, takes the link at dependencyLevel and binds it to item only
        /// if that link is unresolved, has the given type and has sourceLink's name ignoring case.
        /// Its Previous link must also point to the same destination as sourceLink.Previous. Chains
        /// too short for the level are skipped. Example: at level 2, chain.Next is compared with
        /// sourceLink.
        /// </summary>
        protected void SetDependantLinks(List<VEDependantLink> list, VEDependantLink sourceLink, VEParserItemBase item, VELinkType type, int dependencyLevel)
        {
            foreach (VEDependantLink dependantLink in list)
            {
                VEDependantLink link = GetDependantLinkAtLevel(dependantLink, dependencyLevel);
                
                if (link == null)
                    continue;
                    
                if (link.IsResolved)
                    continue;

                if (!link.TypeOfLink.Equals(type))
                    continue;

                if (!link.Name.Equals(sourceLink.Name, StringComparison.OrdinalIgnoreCase))
                    continue;

                if (!IsSameDestination(link.Previous, sourceLink.Previous))
                    continue;

                SetItemLink(item, link);
            }
        }

        /// <summary>
        /// A null on either side counts as different, so a link with no Previous never matches
        /// through this check.
        /// </summary>
        public bool IsSameDestination(VEDependantLink target, VEDependantLink resolvedLink)
        {
            if (target == null || resolvedLink == null)
                return false;

            return resolvedLink.Destination.Equals(target.Destination);
        }

        /// <summary>
        /// Level 1 is the link itself, and each further level follows Next once. Trace for level 3:
        /// index starts at 1, one step gives Next at index 2, and a second step gives Next.Next at
        /// index 3, which is returned. A shorter chain yields null, and a level of 0 or below walks
        /// to the end and returns null.
        /// </summary>
        public VEDependantLink GetDependantLinkAtLevel(VEDependantLink sourceLink, int dependencyLevel)
        {
            if (dependencyLevel == 1)
            {
                return sourceLink;
            }

            int index = 1;
            VEDependantLink link = sourceLink;

            do
            {
                link = link.Next;
                index++;

                if (index == dependencyLevel)
                    return link;

            }
            while (link != null);

            return null;
        }

        protected void SetDependantLink(VEDependantLink link, VEParserItemBase item)
        {
            SetItemLink(item, link);
        }

        /// <summary>
        /// sourceLink is bound first with no check. Then every unresolved link of the given type
        /// whose Source is the same object, compared by reference, is bound to foundItem. Because
        /// sourceLink is already resolved, the loop skips it.
        /// </summary>
        protected void SetLinksBySource(List<VEPowerBuilderLink> links, VEPowerBuilderLink sourceLink, VEParserItemBase foundItem, VELinkType type)
        {
            SetItemLink(foundItem, sourceLink);

            foreach (VEPowerBuilderLink link in links)
            {
                if (link.IsResolved)
                    continue;

                if (link.TypeOfLink != type)
                    continue;

                if (!IsSameSource(link, sourceLink))
                    continue;

                SetItemLink(foundItem, link);
            }
        }

        protected void SetItemLink(VEParserItemBase item, VEPowerBuilderLink link)
        {
            link.Destination = item;
            AddItemLink(item, link);
            link.IsResolved = true;
        }

        protected void SetSystemTypeLink(VEParserItemBase item, VEPowerBuilderLink link)
        {
            link.Destination = item;
            AddSystemTypeLinks(link);
            link.IsResolved = true;
        }

        protected void AddItemLink(VEParserItemBase item, VEParserLinkBase link)
        {
            item.Links.Add(link);
        }

        protected bool IsSameSource(VEPowerBuilderLink link, VEPowerBuilderLink sourceLink)
        {
            return link.Source == sourceLink.Source;
        }

        /// <summary>
        /// Unlike the overload above, this compares SourceCodeExtractedId values with Equals rather
        /// than object references.
        /// </summary>
        protected bool IsSameSource(VEPowerBuilderItem item, VEPowerBuilderLink sourceLink)
        {
            return item.SourceCodeExtractedId.Equals(sourceLink.SourceCodeExtractedId);
        }

        /// <summary>
        /// Works like SetLinksBySource, but it matches on sourceLink's own TypeOfLink and on
        /// SourceCodeExtractedId instead of on the Source object.
        /// </summary>
        protected void SetLinksByComponent(List<VEPowerBuilderLink> links, VEPowerBuilderLink sourceLink, VEParserItemBase foundItem)
        {
            SetItemLink(foundItem, sourceLink);

            foreach (VEPowerBuilderLink link in links)
            {
                if (link.IsResolved)
                    continue;

                if (link.TypeOfLink != sourceLink.TypeOfLink)
                    continue;

                if (!IsSameComponent(link, sourceLink))
                    continue;

                SetItemLink(foundItem, link);
            }
        }

        private bool IsSameComponent(VEPowerBuilderLink link, VEPowerBuilderLink sourceLink)
        {
            return link.SourceCodeExtractedId == sourceLink.SourceCodeExtractedId;
        }

        /// <summary>
        /// The key is "AppParserId|name". If it is absent, a new virtual item is added to both
        /// Application.Children and GlobalDeclarations and then returned. An existing child whose
        /// Type is None is returned unchanged. For any other existing child, DuplicateItems is
        /// incremented before GetValidParserID is asked for a key, and a new virtual item is
        /// registered under that key. Dictionary.Add throws if the key already exists in either
        /// dictionary.
        /// </summary>
        protected VEParserItemBase CreateVirtual(VEPowerBuilderLink link)
        {
            string parserId = GenerateID(Data.Application.ParserId, link.Name);

            VEParserItemBase app;
            if (!Data.Application.Children.TryGetValue(parserId, out app))
            {
                var virtualItem = VEPowerBuilderItem.CreateVirtualItem(parserId, link.Name);
                Data.Application.Children.Add(parserId, virtualItem);
                Data.GlobalDeclarations.Add(parserId, virtualItem);
                app = virtualItem;
            }
            else if (app.Type != VEItemType.None)
            {
                VEPowerBuilderItem appItem = app as VEPowerBuilderItem;
                appItem.DuplicateItems++;

                string id = VEPowerBuilderItem.GetValidParserID(appItem);

                var virtualItem = VEPowerBuilderItem.CreateVirtualItem(id, link.Name);
                Data.Application.Children.Add(id, virtualItem);
                Data.GlobalDeclarations.Add(id, virtualItem);

                return virtualItem;
            }

            return app;
        }


        /// <summary>
        /// These are the item types that FindTypeInSource accepts as the owner of a reference's
        /// scope.
        /// </summary>
        protected bool IsBody(VEItemType sourceType)
        {
            switch (sourceType)
            {
                case VEItemType.PBEvent:
                case VEItemType.Function:
                case VEItemType.StructureBody:
                case VEItemType.ExternalFunctionBody:
                case VEItemType.ExternalSubroutineBody:
                case VEItemType.LocalExternalFunctionBody:
                case VEItemType.LocalExternalSubroutineBody:
                    return true;

                default:
                    return false;
            }
        }

        protected bool IsVairable(VEPowerBuilderItem type)
        {
            switch (type.Type)
            {
                case VEItemType.PBVariable:
                case VEItemType.SharedVariable:
                case VEItemType.PBStructure:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Counts separators, not parts: "a|b|c" gives true and "a|b" gives false.
        /// </summary>
        protected bool IsNestedType(string key)
        {
            return key.Count(c => c.Equals('|')) >= 2;
        }

        /// <summary>
        /// Example: ("app", "w_main") gives "app|w_main". Parts are not escaped, so a '|' inside a
        /// value adds an extra level.
        /// </summary>
        protected string GenerateID(params string[] values)
        {
            return string.Join("|", values);
        }

        /// <summary>
        /// Example: "a|b|c" gives "c"; an ID with no separator is returned unchanged.
        /// </summary>
        protected string GetLastPartInID(string parserID)
        {
            var idx = parserID.LastIndexOf('|');

            if (idx == -1) return parserID;

            return parserID.Substring(idx + 1);
        }

        /// <summary>
        /// Example: "a|b|c" gives "a|b"; an ID with no separator is returned unchanged rather than
        /// emptied.
        /// </summary>
        protected string SkipLastPartInID(string parserID)
        {
            var idx = parserID.LastIndexOf('|');

            if (idx == -1) return parserID;

            return parserID.Substring(0, idx);
        }

        /// <summary>
        /// Splits at the last separator: "a|b|c" gives parent "a|b" and type "c", while "c" gives
        /// an empty parent and type "c".
        /// </summary>
        protected void GetNames(string key, out string parentTypeName, out string typeName)
        {
            int idx = key.LastIndexOf('|');

            if (idx == -1)
            {
                parentTypeName = string.Empty;
                typeName = key;
            }
            else
            {
                parentTypeName = key.Substring(0, idx);
                typeName = key.Substring(idx + 1);
            }
        }
    }
}
