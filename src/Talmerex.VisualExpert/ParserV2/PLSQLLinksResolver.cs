/*
 * Resolves the links and declarations that PL/SQL parsing left unresolved. It attaches orphan
 * declarations to parents, links interface items to their bodies, runs the SQL link resolver, and
 * creates virtual items for any missing targets before annotating the whole item tree. Resolve
 * fixes the order: unresolved declarations, interface/body links, SQL links, ancestor chains,
 * dependant chains, column references, and last PostProcessing for icons, descriptions, full
 * names, association links, performance data, attribute recording and rules. Every step changes
 * the shared PlSqlParserGlobalData in place: its item tree (Children and Parent), its
 * GlobalDeclarations map and the links' Destination and IsResolved fields. Virtual items are
 * looked up among the parent's children by a key built from the parent ParserId and the name
 * before any is created, so repeated references to one name under one parent reuse a single item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.DataRecorder;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.PLSQL.Extensions;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.ParserV2
{
    /// <summary>
    /// Holds the shared parse data and the engine, and owns a PLSQLSQLLinksResolver built over the
    /// same data; callers construct it and then call Resolve.
    /// </summary>
    public class PLSQLLinksResolver
    {
        #region Properties

        /// <summary>
        /// Used here only to build the PLSQLDataRecorder in PostProcessing.
        /// </summary>
        public IVEProvider Engine { get; set; }
        /// <summary>
        /// Supplies the progress reporter and the cancellation token checked throughout, and is
        /// passed on to the SQL resolver, the data recorder, the performance processor and the rule
        /// manager.
        /// </summary>
        public AnalyzeSetup Setup { get; set; }
        /// <summary>
        /// Mutated in place by every step; Resolve returns at once, doing nothing, when it is null.
        /// </summary>
        public PlSqlParserGlobalData Data { get; set; }
        /// <summary>
        /// Created on the first column reference that needs a virtual column and reused afterwards,
        /// so all virtual columns hang under one item named VirtualTable below the application
        /// root.
        /// </summary>
        public VESqlServerItem VirtualTableItem { get; set; }
        /// <summary>
        /// Runs between interface/body linking and ancestor processing, over the same Data
        /// instance.
        /// </summary>
        public PLSQLSQLLinksResolver SQLResolver { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// The SQL resolver is built from the setup and data given here, so assigning the Data
        /// property later does not give SQLResolver the new data.
        /// </summary>
        public PLSQLLinksResolver(IVEProvider engine, AnalyzeSetup setup, PlSqlParserGlobalData data)
        {
            this.Engine = engine;
            Data = data;
            Setup = setup;
            SQLResolver = new PLSQLSQLLinksResolver(setup, Data);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Declarations are attached before the tree is flattened so that newly parented items take
        /// part in interface/body matching and every later walk; the chain loops below skip any
        /// link already flagged IsResolved, including links resolved by earlier steps.
        /// </summary>
        public void Resolve()
        {
            if (Data == null)
                return;
            // Each key groups items whose parent was unknown when they were parsed; progress
            // advances once per key rather than per item, and cancellation is checked only between
            // keys here.
            foreach (KeyValuePair<string, List<VESqlServerItem>> urItem in Data.GlobalUnresolvedDeclarations)
            {
                ProcessUnresolvedDeclarations(urItem);
                IVEProgressReporterHelper.SetIncrease(Setup.ProgressReporter.Secondary);
                Setup.TasksCancellationToken.ThrowIfCancellationRequested();
            }

            PreProcessing();

            ResolveSQLLinks();
            // Ancestor chains run before dependant chains; virtual items created here are later
            // found by key under the same parent rather than duplicated.
            foreach (KeyValuePair<string, List<VEPlSqlServerLink>> ancestorsLinks in Data.GlobalPlSqlUnResolvedAncestors)
            {
                ProcessAncestors(ancestorsLinks);
                IVEProgressReporterHelper.SetIncrease(Setup.ProgressReporter.Secondary);
            }

            foreach (KeyValuePair<string, List<VEPlSqlServerLink>> dependantLinks in Data.GlobalPlSqlUnResolvedDependantReferences)
            {
                ProcessDependantReferences(dependantLinks);
                IVEProgressReporterHelper.SetIncrease(Setup.ProgressReporter.Secondary);
            }

            // Unresolved column references fall back to virtual columns under the shared
            // VirtualTable item.
            foreach (KeyValuePair<string, List<VEPlSqlServerColumnLink>> columnLinks in Data.GlobalPlSqlUnResolvedColumnReferences)
            {
                ProcessColumnReferences(columnLinks);
                IVEProgressReporterHelper.SetIncrease(Setup.ProgressReporter.Secondary);
            }

            // Runs only after every virtual item exists, so icons, descriptions and full names
            // also cover the virtual items.
            PostProcessing();
        }


        /// <summary>
        /// Icons are set first because SetDisplayIcon and SetRemoteDisplayIcon change item types,
        /// for example Table to TableRemote. Descriptions and full names
        /// are computed afterwards, from the changed types.
        /// </summary>
        private void PostProcessing()
        {
            // With ordinal ignore-case keys, two ParserIds differing only in case collapse into
            // one entry, and the item met first in the depth-first walk is the one kept.
            Dictionary<string, VEParserItemBase> allItems = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);

            GetAllItems(Data.GlobalApplication, ref allItems);

            SetItemDisplayIcon(allItems);
            // Second pass restricted to the subtrees under database-link items; it sets the remote
            // icon attribute on items that the first pass has already given a local icon.
            SetRemoteItemDisplayIcon(Data.GlobalApplication);
            Setup.TasksCancellationToken.ThrowIfCancellationRequested();
            
            SetItemsDescription(allItems);
            Setup.TasksCancellationToken.ThrowIfCancellationRequested();

            SetItemsFullName(allItems);
            Setup.TasksCancellationToken.ThrowIfCancellationRequested();

            CreateAssociationLinks();

            // Source item children come from Data.SourceItemChildren, a list of roots flattened
            // the same way as the application tree but into a separate map.
            Dictionary<string, VEParserItemBase> allSourceItemChildren = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);
            GetAllSourceItemChildren(Data.SourceItemChildren, ref allSourceItemChildren);

            // The performance processor receives both flattened maps and the SQL resolver; its
            // data is cleaned up only after the recorder below has run over the source item
            // children.
            VEPLSQLStatementPerformanceProcessor.ProcessSQLStatements(Setup, allItems, allSourceItemChildren, SQLResolver);

            PLSQLDataRecorder dataRecorder = new PLSQLDataRecorder(Data, this.Engine, Setup);
            dataRecorder.RecordAttributesOnly(allSourceItemChildren.Values.ToList(), true);

            VEPLSQLStatementPerformanceProcessor.CleanupPerformanceData();
            Setup.TasksCancellationToken.ThrowIfCancellationRequested();

            // Rules run last, on data whose items are fully resolved, typed, named and annotated.
            VERuleManager.Start(Data, Setup);
            IVEProgressReporterHelper.SetIncrease(Setup.ProgressReporter.Secondary);
            Setup.TasksCancellationToken.ThrowIfCancellationRequested();
        }

        /// <summary>
        /// For each association reference whose Destination link has resolved to an item, copies
        /// that link, makes the copy start from the item the Source link resolved to, gives it the
        /// association's Type and attaches it to the destination item, which also marks it
        /// resolved. References whose destination link has no destination are skipped.
        /// </summary>
        private void CreateAssociationLinks()
        {
            foreach (VEPlSqlServerAssociationLink unResolvedAssociationReference in Data.GlobalPlSqlUnResolvedAssociationReferences)
            {
                Setup.TasksCancellationToken.ThrowIfCancellationRequested();
                VEPlSqlServerLink inverseLink = null;

                if (unResolvedAssociationReference.Destination.Destination == null)
                    continue;

                inverseLink = VEPlSqlServerLink.CopyObject(null, unResolvedAssociationReference.Destination);
                // The copy runs from the source's resolved item toward the destination's resolved
                // item.
                inverseLink.Source = unResolvedAssociationReference.Source.Destination;
                inverseLink.TypeOfLink = unResolvedAssociationReference.Type;

                SetLinkItem(inverseLink, unResolvedAssociationReference.Destination.Destination as VESqlServerItem);
            }
        }

        /// <summary>
        /// Builds a fresh flattened map of the application tree, so items attached by
        /// ProcessUnresolvedDeclarations are included, and then links procedures, functions and
        /// triggers with their interface counterparts.
        /// </summary>
        private void PreProcessing()
        {
            Dictionary<string, VEParserItemBase> allItems = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);

            GetAllItems(Data.GlobalApplication, ref allItems);

            CreateLinkForInterfaceAndBody(allItems);
        }

        /// <summary>
        /// Depth-first pre-order walk adding each item under its ParserId; when an id is already
        /// present the first item stays, but the children of the later item are still visited. Each
        /// item and its Children must be non-null.
        /// </summary>
        private void GetAllItems(VEParserItemBase applicationItem, ref Dictionary<string, VEParserItemBase> items)
        {
            if (!items.ContainsKey(applicationItem.ParserId))
                items.Add(applicationItem.ParserId, applicationItem);

            foreach (VEParserItemBase itemBase in applicationItem.Children.Values)
            {
                GetAllItems(itemBase, ref items);
            }
        }

        /// <summary>
        /// A null or empty list adds nothing; otherwise each root's subtree goes into the same map,
        /// so an id repeated across roots keeps its first item.
        /// </summary>
        private void GetAllSourceItemChildren(List<VEParserItemBase> fileSourceChildrenItems, ref Dictionary<string, VEParserItemBase> allItems)
        {
            if (fileSourceChildrenItems == null || fileSourceChildrenItems.Count == 0)
                return;
            foreach (VEParserItemBase fileSourceChildrenItem in fileSourceChildrenItems)
                GetAllItems(fileSourceChildrenItem, ref allItems);
        }

        /// <summary>
        /// Same walk as GetAllItems but keeps only PL_DatabaseLink items; it descends through every
        /// item regardless of type, so database links nested anywhere in the tree are found.
        /// </summary>
        private void GetAllDatabaseLinkItems(VEParserItemBase applicationItem, ref Dictionary<string, VEParserItemBase> items)
        {
            if (!items.ContainsKey(applicationItem.ParserId))
                if (applicationItem.Type == VEItemType.PL_DatabaseLink)
                    items.Add(applicationItem.ParserId, applicationItem);

            foreach (VEParserItemBase itemBase in applicationItem.Children.Values)
            {
                GetAllDatabaseLinkItems(itemBase, ref items);
            }
        }

        /// <summary>
        /// For each procedure, function, procedure body or trigger, derives the ParserId its
        /// counterpart would have by inserting "#B" before the last '#' of the relevant id, and
        /// looks that id up in the flattened map. When a different item is found, the two are
        /// linked and the found item's Ancestor becomes the current item.
        /// </summary>
        private void CreateLinkForInterfaceAndBody(Dictionary<string, VEParserItemBase> items)
        {
            foreach (VEParserItemBase veParserItemBase in items.Values)
            {
                Setup.TasksCancellationToken.ThrowIfCancellationRequested();
                // Only these item types take part; items of these types must be VESqlServerItem
                // instances, because the cast below is used without a null check.
                if (veParserItemBase.Type != VEItemType.PL_Procedure &&
                    veParserItemBase.Type != VEItemType.PL_Function &&
                    veParserItemBase.Type != VEItemType.PL_ProcedureBody &&
                    veParserItemBase.Type != VEItemType.PL_Trigger &&
                    veParserItemBase.Type != VEItemType.PL_Trigger)
                    continue;

                VESqlServerItem vbrdParserItemBase = veParserItemBase as VESqlServerItem;
                string parserIdForInterfaceCode = "";
                string parserIdForInterfaceModification = "#B";
                // Bodies and triggers rewrite their own id: "S|P#1" has its last '#' at index 3
                // and becomes "S|P#B#1", while an id with no '#', such as "S|P", becomes "S|P#B".
                if (vbrdParserItemBase.Type == VEItemType.PL_ProcedureBody ||
                    vbrdParserItemBase.Type == VEItemType.PL_Trigger)
                {
                    int index = vbrdParserItemBase.ParserId.LastIndexOf("#", StringComparison.Ordinal);
                    if (index == -1)
                        parserIdForInterfaceCode = vbrdParserItemBase.ParserId + parserIdForInterfaceModification;
                    else
                        parserIdForInterfaceCode = vbrdParserItemBase.ParserId.Insert(index, parserIdForInterfaceModification);
                }
                else
                {
                    // A procedure or function without a parent has no counterpart to derive and is
                    // skipped.
                    if (vbrdParserItemBase.Parent == null)
                        continue;
                    // A procedure or function nested in a body or trigger rewrites the parent's id
                    // as above and substitutes it into its own id: parent "S|P#1" and child
                    // "S|P#1|F" give "S|P#B#1|F". Replace substitutes every occurrence of the
                    // parent id within the child id.
                    if (vbrdParserItemBase.Parent.Type == VEItemType.PL_ProcedureBody ||
                        vbrdParserItemBase.Parent.Type == VEItemType.PL_Trigger)
                    {
                        string result = vbrdParserItemBase.Parent.ParserId;
                        int index = result.LastIndexOf("#", StringComparison.Ordinal);
                        if (index == -1)
                            result = result + parserIdForInterfaceModification;
                        else
                            result = result.Insert(index, parserIdForInterfaceModification);

                        parserIdForInterfaceCode = vbrdParserItemBase.ParserId.Replace(vbrdParserItemBase.Parent.ParserId, result);
                    }
                }

                VEParserItemBase item;
                if (!items.TryGetValue(parserIdForInterfaceCode, out item))
                    continue;

                // An id that maps back to the same item would link the item to itself, so it is
                // skipped.
                if (item == veParserItemBase)
                    continue;

                VEPlSqlServerLink.CreateInterfaceBodyLink(veParserItemBase, item);
                SetItemAncestor(item, veParserItemBase);
            }
        }

        /// <summary>
        /// Items that are not VESqlServerItem are left untouched; an ancestor of another type is
        /// stored as null.
        /// </summary>
        private void SetItemAncestor(VEParserItemBase item, VEParserItemBase ancestor)
        {
            VESqlServerItem castedItem = item as VESqlServerItem;
            if (castedItem == null)
                return;
            castedItem.Ancestor = ancestor as VESqlServerItem;
        }

        /// <summary>
        /// Visits every item of the map, checking cancellation before each one.
        /// </summary>
        private void SetItemDisplayIcon(Dictionary<string, VEParserItemBase> items)
        {
            foreach (KeyValuePair<string, VEParserItemBase> item in items)
            {
                Setup.TasksCancellationToken.ThrowIfCancellationRequested();
                SetDisplayIcon(item.Value);
            }
        }

        /// <summary>
        /// Flattens the subtree of each database-link item, the link item included, into a second
        /// map, so every item reachable below a database link gets a remote icon.
        /// </summary>
        private void SetRemoteItemDisplayIcon(VESqlServerItem applicationItem)
        {
            Dictionary<string, VEParserItemBase> databaseLinkItems = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);
            GetAllDatabaseLinkItems(applicationItem, ref databaseLinkItems);

            Dictionary<string, VEParserItemBase> allItems = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);

            foreach (KeyValuePair<string, VEParserItemBase> veParserItemBase in databaseLinkItems)
            {
                GetAllItems(veParserItemBase.Value, ref allItems);
            }

            SetRemoteItemDisplayIcon(allItems);
        }

        private void SetRemoteItemDisplayIcon(Dictionary<string, VEParserItemBase> items)
        {
            foreach (KeyValuePair<string, VEParserItemBase> item in items)
            {
                Setup.TasksCancellationToken.ThrowIfCancellationRequested();
                SetRemoteDisplayIcon(item.Value);
            }
        }

        /// <summary>
        /// Maps an item type to a display icon id and stores it as the DisplayIcon attribute in
        /// decimal string form. Types without a case, and PL_Foreign_Key, leave the id at -1 and
        /// get no attribute. Index, not-null key, view and materialized view items are also retyped
        /// to PL_Table here, so every later step treats them as tables.
        /// </summary>
        private void SetDisplayIcon(VEParserItemBase item)
        {
            // -1 means that no icon applies.
            int id = -1;
            switch (item.Type)
            {
                case VEItemType.PL_Database:
                    id = (int)VEDisplayIconType.PL_Database;
                    break;
                case VEItemType.PL_PackageBody:
                    id = (int)VEDisplayIconType.PL_PackageBody;
                    break;
                case VEItemType.PL_Schema:
                    id = (int)VEDisplayIconType.PL_Schema;
                    break;
                case VEItemType.TypeCluster:
                    id = (int)VEDisplayIconType.PL_Cluster;
                    break;
                case VEItemType.TypeClusterHash:
                    id = (int)VEDisplayIconType.PL_Cluster;
                    break;
                case VEItemType.PL_Table:
                    id = (int)VEDisplayIconType.PL_Table;
                    item.Type = VEItemType.PL_Table;
                    break;
                case VEItemType.PL_Index:
                    id = (int)VEDisplayIconType.PL_Index;
                    item.Type = VEItemType.PL_Table;
                    break;
                case VEItemType.PL_Not_Null_Key:
                    id = (int)VEDisplayIconType.PL_Not_Null_Key;
                    item.Type = VEItemType.PL_Table;
                    break;
                case VEItemType.PL_View:
                    id = (int)VEDisplayIconType.PL_View;
                    item.Type = VEItemType.PL_Table;
                    break;
                case VEItemType.TypeMaterializedView:
                    id = (int)VEDisplayIconType.PL_Materialized_View_Log;
                    item.Type = VEItemType.PL_Table;
                    break;
                // A procedure or function whose SourceCodeExtractedId is -1 gets the virtual
                // procedure icon instead of its own.
                case VEItemType.PL_Procedure:
                    id = item.SourceCodeExtractedId == -1
                        ? (int)VEDisplayIconType.PL_VirtualProcedure
                        : (int)VEDisplayIconType.PL_Procedure;
                    break;
                case VEItemType.PL_Function:
                    id = item.SourceCodeExtractedId == -1
                        ? (int)VEDisplayIconType.PL_VirtualProcedure
                        : (int)VEDisplayIconType.PL_Function;
                    break;
                case VEItemType.PL_Cursor:
                    id = (int)VEDisplayIconType.PL_Cursor;
                    break;
                case VEItemType.PL_Sequence:
                    id = (int)VEDisplayIconType.PL_Sequence;
                    break;
                // A column's icon depends on its constraint children and its key links, as scored
                // by SetColumnConstraintDisplayIcon.
                case VEItemType.PL_Column:
                    id = (int)SetColumnConstraintDisplayIcon(item);
                    break;
                case VEItemType.PL_Synonym:
                    id = (int)VEDisplayIconType.PL_Synonym;
                    break;
                // Foreign keys get no icon here; instead, their column-reference links are
                // removed.
                case VEItemType.PL_Foreign_Key:
                    RemoveForeignKeyColumnsAssociationLinks(item);
                    break;
            }
            if (id == -1)
                return;
            // VESqlServerItem instances go through AddOrUpdateAttribute, while other items go
            // through SetAttribute.
            if (item is VESqlServerItem)
                (item as VESqlServerItem).AddOrUpdateAttribute(VEAttributeType.DisplayIcon, id.ToString());
            else
                item.SetAttribute(VEAttributeType.DisplayIcon, id.ToString());
        }

        /// <summary>
        /// Same mapping and retyping as SetDisplayIcon, with remote icon variants. Materialized
        /// views take the remote view icon, virtual procedures and functions keep the non-remote
        /// virtual icon, PL_PackageBody has no case, and the attribute is always written with
        /// SetAttribute.
        /// </summary>
        private void SetRemoteDisplayIcon(VEParserItemBase item)
        {
            int id = -1;
            switch (item.Type)
            {
                case VEItemType.PL_Database:
                    id = (int)VEDisplayIconType.PL_Database_Remote;
                    break;
                case VEItemType.PL_Schema:
                    id = (int)VEDisplayIconType.PL_Schema_Remote;
                    break;
                case VEItemType.TypeCluster:
                    id = (int)VEDisplayIconType.PL_Cluster_Remote;
                    break;
                case VEItemType.TypeClusterHash:
                    id = (int)VEDisplayIconType.PL_Cluster_Remote;
                    break;
                case VEItemType.PL_Table:
                    id = (int)VEDisplayIconType.PL_Table_Remote;
                    item.Type = VEItemType.PL_Table;
                    break;
                case VEItemType.PL_Index:
                    id = (int)VEDisplayIconType.PL_Index_Remote;
                    item.Type = VEItemType.PL_Table;
                    break;
                case VEItemType.PL_Not_Null_Key:
                    id = (int)VEDisplayIconType.PL_Not_Null_Key_Remote;
                    item.Type = VEItemType.PL_Table;
                    break;
                case VEItemType.PL_View:
                    id = (int)VEDisplayIconType.PL_View_Remote;
                    item.Type = VEItemType.PL_Table;
                    break;
                case VEItemType.TypeMaterializedView:
                    id = (int)VEDisplayIconType.PL_View_Remote;
                    item.Type = VEItemType.PL_Table;
                    break;
                case VEItemType.PL_Procedure:
                    id = item.SourceCodeExtractedId == -1
                        ? (int)VEDisplayIconType.PL_VirtualProcedure
                        : (int)VEDisplayIconType.PL_Procedure_Remote;
                    break;
                case VEItemType.PL_Function:
                    id = item.SourceCodeExtractedId == -1
                        ? (int)VEDisplayIconType.PL_VirtualProcedure
                        : (int)VEDisplayIconType.PL_Function_Remote;
                    break;
                case VEItemType.PL_Cursor:
                    id = (int)VEDisplayIconType.PL_Cursor_Remote;
                    break;
                case VEItemType.PL_Sequence:
                    id = (int)VEDisplayIconType.PL_Sequence_Remote;
                    break;
                case VEItemType.PL_Column:
                    id = (int) SetColumnConstraintRemoteDisplayIcon(item);
                    break;
                case VEItemType.PL_Synonym:
                    id = (int)VEDisplayIconType.PL_Synonym_Remote;
                    break;
                case VEItemType.PL_Foreign_Key:
                    RemoveForeignKeyColumnsAssociationLinks(item);
                    break;

            }
            if (id == -1)
                return;
            item.SetAttribute(VEAttributeType.DisplayIcon, id.ToString());
        }

        /// <summary>
        /// Removes every PL_Column_Reference link from the item; iterating a ToList snapshot allows
        /// removal from Links during the loop. An item whose Links is null is left as it is.
        /// </summary>
        private void RemoveForeignKeyColumnsAssociationLinks(VEParserItemBase item)
        {
            if (item.Links == null)
                return;

            foreach (VEParserLinkBase veParserLinkBase in item.Links.ToList())
            {
                if(veParserLinkBase.TypeOfLink == VELinkType.PL_Column_Reference)
                    item.Links.Remove(veParserLinkBase);
            }
        }

        /// <summary>
        /// Scores a column: each PL_Constraint child adds 1 and each PL_Foreign_Key child adds 2,
        /// so 0 means a plain column, 1 a primary key, 2 a foreign key and 3 both. Links can
        /// complete a partial score: a score of 1 plus a foreign key columns association link, or 2
        /// plus a primary key reference link, yields the combined icon. Links must be non-null when
        /// these loops are reached.
        /// </summary>
        private VEDisplayIconType SetColumnConstraintDisplayIcon(VEParserItemBase item)
        {
            int relationCount = 0;
            foreach (VEParserItemBase veParserItemBase in item.Children.Values)
            {
                switch (veParserItemBase.Type)
                {
                    case VEItemType.PL_Constraint:
                        relationCount++;
                        break;
                    case VEItemType.PL_Foreign_Key:
                        relationCount = relationCount + 2;
                        break;

                }
            }
            // One constraint child plus one foreign key child give 1 + 2 = 3, so the combined icon
            // is returned without looking at links.
            if (relationCount == 3)
                return VEDisplayIconType.PL_Primary_Foreign_Key;
            // A primary key from children becomes combined if any link is a foreign key columns
            // association.
            if (relationCount == 1)
            {
                foreach (VEParserLinkBase veParserLinkBase in item.Links)
                {
                    if (veParserLinkBase.TypeOfLink == VELinkType.PL_Foreign_Key_Columns_Association_Reference)
                        return VEDisplayIconType.PL_Primary_Foreign_Key;
                }
            }
            else if (relationCount == 2)
            {
                foreach (VEParserLinkBase veParserLinkBase in item.Links)
                {
                    if (veParserLinkBase.TypeOfLink == VELinkType.PL_Primary_Key_Reference)
                        return VEDisplayIconType.PL_Primary_Foreign_Key;
                }
            }
            else
            {
                // Reached for a score of 0 or of 4 and up. Links add 1 per primary key reference
                // and 2 per association link, and the loop returns as soon as the total is exactly
                // 3. For example, a primary key reference then an association link go 1 then 3.
                foreach (VEParserLinkBase veParserLinkBase in item.Links)
                {
                    switch (veParserLinkBase.TypeOfLink)
                    {
                        case VELinkType.PL_Primary_Key_Reference:
                            relationCount++;
                            if (relationCount == 3)
                                return VEDisplayIconType.PL_Primary_Foreign_Key;
                            break;
                        case VELinkType.PL_Foreign_Key_Columns_Association_Reference:
                            relationCount = relationCount + 2;
                            if (relationCount == 3)
                                return VEDisplayIconType.PL_Primary_Foreign_Key;
                            break;
                    }
                    
                }
            }

            // The final score picks 0 plain column, 1 primary key, 2 foreign key; any other value,
            // such as 4 from two association links, falls through to the combined icon.
            switch (relationCount)
            {
                case 0:
                    return VEDisplayIconType.PL_Column;
                case 1:
                    return VEDisplayIconType.PL_Primary_Key;
                case 2:
                    return VEDisplayIconType.PL_Foreign_Key;
            }

            return VEDisplayIconType.PL_Primary_Foreign_Key;
        }

        /// <summary>
        /// Same scoring as SetColumnConstraintDisplayIcon, returning the remote icon variants.
        /// </summary>
        private VEDisplayIconType SetColumnConstraintRemoteDisplayIcon(VEParserItemBase item)
        {
            int relationCount = 0;
            foreach (VEParserItemBase veParserItemBase in item.Children.Values)
            {
                switch (veParserItemBase.Type)
                {
                    case VEItemType.PL_Constraint:
                        relationCount++;
                        break;
                    case VEItemType.PL_Foreign_Key:
                        relationCount = relationCount + 2;
                        break;

                }
            }
            if (relationCount == 3)
                return VEDisplayIconType.PL_Primary_Foreign_Key_Remote;
            if(relationCount == 1)
            {
                foreach (VEParserLinkBase veParserLinkBase in item.Links)
                {
                    if (veParserLinkBase.TypeOfLink == VELinkType.PL_Foreign_Key_Columns_Association_Reference)
                        return VEDisplayIconType.PL_Primary_Foreign_Key_Remote;
                }
            }
            else if (relationCount == 2)
            {
                foreach (VEParserLinkBase veParserLinkBase in item.Links)
                {
                    if (veParserLinkBase.TypeOfLink == VELinkType.PL_Primary_Key_Reference)
                        return VEDisplayIconType.PL_Primary_Foreign_Key_Remote;
                }
            }
            else
            {
                foreach (VEParserLinkBase veParserLinkBase in item.Links)
                {
                    switch (veParserLinkBase.TypeOfLink)
                    {
                        case VELinkType.PL_Primary_Key_Reference:
                            relationCount++;
                            if (relationCount == 3)
                                return VEDisplayIconType.PL_Primary_Foreign_Key_Remote;
                            break;
                        case VELinkType.PL_Foreign_Key_Columns_Association_Reference:
                            relationCount = relationCount + 2;
                            if (relationCount == 3)
                                return VEDisplayIconType.PL_Primary_Foreign_Key_Remote;
                            break;
                    }

                }
            }

            switch (relationCount)
            {
                case 0:
                    return VEDisplayIconType.PL_Column_Remote;
                case 1:
                    return VEDisplayIconType.PL_Primary_Key_Remote;
                case 2:
                    return VEDisplayIconType.PL_Foreign_Key_Remote;
            }

            return VEDisplayIconType.PL_Primary_Foreign_Key_Remote;

        }

        /// <summary>
        /// Descriptions are set on the flattened tree and then on every value of Data.SystemTypes.
        /// </summary>
        private void SetItemsDescription(Dictionary<string, VEParserItemBase> items)
        {
            VEPLSQLItemDescriptionProcessor descriptionProcessor = new VEPLSQLItemDescriptionProcessor();
            descriptionProcessor.SetDescription(items);
            descriptionProcessor.SetSystemTypeDescription(Data.SystemTypes.Values.ToList());
        }

        /// <summary>
        /// Full names are set on the flattened tree and then on every value of Data.SystemTypes.
        /// </summary>
        private void SetItemsFullName(Dictionary<string, VEParserItemBase> items)
        {
            VEPLSQLItemFullNameProcessor fullNameProcessor = new VEPLSQLItemFullNameProcessor();
            fullNameProcessor.SetFullName(items);
            fullNameProcessor.SetSystemTypeFullName(Data.SystemTypes.Values.ToList());
        }

        /// <summary>
        /// Delegates entirely to the SQL resolver built in the constructor.
        /// </summary>
        private void ResolveSQLLinks()
        {
            SQLResolver.Resolve();
        }

        /// <summary>
        /// For each item of one group, looks up its ParentId in GlobalDeclarations. When the parent
        /// is missing, a non-constraint item gets a virtual database under the global database,
        /// named after the last part of ParentId. A constraint item gets its server/database/schema
        /// chain rebuilt from the parts of ParentId. The item is then added under the parent that
        /// was found or created.
        /// </summary>
        private void ProcessUnresolvedDeclarations(KeyValuePair<string, List<VESqlServerItem>> urItem)
        {
            foreach (VESqlServerItem childItem in urItem.Value)
            {
                VESqlServerItem parentItem;
                if (!Data.GlobalDeclarations.TryGetValue(childItem.ParentId, out parentItem))
                {
                    // Only constraints induce at a dependancy on the database objects (table, tablespace, ...), we have no other choice than create a fictional volontary unfulfilled link.
                    // It would be better to have the proper database object but there is no option for that now.
                    if (!childItem.IsConstraintItem())
                    {
                        // HandleQuotes, given the global database, turns this last part into the
                        // id used as the key, and may also change the name itself through the ref
                        // argument.
                        string idWithOutDeclaration = childItem.ParentId.GetLastPartInID();
                        string handledId = PLSQLSQLLinksResolver.HandleQuotes(Data.GlobalDatabase, ref idWithOutDeclaration);
                        parentItem = CreateVirtualItem(handledId, idWithOutDeclaration, VEItemType.PL_Database);

                        VEParserItemBase parent = parentItem;
                        // The new virtual database goes under the global database through
                        // AddToParent.
                        AddToParent(Data.GlobalDatabase, ref parent);
                    }
                    else
                    {
                        // The pipe-separated parts come back reversed: index 0 is the schema, 1
                        // the database and 2 the server; the global server, database and schema
                        // names are passed to the split.
                        List<string> splittedItems = childItem.ParentId.GetParserIdSplitByPipeReversed(Data.GlobalServer.Name, Data.GlobalDatabase.Name, Data.GlobalSchema.Name);

                        // A null or empty split ends the method, leaving this item and any later
                        // items of the group unattached.
                        if (splittedItems == null || splittedItems.Count == 0)
                            return;

                        // The part count picks how much of the chain is rebuilt; a count above 3
                        // matches no case and leaves parentItem null, so the item is not attached.
                        int idLevel = splittedItems.Count;
                        switch (idLevel)
                        {
                            case 0:
                                break;
                            // One part: only the schema, looked up by its quote-handled id and
                            // created under the global schema if it is not declared.
                            case 1:
                                {
                                    string idJustSchema = splittedItems[0];
                                    string handledIdJustSchema = PLSQLSQLLinksResolver.HandleQuotes(Data.GlobalSchema, ref idJustSchema);
                                    if (!Data.GlobalDeclarations.TryGetValue(handledIdJustSchema, out parentItem))
                                    {
                                        parentItem = CreateVirtualItem(handledIdJustSchema, idJustSchema, VEItemType.PL_Schema);
                                        VEParserItemBase schemaItem = parentItem;
                                        AddToParent(Data.GlobalSchema, ref schemaItem);
                                    }
                                }
                                break;
                            // Two parts: the database is found or created under the global
                            // database, then the schema under that database; each level reuses a
                            // declared item when its handled id is already in GlobalDeclarations.
                            case 2:
                                {
                                    string idDatabase = splittedItems[1];
                                    string handledIdDatabase = PLSQLSQLLinksResolver.HandleQuotes(Data.GlobalDatabase, ref idDatabase);
                                    if (!Data.GlobalDeclarations.TryGetValue(handledIdDatabase, out VESqlServerItem parentDatabaseItem))
                                    {
                                        parentDatabaseItem = CreateVirtualItem(handledIdDatabase, idDatabase, VEItemType.PL_Database);
                                        VEParserItemBase schemaItem = parentDatabaseItem;
                                        AddToParent(Data.GlobalDatabase, ref schemaItem);
                                    }

                                    string idSchema = splittedItems[0];
                                    string handledIdSchema = PLSQLSQLLinksResolver.HandleQuotes(parentDatabaseItem, ref idSchema);
                                    if (!Data.GlobalDeclarations.TryGetValue(handledIdSchema, out parentItem))
                                    {
                                        parentItem = CreateVirtualItem(handledIdSchema, idSchema, VEItemType.PL_Schema);
                                        VEParserItemBase schemaItem = parentItem;
                                        AddToParent(parentDatabaseItem, ref schemaItem);
                                    }
                                }
                                break;
                            // Three parts: a server item typed TypeTree under the global server,
                            // then the database under it, then the schema; each id is
                            // quote-handled relative to its own parent.
                            case 3:
                                {
                                    string idServer = splittedItems[2];
                                    string handledIdServer = PLSQLSQLLinksResolver.HandleQuotes(Data.GlobalServer, ref idServer);
                                    if (!Data.GlobalDeclarations.TryGetValue(handledIdServer, out VESqlServerItem parentServerItem))
                                    {
                                        parentServerItem = CreateVirtualItem(handledIdServer, idServer, VEItemType.TypeTree);
                                        VEParserItemBase schemaItem = parentServerItem;
                                        AddToParent(Data.GlobalServer, ref schemaItem);
                                    }

                                    string idDatabase = splittedItems[1];
                                    string handledIdDatabase = PLSQLSQLLinksResolver.HandleQuotes(parentServerItem, ref idDatabase);
                                    if (!Data.GlobalDeclarations.TryGetValue(handledIdDatabase, out VESqlServerItem parentDatabaseItem))
                                    {
                                        parentDatabaseItem = CreateVirtualItem(handledIdDatabase, idDatabase, VEItemType.PL_Database);
                                        VEParserItemBase schemaItem = parentDatabaseItem;
                                        AddToParent(parentServerItem, ref schemaItem);
                                    }

                                    string idSchema = splittedItems[0];
                                    string handledIdSchema = PLSQLSQLLinksResolver.HandleQuotes(parentDatabaseItem, ref idSchema);
                                    if (!Data.GlobalDeclarations.TryGetValue(handledIdSchema, out parentItem))
                                    {
                                        parentItem = CreateVirtualItem(handledIdSchema, idSchema, VEItemType.PL_Schema);
                                        VEParserItemBase schemaItem = parentItem;
                                        AddToParent(parentDatabaseItem, ref schemaItem);
                                    }
                                }
                                break;
                        }
                    }
                }

                // parentItem is null here only when the lookup failed and no case created a
                // parent.
                if (parentItem != null)
                {
                    VEParserItemBase veParserItemBase = childItem;
                    AddToParent(parentItem, ref veParserItemBase);
                }
            }
        }

        /// <summary>
        /// Resolved links are passed over, and an unresolved link without a destination gets a
        /// virtual column. An unresolved link that already has a Destination ends the loop for the
        /// rest of this key's list.
        /// </summary>
        private void ProcessColumnReferences(KeyValuePair<string, List<VEPlSqlServerColumnLink>> columnLinks)
        {
            foreach (VEPlSqlServerColumnLink itemColumnLink in columnLinks.Value)
            {
                Setup.TasksCancellationToken.ThrowIfCancellationRequested();
                if (itemColumnLink.Link.IsResolved)
                {
                }
                else
                {
                    if (itemColumnLink.Link.Destination != null)
                        break;
                    CreateVirtualColumnTo(Data.GlobalApplication, itemColumnLink.Link);
                }

            }
        }

        /// <summary>
        /// Each entry is treated as the start of a chain joined by Next. The walk skips the
        /// resolved prefix and continues from the first unresolved link. The parent is the previous
        /// link's destination when there is one; otherwise FindParentByType resolves a link by its
        /// type and supplies the parent. CreateItemChainTo then creates an item for each remaining
        /// unresolved link, each under the one before.
        /// </summary>
        private void ProcessDependantReferences(KeyValuePair<string, List<VEPlSqlServerLink>> dependantLinks)
        {
            foreach (VEPlSqlServerLink itemDependantLink in dependantLinks.Value)
            {
                Setup.TasksCancellationToken.ThrowIfCancellationRequested();
                VEPlSqlServerLink currentLink = itemDependantLink;

                while (currentLink != null && currentLink.IsResolved)
                {
                    // We are going in deep into a chain until we find an unresolved link that come after a resolved link 
                    // to create a proper chain that contains the missing elements.
                    currentLink = currentLink.Next;
                }

                // A fully resolved chain needs nothing.
                if (currentLink == null)
                    continue;

                VEParserItemBase tmpFoundParent = FindParent(currentLink);
                if (tmpFoundParent == null)
                {
                    // When the current link is the chain head, FindParentByType resolves that link
                    // itself, and CreateItemChainTo then skips it as already resolved.
                    tmpFoundParent = FindParentByType(currentLink);
                }
                CreateItemChainTo(tmpFoundParent as VESqlServerItem, currentLink);
            }
        }

        /// <summary>
        /// For each unresolved ancestor link, goes to the head of its chain through Previous and
        /// makes sure the head has a destination, creating a virtual one by link type if needed. It
        /// then walks the rest of the chain with CreateItemChainToAncestor, which substitutes the
        /// ancestor link when it reaches a link with no Next.
        /// </summary>
        private void ProcessAncestors(KeyValuePair<string, List<VEPlSqlServerLink>> ancestorsLinks)
        {
            foreach (VEPlSqlServerLink itemAncestorsLinks in ancestorsLinks.Value)
            {
                Setup.TasksCancellationToken.ThrowIfCancellationRequested();
                if (itemAncestorsLinks.IsResolved)
                {
                    continue;
                }
                VEPlSqlServerLink ancestorLink = itemAncestorsLinks;
                VEPlSqlServerLink currentLink = FindFirstLink(itemAncestorsLinks);
                VEParserItemBase tmpFoundDestination = FindDestination(currentLink);

                if (tmpFoundDestination == null)
                {
                    // This resolves the head link, so its Destination now holds the new or reused
                    // item.
                    CreateVirtualItem(currentLink);
                    tmpFoundDestination = currentLink.Destination;
                    currentLink = currentLink.Next;
                }
                else
                    currentLink = currentLink.Next;

                CreateItemChainToAncestor(tmpFoundDestination as VESqlServerItem, currentLink, ancestorLink);
            }
        }

        /// <summary>
        /// Returns the link's Destination as it stands, which is null while the link is unresolved.
        /// </summary>
        private VEParserItemBase FindDestination(VEPlSqlServerLink link)
        {
            return link.Destination;
        }

        /// <summary>
        /// A link without Previous is its own head.
        /// </summary>
        private VEPlSqlServerLink FindFirstLink(VEPlSqlServerLink link)
        {
            while (link.Previous != null)
            {
                link = link.Previous;
            }

            return link;
        }

        /// <summary>
        /// Resolves the previous link when there is one, else the current link. Function and schema
        /// references go under the global schema, server references under the global database,
        /// column references to the VirtualTable, and every other type under the application root.
        /// Returns the destination set by that resolution.
        /// </summary>
        private VEParserItemBase FindParentByType(VEPlSqlServerLink currentLink)
        {
            VEPlSqlServerLink unresolvedLink = currentLink.Previous != null ? currentLink.Previous : currentLink;

            switch (unresolvedLink.TypeOfLink)
            {
                case VELinkType.PL_Function_Reference:
                    // we need to create an item that is a schema without declaration
                    CreateItemTo(Data.GlobalSchema, unresolvedLink);
                    break;
                case VELinkType.PL_Server_Reference:
                    // We need to create an item that is a database
                    CreateItemTo(Data.GlobalDatabase, unresolvedLink);
                    break;
                case VELinkType.PL_Schema_Reference:
                    CreateItemTo(Data.GlobalSchema, unresolvedLink);
                    break;
                case VELinkType.PL_Column_Reference:
                    // This case indicate that we reference a column not known during parsing
                    // We are create a virtual column item 
                    CreateVirtualColumnTo(Data.GlobalApplication, unresolvedLink);
                    break;
                case VELinkType.PL_Procedure_Reference:
                case VELinkType.PL_Package_Reference:
                case VELinkType.PL_TableOrView_Reference:
                    CreateItemTo(Data.GlobalApplication, unresolvedLink);
                    break;
                default:
                    CreateItemTo(Data.GlobalApplication, unresolvedLink);
                    break;
            }
            return unresolvedLink.Destination;
        }

        /// <summary>
        /// Walks along Next from the given link. Each unresolved link gets an item under
        /// parentItem, which then becomes the parent of the next unresolved link; resolved links
        /// are skipped and do not change parentItem. parentItem must be non-null whenever an
        /// unresolved link is reached.
        /// </summary>
        private void CreateItemChainTo(VESqlServerItem parentItem, VEPlSqlServerLink link)
        {
            VEPlSqlServerLink currentLink = link;

            while (currentLink != null)
            {
                if (currentLink.IsResolved)
                {
                    currentLink = currentLink.Next;
                    continue;
                }

                CreateItemTo(parentItem, currentLink);
                parentItem = currentLink.Destination as VESqlServerItem;
                currentLink = currentLink.Next;
            }
        }

        /// <summary>
        /// Like CreateItemChainTo, except that a resolved link also moves parentItem to its
        /// destination. When the current link has no Next, ancestorLink is handled in its place and
        /// the walk continues from ancestorLink.Next. A null start link does nothing.
        /// </summary>
        private void CreateItemChainToAncestor(VESqlServerItem parentItem, VEPlSqlServerLink link, VEPlSqlServerLink ancestorLink)
        {
            VEPlSqlServerLink currentLink = link;

            while (currentLink != null)
            {
                if (currentLink.Next == null)
                    currentLink = ancestorLink;

                if (currentLink.IsResolved)
                {
                    parentItem = currentLink.Destination as VESqlServerItem;
                    currentLink = currentLink.Next;
                }
                else
                {
                    CreateItemTo(parentItem, currentLink);
                    parentItem = currentLink.Destination as VESqlServerItem;
                    currentLink = currentLink.Next;
                }
            }
        }

        /// <summary>
        /// Find the parent of a link
        /// </summary>
        /// <param name="link">link to search in</param>
        /// <returns>Parent of the link if found, null otherwise</returns>
        private VEParserItemBase FindParent(VEPlSqlServerLink link)
        {
            // A previous link with no destination counts as not found, which sends
            // ProcessDependantReferences to FindParentByType.
            if (link.Previous == null || link.Previous.Destination == null)
                return null;
            return link.Previous.Destination;
        }

        /// <summary>
        /// Resolves each unresolved link of one list itself, using the same type-to-parent choice
        /// as FindParentByType.
        /// </summary>
        private void CreateVirtualItems(KeyValuePair<string, List<VEPlSqlServerLink>> links)
        {
            foreach (VEPlSqlServerLink link in links.Value)
            {
                if (link.IsResolved)
                    continue;

                switch (link.TypeOfLink)
                {
                    case VELinkType.PL_Function_Reference:
                        // we need to create an item that is a schema without declaration
                        CreateItemTo(Data.GlobalSchema, link);
                        break;
                    case VELinkType.PL_Server_Reference:
                        // We need to create an item that is a database
                        CreateItemTo(Data.GlobalDatabase, link);
                        break;
                    case VELinkType.PL_Schema_Reference:
                        CreateItemTo(Data.GlobalSchema, link);
                        break;
                    case VELinkType.PL_Column_Reference:
                        // This case indicate that we reference a column not known during parsing
                        // We are create a virtual column item 
                        CreateVirtualColumnTo(Data.GlobalApplication, link);
                        break;
                    case VELinkType.PL_Procedure_Reference:
                    case VELinkType.PL_Package_Reference:
                    case VELinkType.PL_TableOrView_Reference:
                        CreateItemTo(Data.GlobalApplication, link);
                        break;
                    default:
                        CreateItemTo(Data.GlobalApplication, link);
                        break;
                }
            }
        }

        /// <summary>
        /// Resolves one link with the type-to-parent choice; PL_Type_Reference is listed with the
        /// application-root cases and, like the default, goes under the application root.
        /// </summary>
        private void CreateVirtualItem(VEPlSqlServerLink link)
        {
            switch (link.TypeOfLink)
            {
                case VELinkType.PL_Function_Reference:
                    // we need to create an item that is a schema without declaration
                    CreateItemTo(Data.GlobalSchema, link);
                    break;
                case VELinkType.PL_Server_Reference:
                    // We need to create an item that is a database
                    CreateItemTo(Data.GlobalDatabase, link);
                    break;
                case VELinkType.PL_Schema_Reference:
                    CreateItemTo(Data.GlobalSchema, link);
                    break;
                case VELinkType.PL_Column_Reference:
                    // This case indicate that we reference a column not known during parsing
                    // We are create a virtual column item 
                    CreateVirtualColumnTo(Data.GlobalApplication, link);
                    break;
                case VELinkType.PL_Procedure_Reference:
                case VELinkType.PL_Package_Reference:
                case VELinkType.PL_TableOrView_Reference:
                case VELinkType.PL_Type_Reference:
                    CreateItemTo(Data.GlobalApplication, link);
                    break;
                default:
                    CreateItemTo(Data.GlobalApplication, link);
                    break;
            }
        }

        /// <summary>
        /// The key is built from the VirtualTable's ParserId and the link name alone, so every
        /// reference to the same column name reuses one virtual column, whatever table it came
        /// from.
        /// </summary>
        private void CreateVirtualColumnTo(VEParserItemBase parentItem, VEPlSqlServerLink link)
        {
            if (VirtualTableItem == null)
            {
                // The VirtualTable is found or created as an undefined-type child of the
                // application root.
                VirtualTableItem = CreateItemTo(Data.GlobalApplication, "VirtualTable");
            }

            // The column parser id of the "virtual" table will be unique...
            string key = ParserExtensions.GenerateID(VirtualTableItem.ParserId, link.Name);
            
            // Try to find the item
            VEParserItemBase item = FindItem(VirtualTableItem, key);
            if (item == null)
            {
                item = CreateVirtualItem(link, key, link.Name);
                AddToParent(VirtualTableItem, ref item);
            }

            // The link is marked resolved, pointed at the column and added to the column's Links.
            SetLinkItem(link, item as VESqlServerItem);
        }

        /// <summary>
        /// Finds or creates a virtual item named after the link under parentItem, keyed by
        /// GenerateID of the parent's ParserId and the link name, and resolves the link onto it.
        /// parentItem must be non-null.
        /// </summary>
        private void CreateItemTo(VESqlServerItem parentItem, VEPlSqlServerLink link)
        {
            string key = ParserExtensions.GenerateID(parentItem.ParserId, link.Name);

            // Try to find the item
            VEParserItemBase item = FindItem(parentItem, key);
            if (item == null)
            {
                item = CreateVirtualItem(link, key, link.Name);
                AddToParent(parentItem, ref item);
            }

            SetLinkItem(link, item as VESqlServerItem);
        }

        /// <summary>
        /// This overload returns the found or created item instead of resolving a link; a created
        /// item is typed TypeUndefined.
        /// </summary>
        private VESqlServerItem CreateItemTo(VESqlServerItem parentItem, string itemName)
        {
            string key = ParserExtensions.GenerateID(parentItem.ParserId, itemName);

            // Try to find the item
            VEParserItemBase item = FindItem(parentItem, key);
            if (item == null)
            {
                item = CreateVirtualItem(key, itemName, VEItemType.TypeUndefined);
                AddToParent(parentItem, ref item);
            }

            return item as VESqlServerItem;
        }

        /// <summary>
        /// Adds the item under parentItem by its ParserId and sets its Parent. If a child with that
        /// id already exists, nothing is added and the ref argument is switched to that existing
        /// child. The new item must be a VESqlServerItem, because of the cast.
        /// </summary>
        private void AddToParent(VESqlServerItem parentItem, ref VEParserItemBase item)
        {
            VEParserItemBase currentItem = null;
            if (!parentItem.Children.TryGetValue(item.ParserId, out currentItem))
            {
                parentItem.Children.Add(item.ParserId, item);
                (item as VESqlServerItem).Parent = parentItem;
            }
            else
                item = currentItem;
        }

        /// <summary>
        /// Registers the item under its ParserId; when the id is already taken, the ref argument is
        /// switched to the registered item. Null is ignored.
        /// </summary>
        private void AddToGlobalDeclaration(ref VESqlServerItem item)
        {
            if (item == null)
                return;
            VESqlServerItem currentItem = null;
            if (!Data.GlobalDeclarations.TryGetValue(item.ParserId, out currentItem))
                Data.GlobalDeclarations.Add(item.ParserId, item);
            else
                item = currentItem;
        }

        /// <summary>
        /// Returns the newly built item even when GlobalDeclarations already held one with the same
        /// id; AddToGlobalDeclaration switches only the local copy of the reference.
        /// </summary>
        private VESqlServerItem CreateVirtualItem(VEPlSqlServerLink link, string id, string itemName)
        {
            VESqlServerItem childItem = VESqlServerItem.CreateVirtualItem(link, id, itemName);
            VESqlServerItem item = childItem;
            AddToGlobalDeclaration(ref item);

            return childItem;
        }

        /// <summary>
        /// As in the link overload, the new item is returned even when the id was already declared.
        /// </summary>
        private VESqlServerItem CreateVirtualItem(string id, string itemName, VEItemType type)
        {
            VESqlServerItem childItem = VESqlServerItem.CreateVirtualItem(itemName, id, type);
            VESqlServerItem item = childItem;
            AddToGlobalDeclaration(ref item);

            return childItem;
        }

        /// <summary>
        /// Searches only parentItem's direct children and returns null when no child has the id.
        /// </summary>
        private VEParserItemBase FindItem(VESqlServerItem parentItem, string itemId)
        {
            VEParserItemBase parserItemBase;
            parentItem.Children.TryGetValue(itemId, out parserItemBase);
            return parserItemBase;
        }

        /// <summary>
        /// Marks the link resolved, sets its Destination and appends it to the item's Links,
        /// without checking for duplicates, so each call adds the link again. columnItem must be
        /// non-null.
        /// </summary>
        private void SetLinkItem(VEPlSqlServerLink link, VESqlServerItem columnItem)
        {
            link.IsResolved = true;
            link.Destination = columnItem;
            columnItem.Links.Add(link);
        }

        #endregion

    }
}
