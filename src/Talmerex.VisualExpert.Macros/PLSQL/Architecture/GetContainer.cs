/*
 * Two PL/SQL architecture macros share one pattern: open a connection, walk the item hierarchy
 * through base-class helpers and tag the results with a link type. GetContainer returns only the
 * nearest parent of the selected item and marks it as the item's container.
 */
using Talmerex.VisualExpert.Engine.API.Common;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Macros.Images;
using System.Drawing;
using Talmerex.VisualExpert.Engine.Macro;
using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.Macros.PLSQL.Architecture
{
    public class GetContainer : CommonMacroBase
    {
        /// <summary>
        /// The macro is registered under the name "Plsql_GetContainer" as an Architecture macro,
        /// with an empty item-type array and a null final argument.
        /// </summary>
        public GetContainer()
            : base("Plsql_GetContainer", VEMacroType.Architecture, new VEItemType[] { }, null)
        {
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_container;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Items of type NumberRefVEItemType are rejected on top of the base rules, so this
            // macro is never offered on those nodes.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> veitemList = new List<VEItemUI>();
            using (SqlConnection conn = GetNewConnection())
            {
                // The list holds exactly one entry, the single parent returned by GetFirstParent,
                // and the connection is disposed before the loop below runs.
                veitemList.Add(this.GetFirstParent(conn, veitem));
            }

            // Each result is marked as a Containing link, and its macro origin is set to its own
            // HierarchyId so it records where it came from.
            veitemList.ForEach(X =>
            {
                X.LinkType = LinkInfo.Containing;
                X.VeItemMacroOrigin = X.HierarchyId;
            });

            return veitemList;
        }
    }
}
