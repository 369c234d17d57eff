/*
 * Holds the state for one parsed SQL Server file: the application, server, database and schema
 * items it belongs to, the objects it declares, and the references that are still pending. The
 * parser fills Declarations and the grouped intermediate collections first, and only then should
 * ResolveReferencesWithinFile be called. That method shifts positions when the code sits inside a
 * larger source, and attaches pending children and links to the declarations they name. Anything
 * it cannot match moves to the unresolved dictionaries. GetLinkType chooses a link's kind from the
 * type of the item the link points to.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class SqlServerMainApplication
    {
        public VEParserItemBase Application { get; set; }

        public VEParserItemBase Server { get; set; }

        public VEParserItemBase Database { get; set; }

        public VEParserItemBase Schema { get; set; }

        /// <summary>
        /// Default server, database and schema names. The helper's last GenerateLinks overload
        /// accepts a value of this type for names with missing parts.
        /// </summary>
        public VESqlName DefaultQualifiedName { get; set; }

        public VEParserItemBase DefaultSourceItem { get; set; }
        /// <summary>
        /// Where this code sits inside its enclosing source. When this is set and is not a
        /// datasource, its offsets move every position in the file.
        /// </summary>
        public VELink Link { get; set; }

        /// <summary>
        /// Every grouped collection below is resolved by looking up its key in this dictionary.
        /// </summary>
        public Dictionary<string, VESqlServerItem> Declarations { get; set; }

        public Dictionary<string, List<VESqlServerLink>> GroupedUnresolvedReferences
        { get; set; }

        public Dictionary<string, List<VESqlServerLink>> GroupedIntermediateReferences
        { get; set; }

        public Dictionary<string, List<VESqlServerItem>> GroupedUnresolvedDeclarations
        { get; set; }

        public Dictionary<string, List<VESqlServerItem>> GroupedIntermediateUnresolvedDeclarations
        { get; set; }

        public Dictionary<string, List<VESqlServerColumnLink>> GroupedIntermediateColumnReferences
        { get; set; }

        public Dictionary<string, List<VESqlServerColumnLink>> GroupedUnResolvedColumnReferences
        { get; set; }

        public ScopeManager ScopeManager { get; set; }

        /// <summary>
        /// Every dictionary ignores case, so a group key such as DBO.ORDERS finds a declaration
        /// stored as dbo.Orders.
        /// </summary>
        public SqlServerMainApplication()
        {
            this.Declarations = new Dictionary<string, VESqlServerItem>(StringComparer.OrdinalIgnoreCase);
            this.GroupedIntermediateReferences = new Dictionary<string, List<VESqlServerLink>>(StringComparer.OrdinalIgnoreCase);
            this.GroupedIntermediateUnresolvedDeclarations = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
            this.GroupedIntermediateColumnReferences = new Dictionary<string, List<VESqlServerColumnLink>>(StringComparer.OrdinalIgnoreCase);
            this.GroupedUnresolvedReferences = new Dictionary<string, List<VESqlServerLink>>(StringComparer.OrdinalIgnoreCase);
            this.GroupedUnresolvedDeclarations = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
            this.GroupedUnResolvedColumnReferences = new Dictionary<string, List<VESqlServerColumnLink>>(StringComparer.OrdinalIgnoreCase);
            this.ScopeManager = new ScopeManager();
        }

        /// <summary>
        /// Runs in three passes: positions, then intermediate declarations, then links and column
        /// links. Every group key ends in exactly one of two places: resolved into a declaration,
        /// or moved to the unresolved dictionary of the same kind. The unresolved Add calls throw
        /// if that key is already present there. Server, Database and Schema are dereferenced for
        /// every reference group, so they must be set whenever GroupedIntermediateReferences is not
        /// empty.
        /// </summary>
        public void ResolveReferencesWithinFile()
        {
            //If the main application is not a datasource, then we have to update all references within the file
            if (Link != null && !Link.IsDatasource())
            {
                //Update all the items that are in the file
                foreach (KeyValuePair<string, VESqlServerItem> item in this.Declarations)
                {
                    VESqlServerItem sqlServerItem = item.Value;
                    this.UpdateItemPosition(sqlServerItem);
                }
                // Update all the link that are in the file
                foreach (KeyValuePair<string, List<VESqlServerLink>> item in this.GroupedIntermediateReferences)
                {
                    item.Value.ForEach(l => this.UpdateLinkPosition(l));
                }
                foreach (KeyValuePair<string, List<VESqlServerColumnLink>> item in this.GroupedIntermediateColumnReferences)
                {
                    item.Value.ForEach(l =>
                        {
                            // The flag makes sure each column link is shifted only once, even if
                            // the same object is reached again in a later group or a later call.
                            if (!l.IsPositionSet)
                            {
                                l.IsPositionSet = true;
                                this.UpdateLinkPosition(l.Link);
                            }
                        });
                }
            }

            VESqlServerItem foundItem = null;

            //Resolve the referenced items that were intermediated
            foreach (KeyValuePair<string, List<VESqlServerItem>> item in this.GroupedIntermediateUnresolvedDeclarations)
            {
                // Pending children are added under the matching declaration. A group with no match
                // is moved as a whole, keeping its key.
                if (this.Declarations.TryGetValue(item.Key, out foundItem))
                {
                    foreach (VESqlServerItem childItem in item.Value)
                    {
                        foundItem.Children.Add(childItem.ParserId, childItem);
                    }
                }
                else
                {
                    this.GroupedUnresolvedDeclarations.Add(item.Key, item.Value);
                }
            }

            //Update all the links that were intermediated, and resolve the referenced items
            foreach (KeyValuePair<string, List<VESqlServerLink>> item in this.GroupedIntermediateReferences)
            {
                bool isProcessed = false;
                VEParserItemBase destination = null;
                // The file's own server, database and schema items are checked before
                // Declarations, so a key equal to one of their ParserIds always resolves to that
                // context item.
                if (this.Server.ParserId.Equals(item.Key, StringComparison.OrdinalIgnoreCase))
                {
                    isProcessed = true;
                    destination = this.Server;
                }
                else if (this.Database.ParserId.Equals(item.Key, StringComparison.OrdinalIgnoreCase))
                {
                    isProcessed = true;
                    destination = this.Database;
                }
                else if (this.Schema.ParserId.Equals(item.Key, StringComparison.OrdinalIgnoreCase))
                {
                    isProcessed = true;
                    destination = this.Schema;
                }
                else
                {
                    VESqlServerItem candidTable;

                    if (this.Declarations.TryGetValue(item.Key, out candidTable))
                    {
                        isProcessed = true;
                        destination = candidTable;
                    }
                }
                if (isProcessed)
                {
                    foreach (VESqlServerLink link in item.Value)
                    {
                        // Only a matched link gets a destination and a link type. It is also added
                        // to the destination's Links, which is how the target sees its incoming
                        // references.
                        link.Destination = destination;
                        link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                        destination.Links.Add(link);
                    }
                }
                else
                {
                    this.GroupedUnresolvedReferences.Add(item.Key, item.Value);
                }

                //We can free some memory
                foreach (VESqlServerLink link in item.Value)
                {
                    link.LinkID = null;
                    link.ReferencingID = null;
                    link.ParentName = null;
                }
            }

            //Resolve the referenced items that were intermediated
            foreach (KeyValuePair<string, List<VESqlServerColumnLink>> item in this.GroupedIntermediateColumnReferences)
            {
                // Only column links not yet resolved are handled, so a repeated run does not add
                // the same link to Links twice. A group with none left is skipped entirely.
                List<VESqlServerColumnLink> unresolvedReferences = item.Value.Where(l => l.IsResolved == false).ToList();
                if (unresolvedReferences.Count == 0) { continue; }
                if (this.Declarations.TryGetValue(item.Key, out foundItem))
                {
                    unresolvedReferences.ForEach(ur =>
                    {
                        ur.IsResolved = true;
                        VESqlServerLink link = ur.Link;
                        link.Destination = foundItem;
                        link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                        foundItem.Links.Add(link);
                    });
                }
                else
                {
                    // The whole list moves, so entries marked resolved earlier travel with the
                    // unresolved ones.
                    this.GroupedUnResolvedColumnReferences.Add(item.Key, item.Value);
                }
                foreach (VESqlServerColumnLink link in item.Value)
                {
                    link.Link.LinkID = null;
                    link.Link.ReferencingID = null;
                    link.Link.ParentName = null;
                }
            }
        }

        private void UpdateItemPosition(VESqlServerItem item)
        {
            item.StartIndex += this.Link.StartIndex;
            item.EndIndex += this.Link.StartIndex;
            if (item.LineNumber == 1) item.CharPositionInLine += this.Link.CharPositionInLine;
            item.LineNumber += this.Link.LineNumber - 1;
        }
        /// <summary>
        /// Applies the same shift as UpdateItemPosition, for links.
        /// </summary>
        private void UpdateLinkPosition(VESqlServerLink item)
        {
            item.StartIndex += this.Link.StartIndex;
            item.EndIndex += this.Link.StartIndex;
            if (item.LineNumber == 1) item.CharPositionInLine += this.Link.CharPositionInLine;
            item.LineNumber += this.Link.LineNumber - 1;
        }

        /// <summary>
        /// Only Destination.Type decides the result; Source is not read. Tables and views map to
        /// the same link type. Any type not listed falls back to the generic object reference.
        /// </summary>
        public static VELinkType GetLinkType(VEParserItemBase Source, VEParserItemBase Destination)
        {
            switch (Destination.Type)
            {
                case VEItemType.Application:
                    return VELinkType.Application_Reference;

                case VEItemType.Object:
                    return VELinkType.TS_SQL_Object_Reference;

                case VEItemType.Method:
                    return VELinkType.Method_Reference;

                case VEItemType.CS_Field:
                    return VELinkType.CS_Field_Reference;

                case VEItemType.Rule:
                    return VELinkType.CodeRule;

                case VEItemType.TS_Variable_Table:
                case VEItemType.BigQueryStruct:
                case VEItemType.BigQueryArray:
                    return VELinkType.TS_Variable_Reference;

                case VEItemType.Server:
                case VEItemType.PL_Server:
                case VEItemType.TS_Server:
                    return VELinkType.TS_Server_Reference;

                case VEItemType.Database:
                case VEItemType.PL_Database:
                case VEItemType.TS_Database:
                    return VELinkType.TS_Database_Reference;

                case VEItemType.NameSpace:
                case VEItemType.PL_Schema:
                case VEItemType.BigQueryDataset:
                    return VELinkType.TS_Schema_Reference;

                case VEItemType.Table:
                case VEItemType.PL_Table:
                case VEItemType.TS_Table:
                    return VELinkType.TS_TableOrView_Reference;

                case VEItemType.View:
                case VEItemType.PlsqlView:
                    return VELinkType.TS_TableOrView_Reference;

                case VEItemType.Column:
                case VEItemType.PL_Column:
                case VEItemType.TS_Column:
                    return VELinkType.TS_Column_Reference;

                case VEItemType.StoredProcedure:
                    return VELinkType.TS_Procedure_Reference;

                default:
                    return VELinkType.TS_SQL_Object_Reference;
            }
        }
    }
}
