/*
 * Two description macros list sequences. GetAllSequences runs on the sequences root item, and
 * GetDBSequences narrows it to schema items. GetResultCore opens a fresh connection, checks for
 * cancellation and returns the TS_Sequence items found under the given item.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetAllSequences : CommonMacroBase
    {
        /// <summary>
        /// Used by GetDBSequences to supply its own id and supported types. It sets neither
        /// Priority nor default execution types.
        /// </summary>
        public GetAllSequences(String Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters) :
            base(Id, macroType, SupportedVEItems, Parameters)
        {
        }

        public GetAllSequences() : base("TS_GetAllSequences", VEMacroType.Description,
            new[] { VEItemType.TSRootSequence }, null)
        {
            Priority = 114;

            DefaultExecutionTypes.Add(VEItemType.TSRootSequence);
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
            using (var conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();

                return this.GetAllVEItemListByType(conn, veitem, VEItemType.TS_Sequence);
            }
        }
    }

    public class GetDBSequences : GetAllSequences
    {
        /// <summary>
        /// Only Schema items are given as supported, and no default execution types are added.
        /// </summary>
        public GetDBSequences() : base("TS_GetDBSequences", VEMacroType.Description,
            new[] { VEItemType.Schema }, null)
        {
            Priority = 114;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            if (veItem.Type == VEItemType.Schema)
            {
                // Accepts a schema item unless it is a NumberRefVEItemType. The base check is not
                // consulted for schemas.
                return veItem is NumberRefVEItemType == false;
            }

            return base.CanSupportedVeItem(veItem);
        }
    }
}
