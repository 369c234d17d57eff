/*
 * Builds the description of a PowerBuilder DataWindow from the analysis database: its retrieve SQL
 * events, the stored procedures linked from its attributes, and the tables it updates.
 * GetResultCore opens one connection and runs each enabled section in turn. Each section gathers,
 * labels and appends items to one result list. Procedures of the insert, update and delete kinds
 * get argument nodes through GetParameters, which asks GetDWColumnByArguments for the matching
 * DataWindow column. A last pass can reshape the list into a tree, either filtered by TableId and
 * Operation or enriched with table references when ShowTableReferences is set.
 * DWDataSourceConfiguration carries the flags that switch each section on.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    /// <summary>
    /// Description of the Macro "PB_GetDWDataSource",
    /// that Return all DataWindow Table related to the execution databases.
    /// </summary>
    public class GetDWDataSource : CommonMacroBase
    {
        /// <summary>
        /// Starts with all defaults. The constructor hands it to SetParam and then reads it back
        /// from Parameters, so the field points at the object the base class holds.
        /// </summary>
        private DWDataSourceConfiguration _parameter = new DWDataSourceConfiguration();

        /// <summary>
        /// Default constructor.
        /// </summary>
        public GetDWDataSource()
            : base("PB_GetDWDataSource", VEMacroType.Description, new VEItemType[] { VEItemType.PBDataWindow }, null)
        {
            this.Priority = 115;
            this.SetParam(this._parameter);
            // The cast assumes Parameters still holds a DWDataSourceConfiguration after SetParam;
            // any other type throws InvalidCastException here.
            this._parameter = (DWDataSourceConfiguration)this.Parameters;
            // GetResultCore advances progress three to six times, depending on which sections are
            // enabled.
            this.TotalStepDefault = 5;
            this.DefaultExecutionTypes.Add(VEItemType.PBDataWindow);
            this.IsLimitedMacro = true;
        }

        protected override Bitmap InitImg()
        {
            return Img.PBDataWindow;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Items that are NumberRefVEItemType instances are refused even when the base check
            // accepts them.
            return base.CanSupportedVeItem(veItem) && !((object)veItem is NumberRefVEItemType);
        }

        public override System.Collections.Generic.List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Parameters is read again on every run, so settings changed after construction take
            // effect.
            this._parameter = (DWDataSourceConfiguration)this.Parameters;

            List<VEItemUI> resultVeitems = new List<VEItemUI>();
            // Scratch list, cleared after each section, so each section's labelling ForEach
            // touches only its own items before they move to resultVeitems.
            List<VEItemUI> res = new List<VEItemUI>();

            using (SqlConnection conn = this.GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(this.Progress);
                List<VEItemUI> children = new List<VEItemUI>();
                // The children are used only to pick out retrieve events below.
                children.AddRange(this.GetChildren(conn, veitem, VEItemOrderByStrategy.ByVeItemType_Id));

                IVEProgressReporterHelper.SetIncrease(this.Progress);

                #region Event "SQL"
                if (this._parameter.ShowRetrieveSQL)
                {
                    res.AddRange(children.FindAll(X => X.Type == VEItemType.PBDataWindowEventRetrieve));
                    res.ForEach(X => X.DescriptionDisplay = "PB Select | Select SQL");
                    resultVeitems.AddRange(res);
                    res.Clear();
                }
                #endregion

                if (this._parameter.ShowRetrieveProcedure || this._parameter.ShowInsertProcedure
                    || this._parameter.ShowDeleteProcedure || this._parameter.ShowUpdateProcedure)
                {
                    List<VEItemType> allProcedureTypes = this.AllProcedureTypes();
                    string itemTypes = string.Empty;

                    // Joins the procedure type ids into an IN list. For example, types 12 and 15
                    // give "12,15," and then "12,15" after TrimEnd.
                    foreach (VEItemType item in allProcedureTypes)
                    {
                        itemTypes += string.Format("{0},", (int)item);
                    }

                    itemTypes = itemTypes.TrimEnd(',');

                    List<VEItemUI> reSPU = new List<VEItemUI>();
                    IVEProgressReporterHelper.SetIncrease(this.Progress);

                    #region Query - Datawindow procedures
                    // ve1 is the DataWindow node and ve2 its PBDWAttribute descendants. ve3 are
                    // the procedures those attributes link to. The attribute name is returned as
                    // ParentId, and the loop below classifies each procedure by it.
                    string graphSQL = @"SELECT ve3.Id, ve3.Name, ve3.Description, ve3.SourceCodeExtracted_Id, 
                                ve3.LineNumber, ve3.StartIndex, ve3.EndIndex, 
                                ve3.CharPositionInLine, ve3.VeItemType_Id, ve3.DatabaseId, ve3.ParserId,
                                ve3.Fullname, ve3.SourceCodeId, ve3.ApplicationId, ve3.DisplayIcon, ve3.Level,
                                ve2.Name as ParentId    
                            FROM [dbo].[VeItem_{0}] ve1 WITH (NOLOCK)
                                INNER JOIN [dbo].[VeItem_{0}] as ve2 WITH (NOLOCK)on ve2.Id.IsDescendantOf(ve1.Id) = 1
                                INNER JOIN [dbo].[VeLink_{0}] as vl WITH (NOLOCK) on vl.Source_Id = ve2.Id 
                                INNER JOIN [dbo].[VeItem_{0}] as ve3 WITH (NOLOCK) on vl.Destination_Id = ve3.Id 
                            WHERE ve1.Id = @hierarchyId
	                            AND ve2.VeItemType_Id = #VEItemType.PBDWAttribute
	                            AND ve3.VeItemType_Id IN ({1})";
                    // {0} picks the per-analysis VeItem and VeLink tables, and {1} inserts the
                    // type list. The #VEItemType tokens contain no braces, so string.Format leaves
                    // them for PrepareSQLQuery.
                    graphSQL = string.Format(graphSQL, this.AnalyseId, itemTypes);
                    graphSQL = VEMacroBase.PrepareSQLQuery(graphSQL);
                    #endregion

                    this.CancelToken.ThrowIfCancellationRequested();
                    // A null HierarchyId is sent as DBNull. ve1.Id = NULL matches no row, so no
                    // procedures are returned.
                    reSPU.AddRange(this.ExecuteQuery(conn, graphSQL, false, true, null, new SqlParameter("@hierarchyId", (object)veitem.HierarchyId ?? DBNull.Value)));
                    IVEProgressReporterHelper.SetIncrease(this.Progress);

                    foreach (VEItemUI proc in reSPU)
                    {
                        // The tests run in order, so an attribute name containing both "insert"
                        // and "delete" is treated as insert. "procedure" is tested last. A name
                        // matching none of the four words drops the item.
                        if (proc.ParentId.IndexOf("insert", StringComparison.InvariantCultureIgnoreCase) > -1)
                        {
                            #region Event SPI
                            if (this._parameter.ShowInsertProcedure)
                            {
                                proc.DisplayIcon = VEDisplayIconType.procedure_insert;
                                proc.DescriptionDisplay = "Insert Procedure";
                                // DisplayIcon must be set before GetParameters, because
                                // GetDWColumnByArguments picks which argument column to use from
                                // it.
                                this.GetParameters(conn, proc, veitem);
                                res.Add(proc);
                            }
                            #endregion
                        }
                        else if (proc.ParentId.IndexOf("update", StringComparison.InvariantCultureIgnoreCase) > -1)
                        {
                            #region Event SPU
                            if (this._parameter.ShowUpdateProcedure)
                            {
                                proc.DisplayIcon = VEDisplayIconType.procedure_update;
                                proc.DescriptionDisplay = "Update Procedure";
                                this.GetParameters(conn, proc, veitem);
                                res.Add(proc);
                            }
                            #endregion
                        }
                        else if (proc.ParentId.IndexOf("delete", StringComparison.InvariantCultureIgnoreCase) > -1)
                        {
                            #region Event SPD
                            if (this._parameter.ShowDeleteProcedure)
                            {
                                proc.DisplayIcon = VEDisplayIconType.procedure_delete;
                                proc.DescriptionDisplay = "Delete Procedure";
                                this.GetParameters(conn, proc, veitem);
                                res.Add(proc);
                            }
                            #endregion
                        }
                        else if (proc.ParentId.IndexOf("procedure", StringComparison.InvariantCultureIgnoreCase) > -1)
                        {
                            #region Event SP
                            if (this._parameter.ShowRetrieveProcedure)
                            {
                                proc.DisplayIcon = VEDisplayIconType.procedure;
                                proc.DescriptionDisplay = "Retrieve Procedure";
                                // Retrieve procedures get no argument nodes, unlike the other
                                // three kinds.
                                res.Add(proc);
                            }
                            #endregion
                        }
                    }
                    // DisplaySourceCodeView points back at the DataWindow, while VeItemMacroOrigin
                    // keeps the procedure's own id.
                    res.ForEach(X => { X.DisplaySourceCodeView = veitem.HierarchyId; X.VeItemMacroOrigin = X.HierarchyId; });
                    resultVeitems.AddRange(res);
                    res.Clear();
                }

                #region Event "Datawindow Update"
                if (this._parameter.ShowUpdateTables)
                {
                    #region Query - Datawindow tables, "Datawindow Update"
                    // Each join walks exactly one hierarchy level: a PBDWTable child of the
                    // DataWindow, then a PBDWAttribute child of that table, then a PBDWDBTable
                    // link to a database table. DISTINCT collapses a table reached through several
                    // attributes into one row.
                    string extractTableSql = "SELECT DISTINCT(VI4.Id), VI4.Name, VI4.Description, VI4.SourceCodeExtracted_Id, " +
                                        @"
                                        VI4.LineNumber, VI4.StartIndex, VI4.EndIndex, 
                                        VI4.CharPositionInLine, VI4.VeItemType_Id, VI4.DatabaseId, VI4.ParserId,
                                        VI4.Fullname, VI4.SourceCodeId, VI4.ApplicationId, VI4.DisplayIcon, VI4.Level    
                                    FROM [dbo].[VeItem_{0}] as VI1
	                                    INNER JOIN [dbo].[VeItem_{0}] as VI2 WITH (NOLOCK) ON VI2.Id.GetAncestor(1) = VI1.Id AND VI2.VeItemType_Id = #VEItemType.PBDWTable
	                                    INNER JOIN [dbo].[VeItem_{0}] as VI3 WITH (NOLOCK) ON VI3.Id.GetAncestor(1) = VI2.Id AND VI3.VeItemType_Id = #VEItemType.PBDWAttribute
	                                    INNER JOIN [dbo].[VeLink_{0}] as VL1 WITH (NOLOCK) ON VI3.Id = VL1.Source_Id AND VL1.VeLinkType_Id = #VELinkType.PBDWDBTable
	                                    INNER JOIN [dbo].[VeItem_{0}] as VI4 WITH (NOLOCK) ON VL1.Destination_Id = VI4.Id
                                    WHERE VI1.Id = @hierarchyId";
                    extractTableSql = string.Format(extractTableSql, this.AnalyseId);
                    extractTableSql = VEMacroBase.PrepareSQLQuery(extractTableSql);
                    #endregion

                    this.CancelToken.ThrowIfCancellationRequested();
                    res.AddRange(this.ExecuteQuery(conn, extractTableSql, false, new SqlParameter("@hierarchyId", (object)veitem.HierarchyId ?? DBNull.Value)));
                    IVEProgressReporterHelper.SetIncrease(this.Progress);
                    // "Table updated" also works as a marker: the Operation "U" filter below
                    // recognises update tables by this exact text.
                    res.ForEach(X => { X.DescriptionDisplay = "Table updated"; X.DisplaySourceCodeView = veitem.HierarchyId; X.VeItemMacroOrigin = X.HierarchyId; });
                    resultVeitems.AddRange(res);
                    res.Clear();
                }
                #endregion

                // Build a tree with the possible results after the execution: "Update tables"
                if (!VECommonHelper.IsNullOrEmpty(this._parameter.TableId) && !VECommonHelper.IsNullOrEmpty(this._parameter.Operation))
                {
                    // Filter mode keeps retrieve events that reference TableId when Operation is
                    // "R", and update tables whose id equals TableId when Operation is "U". Any
                    // other Operation value, and every procedure item, ends up dropped.
                    List<VEItemUI> graphRes = new List<VEItemUI>();

                    foreach (VEItemUI re in resultVeitems)
                    {
                        if (re.Type == VEItemType.PBDataWindowEventRetrieve && this._parameter.Operation == "R")
                        {
                            bool b = false;
                            // The lookup starts from the DataWindow, not from the retrieve event,
                            // and keeps only table and synonym types. It runs once per retrieve
                            // event.
                            List<VEItemUI> veitemChildren = this.GetVEItemsBySourceWithDescendant(conn, veitem).FindAll(x => this.AllTableTypes().Contains(x.Type) || this.AllSynonymTypes().Contains(x.Type));
                            foreach (VEItemUI vechild in veitemChildren)
                            {
                                // Exact string match on the hierarchy id. Several source items
                                // with the same id are all attached.
                                if (vechild.HierarchyId == this._parameter.TableId)
                                {
                                    vechild.DisplaySourceCodeView = re.HierarchyId;
                                    vechild.VeItemMacroOrigin = vechild.HierarchyId;
                                    re.Children.Add(vechild);
                                    b = true;
                                }
                            }
                            // A retrieve event with no matching table is left out of the filtered
                            // result.
                            if (b)
                                graphRes.Add(re);
                        }
                        else if (re.DescriptionDisplay == "Table updated" && this._parameter.Operation == "U")
                        {
                            if (re.HierarchyId == this._parameter.TableId)
                            {
                                graphRes.Add(re);
                            }
                        }
                    }

                    // Replaces the accumulated list, so only the filtered items are returned.
                    resultVeitems = graphRes;
                }
                else if (this._parameter.ShowTableReferences)
                {
                    // Reference mode keeps every item and hangs all table and synonym source items
                    // of the DataWindow under each retrieve event.
                    List<VEItemUI> graphRes = new List<VEItemUI>();
                    foreach (VEItemUI re in resultVeitems)
                    {
                        if (re.Type == VEItemType.PBDataWindowEventRetrieve)
                        {
                            List<VEItemUI> veitemChildren = this.GetVEItemsBySourceWithDescendant(conn, veitem).FindAll(x => this.AllTableTypes().Contains(x.Type) || this.AllSynonymTypes().Contains(x.Type));
                            foreach (VEItemUI vechild in veitemChildren)
                            {
                                // Each attached table points its source view at the retrieve event
                                // it hangs under.
                                vechild.DisplaySourceCodeView = re.HierarchyId;
                                vechild.VeItemMacroOrigin = vechild.HierarchyId;
                                re.Children.Add(vechild);
                            }
                            graphRes.Add(re);
                        }
                        else
                        {
                            graphRes.Add(re);
                        }
                    }
                    resultVeitems = graphRes;
                }

                IVEProgressReporterHelper.SetIncrease(this.Progress);
            }

            // Never null. It is empty when no section is enabled or nothing matched.
            return resultVeitems;
        }

        /// <summary>
        /// Loads the procedure's parameter children and gives each one the DataWindow column that
        /// feeds it, then attaches the parameters under the procedure.
        /// </summary>
        private void GetParameters(SqlConnection conn, VEItemUI proc, VEItemUI datawindow)
        {
            List<VEItemUI> argments = this.GetChildren(conn, proc, this.AllParameterTypes().ToArray(), VEItemOrderByStrategy.ByVeItemType_Id);
            foreach (VEItemUI arg in argments)
            {
                // GetDWColumnByArguments returns a blank VEItemUI rather than null when it finds
                // no column, so one child is added every time.
                arg.Children.Add(this.GetDWColumnByArguments(conn, proc.DisplayIcon, datawindow));
                if (arg.Children.Count > 0)
                    proc.Children.Add(arg);
            }
        }

        /// <summary>
        /// Takes the DataWindow's first PBDWSQLSelect child, then its select columns. It picks the
        /// column whose name contains the insert, update or delete method-arguments marker for
        /// procType. The result is the first item that column leads to through
        /// GetAllVEItemsBySource; otherwise a blank item.
        /// </summary>
        private VEItemUI GetDWColumnByArguments(SqlConnection conn, VEDisplayIconType procType, VEItemUI datawindow)
        {
            VEItemUI columnSelectArg = new VEItemUI();
            var objs = this.GetChildren(conn, datawindow, VEItemType.PBDWSQLSelect, VEItemOrderByStrategy.ByVeItemType_Id).FirstOrDefault();
            // A DataWindow without a SQL select child yields the blank item.
            if (objs == null)
                return columnSelectArg;
            List<VEItemUI> veitems = this.GetChildren(conn, objs, VEItemType.PBDWSQLSelectColumn, VEItemOrderByStrategy.ByVeItemType_Id);
            if (veitems.Count > 0)
            {
                VEItemUI selectArg = new VEItemUI();
                // Any procType other than the delete, update and insert icons leaves the blank
                // item.
                if (procType == VEDisplayIconType.procedure_delete)
                {
                    // Find returns null when no column name holds the marker, and the lookup is
                    // then skipped so the empty item is returned.
                    selectArg = veitems.Find(X => X.Name.IndexOf("delete.method.arguments", StringComparison.InvariantCultureIgnoreCase) > -1);
                    if (selectArg != null)
                        columnSelectArg = this.GetAllVEItemsBySource(conn, selectArg).FirstOrDefault() ?? columnSelectArg;
                }
                else if (procType == VEDisplayIconType.procedure_update)
                {
                    selectArg = veitems.Find(X => X.Name.IndexOf("update.method.arguments", StringComparison.InvariantCultureIgnoreCase) > -1);
                    if (selectArg != null)
                        columnSelectArg = this.GetAllVEItemsBySource(conn, selectArg).FirstOrDefault() ?? columnSelectArg;
                }
                else if (procType == VEDisplayIconType.procedure_insert)
                {
                    selectArg = veitems.Find(X => X.Name.IndexOf("insert.method.arguments", StringComparison.InvariantCultureIgnoreCase) > -1);
                    if (selectArg != null)
                        columnSelectArg = this.GetAllVEItemsBySource(conn, selectArg).FirstOrDefault() ?? columnSelectArg;
                }
            }

            return columnSelectArg;
        }
    }

    /// <summary>
    /// Extend parameters for macro for filtering destination tree
    /// </summary>
    [Serializable]
    public class DWDataSourceConfiguration
    {
        /// <summary>
        /// All displayed flags default to true, while TableId and Operation stay null and
        /// ShowTableReferences is false. A default configuration therefore runs every section and
        /// neither final reshaping pass.
        /// </summary>
        public DWDataSourceConfiguration()
        {
            this.ShowUpdateTables = true;
            this.ShowRetrieveSQL = true;
            this.ShowRetrieveProcedure = true;
            this.ShowInsertProcedure = true;
            this.ShowUpdateProcedure = true;
            this.ShowDeleteProcedure = true;
            this.ShowProcedureArguments = true;
            this.ShowDWColumns = true;
        }

        [LocalizedCategory("Object"), LocalizedDisplayName("ShowUpdateTables"), Description(" ")]
        public bool ShowUpdateTables { get; set; }
        [LocalizedCategory("Object"), LocalizedDisplayName("ShowRetrieveSQL"), Description(" ")]
        public bool ShowRetrieveSQL { get; set; }
        [LocalizedCategory("Object"), LocalizedDisplayName("ShowRetrieveProcedure"), Description(" ")]
        public bool ShowRetrieveProcedure { get; set; }
        [LocalizedCategory("Object"), LocalizedDisplayName("ShowInsertProcedure"), Description(" ")]
        public bool ShowInsertProcedure { get; set; }
        [LocalizedCategory("Object"), LocalizedDisplayName("ShowUpdateProcedure"), Description(" ")]
        public bool ShowUpdateProcedure { get; set; }
        [LocalizedCategory("Object"), LocalizedDisplayName("ShowDeleteProcedure"), Description(" ")]
        public bool ShowDeleteProcedure { get; set; }
        [LocalizedCategory("Object"), LocalizedDisplayName("ShowProcedureArguments"), Description(" ")]
        public bool ShowProcedureArguments { get; set; }
        [LocalizedCategory("Object"), LocalizedDisplayName("ShowDWColumns"), Description(" ")]
        public bool ShowDWColumns { get; set; }

        /// <summary>
        /// Hidden from the property grid. The filter pass runs only when TableId and Operation are
        /// both non-empty, and Operation is compared with "R" and "U".
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string TableId { get; set; }
        [System.ComponentModel.Browsable(false)]
        public string Operation { get; set; }
        /// <summary>
        /// Considered only when the TableId and Operation filter is not active.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool ShowTableReferences { get; set; }
    }
}
