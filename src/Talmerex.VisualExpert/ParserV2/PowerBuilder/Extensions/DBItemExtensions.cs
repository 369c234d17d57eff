/*
 * Fills a VEDBItem from a parser item, copying its identity, source position, description and
 * hash, and stamping the given application id. The display icon comes from
 * GetDisplayIconAttribute, which prefers an explicit DisplayIcon attribute over the item's own
 * type.
 */
using System;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;

namespace Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions
{
    public static class DBItemExtensions
    {
        public static void FillDBItem(this VEDBItem dbItem, VEParserItemBase parserItem, int appId)
        {
            if (parserItem == null) return;

            dbItem.HierarchyId = parserItem.HierarchyId;
            dbItem.Name = parserItem.Name;
            dbItem.Type = parserItem.Type;

            dbItem.ParserId = parserItem.ParserId;
            dbItem.SourceCodeExtractedId = parserItem.SourceCodeExtractedId;
            dbItem.SourceCodeID = parserItem.SourceCodeID;
            dbItem.StartIndex = parserItem.StartIndex;
            dbItem.EndIndex = parserItem.EndIndex;
            dbItem.LineNumber = parserItem.LineNumber;
            dbItem.CharPositionInLine = parserItem.CharPositionInLine;
            dbItem.DisplayIcon = GetDisplayIconAttribute(parserItem);
            dbItem.ApplicationId = appId;

            dbItem.Description = parserItem.Description;
            dbItem.FullName = parserItem.FullName;
            dbItem.Hash = parserItem.Hash;
        }

        /// <summary>
        /// A null item gives None. When the item has a DisplayIcon attribute, that attribute's
        /// Value is read as a VEItemType name or number and converted. With no attribute list, or
        /// no such attribute in it, the item's own Type is converted instead.
        /// </summary>
        public static VEDisplayIconType GetDisplayIconAttribute(this VEParserItemBase parserItem)
        {
            if (parserItem == null) return VEDisplayIconType.None;

            if (parserItem.Attributes == null) return ConvertToDisplayIcon(parserItem.Type);

            VEParserAttributeBase attr = parserItem.Attributes.FirstOrDefault(a => a.AttributeType == VEAttributeType.DisplayIcon);

            if (attr == null) return ConvertToDisplayIcon(parserItem.Type);

            // Enum.Parse throws unless Value names a VEItemType member or holds a number, so the
            // attribute's text must follow that form.
            return ConvertToDisplayIcon((VEItemType)Enum.Parse(typeof(VEItemType), attr.Value));
        }

        /// <summary>
        /// Maps by underlying integer: a VEItemType whose numeric value is also defined in
        /// VEDisplayIconType becomes that icon member. For example, a type valued 3 maps to icon 3
        /// only when the icon enum defines 3; any other value yields None.
        /// </summary>
        private static VEDisplayIconType ConvertToDisplayIcon(VEItemType type)
        {
            if (!Enum.IsDefined(typeof(VEDisplayIconType), (int)type)) return VEDisplayIconType.None;

            return (VEDisplayIconType)type;
        }
    }
}
