/*
 * Returns the CS_Struct items below the selected item, found by GetAllChildren with argument 100
 * and then sorted by type and name. The constructor passes an empty type array. Which items the
 * macro runs on therefore depends on base.CanSupportedVeItem and on the rule here that refuses
 * count entries.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Common.Model;
using System.Drawing;
using Talmerex.VisualExpert.Macros.Images;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.CSharp.Description
{
    public class GetAllStructures : CommonMacroBase
    {
        public GetAllStructures()
            : base("CS_GetAllStructures", VEMacroType.Description, new VEItemType[] { }, null)
        {
        }

        protected override Bitmap InitImg()
        {
            return Img.CS_structure;
        }
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem)
                && !(veItem is NumberRefVEItemType);
        }
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> veis = new List<VEItemUI>();
            // Progress rises once before the lookup and once after it, with a cancellation check
            // each time.
            CancelToken.ThrowIfCancellationRequested();
            this.Progress.SetIncrease();
            using (SqlConnection Connection = GetNewConnection())
            {
                veis = this.GetAllChildren(Connection,veitem, 100, VEItemType.CS_Struct);
                CancelToken.ThrowIfCancellationRequested();
                this.Progress.SetIncrease();
            }

            veis.SortByTypeAndName();
            return veis;
        }
    }
}
