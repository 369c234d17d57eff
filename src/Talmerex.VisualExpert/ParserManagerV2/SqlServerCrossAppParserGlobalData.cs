/*
 * Sorts the items of a SQL Server parse result into maps keyed by ParserId (server, file and
 * virtual nodes) and into name-keyed lookup maps grouped by database item group, then writes the
 * items to the database through an IVEProvider. FillResult builds an instance: the constructor
 * copies Defaults and NonDefaultKeyMap, Fill sorts the application's direct children, and
 * FillItemsAll builds the lookup maps. Record gathers items from this object or from
 * AnalysisResults and adds system-type nodes. It then gives any item lacking a hierarchy id the id
 * of a lazily created virtual node, and writes items, links, attributes and code rule links in
 * that order. Hierarchy ids should be generated before Record, since the IsRecorded flag shared by
 * every step decides what is written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.ItemRecorder;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.PowerBuilder;
using Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    /// <summary>
    /// Implements IParserData only in part. The interface's language, application, literal and
    /// conversion members throw NotSupportedException, so callers can use an instance only through
    /// the members declared here.
    /// </summary>
    public class SqlServerCrossAppParserGlobalData : IParserData
    {
        /// <summary>
        /// Use when having multiple ps1 files to record. Do not use for full metadata analysis
        /// </summary>
        public List<SqlServerCrossAppParserGlobalData> AnalysisResults { get; set; }

        #region For CPP Analysis - path to object maps

        /// <summary>
        /// Lookup maps built by FillItemsAll, all case-insensitive. Each item is listed under a
        /// relative key and, when it differs, a database-qualified key, so one key can hold several
        /// items.
        /// </summary>
        public Dictionary<string, List<VESqlServerItem>> Servers { get; set; }
        public Dictionary<string, List<VESqlServerItem>> Databases { get; set; }
        public Dictionary<string, List<VESqlServerItem>> Schemas { get; set; }
        public Dictionary<string, List<VESqlServerItem>> Tables { get; set; }
        public Dictionary<string, List<VESqlServerItem>> Columns { get; set; }
        /// <summary>
        /// Keyed by the bare column Name, so one entry lists every column of that name, whatever
        /// its table.
        /// </summary>
        public Dictionary<string, List<VESqlServerItem>> ColumnsOnly { get; set; }
        /// <summary>
        /// FillItemsAll creates this map empty and puts nothing in it.
        /// </summary>
        public Dictionary<string, List<VESqlServerItem>> Methods { get; set; }
        /// <summary>
        /// Single-valued. The first item to claim a key keeps it, and later items with the same key
        /// are dropped.
        /// </summary>
        public Dictionary<string, VESqlServerItem> VirtualItems { get; set; }
        /// <summary>
        /// Passed to GetNonDefaultId when building every lookup key. It stays null when the source
        /// result had no defaults.
        /// </summary>
        public List<string> Defaults { get; set; }
        /// <summary>
        /// The constructor's copy uses the default case-sensitive comparer. FillNonDefaultKeyMap
        /// builds its copy ignoring case.
        /// </summary>
        public Dictionary<string, string> NonDefaultKeyMap { get; set; }
        /// <summary>
        /// Supplies the root nodes, system-type roots and code-rule flags used by nearly every
        /// method. The parameterless constructor leaves it null.
        /// </summary>
        public AnalyzeSetup AnalyzeInfo { get; set; }
        #endregion

        #region For PS1 Only Parsing

        /// <summary>
        /// Keyed by ParserId, ignoring case. Fill uses Add, so two children whose ParserIds differ
        /// only in case throw ArgumentException.
        /// </summary>
        public Dictionary<string, VEParserItemBase> ServerNodes { get; set; }
        public Dictionary<string, VEParserItemBase> ServerFileNodes { get; set; }
        public Dictionary<string, VEParserItemBase> ServerVirtualNodes { get; set; }
        /// <summary>
        /// Cache for GetVirtualNode. Once set, it is reused for the life of this object.
        /// </summary>
        VEParserItemBase VirtualNode { get; set; }

        #endregion

        /// <summary>
        /// Only copies settings and creates the three empty node maps. The caller must still run
        /// Fill and FillItemsAll, as FillResult does. A null data throws NullReferenceException at
        /// the first dereference.
        /// </summary>
        public SqlServerCrossAppParserGlobalData(SqlServerParserGlobalData data, AnalyzeSetup analyzeInfo)
            : base()
        {
            AnalyzeInfo = analyzeInfo;
            ServerNodes = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);
            ServerVirtualNodes = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);
            ServerFileNodes = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);
            // Both collections are copied into new ones, so adding to or removing from the
            // source's collections later does not change this object's.
            if (data.Defaults != null)
            {
                Defaults = new List<string>();
                foreach (string item in data.Defaults)
                {
                    Defaults.Add(item);
                }
            }
            if (data.NonDefaultKeyMap != null)
            {
                NonDefaultKeyMap = new Dictionary<string, string>();
                foreach (var item in data.NonDefaultKeyMap)
                {
                    NonDefaultKeyMap.Add(item.Key, item.Value);
                }
            }
        }

        /// <summary>
        /// Leaves every map and AnalyzeInfo null, so Fill, the hierarchy methods and Record throw
        /// until these are set.
        /// </summary>
        public SqlServerCrossAppParserGlobalData() : base()
        {

        }

        #region Static methods

        /// <summary>
        /// Gets the default item based on item type
        /// </summary>
        /// <param name="type"></param>
        /// <param name="Data"></param>
        /// <returns></returns>
        public static VESqlServerItem GetDefaultItemByType(VEItemType type, TSqlParserGlobalData Data)
        {
            // Returns the global container one level above the item's group: a schema object gives
            // GlobalSchema, a schema gives GlobalDatabase, a database gives GlobalServer. Both the
            // Application and Servers groups give GlobalApplication, and any other group, such as
            // Columns, gives null.
            var group = CommonDBTypeManager.GetItemGroup(type);

            switch (group)
            {
                case DBItemGroup.Application: return Data.GlobalApplication;
                case DBItemGroup.Servers: return Data.GlobalApplication;
                case DBItemGroup.Databases: return Data.GlobalServer;
                case DBItemGroup.Schemas: return Data.GlobalDatabase;
                case DBItemGroup.SchemaObjects: return Data.GlobalSchema;
                default: return null;
            }
        }

        /// <summary>
        /// Same mapping as the TSqlParserGlobalData overload, read from a
        /// SqlServerParserGlobalData.
        /// </summary>
        public static VESqlServerItem GetDefaultItemByType(VEItemType type, SqlServerParserGlobalData Data)
        {
            var group = CommonDBTypeManager.GetItemGroup(type);

            switch (group)
            {
                case DBItemGroup.Application: return Data.GlobalApplication;
                case DBItemGroup.Servers: return Data.GlobalApplication;
                case DBItemGroup.Databases: return Data.GlobalServer;
                case DBItemGroup.Schemas: return Data.GlobalDatabase;
                case DBItemGroup.SchemaObjects: return Data.GlobalSchema;
                default: return null;
            }
        }
        #endregion

        public Dictionary<string, List<VESqlServerItem>> GetItemsByType(VEItemType type)
        {
            // The SchemaObjects group returns Tables. Application and unknown groups return a new
            // empty map so callers can enumerate without a null check. Before FillItemsAll runs,
            // the named maps are still null and are returned as null.
            var group = CommonDBTypeManager.GetItemGroup(type);

            switch (group)
            {
                case DBItemGroup.Application: return new Dictionary<string, List<VESqlServerItem>>();
                case DBItemGroup.Servers: return Servers;
                case DBItemGroup.Databases: return Databases;
                case DBItemGroup.Schemas: return Schemas;
                case DBItemGroup.SchemaObjects: return Tables;
                case DBItemGroup.Columns: return Columns;
                default: return new Dictionary<string, List<VESqlServerItem>>();
            }
        }

        /// <summary>
        /// Looks only at the direct children of GlobalApplication; deeper items are reached later
        /// through GetAllChildren and CreateAllChildrenHierarchy. Calling Fill a second time on the
        /// same object throws, because Add finds the same ParserIds already present.
        /// </summary>
        public void Fill(SqlServerParserGlobalData data)
        {

            foreach (var item in data.GlobalApplication.Children.Values)
            {
                switch (item.Type)
                {
                    case VEItemType.Database:
                    case VEItemType.TS_Server:
                    case VEItemType.Table:
                    case VEItemType.Identifier: //Should be replaced by View/Function/StoredProc etc - see SqlServerParserGlobalData.SetCodeNodeInBlock()
                        // Database, server, table and identifier items become server nodes. They
                        // are placed under ServerRootNode when hierarchy ids are built.
                        ServerNodes.Add(item.ParserId, item);
                        break;
                    case VEItemType.File:
                    case VEItemType.TS_File:
                    case VEItemType.ServerFile://Should be replaced by View/Function/StoredProc etc - see SqlServerParserGlobalData.SetCodeNodeInBlock()
                        ServerFileNodes.Add(item.ParserId, item);
                        break;
                    case VEItemType.Undefined:
                        // Undefined and every type not listed above land in the virtual map and
                        // are hung under VirtualRootNode.
                        ServerVirtualNodes.Add(item.ParserId, item);
                        break;
                    default:
                        ServerVirtualNodes.Add(item.ParserId, item);
                        break;
                }
            }
        }

        /// <summary>
        /// This method can be called at the end of each PS1 parsing pass (i.e., after parsing a single PS1).
        /// It ensures that the hierarchy IDs of the newly discovered objects are generated before recording
        /// them to MV. For SQL Server PS1 analysis, stale parser objects may already have cached hierarchy IDs
        /// from previous parses, so hierarchy generation must be refreshed for the current pass.
        /// </summary>
        /// <param name="language"></param>
        public void GenerateHierarchyIds(VELanguage language)
        {
            // Only Pl_Sql and SqlServer do any work. Pl_Sql uses the OracleInfo roots and
            // SqlServer the SqlServerInfo roots; every other language returns without change.
            switch (language)
            {
                case VELanguage.CSharp:
                    break;
                case VELanguage.Pl_Sql:
                    GenerateHierarchyIds(ServerNodes, AnalyzeInfo.OracleInfo.ServerRootNode);
                    GenerateHierarchyIds(ServerVirtualNodes, AnalyzeInfo.OracleInfo.VirtualRootNode);
                    GenerateHierarchyIds(ServerFileNodes, AnalyzeInfo.OracleInfo.FileSqlRoot);
                    break;
                case VELanguage.VBNet:
                    break;
                case VELanguage.SqlServer:
                    GenerateHierarchyIds(ServerNodes, AnalyzeInfo.SqlServerInfo.ServerRootNode);
                    GenerateHierarchyIds(ServerVirtualNodes, AnalyzeInfo.SqlServerInfo.VirtualRootNode);
                    GenerateHierarchyIds(ServerFileNodes, AnalyzeInfo.SqlServerInfo.FileSqlRoot);
                    break;
                case VELanguage.Java:
                    break;
                default:
                    break;
            }
        }

        public void GenerateHierarchyIds()
        {
            // Always uses the SqlServerInfo roots, whatever language was parsed.
            GenerateHierarchyIds(ServerNodes, AnalyzeInfo.SqlServerInfo.ServerRootNode);
            GenerateHierarchyIds(ServerVirtualNodes, AnalyzeInfo.SqlServerInfo.VirtualRootNode);
            GenerateHierarchyIds(ServerFileNodes, AnalyzeInfo.SqlServerInfo.FileSqlRoot);
        }

        /// <summary>
        /// Ensures that hierarchy IDs are generated for ALL SqlServerCrossAppParserGlobalData OBJECTS
        /// AND their respective items
        /// </summary>
        public void EnsureHierarchyIdsGenerated()
        {
            // Unlike GenerateHierarchyIds, this does not renumber anything. It only fills in ids
            // for items that have none and are not yet recorded.
            EnsureHierarchyIdsGenerated(ServerNodes, AnalyzeInfo.SqlServerInfo.ServerRootNode);
            EnsureHierarchyIdsGenerated(ServerVirtualNodes, AnalyzeInfo.SqlServerInfo.VirtualRootNode);
            EnsureHierarchyIdsGenerated(ServerFileNodes, AnalyzeInfo.SqlServerInfo.FileSqlRoot);
        }

        /// <summary>
        /// Adds all items to the list to be recorded in MV.
        /// </summary>
        /// <param name="allItems"></param>
        public void AddAllItemsTo(ref List<VEParserItemBase> allItems)
        {
            // The order sets the order of allItems: server nodes, then file nodes, then virtual
            // nodes. That order decides which item heads each hierarchy group in
            // VerifyHierarchyId.
            AddItemsTo(ref allItems, ServerNodes);
            AddItemsTo(ref allItems, ServerFileNodes);
            AddItemsTo(ref allItems, ServerVirtualNodes);
        }

        /// <summary>
        /// If doing a multiple PS1 parsing pass - this method adds all the items previously
        /// determined thus far.. e.g., if current pass is 2 of 3, this method adds all the 
        /// items/data in pass 1.
        /// </summary>
        /// <param name="allItems"></param>
        /// <param name="prevResults"></param>
        public void AddAllItemsTo(ref List<VEParserItemBase> allItems, List<SqlServerCrossAppParserGlobalData> prevResults)
        {
            //collect all items to record from the previous analyze results (if any)
            foreach (var result in prevResults)
            {
                // Only the maps of the listed results are added. This object's own maps are
                // included only if it is itself in prevResults.
                result.AddAllItemsTo(ref allItems);
            }

        }

        /// <summary>
        /// Records all collected items, their links and attributes
        /// </summary>
        /// <param name="Engine"></param>
        public void Record(IVEProvider Engine, VELanguage language, bool isSqlFound = false)
        {

            // The steps run in a fixed order. Gather items, add system types, patch missing
            // hierarchy ids, then write items before the links and attributes that refer to them.
            var allItems = new List<VEParserItemBase>();

            // With previous results, only their items are gathered and their ids are ensured here.
            // Without them, this object's items are used as they stand, so any still lacking an id
            // fall to the virtual node.
            if (HasPreviousResults())
            {
                AddAllItemsTo(ref allItems, AnalysisResults);
                EnsureHierarchyIdsGenerated(AnalysisResults);
            }
            else
            {
                AddAllItemsTo(ref allItems);
            }

            // add all system types
            AddAllGSqlSystemItems(ref allItems);
            // Generic SQL system types are always added. PL/SQL types are added only for Pl_Sql,
            // and T-SQL types only when isSqlFound is true.
            if (language == VELanguage.Pl_Sql)
                AddAllPlSqlSystemItems(ref allItems);

            if (isSqlFound)
                AddAllTSqlSystemItems(ref allItems);

            // Items given the virtual hierarchy here are also marked IsRecorded. RecordItems
            // therefore skips them, though their links and attributes are still written.
            VerifyHierarchyId(allItems);

            RecordItems(Engine, allItems);

            RecordLinks(Engine, allItems);

            RecordAttributes(Engine, allItems);

            // Runs last. It marks code rule items as recorded and writes only their links.
            RecordCodeRuleData(Engine);

        }

        /// <summary>
        /// Ensures that hierarchy IDs are generated for all GlobalSqlServerCrossAppParserData OBJECTS
        /// AND their respective items
        /// </summary>
        /// <param name="results"></param>
        private void EnsureHierarchyIdsGenerated(List<SqlServerCrossAppParserGlobalData> results)
        {
            foreach (var data in results)
            {
                // Each result fills ids in its own three maps against its own AnalyzeInfo roots.
                data.EnsureHierarchyIdsGenerated();
            }

        }

        /// <summary>
        /// gets the virtual node to assign to any items that don't have an item
        /// </summary>
        /// <returns></returns>
        private VEParserItemBase GetVirtualNode()
        {
            // The node's id is generated from the SQL Server VirtualRootNode's ParserId and the
            // text "Virtual Node". An existing entry in ServerVirtualNodes with that id is reused
            // rather than duplicated.
            if (VirtualNode == null)
            {
                var id = ParserExtensions.GenerateID(AnalyzeInfo.SqlServerInfo.VirtualRootNode.ParserId, "Virtual Node");
                //search virtual node - if not found - create it as child of ServerVirtualNodes
                VEParserItemBase virtualNodeItem;
                if (!ServerVirtualNodes.TryGetValue(id, out virtualNodeItem))
                {
                    // A new node is created as an Undefined item and joins the virtual map, so it
                    // is gathered and recorded with the other virtual nodes.
                    virtualNodeItem = VESqlServerItem.CreateVirtualItem("Virtual Node", id, VEItemType.Undefined);
                    ServerVirtualNodes.Add(virtualNodeItem.ParserId, virtualNodeItem);

                    // Runs before the node is returned because callers copy its HierarchyId at
                    // once. An empty id would defeat the patching.
                    EnsureHierarchyIdsGenerated(ServerVirtualNodes, AnalyzeInfo.SqlServerInfo.VirtualRootNode);
                }
                VirtualNode = virtualNodeItem;
            }

            return VirtualNode;
        }

        /// <summary>
        /// Verifies that all items and their links include a HierarchyID.
        /// Any item without one gets assigned a virtual one.
        /// This is a safety net to avoid insert errors - it should not be hitting
        /// </summary>
        /// <param name="allItems"></param>
        private void VerifyHierarchyId(List<VEParserItemBase> allItems)
        {
            // Makes three passes over the items. The first fills empty item ids, the second checks
            // each link's ends, and the third groups items by hierarchy id and marks any second
            // member of a group as recorded.
            if (allItems == null)
                return;

            // we need to make sure that we group our items by hierarchy
            //
            // A view and table might share the same name, but exist in different places in the database
            //
            // we have two limitations:
            // 1) the xer file transform will assign a HIERARCHY value to the SID value to the ITEMS
            //    and LINKS in order to prevent database constraint errors
            // 2) MV will use the HIERARCHY value to group items together. If not supplied,
            //    the entire group will be flagged with a Fatal error (as there's no way to prevent Database constraints)
            //
            //

            try
            {
                //first ensure all the links have item hierarchy specified
                foreach (var result in allItems)
                {
                    if (result == null) continue;

                    if (string.IsNullOrEmpty(result.HierarchyId))
                    {
                        // Sets the id and marks the item recorded in one step, so RecordItems will
                        // not write it as an item.
                        result.HierarchyId = GetVirtualNode().HierarchyId;
                        result.IsRecorded = true;
                    }
                }

                foreach (var result in allItems)
                {
                    if (result == null) continue;

                    if (result.Links == null) continue;

                    // A null Source or Destination is replaced only in the local variable for this
                    // check. The link object itself keeps its null end.
                    foreach (var link in result.Links.Where(a => a != null))
                    {
                        //attempt to grab the source from the list
                        var source = link.Source;
                        var destination = link.Destination;

                        if (source == null)
                            source = GetVirtualNode();

                        if (destination == null)
                            destination = GetVirtualNode();

                        //now we make sure these items were recorded
                        if (string.IsNullOrEmpty(source.HierarchyId))
                        {
                            // Link ends outside allItems can get an id here too, because the
                            // link's referenced objects are changed directly.
                            source.HierarchyId = GetVirtualNode().HierarchyId;
                            source.IsRecorded = true;
                        }

                        if (string.IsNullOrEmpty(destination.HierarchyId))
                        {
                            destination.HierarchyId = GetVirtualNode().HierarchyId;
                            destination.IsRecorded = true;
                        }

                    }
                }

                // The grouping map ignores case. It is local and discarded, so the only lasting
                // effect of this pass is on IsRecorded flags.
                var items = new Dictionary<string, List<VEParserItemBase>>(StringComparer.OrdinalIgnoreCase);
                string virtualNodeItemHierarchy = null;
                foreach (var item in allItems)
                {
                    if (item == null) continue;

                    //grab all virtual nodes which should be at the end of hierarchy value

                    if (string.IsNullOrEmpty(item.HierarchyId))
                    {
                        // Remembers the virtual hierarchy id for IsVirtualHierarchy. If this
                        // branch never runs, the value stays null and that check is always false.
                        virtualNodeItemHierarchy = GetVirtualNode().HierarchyId;
                        item.HierarchyId = virtualNodeItemHierarchy;
                        item.IsRecorded = true;
                        continue;
                    }

                    //if this is the first time we hit a group, add it
                    if (!items.TryGetValue(item.HierarchyId, out List<VEParserItemBase> hierarchyItems))
                    {
                        items.Add(item.HierarchyId, new List<VEParserItemBase> { item });
                        continue;
                    }

                    //safety
                    if (hierarchyItems == null || hierarchyItems.Count == 0)
                        continue;

                    // The first item seen with a given hierarchy id heads its group.
                    var itemToAssociate = hierarchyItems[0];

                    //verify if everything is as it should - if it is not - make sure the node is added to the group
                    //NOTE - this should never be hit - but is a safety net to ensure things are as they should
                    if (itemToAssociate != item || IsVirtualHierarchy(item.HierarchyId, virtualNodeItemHierarchy))
                    {
                        hierarchyItems.Add(item);
                        item.IsRecorded = true;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns false when no virtual id was captured. Otherwise it compares with string.Equals,
        /// which is ordinal and case-sensitive.
        /// </summary>
        private bool IsVirtualHierarchy(string hierarchyId, string virtualNodeItemHierarchy)
        {
            //if previous item hierarchy not defined
            //that means previous one was the virtual node
            if (string.IsNullOrEmpty(virtualNodeItemHierarchy))
                return false;

            return string.Equals(hierarchyId, virtualNodeItemHierarchy);
        }

        /// <summary>
        /// Adds the system-types root's children and all their descendants to allItems. The root
        /// itself is not added.
        /// </summary>
        private void AddAllTSqlSystemItems(ref List<VEParserItemBase> allItems)
        {
            var typesNode = AnalyzeInfo.SqlServerInfo.SystemTypesRootNode;
            AddItemsTo(ref allItems, typesNode.Children);
        }

        private void AddAllPlSqlSystemItems(ref List<VEParserItemBase> allItems)
        {
            var typesNode = AnalyzeInfo.OracleInfo.SystemTypesRootNode;
            AddItemsTo(ref allItems, typesNode.Children);
        }

        private void AddAllGSqlSystemItems(ref List<VEParserItemBase> allItems)
        {
            var typesNode = AnalyzeInfo.CommonInfo.GenericSQLSystemTypesRootNode;
            AddItemsTo(ref allItems, typesNode.Children);
        }

        /// <summary>
        /// Unlike the VEParserItemBase overload, this one has no null check, so a null map throws.
        /// </summary>
        private void AddItemsTo(ref List<VEParserItemBase> allItems, Dictionary<string, VEPLSQLSystemType> items)
        {
            foreach (var item in items.Values)
            {
                allItems.Add(item);
                item.GetAllChildren(ref allItems);
            }
        }

        /// <summary>
        /// A null item or a null Children map adds nothing. Only the descendants are added, never
        /// the item passed in.
        /// </summary>
        private void AddItemsTo(ref List<VEParserItemBase> allItems, VEParserItemBase item)
        {
            if (item == null || item.Children == null)
                return;

            foreach (var child in item.Children.Values)
            {
                allItems.Add(child);
                child.GetAllChildren(ref allItems);
            }
        }

        private bool HasPreviousResults()
        {
           return AnalysisResults != null && AnalysisResults.Count > 0;
        }

        /// <summary>
        /// sets the root node hierarchy id for all the items in the dictionary
        /// </summary>
        /// <param name="items"></param>
        /// <param name="parentItem"></param>
        private void GenerateHierarchyIds(Dictionary<string, VEParserItemBase> items, VEParserItemBase parentItem)
        {
            // An item with the same ParserId already attached to the root is replaced, for
            // example when this runs twice over the same map. The same object keeps its hierarchy
            // id; any other item takes the next index, never one this loop has already given.
            int next = 0;
            // Worked example. The parent has 3 children and two new items arrive. The first gets
            // index max(3, 0) = 3 and next becomes 4, raising the count to 4. The second gets
            // max(4, 4) = 4. If the first had instead replaced an existing child, the count would
            // stay 3 and the second would still get 4.
            foreach (var item in items.Values)
            {
                if (!parentItem.Children.TryGetValue(item.ParserId, out VEParserItemBase attached) || attached != item)
                {
                    next = Math.Max(parentItem.Children.Count, next);
                    item.CreateHierarchyId(parentItem.HierarchyId, next++);
                }
                // The indexer both adds and replaces, so a repeated ParserId does not throw here
                // as Add would.
                parentItem.Children[item.ParserId] = item;
                // Descendant ids are rebuilt every time, even when the item kept its own id.
                item.CreateAllChildrenHierarchy();
            }
        }

        /// <summary>
        /// ensures that hierarchy ids are generated for the items
        /// within the passed dictionary
        /// </summary>
        /// <param name="items"></param>
        /// <param name="parentItem"></param>
        private void EnsureHierarchyIdsGenerated(Dictionary<string, VEParserItemBase> items , VEParserItemBase parentItem)
        {
            // An unrecorded item without an id gets one under parentItem, taking its existing
            // children into account, and then its nested items get theirs. Any other item is left
            // as it is, and the method recurses into its children with that item as the parent.
            foreach (var item in items.Values)
            {
                if (!item.IsRecorded && item.HierarchyIdNotExisting())
                {
                    item.CreateItemHierarchyIdForParentWithChildrenExisting(parentItem);
                    item.CreateNestedItemHierarchyIdForParent();
                }else
                EnsureHierarchyIdsGenerated(item.Children, item);
            }             
        }

        /// <summary>
        /// Adds all databases and tables and there children to the result list
        /// </summary>
        /// <param name="allItems"></param>
        /// <param name="items"></param>
        private void AddItemsTo(ref List<VEParserItemBase> allItems, Dictionary<string, VEParserItemBase> items)
        {
            //collect all items to record
            foreach (var item in items.Values)
            {
                // Adds each item followed by all its descendants. An object reachable twice would
                // appear twice, and is then skipped by the IsRecorded check in RecordItems.
                allItems.Add(item);
                item.GetAllChildren(ref allItems);
            }
        }

        /// <summary>
        /// Skips the application item and anything already recorded. Each item is marked recorded
        /// before it is written, so a second Record call does not write it again. All items go to
        /// DB2 in one batch, and no call is made when the batch is empty.
        /// </summary>
        private void RecordItems(IVEProvider Engine, List<VEParserItemBase> allItems)
        {

            var dbItems = new List<VEDBItem>();
            foreach (VEParserItemBase item in allItems)
            {
                if (item.Type == VEItemType.TS_Application)
                    continue;

                if (item.IsRecorded)
                    continue;

                item.IsRecorded = true;

                var dbItem = new VEDBItem();

                dbItem.FillDBItem(item, AnalyzeInfo.CommonInfo.AppId);
                dbItems.Add(dbItem);
            }

            if (dbItems.Count > 0)
                Engine.DB2.Record(dbItems);
        }

        /// <summary>
        /// Writes links for every item, recorded or not. It expects item.Links to be non-null,
        /// because a null list throws in the foreach.
        /// </summary>
        private void RecordLinks(IVEProvider Engine, List<VEParserItemBase> allItems)
        {

            var dbLinks = new List<VEDBLink>();
            foreach (VEParserItemBase item in allItems)
            {
                foreach (VEParserLinkBase link in item.Links)
                {
                    var dbLink = new VEDBLink();
                    dbLink.FillDBLink(link);

                    dbLinks.Add(dbLink);
                }

                // Clearing the list keeps a later Record call from writing the same links again.
                // When global code rules are enabled, the links stay on the items after being
                // written.
                if (!AnalyzeInfo.IsEnabledGlobalCodeRules)
                {
                    item.Links = new List<VEParserLinkBase>();
                }
            }

            if (dbLinks.Count > 0)
                Engine.DB2.Record(dbLinks);
        }

        /// <summary>
        /// Same as RecordLinks, but the links are always cleared, whatever the global code rule
        /// setting.
        /// </summary>
        private void RecordCodeRuleLinks(IVEProvider Engine, List<VEParserItemBase> allItems)
        {

            var dbLinks = new List<VEDBLink>();
            foreach (VEParserItemBase item in allItems)
            {
                foreach (VEParserLinkBase link in item.Links)
                {
                    var dbLink = new VEDBLink();
                    dbLink.FillDBLink(link);

                    dbLinks.Add(dbLink);
                }

                item.Links = new List<VEParserLinkBase>();
            }

            if (dbLinks.Count > 0)
                Engine.DB2.Record(dbLinks);
        }

        /// <summary>
        /// Items with a null Attributes list are skipped. Attributes are cleared after writing
        /// unless global code rules are enabled, just as RecordLinks handles links.
        /// </summary>
        private void RecordAttributes(IVEProvider Engine, List<VEParserItemBase> allItems)
        {
            var dbAttributes = new List<VEDBAttribute>();
            foreach (VEParserItemBase item in allItems)
            {
                if (item.Attributes != null)
                {
                    foreach (VEParserAttributeBase attribute in item.Attributes)
                    {
                        var dbAttribute = new VEDBAttribute();
                        dbAttribute.FillDBAttribute(attribute, item);

                        dbAttributes.Add(dbAttribute);
                    }

                    if (!AnalyzeInfo.IsEnabledGlobalCodeRules)
                    {
                        item.Attributes = new List<VEParserAttributeBase>();
                    }
                }
            }

            if (dbAttributes.Count > 0)
                Engine.DB2.Record(dbAttributes);
        }

        /// <summary>
        /// Writes the given attributes for one item in a single batch. A null or empty list makes
        /// no database call.
        /// </summary>
        public static void RecordAttribute(IVEProvider Engine, VEParserItemBase item, List<VEParserAttributeBase> attributes)
        {
            if (attributes == null || attributes.Count == 0)
                return;

            var dbAttributes = new List<VEDBAttribute>();
            foreach (VEParserAttributeBase attribute in attributes)
            {
                var dbAttribute = new VEDBAttribute();
                dbAttribute.FillDBAttribute(attribute, item);

                dbAttributes.Add(dbAttribute);
            }

            if (dbAttributes.Count > 0)
                Engine.DB2.Record(dbAttributes);
        }

        /// <summary>
        /// Gated by EnableCodeRulesAnalysis, a different flag from the IsEnabledGlobalCodeRules
        /// checked in RecordLinks and RecordAttributes.
        /// </summary>
        private void RecordCodeRuleData(IVEProvider engine)
        {
            if (!AnalyzeInfo.EnableCodeRulesAnalysis)
                return;

            var items = new List<VEParserItemBase>();
            AddItemsTo(ref items, AnalyzeInfo.CodeRuleRootNode);
            foreach (var item in items)
            {
                // Code rule items are only marked recorded here and never passed to RecordItems. A
                // later Record call that reaches them also skips them.
                item.IsRecorded = true;
            }

            RecordCodeRuleLinks(engine, items);
        }

        public static SqlServerCrossAppParserGlobalData FillResult(SqlServerParserGlobalData Data, AnalyzeSetup setup)
        {
            // The order matters. The constructor sets Defaults, which FillItemsAll needs for its
            // keys, and Fill needs the node maps that the constructor creates.
            var result = new SqlServerCrossAppParserGlobalData(Data, setup);
            result.Fill(Data);
            result.FillItemsAll(Data.GlobalDeclarations.Values);

            return result;
        }

        /// <summary>
        /// Each call replaces all eight lookup maps, discarding whatever an earlier call put in
        /// them.
        /// </summary>
        public void FillItemsAll(IEnumerable<VESqlServerItem> items)
        {
            Servers = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
            Databases = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
            Schemas = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
            Tables = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
            Columns = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
            ColumnsOnly = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
            Methods = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
            VirtualItems = new Dictionary<string, VESqlServerItem>(StringComparer.OrdinalIgnoreCase);

            foreach (var item in items)
            {
                switch (CommonDBTypeManager.GetItemGroup(item.Type))
                {
                    case DBItemGroup.Application: break;
                    case DBItemGroup.Servers:
                        AddToList(Servers, item);
                        break;
                    case DBItemGroup.Databases:
                        AddToList(Databases, item);
                        break;
                    case DBItemGroup.Schemas:
                        AddToList(Schemas, item);
                        break;
                    case DBItemGroup.SchemaObjects:
                        AddToList(Tables, item);
                        break;
                    case DBItemGroup.Columns:
                        // Columns go into two maps: the qualified-key map, and ColumnsOnly, keyed
                        // by bare name.
                        AddToList(Columns, item);
                        AddToColumnsOnly(ColumnsOnly, item);
                        break;
                    default:
                        // Items in any other group go into the single-valued VirtualItems map.
                        AddToList(VirtualItems, item);
                        break;
                }
            }
        }

        /// <summary>
        /// Besides the relative and database-qualified keys, this overload adds unquoted forms of
        /// double-quoted ParserIds, and schema-qualified keys when isPLSQL is true. Every item must
        /// be a VESqlServerItem, because the unquoted-key step dereferences the cast result.
        /// </summary>
        public void FillItemsAll(List<VEParserItemBase> items, bool isPLSQL = false)
        {
            Servers = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
            Databases = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
            Schemas = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
            Tables = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
            Columns = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
            ColumnsOnly = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
            Methods = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
            VirtualItems = new Dictionary<string, VESqlServerItem>(StringComparer.OrdinalIgnoreCase);

            foreach (var item in items)
            {
                switch (CommonDBTypeManager.GetItemGroup(item.Type))
                {
                    case DBItemGroup.Application: break;
                    case DBItemGroup.Servers:
                        AddToList(Servers, item, isPLSQL);
                        break;
                    case DBItemGroup.Databases:
                        AddToList(Databases, item, isPLSQL);
                        break;
                    case DBItemGroup.Schemas:
                        AddToList(Schemas, item, isPLSQL);
                        break;
                    case DBItemGroup.SchemaObjects:
                        AddToList(Tables, item, isPLSQL);
                        break;
                    case DBItemGroup.Columns:
                        AddToList(Columns, item, isPLSQL);
                        AddToColumnsOnly(ColumnsOnly, item);
                        break;
                    default:
                        AddToList(VirtualItems, item, isPLSQL);
                        break;
                }
            }
        }

        /// <summary>
        /// The first item to claim a key keeps it. For example, if two items both produce the same
        /// qualified key, only the earlier one stays under it.
        /// </summary>
        private void AddToList(Dictionary<string, VESqlServerItem> dictionary, VESqlServerItem item)
        {
            //relative and incomplete names
            var key = VESqlServerItem.GetNonDefaultId(item.ParserId, item.Name, Defaults);

            if (!dictionary.ContainsKey(key))
                dictionary.Add(key, item);

            //add database qualified name (e.g., dbo.<table>)
            key = VESqlServerItem.GetNonDefaultId(item.ParserId, item.Name, Defaults, true);
            if (!dictionary.ContainsKey(key))
                dictionary.Add(key, item);
        }

        /// <summary>
        /// Keyed by Name rather than ParserId. Unlike the VEParserItemBase overload, no unquoted
        /// key is added.
        /// </summary>
        private void AddToColumnsOnly(Dictionary<string, List<VESqlServerItem>> dictionary, VESqlServerItem item)
        {
            var key = item.Name;
            if (dictionary.TryGetValue(key, out List<VESqlServerItem> keyItems))
            {
                keyItems.Add(item);
            }
            else
            {
                dictionary.Add(key, new List<VESqlServerItem> { item });
            }
        }

        private void AddToList(Dictionary<string, List<VESqlServerItem>> dictionary, VESqlServerItem item)
        {
            //relative and incomplete names
            var key = VESqlServerItem.GetNonDefaultId(item.ParserId, item.Name, Defaults);
            AddToList(dictionary, item, key);

            //add database qualified name (e.g., dbo.<table>)
            var qualifiedKey = VESqlServerItem.GetNonDefaultId(item.ParserId, item.Name, Defaults, true);
            // The qualified key is added only when it differs from the relative one, so the item
            // is not listed twice under the same key.
            if (!string.Equals(key, qualifiedKey))
                AddToList(dictionary, item, qualifiedKey);
        }

        private static void AddToList(Dictionary<string, List<VESqlServerItem>> dictionary, VESqlServerItem item, string key)
        {
            // The list for a key is created when the key is first used. Later items with that key
            // are appended.
            if (!dictionary.TryGetValue(key, out List<VESqlServerItem> keyItems))
            {
                keyItems = new List<VESqlServerItem>();
                dictionary.Add(key, keyItems);
            }

            keyItems.Add(item);
        }

        /// <summary>
        /// Single-valued counterpart of the list version. Each key, whether quoted or unquoted,
        /// keeps the first item that claimed it.
        /// </summary>
        private void AddToList(Dictionary<string, VESqlServerItem> dictionary, VEParserItemBase item, bool isPLSQL = false)
        {
            var castedItem = item as VESqlServerItem;

            //relative and incomplete names
            var key = VESqlServerItem.GetNonDefaultId(item.ParserId, item.Name, Defaults);
            if (!dictionary.ContainsKey(key))
                dictionary.Add(key, item as VESqlServerItem);

            AddNonDoubleQuotedKey(dictionary, castedItem, Defaults);


            //add database qualified name (e.g., dbo.<table>)
            key = VESqlServerItem.GetNonDefaultId(item.ParserId, item.Name, Defaults, true);
            if (!dictionary.ContainsKey(key))
                dictionary.Add(key, item as VESqlServerItem);

            AddNonDoubleQuotedKey(dictionary, castedItem, Defaults, true);

            // The schema-qualified key goes through the same ContainsKey guard, so it never
            // displaces an item already stored under that key.
            if (isPLSQL)
            {
                //add schema qualified name (e.g., dbo.<table>)
                key = VESqlServerItem.GetNonDefaultSchemaId(item.ParserId, item.Name, Defaults);
                if (!dictionary.ContainsKey(key))
                    dictionary.Add(key, item as VESqlServerItem);

                AddNonDoubleQuotedKey(dictionary, castedItem, Defaults, true);
            }
        }

        /// <summary>
        /// The relative key and its unquoted form are built without database qualification, and the
        /// qualified key and its unquoted form with it. The PL/SQL schema key is compared only with
        /// the relative key before it is added.
        /// </summary>
        private void AddToList(Dictionary<string, List<VESqlServerItem>> dictionary, VEParserItemBase item, bool isPLSQL = false)
        {
            //relative and incomplete names
            var key = VESqlServerItem.GetNonDefaultId(item.ParserId, item.Name, Defaults);
            AddToList(dictionary, item, key, Defaults);

            //add database qualified name (e.g., dbo.<table>)
            var qualifiedKey = VESqlServerItem.GetNonDefaultId(item.ParserId, item.Name, Defaults, true);
            if (!string.Equals(key, qualifiedKey))
                AddToList(dictionary, item, qualifiedKey, Defaults, true);

            if (isPLSQL)
            {
                //add schema qualified name (e.g., dbo.<table>)
                var schemaKey = VESqlServerItem.GetNonDefaultSchemaId(item.ParserId, item.Name, Defaults);
                if (!string.Equals(key, schemaKey))
                    AddToList(dictionary, item, schemaKey, Defaults);
            }
        }

        /// <summary>
        /// Every call appends, so an item reached twice under the same key appears twice in that
        /// key's list.
        /// </summary>
        private static void AddToList(Dictionary<string, List<VESqlServerItem>> dictionary, VEParserItemBase item, string key, List<string> Defaults, bool requireDatabaseQualifiedId = false)
        {
            if (!dictionary.TryGetValue(key, out List<VESqlServerItem> keyItems))
            {
                keyItems = new List<VESqlServerItem>();
                dictionary.Add(key, keyItems);
            }

            var castedItem = item as VESqlServerItem;
            keyItems.Add(castedItem);

            // Each key added for an item also gets its unquoted form, using the same qualification
            // flag.
            AddNonDoubleQuotedKey(dictionary, castedItem, Defaults, requireDatabaseQualifiedId);

        }



        /// <summary>
        /// Acts only when ParserId contains a double quote. It strips every quote before building
        /// the key, so a ParserId of "dbo"."Orders" is looked up as dbo.Orders. The item is
        /// appended without a duplicate check.
        /// </summary>
        private static void AddNonDoubleQuotedKey(Dictionary<string, List<VESqlServerItem>> items, VESqlServerItem item, List<string> Defaults, bool requireDatabaseQualifiedId = false)
        {
            if (item.ParserId.Contains('"'))
            {
                var relativeKey = VESqlServerItem.GetNonDefaultId(item.ParserId.Replace("\"", ""), item.Name, Defaults, requireDatabaseQualifiedId);
                if (!items.TryGetValue(relativeKey, out List<VESqlServerItem> keyItems))
                {
                    keyItems = new List<VESqlServerItem>();
                    items.Add(relativeKey, keyItems);
                }
                keyItems.Add(item);
            }
        }

        /// <summary>
        /// Adds the unquoted key only if it is still free, so the first item under that key keeps
        /// it.
        /// </summary>
        private static void AddNonDoubleQuotedKey(Dictionary<string, VESqlServerItem> items, VESqlServerItem item, List<string> Defaults, bool requireDatabaseQualifiedId = false)
        {
            if (item.ParserId.Contains('"'))
            {
                var relativeKey = VESqlServerItem.GetNonDefaultId(item.ParserId.Replace("\"", ""), item.Name, Defaults, requireDatabaseQualifiedId);
                if (!items.ContainsKey(relativeKey))
                {
                    items.Add(relativeKey, item);
                }
            }
        }

        /// <summary>
        /// The bare-name key comes from Name, but the unquoted extra key comes from ParserId
        /// through GetNonDefaultId. A quoted column is therefore listed under both kinds of key.
        /// </summary>
        private void AddToColumnsOnly(Dictionary<string, List<VESqlServerItem>> dictionary, VEParserItemBase item)
        {
            var key = item.Name;
            if (!dictionary.TryGetValue(key, out List<VESqlServerItem> keyItems))
            {
                keyItems = new List<VESqlServerItem>();
                dictionary.Add(key, keyItems);
            }

            var castedItem = item as VESqlServerItem;
            keyItems.Add(castedItem);

            AddNonDoubleQuotedKey(dictionary, castedItem, Defaults);
        }

        /// <summary>
        /// A null list leaves Defaults unchanged. Otherwise Defaults is replaced with a copy of the
        /// list.
        /// </summary>
        private void FillDefaults(List<string> list)
        {
            if (list != null)
            {
                Defaults = new List<string>();
                foreach (string item in list)
                {
                    Defaults.Add(item);
                }
            }
        }

        private void FillNonDefaultKeyMap(Dictionary<string, string> keyMap)
        {
            if (keyMap != null)
            {
                // This copy ignores case, unlike the one the constructor makes.
                NonDefaultKeyMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (var item in keyMap)
                {
                    NonDefaultKeyMap.Add(item.Key, item.Value);
                }
            }
        }

        /// <summary>
        /// All three properties throw NotSupportedException on both get and set.
        /// </summary>
        public VELanguage Language { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public VEParserItemBase Application { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public List<VELink> Literals { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        /// <summary>
        /// The conversion and literal members below also throw NotSupportedException
        /// unconditionally.
        /// </summary>
        public IParserData GetParserResultData()
        {
            throw new NotSupportedException();
        }

        public List<VELink> GetLiterals(string dataDirectory)
        {
            throw new NotSupportedException();
        }

        public SqlServerParserGlobalData FillSqlServerParserData()
        {
            throw new NotSupportedException();
        }
    }
}
