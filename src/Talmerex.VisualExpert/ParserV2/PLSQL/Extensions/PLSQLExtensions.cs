/*
 * Extension helpers for the PL/SQL parser. They classify parsed items and links by their
 * VEItemType or VELinkType, walk an item's Parent chain to test package membership, and split
 * pipe- or dot-delimited parser ids. Most predicates return false on a null link or item instead
 * of throwing. Others, such as IsVirtualColumn, IsNonFunctionItem, IsConstraintItem and IsSynonym,
 * read Type directly and need a non-null item. The id helpers are chained: GetParserIdSplitByPipe
 * calls GetParserIdSplitByPipeReversed, which calls GetParts, so changing the separator in
 * GetParts affects all three.
 */
using Talmerex.VisualExpert.Common.Model;
using static Talmerex.VisualExpert.Common.Model.OracleSetup;
using Talmerex.VisualExpert.Common.Parser;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.ParserV2.PLSQL.Extensions
{
    public static class PLSQLExtensions
    {
        /// <summary>
        /// True only when SourceCodeExtractedId is exactly -1; any other value, including 0, counts
        /// as not virtual, and a null item throws.
        /// </summary>
        public static bool IsVirtualBySourceCodeId(this VEParserItemBase item)
        {
            return (item.SourceCodeExtractedId == -1);
        }

        /// <summary>
        /// A null link or a null Destination gives false, so links without a destination can be
        /// tested without a check first.
        /// </summary>
        public static bool IsPackage(this VEPlSqlServerLink link)
        {
            if (link == null)
                return false;
            if (link.Destination == null)
                return false;

            return (link.Destination.Type == VEItemType.Package);
        }

        /// <summary>
        /// Reads the type from LinkInfo rather than from the link's own TypeOfLink as
        /// IsFunctionLink does, so a link with no LinkInfo is never a column alias.
        /// </summary>
        public static bool IsColumnAlias(this VEPlSqlServerLink link)
        {
            if (link == null)
                return false;
            if (link.LinkInfo == null)
                return false;

            return (link.LinkInfo.TypeOfLink == VELinkType.PL_Column_Alias_Reference);
        }


        /// <summary>
        /// The item must be non-null because its Type is read directly, while a null parentItem
        /// just yields false through IsTableObject; the table-like parents include views and
        /// synonyms.
        /// </summary>
        public static bool IsVirtualColumn(this VEParserItemBase item, VEParserItemBase parentItem)
        {
            return (item.Type == VEItemType.Unknown && parentItem.IsTableObject());
        }

        /// <summary>
        /// Negative test: every type not listed, including Unknown and Package, gives true, so a
        /// new callable VEItemType needs a case here or it is treated as a non-function item.
        /// </summary>
        public static bool IsNonFunctionItem(this VEParserItemBase item)
        {
            switch (item.Type)
            {
                case VEItemType.Function:
                case VEItemType.DB_Procedure:
                case VEItemType.PL_Function:
                case VEItemType.PL_Procedure:
                case VEItemType.Trigger:
                case VEItemType.View:
                case VEItemType.PL_View:
                case VEItemType.Job:
                    return false;

                default:
                    return true;
            }
        }

        public static bool IsSynonym(this VEParserItemBase item)
        {
            return (item.Type == VEItemType.TS_Synonym);
        }

        /// <summary>
        /// Unlike IsVirtual, a null item counts as true here; use IsVirtual when null must be kept
        /// apart from an Unknown-typed item.
        /// </summary>
        public static bool IsNullOrVirtual(this VEParserItemBase item)
        {
            return item == null || item.Type == VEItemType.Unknown;
        }

        public static bool IsVirtual(this VEParserItemBase item)
        {
            return item != null && item.Type == VEItemType.Unknown;
        }

        /// <summary>
        /// Walks from the link's source up through Parent, testing the source itself first. Only a
        /// PL_PackageBody ancestor counts, so an item under a Package alone gives false. A source
        /// that is not a VESqlServerItem gives false.
        /// </summary>
        public static bool IsDefinedInPackage(this VEParserLinkBase link)
        {
            if (link == null)
                return false;

            VESqlServerItem SourceItem = link.Source as VESqlServerItem;

            if (SourceItem == null)
                return false;

            for (VESqlServerItem ParentItem = SourceItem; ParentItem != null; ParentItem = ParentItem.Parent)
            {
                if (ParentItem.Type == VEItemType.PL_PackageBody)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Matches a Package or a PL_PackageBody anywhere on the Parent chain, the item itself
        /// included; a null item, or one that is not a VESqlServerItem, ends the loop at once and
        /// gives false.
        /// </summary>
        public static bool IsPackageItem(this VEParserItemBase currentItem)
        {
            for (VESqlServerItem Parent = currentItem as VESqlServerItem; Parent != null; Parent = Parent.Parent)
            {
                if (Parent.Type == VEItemType.Package || Parent.Type == VEItemType.PL_PackageBody)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Narrower than IsPackageItem: only a Package ancestor counts, so items reached solely
        /// through a PL_PackageBody give false.
        /// </summary>
        public static bool IsPackageInterfaceItem(this VEParserItemBase currentItem)
        {
            for (VESqlServerItem Parent = currentItem as VESqlServerItem; Parent != null; Parent = Parent.Parent)
            {
                if (Parent.Type == VEItemType.Package)
                    return true;
            }

            return false;
        }

        public static bool IsSchemaObject(this VEParserItemBase item)
        {
            return (item != null && item.Type == VEItemType.Schema);
        }

        public static bool IsDatabaseLinkObject(this VEParserItemBase item)
        {
            return (item != null && item.Type == VEItemType.PL_DatabaseLink);
        }

        /// <summary>
        /// Views and synonyms count as tables here; IsTableOrVirtualObject extends the same set
        /// with Unknown.
        /// </summary>
        public static bool IsTableObject(this VEParserItemBase item)
        {
            return (item != null && (item.Type == VEItemType.Table || item.Type == VEItemType.PL_View || item.Type == VEItemType.TS_Synonym));
        }

        public static bool IsTableOrVirtualObject(this VEParserItemBase item)
        {
            return (item != null && (item.Type == VEItemType.Table || item.Type == VEItemType.TS_Synonym || item.Type == VEItemType.PL_View || item.Type == VEItemType.Unknown));
        }

        /// <summary>
        /// True only for PL_Function_Reference links; a null link gives false.
        /// </summary>
        public static bool IsFunctionLink(this VEPlSqlServerLink link)
        {
            if (link == null)
                return false;


            if ((link.TypeOfLink == VELinkType.PL_Function_Reference) || (link.TypeOfLink == VELinkType.PL_Function_Reference))
                return true;

            return false;
        }

        public static bool IsPseudoRecord(this VEPlSqlServerLink link)
        {
            if (link == null)
                return false;
            if (link.Destination == null)
                return false;

            return (link.Destination.Type == VEItemType.PL_Record_Variable);
        }

        /// <summary>
        /// Works on the enum value alone; C# classes, enums and interfaces count as types alongside
        /// DB_Type.
        /// </summary>
        public static bool IsTypeItem(this VEItemType type)
        {
            return type == VEItemType.DB_Type || type == VEItemType.Class || type == VEItemType.CS_Enum || type == VEItemType.CS_Interface;
        }

        public static bool IsSequenceItem(this VEItemType type)
        {
            return type == VEItemType.DB_Sequence;
        }

        /// <summary>
        /// The item must be non-null; the six listed constraint and key kinds give true and
        /// everything else gives false.
        /// </summary>
        public static bool IsConstraintItem(this VEParserItemBase unresolvedItem)
        {
            switch (unresolvedItem.Type)
            {
                case VEItemType.PL_Constraint:
                case VEItemType.PL_Check:
                case VEItemType.PL_Foreign_Key:
                case VEItemType.TS_Primary_Key:
                case VEItemType.PL_Not_Null_Key:
                case VEItemType.PL_Unique_Key:
                    {
                        return true;
                    }
                default:
                    {
                        return false;
                    }
            }
        }

        private static readonly Char[] IDSplitter = new Char[] { '|' };

        /// <summary>
        /// Empty entries are dropped, so "A||B|" gives [A, B] and an empty string gives an empty
        /// list; a null id throws.
        /// </summary>
        public static List<string> GetParts(this string id)
        {
            return id.Split(IDSplitter, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        private static readonly Char[] DOTSplitter = new Char[] { '.' };

        /// <summary>
        /// Same as GetParts but splits on dots, so "HR.EMP.SALARY" gives [HR, EMP, SALARY]; empty
        /// segments from doubled or trailing dots are dropped.
        /// </summary>
        public static List<string> GetSplitParts(this string id)
        {
            return id.Split(DOTSplitter, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        /// <summary>
        /// Collects trailing id parts, innermost first, and stops at the first part equal, ignoring
        /// case, to the default schema, database or server name. For "SRV|DB|HR|PKG|PROC" with
        /// defaults SRV, DB and HR: i=4 adds PROC, i=3 adds PKG, and i=2 hits HR and stops, giving
        /// [PROC, PKG]. Index 0 is never examined, so when no default matches, every part but the
        /// first is returned. A one-part id gives an empty list and an empty id gives null.
        /// </summary>
        public static List<string> GetParserIdSplitByPipeReversed(this string parentId, string defaultServerName, string defaultDatabaseName, string defaultSchemaName)
        {
            List<string> parts = parentId.GetParts();

            if (parts == null || parts.Count() == 0)
                return null;

            List<string> nestedIds = new List<string>();


            for (int i = parts.Count() - 1; i > 0; i--)
            {
                if (string.Equals(parts[i], defaultSchemaName, StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(parts[i], defaultDatabaseName, StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(parts[i], defaultServerName, StringComparison.OrdinalIgnoreCase))
                {
                    break;
                }
                else
                {
                    nestedIds.Add(parts[i]);
                }
            }

            return nestedIds;
        }

        /// <summary>
        /// Returns the same parts in id order, so the example above becomes [PKG, PROC]; a null
        /// from the reversed call is passed through.
        /// </summary>
        public static List<string> GetParserIdSplitByPipe(this string parentId, string defaultServerName, string defaultDatabaseName, string defaultSchemaName)
        {
            List<string> ids = parentId.GetParserIdSplitByPipeReversed(defaultServerName, defaultDatabaseName, defaultSchemaName);
            if (ids != null)
                ids.Reverse();
            return ids;
        }

        /// <summary>
        /// Uses the link's Name as the dictionary key, compared by the dictionary's own comparer; a
        /// null or empty dictionary and a missing name both give null.
        /// </summary>
        public static OracleDatabaseLink GetDatabaseLinkSchema(this Dictionary<string, OracleDatabaseLink> databaseLinks, VEPlSqlServerLink link)
        {
            if (databaseLinks == null || databaseLinks.Count == 0)
                return null;

            OracleDatabaseLink databaseLink;
            databaseLinks.TryGetValue(link.Name, out databaseLink);
            return databaseLink;
        }
    }
}
