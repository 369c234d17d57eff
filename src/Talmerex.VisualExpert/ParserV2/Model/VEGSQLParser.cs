/*
 * Generic SQL counterparts of model types: a link with a parameter list, and a system-type item
 * with case-insensitive typed children and system attributes. Create turns a plain VESqlServerItem
 * into a VEGSQLSystemType by copying its fields.
 */
using Talmerex.VisualExpert.Common.Model;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.ParserV2.Model
{
    public class VEGSqlServerLink : VESqlServerLink
    {
        /// <summary>
        /// Not created here, so it stays null until a caller assigns a list.
        /// </summary>
        public List<VEGSqlServerLink> Parameters { get; set; }
    }

    public class VEGSQLSystemType : VESqlServerItem
    {
        /// <summary>
        /// Defaults for direct construction are SourceCodeExtractedId -1 and
        /// GenericSQLSystemObject; Create overwrites both from its source item.
        /// </summary>
        public VEGSQLSystemType()
        {
            this.SourceCodeExtractedId = -1;
            this.Children = new Dictionary<string, VEGSQLSystemType>(System.StringComparer.OrdinalIgnoreCase);
            this.SystemAttributes = new Dictionary<string, VEGSQLSystemType>(System.StringComparer.OrdinalIgnoreCase);
            this.Type = VEItemType.GenericSQLSystemObject;
        }

        /// <summary>
        /// Hides the base Children with a dictionary typed to VEGSQLSystemType; code that holds the
        /// object as VEParserItemBase reaches the base property instead.
        /// </summary>
        public new Dictionary<string, VEGSQLSystemType> Children { get; set; }
        public Dictionary<string, VEGSQLSystemType> SystemAttributes { get; set; }

        /// <summary>
        /// The item's Children go into the base property through a cast, while the hiding typed
        /// Children keeps the empty dictionary from the constructor.
        /// </summary>
        public static VEGSQLSystemType Create(VESqlServerItem item)
        {
            VEGSQLSystemType systemType = new VEGSQLSystemType
            {
                Name = item.Name,
                ParserId = item.ParserId,
                ParentId = item.ParentId,
                HierarchyId = item.HierarchyId,
                Parent = item.Parent,
                StartIndex = item.StartIndex,
                EndIndex = item.EndIndex,
                LineNumber = item.LineNumber,
                CharPositionInLine = item.CharPositionInLine,
                SourceCodeExtractedId = item.SourceCodeExtractedId,
                SourceCodeID = item.SourceCodeID,
                Type = item.Type,
                Ancestor = item.Ancestor,
                Ancestors = item.Ancestors,
                Duplicates = item.Duplicates,
                ItemInfo = item.ItemInfo,
                Attributes = item.Attributes,
                SourceLinks = item.SourceLinks,
                Links = item.Links,
                Description = item.Description,
                FullName = item.FullName,
                IsRecorded = item.IsRecorded,
                Overloads = item.Overloads
            };
            ((VEParserItemBase)systemType).Children = item.Children;
            return systemType;
        }
    }
}
