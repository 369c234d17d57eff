/*
 * Looks up the item that directly contains the given item and returns it as the single result of
 * the macro; items of type NumberRefVEItemType are refused.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Architecture
{
    public class GetContainer : CommonMacroBase
    {
        public GetContainer()
            : base("TS_GetContainer", VEMacroType.Architecture, new VEItemType[] { }, null)
        {
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_container;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }
        
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var results = new List<VEItemUI>();
            using (SqlConnection conn = GetNewConnection())
            {                      
                results.Add(this.GetFirstParent(conn, veitem));
            }

            // The parent is tagged as a hierarchical link and takes its own HierarchyId as macro
            // origin, after the connection has already been disposed.
            results.ForEach(X => { X.LinkType = LinkInfo.Hierarchical; X.VeItemMacroOrigin = X.HierarchyId; });
            return results;
        }
    }
}
