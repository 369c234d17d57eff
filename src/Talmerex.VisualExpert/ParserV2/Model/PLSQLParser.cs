namespace Talmerex.VisualExpert.ParserV2.Model
{
    using System;
    using System.Collections.Generic;
    using Talmerex.VisualExpert.Common.Model;

    /// <summary>
    /// Model class for handling custom System Type definition in PLSQL.
    /// </summary>
    public class VEPLSQLSystemType : VESqlServerItem
    {
        /// <summary>
        /// Additional info on the custom type
        /// </summary>
        public VEPLSQLSystemTypeInfo SystemTypeInfo { get; set; }

        /// <summary>
        /// Hides the base Children; Create writes to the base dictionary, so this one starts empty.
        /// </summary>
        public new Dictionary<string, VEPLSQLSystemType> Children { get; set; }

        public Dictionary<string, VEPLSQLSystemType> SystemAttributes { get; set; }

        public VEPLSQLSystemType()
        {
            // -1 marks a type that does not come from parsed source.
            this.SourceCodeExtractedId = -1;
            this.Children = new Dictionary<string, VEPLSQLSystemType>(System.StringComparer.OrdinalIgnoreCase);
            this.SystemAttributes = new Dictionary<string, VEPLSQLSystemType>(System.StringComparer.OrdinalIgnoreCase);
            // New instances start typed as PLSQL_EXCEPTION_TYPE; Create replaces the type with the
            // source item's type.
            this.Type = VEItemType.PL_Exception_Variable;
        }

        /// <summary>
        /// Create a custom system object from a User-Define object
        /// </summary>
        /// <param name="item">System_Type Item</param>
        /// <returns>Resulting object from creation</returns>
        public static VEPLSQLSystemType Create(VESqlServerItem item)
        {
            VEPLSQLSystemType systemType = new VEPLSQLSystemType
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

    /// <summary>
    /// Extra information about the custom type
    /// </summary>
    public class VEPLSQLSystemTypeInfo
    {
        /// <summary>
        /// True when the item can take any number of arguments.
        /// </summary>
        public bool IsAnyNoOfArguments { get; set; }

        /// <summary>
        /// Create new object with the given setting.
        /// </summary>
        public VEPLSQLSystemTypeInfo(bool isAnyNoOfArguments)
        {
            this.IsAnyNoOfArguments = isAnyNoOfArguments;
        }
    }
}
