/*
 * Builds the location path of an item by passing all parents of a clone of it, followed by the
 * clone itself, to TransformListToHierarchy on one connection. Level-1 SQLSourceCode items and
 * NumberRefVEItemType items are refused.
 */
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Architecture
{
    public class GetLocation : CommonMacroBase
    {
        public GetLocation()
            : base("TS_GetLocation", VEMacroType.Architecture, new VEItemType[] { }, null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            if (veItem.Type == VEItemType.SQLSourceCode && veItem.Level == 1)
                return false;
			     
			return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_GotoShortcuts;
        }


        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection conn = GetNewConnection())
            {
                var clone = veitem.CloneToVEItemUI();
                var parents = this.GetAllParents(conn, clone);
                // The clone is appended after its parents, so the item itself closes the list.
                parents.Add(clone);

                // Checked between the parent lookup and the hierarchy build, so a requested
                // cancellation throws before the second database step starts.
                CancelToken.ThrowIfCancellationRequested();
                return this.TransformListToHierarchy(conn, parents);
            }
        }
    }
}
