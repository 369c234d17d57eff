/*
 * Builds PowerBuilder object items for the parser model: blank placeholders, copies of system
 * types, virtual items, and items standing at either end of a parser link. The link-based
 * factories give each item a fixed name and type, the link's hierarchy id, and the link's source
 * position through SetLocation. Parser ids are '|'-separated strings: CreateVirtualItem cuts at
 * the last separator to get a parent id, while GetOriginalId returns what follows the first one.
 */
using Talmerex.VisualExpert.Common.Model;
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.ParserV2.Model
{
    [Serializable]
    [ProtoContract]
    public class VEPowerBuilderObjectItem : VEPowerBuilderItem
    {
        private const char IDSeparator = '|';

        /// <summary>
        /// Protobuf-net field number 1; changing it breaks reading data already serialized with
        /// this contract.
        /// </summary>
        [ProtoMember(1)]
        public VEComponentStorageInfo StorageInfo { get; set; }

        public VEPowerBuilderObjectItem()
        {
        }

        /// <summary>
        /// Creates an item whose Children and Links are empty but allocated, ready for adding;
        /// Children compares keys OrdinalIgnoreCase, so child names that differ only in case share
        /// one entry.
        /// </summary>
        public static VEPowerBuilderItem BlankClone(string itemName, string parserId)
        {
            VEPowerBuilderObjectItem item = new VEPowerBuilderObjectItem();
            item.Name = itemName;
            item.ParserId = parserId;
            item.SourceCodeExtractedId = -1;
            item.Children = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);
            item.Links = new List<VEParserLinkBase>();
            item.Type = VEItemType.None;
            return item;
        }

        /// <summary>
        /// Copies the name, array flag, type, ancestor and every attribute into a new object item
        /// under the given parser id; the system type's Children, Events, Functions and
        /// SystemAttributes are not copied.
        /// </summary>
        public static VEPowerBuilderObjectItem CloneFromSystemType(VEPowerBuilderSystemType item, string parserId)
        {
            VEPowerBuilderObjectItem clone = new VEPowerBuilderObjectItem();
            clone.Name = item.Name;
            clone.IsArray = item.IsArray;
            clone.ParserId = parserId;
            clone.Type = item.Type;
            clone.Ancestor = item.Ancestor;
            foreach (VEParserAttributeBase attribute in item.Attributes)
            {
                clone.SetAttribute(attribute.AttributeType, attribute.Value);
            }
            return clone;
        }

        public static VEParserItemBase CreateVirtualItem(VEPowerBuilderLink vePowerBuilderLink, string parserID)
        {
            VEPowerBuilderObjectItem item = new VEPowerBuilderObjectItem();
            item.SourceCodeExtractedId = -1;
            item.Name = vePowerBuilderLink.Name;
            item.ParserId = parserID;
            // The parent id is the parser id up to its last '|', so "A|B|C" gives "A|B". An id
            // with no '|' makes LastIndexOf return -1, and Substring then throws
            // ArgumentOutOfRangeException.
            item.ParentId = parserID.Substring(0, parserID.LastIndexOf("|"));
            item.Type = vePowerBuilderLink.DestinationType;
            return item;
        }

        /// <summary>
        /// Source-end item for a link, named "Retrieve SQL" with type PBDWDataSource; the three
        /// factories that follow use the same pattern with other fixed names and types.
        /// </summary>
        public static VEParserItemBase CreateLinkSourceItem(VEParserLinkBase link, string parserID)
        {
            VEPowerBuilderObjectItem item = new VEPowerBuilderObjectItem();
            item.ParserId = parserID;
            item.HierarchyId = link.SourceHierarchyId;
            item.Name = "Retrieve SQL";
            item.Type = VEItemType.PBDWDataSource;
            SetLocation(item, link);
            return item;
        }

        public static VEParserItemBase CreateDBColumnSourceItem(VEParserLinkBase link, string parserId)
        {
            VEPowerBuilderObjectItem item = new VEPowerBuilderObjectItem();
            item.ParserId = parserId;
            item.HierarchyId = link.SourceHierarchyId;
            item.Name = "DBName";
            item.Type = VEItemType.PBDWAttribute;
            SetLocation(item, link);
            return item;
        }

        public static VEParserItemBase CreateDBTableSourceItem(VEParserLinkBase link, string parserId)
        {
            VEPowerBuilderObjectItem item = new VEPowerBuilderObjectItem();
            item.ParserId = parserId;
            item.HierarchyId = link.SourceHierarchyId;
            item.Name = "Update";
            item.Type = VEItemType.PBDWAttribute;
            SetLocation(item, link);
            return item;
        }

        public static VEParserItemBase CreateContainerSourceItem(VEParserLinkBase link, string parserId)
        {
            VEPowerBuilderObjectItem item = new VEPowerBuilderObjectItem();
            item.ParserId = parserId;
            item.HierarchyId = link.SourceHierarchyId;
            item.Name = "PBScript";
            item.Type = VEItemType.PBEvent;
            SetLocation(item, link);
            return item;
        }

        /// <summary>
        /// Unlike the source factories, this takes the link's destination hierarchy id and sets no
        /// Name or Type, so those keep their defaults; the position still comes from the link.
        /// </summary>
        public static VEParserItemBase CreateLinkDestinationItem(VEParserLinkBase link, string parserID)
        {
            VEPowerBuilderObjectItem item = new VEPowerBuilderObjectItem();
            item.ParserId = parserID;
            item.HierarchyId = link.DestinationHierarchyId;
            SetLocation(item, link);
            return item;
        }

        /// <summary>
        /// Copies the link's offsets, line, column and source-code ids, so the created item reports
        /// the same place in the code as the link.
        /// </summary>
        private static void SetLocation(VEPowerBuilderObjectItem item, VEParserLinkBase sourceLink)
        {
            item.StartIndex = sourceLink.StartIndex;
            item.EndIndex = sourceLink.EndIndex;
            item.LineNumber = sourceLink.LineNumber;
            item.CharPositionInLine = sourceLink.CharPositionInLine;
            item.SourceCodeExtractedId = sourceLink.SourceCodeExtractedId;
            item.SourceCodeID = sourceLink.SourceCodeID;
        }

        public string GetOriginalId()
        {
            return GetOriginalId(ParserId);
        }

        /// <summary>
        /// Returns everything after the first '|': "P|lib|obj" gives "lib|obj". With no '|' it
        /// returns an empty string rather than the input.
        /// </summary>
        public static string GetOriginalId(string parserId)
        {
            int separatorIndex = parserId.IndexOf(IDSeparator);
            if (separatorIndex == -1)
            {
                return string.Empty;
            }
            return parserId.Substring(separatorIndex + 1);
        }

        /// <summary>
        /// A null StorageInfo counts as having no links, and otherwise HasLiterals decides;
        /// IsStoredInFile follows the same rule with HasItems.
        /// </summary>
        public bool HasLinks()
        {
            if (StorageInfo == null)
            {
                return false;
            }
            return StorageInfo.HasLiterals;
        }

        public bool IsStoredInFile()
        {
            if (StorageInfo == null)
            {
                return false;
            }
            return StorageInfo.HasItems;
        }
    }
}
