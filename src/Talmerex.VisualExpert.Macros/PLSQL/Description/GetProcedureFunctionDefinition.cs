/*
 * Builds the description of a PL/SQL package: over one connection it optionally adds the item's
 * container and, for a package, its body, then loads all the item's children and sorts them into
 * categories. The categories are driven by ProcedureFunctionDefinitionConfiguration. A category is
 * copied into the output only when its flag is set, but it is removed from the working list in
 * every case, so the final ShowOtherElements step sees only children that no earlier category
 * matched. The output is then sorted by type and name, and each entry is tagged for the source
 * code view and as its own macro origin.
 */
using System;
using Microsoft.Data.SqlClient;

using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Common;

using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
    /// <summary>
    /// The cast at the start of GetResultCore requires Parameters to hold a
    /// ProcedureFunctionDefinitionConfiguration; any other type throws InvalidCastException, and a
    /// null makes the first flag read throw.
    /// </summary>
    public class GetProcedureFunctionDefinition : VEPLSQLMacroBase
    {
        public GetProcedureFunctionDefinition()
            : base("Plsql_GetProcedureFunctionDefinition", VEMacroType.Description, new VEItemType[] { VEItemType.Package }, null)
        {
        }

        /// <summary>
        /// Reassigned from Parameters at every GetResultCore call, so configuration changes made
        /// between runs are picked up.
        /// </summary>
        private ProcedureFunctionDefinitionConfiguration _parameter;

        protected override Bitmap InitImg()
        {
            return Img.ve_definition;
        }

        /// <summary>
        /// Rejects NumberRefVEItemType instances even when the base class accepts their item type.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) &&
                   !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            _parameter = (ProcedureFunctionDefinitionConfiguration)Parameters;
            List<VEItemUI> result = new List<VEItemUI>();
            List<VEItemUI> resultTmp = new List<VEItemUI>();

            using (SqlConnection conn = GetNewConnection())
            {
                // Checked once the connection is obtained, so a cancelled run stops before any
                // query is issued.
                CancelToken.ThrowIfCancellationRequested();

                if (_parameter.ShowContainer)
                {
                    // A null container is skipped rather than added, so the list never holds null
                    // entries.
                    VEItemUI schema = this.GetContainer(conn, veitem);
                    if (schema != null)
                        resultTmp.Add(schema);
                }

                // Pour un package on ajoute son corps à la liste
                if (veitem.Type == VEItemType.Package)
                {
                    VEItemUI body = this.GetBody(conn, veitem);
                    if (body != null)
                        resultTmp.Add(body);
                }

                this.CancelToken.ThrowIfCancellationRequested();
                // Children are loaded in one call; the blocks below then move them out category by
                // category, in the order written, so a child matching both a DisplayIcon filter
                // and a Type filter is counted only under the earlier one.
                result.AddRange(((IVEMacroBase)this).GetChildren(conn, veitem, VEItemOrderByStrategy.ByVeItemType_Id));

                if (_parameter.ShowSQLStmtSelect)
                {
                    resultTmp.AddRange(result.FindAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Select));
                }
                // Removal is unconditional: with ShowSQLStmtSelect false, select statements are
                // dropped instead of falling through to the other-elements step.
                result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Select);

                if (_parameter.ShowSQLStmtInsert)
                {
                    resultTmp.AddRange(result.FindAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Insert));
                }
                result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Insert);

                if (_parameter.ShowSQLStmtUpdate)
                {
                    resultTmp.AddRange(result.FindAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Update));
                }
                result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Update);

                if (_parameter.ShowSQLStmtDelete)
                {
                    resultTmp.AddRange(result.FindAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Delete));
                }
                result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Delete);

                // Parameters, variables, blocks, constants, cursors and types are matched on the
                // item Type rather than on the display icon used for SQL statements.
                if (_parameter.ShowParameters)
                {
                    resultTmp.AddRange(result.FindAll(X => X.Type == VEItemType.PBParameter));
                }
                result.RemoveAll(X => X.Type == VEItemType.PBParameter);

                if (_parameter.ShowVariables)
                {
                    resultTmp.AddRange(result.FindAll(X => X.Type == VEItemType.VariableLocal));
                }
                result.RemoveAll(X => X.Type == VEItemType.VariableLocal);

                if (_parameter.ShowBlocks)
                {
                    resultTmp.AddRange(result.FindAll(X => X.Type == VEItemType.PlsqlBlock));
                }
                result.RemoveAll(X => X.Type == VEItemType.PlsqlBlock);

                if (_parameter.ShowConstants)
                {
                    resultTmp.AddRange(result.FindAll(X => X.Type == VEItemType.VariableConstant));
                }
                result.RemoveAll(X => X.Type == VEItemType.VariableConstant);

                if (_parameter.ShowCursors)
                {
                    resultTmp.AddRange(result.FindAll(X => X.Type == VEItemType.Cursor));
                }
                result.RemoveAll(X => X.Type == VEItemType.Cursor);

                if (_parameter.ShowTypeBodies)
                {
                    resultTmp.AddRange(result.FindAll(X => X.Type == VEItemType.PL_TypeBody ||
                                                                  X.Type == VEItemType.PL_TypeBody));
                }
                result.RemoveAll(X => X.Type == VEItemType.PL_TypeBody ||
                                        X.Type == VEItemType.PL_TypeBody);

                if (_parameter.ShowTypeInterfaces)
                {
                    resultTmp.AddRange(result.FindAll(X => X.Type == VEItemType.PL_Type));
                }
                result.RemoveAll(X => X.Type == VEItemType.PL_Type);

                // What survives every RemoveAll is the remainder; with the default configuration
                // ShowOtherElements is false, so the remainder is discarded.
                if (_parameter.ShowOtherElements)
                {
                    resultTmp.AddRange(result);
                }
            }

            // Runs after the using block, once the connection has been disposed; the final order
            // comes from this sort, not from the order requested from GetChildren.
            resultTmp.SortByTypeAndName();
            // Every returned item points its source view at the described package, while the next
            // line makes each item its own macro origin.
            resultTmp.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);
            resultTmp.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);
            return resultTmp;
        }
    }
}
