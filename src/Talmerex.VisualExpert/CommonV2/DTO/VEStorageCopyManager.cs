/*
 * Converts between the parser's in-memory graph of items and links and the protobuf storage DTOs,
 * in both directions. Writing starts at GetData, which converts each top-level item through Create
 * and then, once all items exist, walks Map to attach each item's links. Create registers every
 * item in Map by ParserId before recursing, so shared and cyclic references reuse one storage
 * instance. Reading goes through ReadItem and ReadLink, which use DeserializedMap and
 * linksBeingRead in the same way. The maps live on the instance, so one manager spans one
 * conversion, and DisposeAll ends its use.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.CommonV2.DTO
{
    public class VEStorageCopyManager
    {
        public VEStorageCopyManager()
        {
            Map = new Dictionary<string, Mapper>();
            DeserializedMap = new Dictionary<string, VEParserItemBase>();
        }

        /// <summary>
        /// Keyed by ParserId with the default ordinal, case-sensitive comparer; maps each parser
        /// item already converted to its storage copy. Create fills it before converting children
        /// and references, and GetData walks it to attach links.
        /// </summary>
        public Dictionary<string, Mapper> Map { get; set; }
        /// <summary>
        /// Reading counterpart of Map: ParserId to the rebuilt parser item, so repeated or cyclic
        /// references to one stored item come back as one instance.
        /// </summary>
        public Dictionary<string, VEParserItemBase> DeserializedMap { get; set; }

        /// <summary>
        /// Dependant links whose Next and Previous are being read right now, keyed by object
        /// identity because VEStorageLink defines no equality of its own; lets a chain that points
        /// back get the half-built link instead of recursing forever.
        /// </summary>
        private readonly Dictionary<VEStorageLink, VEPowerBuilderLink> linksBeingRead = new Dictionary<VEStorageLink, VEPowerBuilderLink>();
        /// <summary>
        /// Writing counterpart of linksBeingRead: dependant parser links whose neighbours are being
        /// converted, mapped to their unfinished storage copies.
        /// </summary>
        private readonly Dictionary<ParserManagerV2.VEDependantLink, VEStorageLink> dependantLinksBeingCreated = new Dictionary<ParserManagerV2.VEDependantLink, VEStorageLink>();

        /// <summary>
        /// Pairs a storage item with the parser item it was made from, so GetData can later copy
        /// the parser item's links onto the storage item.
        /// </summary>
        public class Mapper
        {
            public VEStorageItem Destination { get; set; }
            public VEPowerBuilderItem Source { get; set; }
            public Mapper(VEStorageItem dest, VEPowerBuilderItem source)
            {
                Destination = dest;
                Source = source;
            }
        }

        /// <summary>
        /// Rebuilds a parser item from a storage item, recursing into children, ancestor,
        /// container, parent, dynamic DataWindow and overloads. A missing ParserId also yields
        /// null, which is how the system-type placeholders written by Create come back.
        /// </summary>
        public VEPowerBuilderObjectItem ReadItem(VEStorageItem item)
        {
            if (item == null)
                return null;
            if (item.ParserId == null)
                return null;
            VEPowerBuilderObjectItem result;
            // A non-empty ItemType marks an item written by Create(DataWindowItem), so it is
            // restored as a DataWindowItem with that ItemType.
            if(!string.IsNullOrEmpty(item.ItemType))
            {
                result = new ParserManagerV2.DataWindowItem();
                (result as ParserManagerV2.DataWindowItem).ItemType = item.ItemType;
            }
            else
                result = new VEPowerBuilderObjectItem();
            VEParserItemBase x;
            // An item read before returns its first instance, and the freshly built result is
            // discarded.
            if (DeserializedMap.TryGetValue(item.ParserId, out x))
                return x as VEPowerBuilderObjectItem;
            result.ParserId = item.ParserId;
            result.HierarchyId = item.HierarchyId;
            // Registered before children and references are read, so a child whose Parent points
            // back here resolves to this instance and the recursion stops.
            DeserializedMap.Add(result.ParserId, result);
            result.IsArray = item.IsArray;
            result.ItemValue = item.ItemValue;
            result.DuplicateItems = item.DuplicateItems;
            result.ParentId = item.ParentId;
            if (item.Attributes != null)
            {
                foreach (VEStorageAttribute sta in item.Attributes)
                {
                    // Attributes are replayed one by one through SetAttribute in stored order.
                    result.SetAttribute(sta.AttributeType, sta.Value);
                }
            }
            result.Type = item.Type;
            result.Name = item.Name;
            result.ParserId = item.ParserId;
            result.SourceCodeExtractedId = item.SourceCodeExtractedId;
            result.SourceCodeID = item.SourceCodeID;
            result.StartIndex = item.StartIndex;
            result.EndIndex = item.EndIndex;
            result.LineNumber = item.LineNumber;
            result.CharPositionInLine = item.CharPositionInLine;

            // ReadItem returns null only for a null item or a system-type placeholder, and neither
            // is stored as a child, so each child entry here must be non-null.
            foreach (VEStorageItem child in item.Children.Values)
            {
                var cr = ReadItem(child);
                result.Children.Add(cr.ParserId, cr);
            }

            // When an AncestorId (a system-type name) was stored, no ancestor object is rebuilt;
            // only a fully stored Ancestor is read back.
            if (!string.IsNullOrEmpty(item.AncestorId))
            { }
            else if (item.Ancestor != null)
            {
                var v = ReadItem(item.Ancestor);
                result.Ancestor = v;
            }

            if (item.Container != null)
            {
                result.Container = ReadItem(item.Container);
            }

            if (item.Parent != null)
            {
                result.Parent = ReadItem(item.Parent);
            }

            if (item.DynamicDataWindow != null)
            {
                result.DynamicDataWindow = ReadItem(item.DynamicDataWindow);
            }

            // Overloads stays untouched when none were stored, and each stored overload is read
            // through ReadItem so it shares instances via DeserializedMap.
            if (item.Overloads != null)
            {
                result.Overloads = new List<VEParserItemBase>();
                foreach (VEStorageItem overload in item.Overloads)
                {
                    result.Overloads.Add(ReadItem(overload));
                }
            }
            return result;
        }

        /// <summary>
        /// Rebuilds a parser link; a stored Next or Previous means it was a dependant link. After
        /// the fields are copied, the link is appended to its source item's SourceLinks and its
        /// destination's Links, so each call adds it once more.
        /// </summary>
        public VEPowerBuilderLink ReadLink(VEStorageLink link)
        {
            if (link == null)
                return null;
            VEPowerBuilderLink result;
            // Hit only while this link's neighbours are being read: with A.Next = B and B.Previous
            // = A, reading A registers A, reading B then finds A here and sets B.Previous to the
            // unfinished A.
            if (linksBeingRead.TryGetValue(link, out result))
                return result;
            if (link.Next != null || link.Previous != null)
            {
                result = new ParserManagerV2.VEDependantLink();
                linksBeingRead.Add(link, result);
                (result as ParserManagerV2.VEDependantLink).Next = ReadLink(link.Next) as ParserManagerV2.VEDependantLink;
                (result as ParserManagerV2.VEDependantLink).Previous = ReadLink(link.Previous) as ParserManagerV2.VEDependantLink;
                // Removed as soon as both neighbours are done, so the map guards only the current
                // chain; reading the same stored link again later builds a new instance.
                linksBeingRead.Remove(link);
            }
            else
                result = new VEPowerBuilderLink();

            result.LinkID = link.LinkID;
            result.DestinationType = link.DestinationType;
            result.IsResolved = link.IsResolved;
            result.IsGlobal = link.IsGlobal;
            result.IsArraySetup = link.IsArraySetup;
            result.IsDWColumnLinkGenerated = link.IsDWColumnLinkGenerated;
            result.IsArray = link.IsArray;
            result.TypeOfLink = link.TypeOfLink;
            result.SourceCodeID = link.SourceCodeID;
            result.SourceCodeExtractedId = link.SourceCodeExtractedId;
            result.StartIndex = link.StartIndex;
            result.EndIndex = link.EndIndex;
            result.LineNumber = link.LineNumber;
            result.CharPositionInLine = link.CharPositionInLine;
            result.Name = link.Name;
            result.ParentName = link.ParentName;
            result.IsPartial = link.IsPartial;

            if (link.Parameters != null)
            {
                foreach (VEStorageLink param in link.Parameters)
                {
                    result.Parameters.Add(ReadLink(param));
                }
            }
            // Source and Destination go through ReadItem and so share instances via
            // DeserializedMap; the cast requires a non-null source to be a VEPowerBuilderItem.
            result.Source = ReadItem(link.Source);
            if (result.Source != null)
                ((VEPowerBuilderItem)result.Source).SourceLinks.Add(result);
            result.Destination = ReadItem(link.Destination);
            if (result.Destination != null)
                result.Destination.Links.Add(result);

            return result;
        }


        /// <summary>
        /// Converts the top-level items and literal links into a storage container. The result
        /// dictionary keeps each key's text but matches keys ignoring case, so two keys differing
        /// only in case end up as one entry, the later one winning.
        /// </summary>
        public VEPowerBuilderStorageContainer GetData(Dictionary<string, VEPowerBuilderObjectItem> items,
            List<VELink> literals)
        {
            Dictionary<string, VEStorageItem> dictionary = new Dictionary<string, VEStorageItem>(StringComparer.OrdinalIgnoreCase);
            foreach (var item in items)
            {
                dictionary[item.Key] = this.CreateAll(item.Value);
            }
            var list = new List<VEStorageLink>();
            if(literals != null)
                foreach(VELink link in literals)
                {
                    list.Add(CreateLink(link));
                }
            // Map is copied to a list first because MapLinks can reach Create and add entries, and
            // changing a Dictionary while enumerating it throws InvalidOperationException.
            var m = Map.ToList();
            foreach (var item in m)
            {
                var source = item.Value.Source;
                var destination = item.Value.Destination;
                MapLinks(source, destination);
            }
            var container = new VEPowerBuilderStorageContainer(dictionary, list);
            return container;
        }

        /// <summary>
        /// Public entry to Create; it shares this manager's Map, so items converted by earlier
        /// calls come back as the same storage instances.
        /// </summary>
        public VEStorageItem CreateAll(VEParserItemBase item)
        {
            var result = Create(item);
            return result;
        }

        /// <summary>
        /// Appends a storage copy of each of the parser item's links to its storage item, leaving
        /// out links whose source is a built-in system kind.
        /// </summary>
        private void MapLinks(VEPowerBuilderItem source, VEStorageItem destination)
        {
            foreach (VEParserLinkBase link in source.Links)
            {
                if (!IsSystemType(link.Source))
                    destination.Links.Add(CreateLink(link));
            }
        }

        /// <summary>
        /// Dispatches on the runtime link type; a VEDependantLink is also a VEPowerBuilderLink, so
        /// testing it first keeps Previous and Next.
        /// </summary>
        private VEStorageLink CreateLink(VEParserLinkBase link)
        {
            if (link is ParserManagerV2.VEDependantLink)
                return CreateDependantLink(link as ParserManagerV2.VEDependantLink);
            else if (link is VEPowerBuilderLink)
                return Create(link as VEPowerBuilderLink);
            return Create(link as VELink);
        }

        /// <summary>
        /// Copies a plain link's location fields; its source and destination go through Create, so
        /// they land in Map, and the link is added to their SourceLinks and Links.
        /// </summary>
        private VEStorageLink Create(VELink link)
        {
            VEStorageLink glink = new VEStorageLink();
            glink.TypeOfLink = link.TypeOfLink;
            glink.SourceCodeID = link.SourceCodeID;
            glink.SourceCodeExtractedId = link.SourceCodeExtractedId;
            glink.StartIndex = link.StartIndex;
            glink.EndIndex = link.EndIndex;
            glink.LineNumber = link.LineNumber;
            glink.CharPositionInLine = link.CharPositionInLine;
            glink.Name = link.Name;
            glink.ParentName = link.ParentName;
            glink.IsPartial = link.IsPartial;
            if(link.Source != null)
            {
                glink.Source = Create(link.Source);
                if (glink.Source != null)
                    glink.Source.SourceLinks.Add(glink);
            }
            if (link.Destination != null)
            {
                glink.Destination = Create(link.Destination);
                if (glink.Destination != null)
                    glink.Destination.Links.Add(glink);
            }
            return glink;
        }

        /// <summary>
        /// Like Create(VELink) but also copies resolution flags and parameters; each parameter goes
        /// through CreateLink so a dependant parameter keeps its neighbours. The source is
        /// converted without a null check, unlike the destination.
        /// </summary>
        private VEStorageLink Create(VEPowerBuilderLink link)
        {
            VEStorageLink pblink = new VEStorageLink();
            pblink.LinkID = link.LinkID;
            pblink.DestinationType = link.DestinationType;
            pblink.IsResolved = link.IsResolved;
            pblink.IsGlobal = link.IsGlobal;
            pblink.IsArraySetup = link.IsArraySetup;
            pblink.IsDWColumnLinkGenerated = link.IsDWColumnLinkGenerated;
            pblink.IsArray = link.IsArray;
            pblink.TypeOfLink = link.TypeOfLink;
            pblink.SourceCodeID = link.SourceCodeID;
            pblink.SourceCodeExtractedId = link.SourceCodeExtractedId;
            pblink.StartIndex = link.StartIndex;
            pblink.EndIndex = link.EndIndex;
            pblink.LineNumber = link.LineNumber;
            pblink.CharPositionInLine = link.CharPositionInLine;
            pblink.Name = link.Name;
            pblink.ParentName = link.ParentName;
            pblink.IsPartial = link.IsPartial;
            if (link.Parameters != null)
            {
                if (pblink.Parameters == null)
                    pblink.Parameters = new List<VEStorageLink>();
                foreach (VEPowerBuilderLink p in link.Parameters)
                {
                    pblink.Parameters.Add(CreateLink(p));
                }
            }
            pblink.Source = Create(link.Source);
            if (pblink.Source != null)
                pblink.Source.SourceLinks.Add(pblink);
            if (link.Destination != null)
                pblink.Destination = Create(link.Destination);
            if (pblink.Destination != null)
                pblink.Destination.Links.Add(pblink);
            return pblink;
        }

        /// <summary>
        /// Copies a dependant link and its Previous and Next. With A.Next = B and B.Previous = A,
        /// converting A registers A, converting B looks A up here and gets A's pending copy, so the
        /// stored chain closes instead of recursing forever.
        /// </summary>
        private VEStorageLink CreateDependantLink(ParserManagerV2.VEDependantLink link)
        {
            VEStorageLink pending;
            if (dependantLinksBeingCreated.TryGetValue(link, out pending))
                return pending;
            VEStorageLink glink = Create(link);
            // Registered after the base fields are copied but before the neighbours are converted,
            // which is what lets a neighbour find it.
            dependantLinksBeingCreated.Add(link, glink);
            if (link.Previous != null)
                glink.Previous = CreateLink(link.Previous);
            if (link.Next != null)
                glink.Next = CreateLink(link.Next);
            // Cleared once done, so a later conversion of the same link produces a new storage
            // copy.
            dependantLinksBeingCreated.Remove(link);
            return glink;
        }

        /// <summary>
        /// DataWindowItem is tested first so its ItemType is kept; anything else is treated as a
        /// VEPowerBuilderItem.
        /// </summary>
        private VEStorageItem Create(VEParserItemBase item)
        {
            if (item is ParserManagerV2.DataWindowItem)
                return Create(item as ParserManagerV2.DataWindowItem);
            return Create(item as VEPowerBuilderItem);
        }
        
        private VEStorageItem Create(ParserManagerV2.DataWindowItem item)
        {
            VEStorageItem es = Create((VEPowerBuilderItem)item);
            es.ItemType = item.ItemType;
            return es;
        }

        /// <summary>
        /// Same test as IsSystemType(item), additionally marking target with the PBSystemType item
        /// type when it matches.
        /// </summary>
        private bool IsSystemType(VEParserItemBase item, ref VEStorageItem target)
        {
            if(IsSystemType(item))
            {
                target.Type = VEItemType.PBSystemType;
                return true;
            }
            return false;
        }

        /// <summary>
        /// The four built-in PowerBuilder kinds that are never written out in full.
        /// </summary>
        private bool IsSystemType(VEParserItemBase item)
        {
            if (item is VEPowerBuilderSystemType || item is VEPowerBuilderSystemParameter ||
                item is VEPowerBuilderSystemFunction || item is VEPowerBuilderSystemEvent)
                return true;
            return false;
        }

        /// <summary>
        /// Converts a parser item and everything it reaches. A known ParserId returns the
        /// registered copy; a built-in system kind returns an unregistered placeholder with only
        /// the name in AncestorId and no ParserId, which callers use to tell it apart.
        /// </summary>
        private VEStorageItem Create(VEPowerBuilderItem item)
        {
            Mapper map;
            // The item must be non-null, since its ParserId is read first.
            if (Map.TryGetValue(item.ParserId, out map))
                return map.Destination;
            var result = new VEStorageItem();
            if (IsSystemType(item))
            {
                result.AncestorId = item.Name;
                return result;
            }
            result.ParserId = item.ParserId;
            result.HierarchyId = item.HierarchyId;
            // Registered before recursing into children, ancestor, container, parent and links, so
            // any path back here, such as a child's Parent, gets this same instance.
            Map.Add(result.ParserId, new Mapper(result, item));

            if (IsSystemType(item, ref result))
                return result;

            result.IsArray = item.IsArray;
            result.ItemValue = item.ItemValue;
            result.DuplicateItems = item.DuplicateItems;
            result.ParentId = item.ParentId;
            if (item.Attributes != null)
            {
                foreach (VEParserAttributeBase attribute in item.Attributes)
                {
                    result.Attributes.Add(new VEStorageAttribute
                                              {
                                                  AttributeType = attribute.AttributeType,
                                                  Value = attribute.Value
                                              });
                }
            }
            result.Type = item.Type;
            result.Name = item.Name;
            result.ParserId = item.ParserId;
            result.SourceCodeExtractedId = item.SourceCodeExtractedId;
            result.SourceCodeID = item.SourceCodeID;
            result.StartIndex = item.StartIndex;
            result.EndIndex = item.EndIndex;
            result.LineNumber = item.LineNumber;
            result.CharPositionInLine = item.CharPositionInLine;

            // System-type children are skipped because their placeholder has no ParserId to key
            // the Children entry by.
            foreach (VEParserItemBase child in item.Children.Values)
            {
                if (IsSystemType(child))
                    continue;
                var cr = Create(child);
                result.Children.Add(cr.ParserId, cr);
            }

            if (item.Ancestor != null)
            {
                var v = CreateAncestor(item.Ancestor);
                // An empty ParserId means CreateAncestor returned a system-type placeholder, so
                // only the ancestor name is kept in AncestorId.
                if(!string.IsNullOrEmpty(v.ParserId))
                    result.Ancestor = v;
                else
                    result.AncestorId = v.AncestorId;
            }
            
            if (item.Container != null)
            {
                result.Container = CreateContainer(item.Container);
            }

            if (item.Parent != null)
            {
                result.Parent = CreateParent(item.Parent);
            }

            if (item.DynamicDataWindow != null)
            {
                result.DynamicDataWindow = CreateDynamicDataWindow(item.DynamicDataWindow);
            }

            if (item.Overloads != null)
            {
                result.Overloads = new List<VEStorageItem>();
                foreach (VEParserItemBase overload in item.Overloads)
                {
                    result.Overloads.Add(Create(overload as VEPowerBuilderItem));
                }
            }


            // Each link is copied according to its runtime type; a link matching neither test is
            // not stored.
            foreach (VEParserLinkBase link in item.Links)
            {
                if (link is VELink)
                    result.Links.Add(Create(link as VELink));
                else if (link is VEPowerBuilderLink)
                    result.Links.Add(Create(link as VEPowerBuilderLink));
            }
            return result;
        }

        /// <summary>
        /// Returns the existing copy when the item is already in Map, otherwise converts it through
        /// Create.
        /// </summary>
        private VEStorageItem CreateDynamicDataWindow(VEPowerBuilderItem item)
        {
            Mapper result;
            if (Map.TryGetValue(item.ParserId, out result))
                return result.Destination;
            return Create(item);
        }

        /// <summary>
        /// Returns the registered copy of the parent when present, otherwise converts it through
        /// Create.
        /// </summary>
        private VEStorageItem CreateParent(VEPowerBuilderItem item)
        {
            Mapper result;
            if (Map.TryGetValue(item.ParserId, out result))
                return result.Destination;
            return Create(item);
        }

        /// <summary>
        /// Returns the registered copy of the container when present, otherwise converts it through
        /// Create.
        /// </summary>
        private VEStorageItem CreateContainer(VEPowerBuilderItem item)
        {
            Mapper result;
            if (Map.TryGetValue(item.ParserId, out result))
                return result.Destination;
            
            return Create(item);
        }

        /// <summary>
        /// Returns the registered copy of the ancestor when present, otherwise converts it through
        /// Create, which may hand back a system-type placeholder.
        /// </summary>
        private VEStorageItem CreateAncestor(VEPowerBuilderItem item)
        {
            Mapper result;
            if (Map.TryGetValue(item.ParserId, out result))
                return result.Destination;
            return Create(item);
        }
        
        /// <summary>
        /// Clears and drops both identity maps; afterwards any conversion on this instance
        /// dereferences a null map and throws NullReferenceException.
        /// </summary>
        public void DisposeAll()
        {
            Map.Clear();
            Map = null;
            DeserializedMap.Clear();
            DeserializedMap = null;
        }
    }
}
