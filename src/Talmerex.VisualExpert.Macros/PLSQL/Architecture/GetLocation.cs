/*
 * Builds the full ancestor chain of the selected PL/SQL item and returns it as a hierarchy. The
 * chain is collected with GetAllParents and the item itself is added at the end.
 * TransformListToHierarchy then shapes the list using the same open connection.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Macros.PLSQL.Architecture
{
    public class GetLocation : CommonMacroBase
    {
        public GetLocation()
            : base("PlSql_GetLocation", VEMacroType.Architecture, new VEItemType[] { }, null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Level-1 PL_Function items get no location macro. Every other item must pass the base
            // check and must not be a NumberRefVEItemType.
            if (veItem.Type == Common.Model.VEItemType.PL_Function && veItem.Level == 1) return false;
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }
        protected override System.Drawing.Bitmap InitImg()
        {
            return Macros.Images.Img.ve_GotoShortcuts;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection conn = GetNewConnection())
            {
                // Work is done on a clone, so the object placed in the returned hierarchy is a
                // copy and not the caller's item.
                VEItemUI ancestor = veitem.CloneToVEItemUI();
                List<VEItemUI> ancestorList = this.GetAllParents(conn, ancestor);
                ancestorList.Add(ancestor);
                // Cancellation is checked once the ancestors are fetched and before the more
                // costly hierarchy build starts.
                base.CancelToken.ThrowIfCancellationRequested();
                return this.TransformListToHierarchy(conn, ancestorList);
            }
        }
    }
}
