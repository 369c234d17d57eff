/*
 * Represents built-in T-SQL objects as VESqlServerItem subclasses with SourceCodeExtractedId -1,
 * which the constructor types PBSystemType and marks with a Constraint attribute. Nested system
 * objects live in a typed, case-insensitive Children dictionary and in SystemAttributes. Create
 * turns a parsed item into a system type, sharing that item's lists and objects instead of copying
 * them.
 */
using Talmerex.VisualExpert.Common.Model;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.ParserV2.Model
{
    public class VETSQLSystemType : VESqlServerItem
    {
        public VETSQLSystemTypeInfo SystemTypeInfo { get; set; }
        /// <summary>
        /// Hides the base Children with a separate dictionary: code holding a VETSQLSystemType
        /// reference sees this one, code holding a base reference sees the base one, and entries
        /// added to one do not appear in the other.
        /// </summary>
        public new  Dictionary<string, VETSQLSystemType> Children { get; set; }
        public Dictionary<string, VETSQLSystemType> SystemAttributes { get; set; }
        public VETSQLSystemType() : base()
        {
            this.SourceCodeExtractedId = -1;
            this.Children = new Dictionary<string, VETSQLSystemType>(StringComparer.OrdinalIgnoreCase);
            this.SystemAttributes = new Dictionary<string, VETSQLSystemType>(StringComparer.OrdinalIgnoreCase);
            this.Type = VEItemType.PBSystemType;
            this.Description = "TSQL System Object";
            SetAttribute(VEAttributeType.Constraint, "TSQL System Type");
        }
        /// <summary>
        /// Takes Type, Description and Attributes from item, so the type, description and
        /// Constraint attribute set by the constructor are replaced. Attributes, Links, SourceLinks
        /// and the base Children are the same objects as on item, so changes through either show on
        /// both; the typed Children stays empty.
        /// </summary>
        public static VETSQLSystemType Create(VESqlServerItem item)
        {
            var systemType = new VETSQLSystemType();
            systemType.Name = item.Name;
            systemType.ParserId = item.ParserId;
            systemType.ParentId = item.ParentId;
            systemType.HierarchyId = item.HierarchyId;
            systemType.Parent = item.Parent;
            systemType.StartIndex = item.StartIndex;
            systemType.EndIndex = item.EndIndex;
            systemType.LineNumber = item.LineNumber;
            systemType.CharPositionInLine = item.CharPositionInLine;
            systemType.SourceCodeExtractedId = item.SourceCodeExtractedId;
            systemType.SourceCodeID = item.SourceCodeID;
            systemType.Type = item.Type;
            systemType.Ancestor = item.Ancestor;
            systemType.Ancestors = item.Ancestors;
            systemType.Duplicates = item.Duplicates;
            systemType.ItemInfo = item.ItemInfo;
            systemType.Attributes = item.Attributes;
            systemType.SourceLinks = item.SourceLinks;
            systemType.Links = item.Links;
            systemType.Description = item.Description;
            systemType.FullName = item.FullName;
            systemType.IsRecorded = item.IsRecorded;
            systemType.Overloads = item.Overloads;
            ((VEParserItemBase)systemType).Children = item.Children;
            return systemType;
        }
        
    }

    public class VETSQLSystemTypeInfo
    {
        public bool IsAnyNoOfArguments { get; set; }
        public VETSQLSystemTypeInfo(bool isAnyNoOfArguments)
        {
            this.IsAnyNoOfArguments = isAnyNoOfArguments;
        }
    }

}
