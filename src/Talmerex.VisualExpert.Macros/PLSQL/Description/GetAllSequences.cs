/*
 * Lists PL_Sequence items. GetAllSequences runs one shared type query for sequence nodes, and
 * GetDBSequences reuses it for database nodes that are not numbered reference items.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
    /// <summary>
    /// Get All Sequences contained in files and DB
    /// </summary>
    public class GetAllSequences : CommonMacroBase
    {
        /// <summary>
        /// GetDBSequences uses this constructor to register its own id and supported types while
        /// inheriting the query.
        /// </summary>
        public GetAllSequences(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters) : base(Id, macroType, SupportedVEItems, Parameters)
        {
        }

        public GetAllSequences()
        : base
        ("Plsql_GetAllSequences",
        VEMacroType.Description,
            new VEItemType[] { VEItemType.PL_Sequence },
            null)
        {
            Priority = 114;
            this.DefaultExecutionTypes.Add(VEItemType.PL_Sequence);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using SqlConnection connection = GetNewConnection();

            CancelToken.ThrowIfCancellationRequested();
            // For GetAllSequences the selected node is itself a PL_Sequence, and the same type is
            // requested as the result.
            List<VEItemUI> items = this.GetAllVEItemListByType(connection, veitem, VEItemType.PL_Sequence);
            return items;
        }

    }
    /// <summary>
    /// This class takes its query from GetAllSequences and changes only registration and
    /// eligibility.
    /// </summary>
    public class GetDBSequences : GetAllSequences
    {
        public GetDBSequences()
        : base
        ("Plsql_GetDBSequences",
        VEMacroType.Description,
            new VEItemType[] { VEItemType.PL_Database },
            null)
        {
            Priority = 114;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // A database node that is a numbered reference is refused, so only plain database
            // nodes list sequences; other types go to the base check.
            if (veItem.Type == VEItemType.PL_Database)
            {
                return !(veItem is NumberRefVEItemType);
            }
            return base.CanSupportedVeItem(veItem);
        }

    }
}
