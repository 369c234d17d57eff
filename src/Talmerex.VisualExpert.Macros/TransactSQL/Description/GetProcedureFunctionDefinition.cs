/*
 * Lists the parts of a selected T-SQL procedure or function; a flag in
 * ProcedureFunctionDefinitionConfiguration shows or hides each kind of part. GetResultCore
 * optionally adds the container, then loads the item's children ordered by name. It takes each
 * category out of the children in turn and copies it to the result only when its flag is set.
 * Whatever no category claimed is added only if ShowOtherElements is on. The result is sorted by
 * type and name and stamped with the selected item's HierarchyId as its source view.
 */
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using Talmerex.VisualExpert.Common.Model;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetProcedureFunctionDefinition : VETSQLMacroBase
    {
        /// <summary>
        /// Replaced by the object read back from Parameters after SetParam and again at each run,
        /// so the settings in use are those Parameters holds.
        /// </summary>
        ProcedureFunctionDefinitionConfiguration _parameter = new ProcedureFunctionDefinitionConfiguration();

        public GetProcedureFunctionDefinition()
            : base("TS_GetProcedureFunctionDefinition", VEMacroType.Description,
                new VEItemType[] { VEItemType.TS_Procedure, VEItemType.TS_Function }, null)
        {
            IsContextMenu = true;
            Priority = 105;
            SetParam(_parameter);
            _parameter = (ProcedureFunctionDefinitionConfiguration)Parameters;
            IsLimitedMacro = true;
        }

        protected override Bitmap InitImg()
        {
            return Images.Img.ve_definition;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // NumberRefVEItemType nodes are refused whatever their Type.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            _parameter = (ProcedureFunctionDefinitionConfiguration)Parameters;
            var children = new List<VEItemUI>();
            var result = new List<VEItemUI>();

            using (SqlConnection conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                // When ShowContainer is set but GetContainer returns null, nothing is added and
                // the run goes on.
                if (_parameter.ShowContainer)
                {
                    var container = this.GetContainer(conn, veitem);
                    if (container != null)
                        result.Add(container);
                }

                CancelToken.ThrowIfCancellationRequested();
                // The final SortByTypeAndName re-sorts the whole result, container included.
                children.AddRange(this.GetChildren(conn, veitem, VEItemOrderByStrategy.ByName));

                #region Choix du code source
                if (_parameter.ShowSQLStmtSelect)
                {
                    result.AddRange(children.FindAll(X => X.DisplayIcon == VEDisplayIconType.StoredProcedureCode_Read));
                }
                // Each category is removed from children whether or not its flag is set, so a
                // hidden category never falls through to ShowOtherElements; with ShowSQLStmtSelect
                // false, a read statement is dropped entirely rather than shown as an other
                // element.
                children.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.StoredProcedureCode_Read);

                if (_parameter.ShowSQLStmtInsert)
                {
                    result.AddRange(children.FindAll(X => X.DisplayIcon == VEDisplayIconType.StoredProcedureCode_Insert));
                }
                children.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.StoredProcedureCode_Insert);

                if (_parameter.ShowSQLStmtUpdate)
                {
                    result.AddRange(children.FindAll(X => X.DisplayIcon == VEDisplayIconType.StoredProcedureCode_Update));
                }
                children.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.StoredProcedureCode_Update);

                if (_parameter.ShowSQLStmtDelete)
                {
                    result.AddRange(children.FindAll(X => X.DisplayIcon == VEDisplayIconType.StoredProcedureCode_Delete));
                }
                children.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.StoredProcedureCode_Delete);
                
                if (_parameter.ShowSQLStmtExecute)
                {
                    result.AddRange(children.FindAll(X => X.DisplayIcon == VEDisplayIconType.StoredProcedureCode_Execute));
                }
                children.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.StoredProcedureCode_Execute);

                // Icon-based categories are taken first, so an item with a statement icon is
                // already gone before the Type checks and cannot be added twice.
                if (_parameter.ShowParameters)
                {
                    result.AddRange(children.FindAll(X => X.Type == VEItemType.VEProcedureParameter));
                }
                children.RemoveAll(X => X.Type == VEItemType.VEProcedureParameter);

                if (_parameter.ShowVariables)
                {
                    result.AddRange(children.FindAll(X => X.Type == VEItemType.VEProcedureLocalVariable));
                }
                children.RemoveAll(X => X.Type == VEItemType.VEProcedureLocalVariable);
                
                if (_parameter.ShowBlocks)
                {
                    result.AddRange(children.FindAll(X => X.Type == VEItemType.VEProcedureNestedBlock));
                }
                children.RemoveAll(X => X.Type == VEItemType.VEProcedureNestedBlock);

                if (_parameter.ShowCursors)
                {
                    result.AddRange(children.FindAll(X => X.Type == VEItemType.VESQLCursorDeclaration));
                }
                children.RemoveAll(X => X.Type == VEItemType.VESQLCursorDeclaration);

                if (_parameter.ShowTypeInterfaces)
                {
                    result.AddRange(children.FindAll(X => X.Type == VEItemType.VEInterfaceType));
                }
                children.RemoveAll(X => X.Type == VEItemType.VEInterfaceType);
                
                // Only children left after every removal remain here, namely items matching no
                // icon or Type tested above; with the default false they are omitted.
                if (_parameter.ShowOtherElements)
                {
                    result.AddRange(children);
                }

                #endregion
            }

            // Sorting after all additions means the container's position depends on its type and
            // name, not on being added first.
            result.SortByTypeAndName();

            // Every result points its source view at the selected procedure or function, while
            // VeItemMacroOrigin stays each item's own HierarchyId.
            result.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);
            result.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);

            return result;
        }
    }

    /// <summary>
    /// Display settings for GetProcedureFunctionDefinition, serialisable and shown through
    /// localized category, name and description attributes.
    /// </summary>
    [Serializable]
    public class ProcedureFunctionDefinitionConfiguration
    {
        /// <summary>
        /// Defaults show every category except type interfaces and other elements, so a fresh
        /// configuration lists the container, statements, cursors, parameters, blocks and
        /// variables.
        /// </summary>
        public ProcedureFunctionDefinitionConfiguration()
        {
            ShowContainer = true;
            ShowSQLStmtSelect = true;
            ShowSQLStmtInsert = true;
            ShowSQLStmtUpdate = true;
            ShowSQLStmtDelete = true;
            ShowSQLStmtExecute = true;
            ShowCursors = true;
            ShowParameters = true;
            ShowTypeInterfaces = false;
            ShowBlocks = true;
            ShowVariables = true;
            ShowOtherElements = false;
        }

        [LocalizedCategory("Container")]
        [LocalizedDisplayName("PlSql_ShowContainer")]
        [LocalizedDescription("PlSql_ShowContainer")]
        public bool ShowContainer { get; set; }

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
        [LocalizedDisplayName("SqlStatementExecute")]
        [LocalizedDescription("SqlStatementExecute")]
        public bool ShowSQLStmtExecute { get; set; }

        /// <summary>
        /// Grouped under SQLCode in the property display, but filtered by item Type alongside
        /// parameters and variables.
        /// </summary>
        [LocalizedCategory("SQLCode")]
        [LocalizedDisplayName("GetCursors")]
        [LocalizedDescription("GetCursors")]
        public bool ShowCursors { get; set; }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("GetParameters")]
        [LocalizedDescription("GetParameters")]
        public bool ShowParameters { get; set; }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("GetPLBlocks")]
        [LocalizedDescription("GetPLBlocks")]
        public bool ShowBlocks { get; set; }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("ShowTypeInterfaces")]
        [LocalizedDescription("ShowTypeInterfaces")]
        public bool ShowTypeInterfaces { get; set; }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("GetVariables")]
        [LocalizedDescription("GetVariables")]
        public bool ShowVariables { get; set; }

        /// <summary>
        /// Off by default; turning it on shows only children matched by no other flag, never those
        /// hidden by one.
        /// </summary>
        [LocalizedCategory("Others")]
        [LocalizedDisplayName("ShowOtherElements")]
        [LocalizedDescription("ShowOtherElements")]
        public bool ShowOtherElements { get; set; }
    }
}
