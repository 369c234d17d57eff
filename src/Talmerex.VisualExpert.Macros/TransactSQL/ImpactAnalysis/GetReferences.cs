/*
 * Finds the items a selected T-SQL item references and filters them by the switches in
 * TSReferencesConfiguration. GetResultCore opens a connection and collects what
 * GetAllVEItemsReferencingIn returns for the item. For a T-SQL statement it also adds triggers on
 * the tables it touches when their header text names the statement's insert, update or delete
 * keyword. It then removes duplicates and anything nested under the selected item. Output is
 * chosen in one of three modes: a single table id, a broad table-references list, or the per-kind
 * switches. Each returned item is then stamped as an impact link back to the selected item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.TransactSQL.ImpactAnalysis
{
    public class GetReferences : VETSQLMacroBase, VEIReferencesExecution
    {
        public GetReferences()
            : base("TS_GetReferences", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        /// <summary>
        /// Reassigned from Parameters at the start of every GetResultCore call, so the filter
        /// lambdas below read the settings of the current run.
        /// </summary>
        public TSReferencesConfiguration _parameter;

        protected override Bitmap InitImg()
        {
            return Img.ve_referenced;
        }

        /// <summary>
        /// Accepts whatever the base accepts, except NumberRefVEItemType items.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        /// <summary>
        /// Uses result as the working list and out1 as the returned list; out1 stays empty on the
        /// early return.
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var result = new List<VEItemUI>();
            var out1 = new List<VEItemUI>();
            // A direct cast: a Parameters object of another type throws InvalidCastException here.
            _parameter = (TSReferencesConfiguration) Parameters;

            using (var cnx = GetNewConnection())
            {
                var rootPkg = this.GetTSQLSytemObjectRoot(cnx);
                // Without the system-object root, nothing is read and an empty list is returned.
                if (rootPkg == null)
                    return out1;

                // Later used to split TS_Function items into system functions (under this root)
                // and user functions (outside it).
                var sqlIdPlRoot = rootPkg.GetSqlHierarchyId();

                CancelToken.ThrowIfCancellationRequested();

                result.AddRange(this.GetAllVEItemsReferencingIn(cnx, veitem));
                // Only statement items get the trigger step; other items go straight to
                // deduplication.
                if (veitem.Type == VEItemType.TS_SQL)
                {
                    var list = result.FindAll(X => X.Type == VEItemType.TS_Table || X.Type == VEItemType.GenericTable || X.Type == VEItemType.Table || X.Type == VEItemType.DB_Table);
                    foreach (var veItemUI in list)
                    {
                        // Keeps only triggers among the items linked to the table by SqlSelect,
                        // and loads their SqlCode so the header can be tested.
                        var list1 = this.GetVEItemsByDestination(cnx, veItemUI, VELinkType.SqlSelect, new[] { VEAttributeType.SqlCode }).FindAll(X => X.Type == VEItemType.TS_Trigger);
                        foreach (var item in list1)
                        {
                            // The variable ends up holding a shortened, lowercased header of the
                            // trigger code, not a name.
                            var name = item.GetAttribute(VEAttributeType.SqlCode) ?? string.Empty;
                            if (!string.IsNullOrEmpty(name))
                            {
                                // A newline at any index, including 0, makes the text take the
                                // first-line branch.
                                if (name.IndexOf("\n") > -1)
                                {
                                    // Trim runs before the second newline test, so text whose only
                                    // newline is leading or trailing is kept whole. Example:
                                    // "CREATE TRIGGER trg_insert_log\nON dbo.T" becomes "create
                                    // trigger trg_insert_log".
                                    name = name.Trim().ToLower();
                                    if (name.IndexOf("\n") > -1)
                                        name = name.Substring(0, name.IndexOf("\n"));
                                }
                                else
                                {
                                    // Single-line code is cut before the first " on". Example:
                                    // "CREATE TRIGGER trg_update_x ON dbo.T AFTER DELETE" becomes
                                    // "create trigger trg_update_x", which later matches update
                                    // but not delete.
                                    name = name.Trim().ToLower();
                                    if (name.IndexOf(" on") > -1)
                                        name = name.Substring(0, name.IndexOf(" on"));
                                }

                            }

                            // When the SQL code is null or empty, name is empty and matches no
                            // keyword here.
                            if (veitem.DisplayIcon == VEDisplayIconType.TS_SQL_Insert)
                            {
                                // The keyword is searched only in the shortened header, not in the
                                // whole trigger body. The three tests depend on the statement's
                                // single DisplayIcon, so each trigger is added at most once per
                                // table found.
                                if (name.IndexOf("insert", StringComparison.InvariantCultureIgnoreCase) > -1)
                                {
                                    result.Add(item);
                                }
                            }


                            if (veitem.DisplayIcon == VEDisplayIconType.TS_SQL_Update)
                            {
                                if (name.IndexOf("update", StringComparison.InvariantCultureIgnoreCase) > -1)
                                {
                                    result.Add(item);
                                }
                            }


                            if (veitem.DisplayIcon == VEDisplayIconType.TS_SQL_Delete)
                            {
                                if (name.IndexOf("delete", StringComparison.InvariantCultureIgnoreCase) > -1)
                                {
                                    result.Add(item);
                                }
                            }
                        }
                    }


                }


                // Keeps the first item per HierarchyId, so a trigger reached through two tables
                // appears only once.
                result = result
                    .GroupBy(X => X.HierarchyId)
                    .Select(Y => Y.FirstOrDefault())
                    .ToList();

                var hid = veitem.GetSqlHierarchyId();
                // SqlHierarchyId.IsDescendantOf is true for the node itself, so this removes the
                // selected item as well as everything nested under it.
                result.RemoveAll(X => X.GetSqlHierarchyId().IsDescendantOf(hid).Value);

                CancelToken.ThrowIfCancellationRequested();


                // The three modes are exclusive and tried in this order. Operation only has to be
                // non-empty; its value is not compared anywhere in this method.
                if (!VECommonHelper.IsNullOrEmpty(_parameter.TableId) &&
                    !VECommonHelper.IsNullOrEmpty(_parameter.Operation))
                {
                    // Table mode returns only the items whose HierarchyId equals TableId; every
                    // Show switch is ignored.
                    var results = result.FindAll(X => X.HierarchyId.Equals(_parameter.TableId));
                    out1.AddRange(results);
                }
                else if (_parameter.ShowTableReferences)
                {
                    // Table-references mode returns everything except system objects, schemas,
                    // code rules and constants, again ignoring the Show switches.
                    result.RemoveAll(X => X.Type == VEItemType.TS_SQL_SystemObject);
                    result.RemoveAll(X => X.Type == VEItemType.TS_Schema);
                    result.RemoveAll(X => X.Type == VEItemType.CodeRule);
                    result.RemoveAll(X => X.Type == VEItemType.PL_Constant);
                    out1.AddRange(result);
                }
                else
                {
                    // Each enabled switch adds its own matches from the same deduplicated list,
                    // and out1 is not deduplicated again. An item that passes two enabled filters,
                    // for example one by Type and one by DisplayIcon, is added twice.
                    if (_parameter.ShowCursors)
                        out1.AddRange(result.FindAll(X => X.Type == VEItemType.TS_Cursor)); //Cursor

                    if (_parameter.ShowFunctions)
                    {
                        // User functions are TS_Function items outside the system-object root; the
                        // ShowSystemFunctions branch below takes the ones inside it.
                        out1.AddRange(result.FindAll(
                            X => X.Type == VEItemType.TS_Function && !X.GetSqlHierarchyId().IsDescendantOf(sqlIdPlRoot).Value));
                        //Function
                    }


                    if (_parameter.ShowParameters)
                        out1.AddRange(result.FindAll(X => X.Type == VEItemType.TS_Parameter)); //Variable

                    if (_parameter.ShowBlocks)
                        out1.AddRange(result.FindAll(X => X.Type == VEItemType.TS_Block)); //Blocks

                    // The data-type switch maps to TS_SQL_SystemObject items.
                    if (_parameter.ShowSystemTypes)
                        out1.AddRange(result.FindAll(X => X.Type == VEItemType.TS_SQL_SystemObject)); //DataType

                    if (_parameter.ShowSystemFunctions)
                    {
                        out1.AddRange(result.FindAll(
                            X => X.Type == VEItemType.TS_Function && X.GetSqlHierarchyId().IsDescendantOf(sqlIdPlRoot).Value));
                    }


                    if (_parameter.ShowProcedures)
                    {
                        out1.AddRange(result.FindAll(X => X.Type == VEItemType.TS_Procedure)); //Procedure
                    }

                    // Triggers are selected here by DisplayIcon but are removed below by Type.
                    if (_parameter.ShowTriggers)
                        out1.AddRange(result.FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_Trigger)); //Trigger
                    if (_parameter.ShowSQLStmtSelect)
                        out1.AddRange(result.FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Select));
                    if (_parameter.ShowSQLStmtInsert)
                        out1.AddRange(result.FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Insert));
                    if (_parameter.ShowSQLStmtUpdate)
                        out1.AddRange(result.FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Update));
                    if (_parameter.ShowSQLStmtDelete)
                        out1.AddRange(result.FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Delete));
                    if (_parameter.ShowSequences)
                        out1.AddRange(result.FindAll(X => X.Type == VEItemType.TS_Sequence)); //Sequence
                    if (_parameter.ShowViews)
                        out1.AddRange(result.FindAll(X => X.Type == VEItemType.TS_View));
                    if (_parameter.ShowColumns)
                        out1.AddRange(result.FindAll(X => X.Type == VEItemType.TS_Column)); //Column
                    if (_parameter.ShowTables)
                        out1.AddRange(result.FindAll(X => X.Type == VEItemType.TS_Table)); //Table
                    if (_parameter.ShowTypeInterfaces)
                        out1.AddRange(result.FindAll(X => X.Type == VEItemType.TS_Type));
                    if (_parameter.ShowCodeRules)
                        out1.AddRange(result.FindAll(X => X.Type == VEItemType.CodeRule));



                    CancelToken.ThrowIfCancellationRequested();

                    // Removes the kinds the switches cover whether or not each switch was on.
                    // ShowOtherElements therefore adds only what is left over after these
                    // removals.
                    result.RemoveAll(X => X.Type == VEItemType.TS_Column); // Column

                    result.RemoveAll(X => X.Type == VEItemType.TS_Cursor); // Cursor
                    result.RemoveAll(X => X.Type == VEItemType.TS_Function); // Function

                    result.RemoveAll(X => X.Type == VEItemType.TS_Parameter); // Variable
                    result.RemoveAll(X => X.Type == VEItemType.TS_Block); // Blocks
                    result.RemoveAll(X => X.Type == VEItemType.TS_SQL_SystemObject); // DataType

                    result.RemoveAll(X => X.Type == VEItemType.TS_Procedure); // Procedure
                    result.RemoveAll(X => X.Type == VEItemType.TS_Trigger); // Trigger
                    result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Insert);
                    result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Update);
                    result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Select);
                    result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Delete);
                    result.RemoveAll(X => X.Type == VEItemType.TS_View);
                    result.RemoveAll(X => X.Type == VEItemType.TS_Table);
                    result.RemoveAll(X => X.Type == VEItemType.TS_Type);//TypeInterface
                    result.RemoveAll(X => X.Type == VEItemType.CodeRule); //CodeRules
                    if (_parameter.ShowOtherElements)
                    {
                        out1.AddRange(result);
                    }
                }

                CancelToken.ThrowIfCancellationRequested();

                // Sets the impact-link fields on each returned item.
                out1.ForEach(X =>
                {
                    X.TemplateOption = VEItemTemplateOptions.None;
                    X.LinkType = LinkInfo.Impact;
                    // The origin is the item's own id, while the source view points at the
                    // selected item, so opening any result shows the selected item's code.
                    X.VeItemMacroOrigin = X.HierarchyId;
                    X.DisplaySourceCodeView = veitem.HierarchyId;
                });
            }
            return out1;
        }
    }

    /// <summary>
    /// Settings for GetReferences. The browsable flags appear under localized categories. TableId,
    /// Operation and ShowTableReferences are hidden by Browsable(false) and pick the output mode
    /// instead of the per-kind filter.
    /// </summary>
    [Serializable]
    public class TSReferencesConfiguration
    {
        /// <summary>
        /// Statement, table, view, sequence, function, procedure, trigger, type and system-object
        /// kinds start on. Columns, parameters, cursors, variables, blocks, code rules and other
        /// elements start off. Empty TableId and Operation with ShowTableReferences false select
        /// the per-kind mode.
        /// </summary>
        public TSReferencesConfiguration()
        {
            ShowTables = true;
            ShowColumns = false;
            ShowViews = true;
            ShowSQLStmtSelect = true;
            ShowSQLStmtInsert = true;
            ShowSQLStmtUpdate = true;
            ShowSQLStmtDelete = true;
            ShowSequences = true;
            ShowFunctions = true;
            ShowProcedures = true;
            ShowTypeBodies = true;
            ShowTypeInterfaces = true;
            ShowParameters = false;
            ShowTriggers = true;
            ShowCursors = false;
            ShowVariables = false;
            ShowSystemFunctions = true;
            ShowSystemTypes = true;
            ShowOtherElements = false;
            ShowCodeRules = false;
            ShowBlocks = false;
            TableId = string.Empty;
            Operation = string.Empty;
            ShowTableReferences = false;
        }

        [LocalizedCategory("SQLCode")]
        [LocalizedDisplayName("GetTables")]
        [LocalizedDescription("GetTables")]
        public bool ShowTables { get; set; }

        [LocalizedCategory("SQLCode")]
        [LocalizedDisplayName("ShowColumns")]
        [LocalizedDescription("ShowColumns")]
        public bool ShowColumns { get; set; }

        [LocalizedCategory("SQLCode")]
        [LocalizedDisplayName("GetViews")]
        [LocalizedDescription("GetViews")]
        public bool ShowViews { get; set; }

        [LocalizedCategory("SQLCode")]
        [LocalizedDisplayName("SqlStatementSelect")]
        [LocalizedDescription("SqlStatementSelect")]
        public bool ShowSQLStmtSelect { get; set; }

        [LocalizedCategory("SQLCode")]
        [LocalizedDisplayName("SqlStatementInsert")]
        [LocalizedDescription("SqlStatementInsert")]
        public bool ShowSQLStmtInsert { get; set; }

        [LocalizedCategory("SQLCode")]
        [LocalizedDisplayName("SqlStatementUpdate")]
        [LocalizedDescription("SqlStatementUpdate")]
        public bool ShowSQLStmtUpdate { get; set; }

        [LocalizedCategory("SQLCode")]
        [LocalizedDisplayName("SqlStatementDelete")]
        [LocalizedDescription("SqlStatementDelete")]
        public bool ShowSQLStmtDelete { get; set; }

        [LocalizedCategory("SQLCode")]
        [LocalizedDisplayName("ShowSequences")]
        [LocalizedDescription("ShowSequences")]
        public bool ShowSequences { get; set; }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("ShowFunctions")]
        [LocalizedDescription("ShowFunctions")]
        public bool ShowFunctions { get; set; }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("ShowProcedures")]
        [LocalizedDescription("ShowProcedures")]
        public bool ShowProcedures { get; set; }




        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("GetTriggers")]
        [LocalizedDescription("GetTriggers")]
        public bool ShowTriggers { get; set; }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("GetCursors")]
        [LocalizedDescription("GetCursors")]
        public bool ShowCursors { get; set; }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("ShowTypeBodies")]
        [LocalizedDescription("ShowTypeBodies")]
        public bool ShowTypeBodies { get; set; }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("ShowTypeInterfaces")]
        [LocalizedDescription("ShowTypeInterfaces")]
        public bool ShowTypeInterfaces { get; set; }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("GetPLBlocks")]
        [LocalizedDescription("GetPLBlocks")]
        public bool ShowBlocks { get; set; }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("GetParameters")]
        [LocalizedDescription("GetParameters")]
        public bool ShowParameters { get; set; }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("GetVariables")]
        [LocalizedDescription("GetVariables")]
        public bool ShowVariables { get; set; }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("GetSystemFunctions")]
        [LocalizedDescription("GetSystemFunctions")]
        public bool ShowSystemFunctions { get; set; }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("GetSystemTypes")]
        [LocalizedDescription("GetSystemTypes")]
        public bool ShowSystemTypes { get; set; }

        /// <summary>
        /// DefaultValue(false) agrees with the constructor's value; no other flag here declares a
        /// default attribute.
        /// </summary>
        [LocalizedCategory("CodeInspection")]
        [DefaultValue(false)]
        [LocalizedDisplayName("ShowCodeRules")]
        [LocalizedDescription("ShowCodeRules")]
        public bool ShowCodeRules { get; set; }


        [LocalizedCategory("Others")]
        [LocalizedDisplayName("ShowOtherElements")]
        [LocalizedDescription("ShowOtherElements")]
        public bool ShowOtherElements { get; set; }

        /// <summary>
        /// Selects table mode together with a non-empty Operation; the value is compared to each
        /// result item's HierarchyId.
        /// </summary>
        [Browsable(false)]
        public string TableId { get; set; }

        [Browsable(false)]
        public string Operation { get; set; }

        /// <summary>
        /// When true, and TableId or Operation is empty, selects the broad table-references list.
        /// </summary>
        [Browsable(false)]
        public bool ShowTableReferences { get; set; }
    }
}
