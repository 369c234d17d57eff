/*
 * Builds a tree-view data model diagram from selected database columns, tables or views. Each
 * entry point clones the selection and fills two dictionaries keyed by HierarchyId, one for
 * table-level nodes and one for column nodes. The helper methods share these dictionaries by ref
 * and check them before creating any node, so a table or column reached from several paths stays a
 * single instance, and connection edges attach to the node that sits under its table. After
 * collection, the table count is checked against DIAGRAM_TREEVIEW_LIMIT, and only then are the
 * tables wrapped under one diagram root.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Diagram;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Global;
using Talmerex.VisualExpert.Macros.Images;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.Database.ImpactAnalysis
{
    public partial class GetDataModelDiagram : CommonDiagramMacroBase, VEIDataModelDiagramExecution, IVEMacroBase, VEIMultipleItemsSupported
    {
        /// <summary>
        /// The item type array passed to the base is empty; CanSupportedVeItem below decides which
        /// items are accepted.
        /// </summary>
        public GetDataModelDiagram()
            : base("DB_GetDataModelDiagram", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // An item whose type is one of the table types is accepted without the base check.
            // Number reference items are rejected on both paths.
            if (this.AllTableTypes().ToList().Contains(veItem.Type) && !(veItem is NumberRefVEItemType))
            {
                return true;
            }

            // Any other item needs the base check to pass and must be shown with one of the two
            // listed icons.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType)
                && ((int)veItem.DisplayIcon == 7032 || (int)veItem.DisplayIcon == 5922); // 5922 rt_DataModelTable (table) & 7032 rt_DataModelView (view) 
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_DataModelDiagram;
        }
        /// <summary>
        /// Runs several selections into one shared pair of dictionaries, so a table common to two
        /// selections appears once. Unlike the single-item overload, this one flags no node as
        /// focus.
        /// </summary>
        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            VEDiagramControlParams parameters = Parameters as VEDiagramControlParams;
            var allTables = new Dictionary<string, VEItemUI>();
            var allColumns = new Dictionary<string, VEItemUI>();

            using (var conn = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);
                CancelToken.ThrowIfCancellationRequested();

                foreach (var veitem in veitems)
                {
                    // The clone, not the caller's item, is what gets registered in the
                    // dictionaries and receives children and edges.
                    VEItemUI cloneVeItem = veitem.CloneToVEItemUI();

                    // The dispatch reads the original item's type. Every type that is not a
                    // column, including tables and views, takes the table path.
                    if (this.AllColumnTypes().ToList().Contains(veitem.Type))
                    {
                        GetDataModelForSelectedColumn(conn, parameters, cloneVeItem, ref allTables, ref allColumns);
                    }
                    else
                    {
                        GetDataModelForSelectedTable(conn, parameters, cloneVeItem, ref allTables, ref allColumns);
                    }

                }

                // The dictionary is empty when no selection produced a node, for example a column
                // with no GetAttribute or SetAttribute links, which returns early from
                // GetDataModelForSelectedColumn.
                if (allTables.Count == 0) return new List<VEItemUI>();

                // The flag is set before the throw, so it stays true on the instance when the
                // limit is passed. If the limit were 100, 101 tables would throw and 100 would
                // not.
                IsMacroResultTrimmed = allTables.Count > DIAGRAM_TREEVIEW_LIMIT;
                if (IsMacroResultTrimmed)
                {
                    throw new VEExceptionMacroResultExceedLimit(allTables.Count, DIAGRAM_TREEVIEW_LIMIT);
                }

                // The root is named after the first selected item. First has an element here
                // because allTables can only be non-empty after at least one item was processed.
                return PreProcessForDiagram(parameters, conn, allTables, veitems.First());
            }
        }
        /// <summary>
        /// Does the same collection and limit check as the list overload for one item. On the table
        /// path it also marks the selected table as the diagram's focus node.
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            VEDiagramControlParams parameters = Parameters as VEDiagramControlParams;
            var allTables = new Dictionary<string, VEItemUI>();
            var allColumns = new Dictionary<string, VEItemUI>();

            VEItemUI cloneVeItem = veitem.CloneToVEItemUI();

            using (var conn = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);
                CancelToken.ThrowIfCancellationRequested();

                if (this.AllColumnTypes().ToList().Contains(veitem.Type))
                {
                    GetDataModelForSelectedColumn(conn, parameters, cloneVeItem, ref allTables, ref allColumns);

                    if (allTables.Count == 0) return new List<VEItemUI>();

                    IsMacroResultTrimmed = allTables.Count > DIAGRAM_TREEVIEW_LIMIT;
                    if (IsMacroResultTrimmed)
                    {
                        throw new VEExceptionMacroResultExceedLimit(allTables.Count, DIAGRAM_TREEVIEW_LIMIT);
                    }

                    return PreProcessForDiagram(parameters, conn, allTables, veitem);
                }
                else
                {
                    GetDataModelForSelectedTable(conn, parameters, cloneVeItem, ref allTables, ref allColumns);

                    if (allTables.Count == 0) return new List<VEItemUI>();

                    IsMacroResultTrimmed = allTables.Count > DIAGRAM_TREEVIEW_LIMIT;

                    if (IsMacroResultTrimmed)
                    {
                        throw new VEExceptionMacroResultExceedLimit(allTables.Count, DIAGRAM_TREEVIEW_LIMIT);
                    }

                    VEItemUI innerResult = null;
                    // The lookup uses the clone's HierarchyId, so the flag goes on whatever
                    // instance the dictionary holds for the selection. If the table path
                    // registered nothing under that id, no node is marked.
                    if (allTables.TryGetValue(cloneVeItem.HierarchyId, out innerResult))
                    {
                        innerResult.SetAttribute(VEAttributeType.FocusNode, "true");

                    }

                    // The root takes its name from the caller's original item; the clone matters
                    // only through the dictionaries.
                    return PreProcessForDiagram(parameters, conn, allTables, veitem);
                }
            }
        }

        /// <summary>
        /// Adds every column linked to the selected column by GetAttribute or SetAttribute, each
        /// with its owning table or view and that table's columns, plus an edge from the selected
        /// column to each linked column. It then adds the selected column's own table. Running the
        /// linked columns first lets the selected column's table reuse the instances registered
        /// along the way.
        /// </summary>
        private void GetDataModelForSelectedColumn(SqlConnection conn, VEDiagramControlParams parameters, VEItemUI cloneVeItem, ref Dictionary<string, VEItemUI> allTables, ref Dictionary<string, VEItemUI> allColumns)
        {
            #region linked columns && parents tables
            List<VEItemUI> linkedColumns = new List<VEItemUI>();

            linkedColumns.AddRange(this.GetVEItemsByDestination(conn, cloneVeItem,
                                                                    new[] { VELinkType.GetAttribute,
                                                                    VELinkType.SetAttribute }));
            IVEProgressReporterHelper.SetIncrease(Progress);
            CancelToken.ThrowIfCancellationRequested();

            // Parent lookups accept both table and view types, and the same array serves the
            // linked columns and the selected column.
            var tableOrVieworExternal = new List<VEItemType>();
            tableOrVieworExternal.AddRange(this.AllTableTypes());
            tableOrVieworExternal.AddRange(this.AllViewTypes());

            if (linkedColumns.Count > 0)
            {
                foreach (var childColumn in linkedColumns)
                {
                    VEItemUI nodeColumnAdded = null;
                    // A linked column already registered comes back as the out value and is
                    // reused. Otherwise it is registered now, and if the link points back to the
                    // selected column, the clone is registered in place of the fetched copy so
                    // later edges find that same object.
                    if (!allColumns.TryGetValue(childColumn.HierarchyId, out nodeColumnAdded))
                    {
                        if (cloneVeItem.HierarchyId == childColumn.HierarchyId) { nodeColumnAdded = cloneVeItem; }
                        else
                        {
                            nodeColumnAdded = childColumn;
                        }

                        allColumns.Add(nodeColumnAdded.HierarchyId, nodeColumnAdded);
                        nodeColumnAdded.VeItemMacroOrigin = nodeColumnAdded.HierarchyId;
                        // A null detail, returned for column types GetColumnTypeDetails does not
                        // cover, leaves Tag unchanged.
                        string detail = GetColumnTypeDetails(conn, nodeColumnAdded);
                        if (detail != null)
                            nodeColumnAdded.Tag = detail;
                    }

                    VEItemUI createdParent = null;
                    VEItemUI createdColumn = null;
                    VEItemUI createdColumnAdded = null;

                    // The parent is looked up from the fetched childColumn. It shares its
                    // HierarchyId with nodeColumnAdded, so the dictionary lookups agree.
                    VEItemUI parent = this.GetFirstParent(conn, childColumn, tableOrVieworExternal.ToArray());

                    if (parent != null)
                    {
                        VEItemUI newTable;

                        // The first time a table is seen, it is registered collapsed, gets a dummy
                        // item built from its HierarchyId as its first child, and then its columns
                        // sorted by name. A column already in allColumns, such as the linked
                        // column just added, is attached by its existing instance and not
                        // duplicated.
                        if (!allTables.TryGetValue(parent.HierarchyId, out newTable))
                        {
                            parent.VeItemMacroOrigin = parent.HierarchyId;
                            parent.IsExpanded = false;
                            allTables.Add(parent.HierarchyId, parent);

                            createdParent = parent;

                            parent.Children.Add(CreateDummyVEItem(parent.HierarchyId));

                            List<VEItemUI> childrenColumn = this.GetChildren(conn, parent, this.AllColumnTypes().ToArray(), VEItemOrderByStrategy.ByName);

                            foreach (var ch in childrenColumn)
                            {
                                if (!allColumns.TryGetValue(ch.HierarchyId, out createdColumnAdded))
                                {
                                    // The selected column's slot gets the clone, so the edges hung
                                    // on the clone appear under its table.
                                    if (cloneVeItem.HierarchyId != ch.HierarchyId)
                                    {
                                        allColumns.Add(ch.HierarchyId, ch);
                                        ch.VeItemMacroOrigin = ch.HierarchyId;
                                        string detail = GetColumnTypeDetails(conn, ch);
                                        if (detail != null)
                                            ch.Tag = detail;
                                        parent.Children.Add(ch);
                                    }
                                    else
                                    {
                                        allColumns.Add(cloneVeItem.HierarchyId, cloneVeItem);
                                        cloneVeItem.VeItemMacroOrigin = cloneVeItem.HierarchyId;
                                        string detail = GetColumnTypeDetails(conn, cloneVeItem);
                                        if (detail != null)
                                            cloneVeItem.Tag = detail;
                                        parent.Children.Add(cloneVeItem);
                                    }
                                }
                                else
                                {
                                    parent.Children.Add(createdColumnAdded);
                                }
                            }
                        }
                        else createdParent = newTable;

                        // The connection item built from the registered linked column becomes a
                        // child of the selected column, forming the edge from selected to linked.
                        createdColumn = CreateConnection(nodeColumnAdded);

                        createdColumnAdded = null;
                        // The registered instance of the selected column is preferred over the
                        // clone. In the list overload, an earlier selection may have registered a
                        // different instance for the same column, and that instance is the one
                        // under its table. If nothing is registered yet, the clone takes the edge
                        // and may be registered in the parents region below.
                        if (!allColumns.TryGetValue(cloneVeItem.HierarchyId, out createdColumnAdded))
                        {
                            cloneVeItem.Children.Add(createdColumn);
                        }
                        else
                        {
                            createdColumnAdded.Children.Add(createdColumn);
                        }
                    }
                    else
                    {
                        // A linked column with no table or view parent becomes a collapsed
                        // table-level node itself, so the edge still has a visible target.
                        if (!allTables.ContainsKey(nodeColumnAdded.HierarchyId))
                        {
                            nodeColumnAdded.IsExpanded = false;
                            allTables.Add(nodeColumnAdded.HierarchyId, nodeColumnAdded);
                        }
                        VEItemUI connnection = CreateConnection(nodeColumnAdded);

                        createdColumnAdded = null;
                        if (!allColumns.TryGetValue(cloneVeItem.HierarchyId, out createdColumnAdded))
                        {
                            cloneVeItem.Children.Add(connnection);
                        }
                        else
                        {
                            createdColumnAdded.Children.Add(connnection);
                        }
                    }
                }

            }
            else
            {
                // With no linked columns, the method returns before the parents region, so the
                // selected column's own table is not registered at all.
                return;
            }

            #endregion
            IVEProgressReporterHelper.SetIncrease(Progress);
            CancelToken.ThrowIfCancellationRequested();
            #region parents
            VEItemUI createdNodeParent = null;
            VEItemUI createdNodeTable;

            // This adds the selected column's own table or view. Doing it after the loop lets its
            // column slots reuse instances registered while the linked columns were walked.
            VEItemUI nodeParent = this.GetFirstParent(conn, cloneVeItem, tableOrVieworExternal.ToArray());

            if (nodeParent != null)
            {
                // LinkType is set on the fetched parent before the lookup. When the table is
                // already registered, this object is dropped and the registered one keeps its old
                // LinkType.
                nodeParent.LinkType = LinkInfo.ToChildren;
                if (!allTables.TryGetValue(nodeParent.HierarchyId, out createdNodeParent))
                {
                    nodeParent.VeItemMacroOrigin = nodeParent.HierarchyId;
                    nodeParent.IsExpanded = false;
                    allTables.Add(nodeParent.HierarchyId, nodeParent);

                    #region child of parent

                    // The layout matches the linked tables: dummy item first, then columns sorted
                    // by name, with the clone standing in for the selected column.
                    nodeParent.Children.Add(CreateDummyVEItem(nodeParent.HierarchyId));

                    List<VEItemUI> childrenColumn = this.GetChildren(conn, nodeParent, this.AllColumnTypes().ToArray(), VEItemOrderByStrategy.ByName);

                    foreach (var childColumn in childrenColumn)
                    {
                        if (!allColumns.TryGetValue(childColumn.HierarchyId, out createdNodeTable))
                        {
                            if (cloneVeItem.HierarchyId != childColumn.HierarchyId)
                            {
                                allColumns.Add(childColumn.HierarchyId, childColumn);
                                string detail = GetColumnTypeDetails(conn, childColumn);
                                if (detail != null)
                                    childColumn.Tag = detail;
                                childColumn.VeItemMacroOrigin = childColumn.HierarchyId;

                                nodeParent.Children.Add(childColumn);
                            }
                            else
                            {
                                allColumns.Add(cloneVeItem.HierarchyId, cloneVeItem);
                                string detail = GetColumnTypeDetails(conn, cloneVeItem);
                                if (detail != null)
                                    cloneVeItem.Tag = detail;
                                cloneVeItem.VeItemMacroOrigin = cloneVeItem.HierarchyId;
                                nodeParent.Children.Add(cloneVeItem);
                            }
                        }
                        else
                        {
                            nodeParent.Children.Add(createdNodeTable);
                        }
                    }
                    #endregion
                }
                else nodeParent = createdNodeParent;
            }
            else
            {
                // With no table or view parent, the selected column itself is registered as a
                // collapsed table-level node, so the diagram is not empty.
                if (!allTables.ContainsKey(cloneVeItem.HierarchyId))
                {
                    cloneVeItem.IsExpanded = false;
                    allTables.Add(cloneVeItem.HierarchyId, cloneVeItem);
                }
            }



            #endregion

        }

        /// <summary>
        /// Registers one table or view with all its columns, unless its HierarchyId is already in
        /// allTables, in which case nothing is changed. If the column query gives null or no rows,
        /// the table is flagged IsDataModelDiagramNoResult and gets no dummy item. Otherwise the
        /// dummy item comes first, followed by columns sorted by name, each reused from allColumns
        /// when present.
        /// </summary>
        private void CreateTable(SqlConnection conn, VEItemUI table, ref Dictionary<string, VEItemUI> allTables, ref Dictionary<string, VEItemUI> allColumns)
        {
            VEItemUI createdOuterTable = null;
            VEItemUI createdInnerTable = null;

            if (!allTables.TryGetValue(table.HierarchyId, out createdOuterTable))
            {
                table.LinkType = LinkInfo.ToChildren;
                table.VeItemMacroOrigin = table.HierarchyId;
                table.IsExpanded = false;
                allTables.Add(table.HierarchyId, table);

                List<VEItemUI> veColumns = this.GetChildren(conn, table, this.AllColumnTypes().ToArray(), VEItemOrderByStrategy.ByName);

                if (veColumns == null || veColumns.Count == 0)
                    table.Attributes.Add(VEAttributeType.IsDataModelDiagramNoResult, VEAttributeType.IsDataModelDiagramNoResult.ToString());
                else
                    table.Children.Add(CreateDummyVEItem(table.HierarchyId));

                foreach (var veColumn in veColumns)
                {
                    if (!allColumns.TryGetValue(veColumn.HierarchyId, out createdInnerTable))
                    {
                        allColumns.Add(veColumn.HierarchyId, veColumn);

                        veColumn.VeItemMacroOrigin = veColumn.HierarchyId;
                        string detail = GetColumnTypeDetails(conn, veColumn);
                        if (detail != null)
                            veColumn.Tag = detail;

                        table.Children.Add(veColumn);
                    }
                    else
                    {
                        table.Children.Add(createdInnerTable);
                    }
                }
            }
        }
        /// <summary>
        /// Adds the triggers found for veitem through the trigger body and event-and-target
        /// attributes. Each trigger becomes a table-level node flagged IsDataModelDiagramNoResult,
        /// with an edge from the table or view to it. The table or view is registered with its
        /// columns only when at least one trigger exists and it is not registered yet, so with no
        /// triggers nothing is added.
        /// </summary>
        private void GetTriggersForTableOrView(SqlConnection conn, VEDiagramControlParams parameters, VEItemUI veitem, ref Dictionary<string, VEItemUI> allTables, ref Dictionary<string, VEItemUI> allColumns)
        {
            List<VEItemUI> veTriggers = new List<VEItemUI>();
            veTriggers = this.GetVEItemsByDestination(conn, veitem, new[] { VEAttributeType.SQL_TRIGGER_BODY, VEAttributeType.SQL_TRIGGER_EVENT_AND_TARGET });

            // Only trigger item types are kept; other matches are dropped before any description
            // is built or any node is registered.
            veTriggers = veTriggers.FindAll(X => this.AllTriggersTypes().Contains(X.Type));
            veTriggers.ForEach(X => X.LinkType = LinkInfo.ToAttributes);

            foreach (var trigger in veTriggers)
            {
                var eventType = string.Empty;
                var triggerEventTarget = string.Empty;

                // The description is rebuilt only when both attributes hold non-empty text;
                // otherwise the trigger keeps its existing description. The first part comes from
                // SQL_TRIGGER_EVENT_AND_TARGET and the second from SQL_TRIGGER_BODY.
                if (trigger.Attributes.Count > 0)
                {
                    if (trigger.Attributes[VEAttributeType.SQL_TRIGGER_EVENT_AND_TARGET] != null)
                        eventType = Convert.ToString(trigger.Attributes[VEAttributeType.SQL_TRIGGER_EVENT_AND_TARGET]);
                    if (trigger.Attributes[VEAttributeType.SQL_TRIGGER_BODY] != null)
                        triggerEventTarget = Convert.ToString(trigger.Attributes[VEAttributeType.SQL_TRIGGER_BODY]);
                    if (!string.IsNullOrEmpty(eventType) && !string.IsNullOrEmpty(triggerEventTarget))
                    {
                        eventType = eventType.Trim().ToLower();
                        // For a body with a newline after its first character, the text is
                        // trimmed, lowercased and cut to its first line. The second check is
                        // needed because trimming can remove that newline: "Abc" followed by a
                        // newline passes the first check, trims to "abc" and is kept whole.
                        if (triggerEventTarget.IndexOf("\n") > 0)
                        {
                            triggerEventTarget = triggerEventTarget.Trim().ToLower();
                            if (triggerEventTarget.IndexOf("\n") >= 0)
                                triggerEventTarget = triggerEventTarget.Substring(0, triggerEventTarget.IndexOf("\n"));
                        }
                        else
                        {
                            // Here the body is single-line, or its only newline is at index 0. It
                            // is trimmed, lowercased and cut before the first " on", so "Create
                            // Trigger trg1 On t1 After Insert" becomes "create trigger trg1".
                            triggerEventTarget = triggerEventTarget.Trim().ToLower();
                            if (triggerEventTarget.IndexOf(" on") >= 0)
                                triggerEventTarget = triggerEventTarget.Substring(0, triggerEventTarget.IndexOf(" on"));
                        }
                        // With an event text of "After Insert " and the body above, the
                        // description is "after insert ; create trigger trg1".
                        trigger.Description = $"{eventType} ; {triggerEventTarget}";
                    }
                }
            }

            VEItemUI createdOuterTableOrView = null;
            VEItemUI createdInnerTableOrView = null;
            VEItemUI createdTriggerOnTableAndView = null;


            foreach (var trigger in veTriggers)
            {
                createdOuterTableOrView = null;
                // Triggers share allTables with tables, keyed by HierarchyId, so a trigger reached
                // from two tables is one node with an edge from each.
                if (!allTables.TryGetValue(trigger.HierarchyId, out createdOuterTableOrView))
                {
                    trigger.Attributes.Add(VEAttributeType.IsDataModelDiagramNoResult, VEAttributeType.IsDataModelDiagramNoResult.ToString());
                    trigger.IsExpanded = false;
                    allTables.Add(trigger.HierarchyId, trigger);
                    createdOuterTableOrView = trigger;
                }

                VEItemUI createdTrigger = CreateConnection(createdOuterTableOrView);

                createdInnerTableOrView = null;
                createdTriggerOnTableAndView = null;

                // The table or view is registered on the first trigger only, and later triggers
                // just add their edge. If another path registered it earlier, that instance
                // receives the edge and its columns are not reloaded.
                if (!allTables.TryGetValue(veitem.HierarchyId, out createdInnerTableOrView))
                {
                    veitem.Children.Add(CreateDummyVEItem(veitem.HierarchyId));

                    List<VEItemUI> veColumns = this.GetChildren(conn, veitem, this.AllColumnTypes().ToArray(), VEItemOrderByStrategy.ByName);

                    foreach (var veColumn in veColumns)
                    {
                        if (!allColumns.TryGetValue(veColumn.HierarchyId, out createdTriggerOnTableAndView))
                        {
                            allColumns.Add(veColumn.HierarchyId, veColumn);

                            veColumn.VeItemMacroOrigin = veColumn.HierarchyId;
                            string detail = GetColumnTypeDetails(conn, veColumn);
                            if (detail != null)
                                veColumn.Tag = detail;

                            veitem.Children.Add(veColumn);
                        }
                        else
                        {
                            veitem.Children.Add(createdTriggerOnTableAndView);
                        }
                    }

                    veitem.IsExpanded = false;
                    allTables.Add(veitem.HierarchyId, veitem);
                    createdInnerTableOrView = veitem;
                }

                createdInnerTableOrView.Children.Add(createdTrigger);
            }
        }

        /// <summary>
        /// Builds the Tag text for a column from its stored attributes, chosen by item type. Table
        /// and external table columns read physical type, size and nullability, view columns read
        /// physical type only, and VEStruct items read size only. Any other type returns null,
        /// which callers treat as "leave Tag as is".
        /// </summary>
        private string GetColumnTypeDetails(SqlConnection connection, VEItemUI childColumn)
        {
            switch (childColumn.Type)
            {
                case VEItemType.SQL_TABLE_COLUMN:
                case VEItemType.SQL_TABLE_EXTERNAL_COLUMN:
                    return this.GetAttributValue(connection, childColumn, new List<VEAttributeType>() { VEAttributeType.SQL_PHYSICAL_TYPE, VEAttributeType.SQL_TABLE_COLUMN_SIZE, VEAttributeType.SQL_TABLE_COLUMN_NULL_ENABLED });

                case VEItemType.SQL_VIEW_COLUMN:
                    return this.GetAttributValue(connection, childColumn, VEAttributeType.SQL_PHYSICAL_TYPE);

                case VEItemType.VEStruct:
                    return this.GetAttributValue(connection, childColumn, VEAttributeType.SQL_TABLE_COLUMN_SIZE);
            }
            return null;
        }

        /// <summary>
        /// Wraps every collected table-level node under one new root item of type VELineage with a
        /// diagram folder icon, named after veitem. The root carries the layout from parameters and
        /// the TreeView diagram type as attributes, and the returned list holds only that root.
        /// parameters is dereferenced, so the callers' cast to VEDiagramControlParams must have
        /// produced an object.
        /// </summary>
        protected List<VEItemUI> PreProcessForDiagram(VEDiagramControlParams parameters, SqlConnection conn, Dictionary<string, VEItemUI> tempResult, VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            List<VEItemUI> child = new List<VEItemUI>();
            // Children follow the order in which tempResult.Values yields them, and the root
            // itself is not added to tempResult.
            child.AddRange(tempResult.Values.ToList());

            VEItemUI configItem = CreateVeItem(veitem.Name, VEItemType.VELineage, "None", "/0/", VEDisplayIconType.dt_DiagramFolder);
            configItem.ItemNodeType = ItemNodeType.Diagram;
            configItem.Attributes.Add(VEAttributeType.VEDiagramDescription, parameters.DiagramLayout.ToString());
            configItem.Attributes.Add(VEAttributeType.Diagram_Type, VEDiagramType.TreeView.ToString());
            result.Add(configItem);

            child.ForEach(x => configItem.Children.Add(x));

            return result;
        }
    }
}
