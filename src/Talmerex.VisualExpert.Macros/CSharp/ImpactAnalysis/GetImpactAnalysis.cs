/*
 * Impact-analysis macro for C# items. It fetches items through GetVEItemsByDestination, tags each
 * with the selected item as origin, removes duplicates by HierarchyId, and marks the remaining
 * items as impact-analysis links that display children. It then turns the flat list into a
 * hierarchy rooted at the selected item. Items at level 1 are refused outright.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.CSharp.ImpactAnalysis
{
    /// <summary>
    /// Permet de générer les information de type CallHierarchy dans la vue "Impact Analysis" pour le C# .Net.
    /// </summary>
    /// <seealso cref="Talmerex.VisualExpert.Engine.Macro.Options.VEIImpactAnalysisExecution" />
    public class GetImpactAnalysis : CommonMacroBase, VEIImpactAnalysisExecution
    {
        public GetImpactAnalysis()
            : base("CS_GetImpactAnalysis", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            if (veItem.Level == 1) return false;    // No impact analysis on library, as it is not supported yet
            else return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
            
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection conn = base.GetNewConnection())
            {
                // Origin is stamped on every fetched item before deduplication, so each item that
                // DistinctBy keeps carries it.
                List<VEItemUI> listItemsReferencedInChildren = this.GetVEItemsByDestination(conn, veitem);

                listItemsReferencedInChildren.ForEach(X => X.VeItemMacroOrigin = veitem.HierarchyId);

                // DistinctBy keeps the first item for each HierarchyId; when two rows share one
                // id, only the earlier one remains.
                listItemsReferencedInChildren = listItemsReferencedInChildren.DistinctBy(X => X.HierarchyId).ToList();

                listItemsReferencedInChildren.ForEach(X => 
                { 
                    X.LinkType = LinkInfo.ImpactAnalysis;
                    X.VeItemMacroOriginDisplayChildren = true;
                });

                // The same open connection is used so the hierarchy is built before the using
                // block disposes it.
                return this.TransformListToHierarchy(conn, listItemsReferencedInChildren, veitem.HierarchyId, null);
            }
        }

        protected override Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.ve_impact_analysis;
        }
    }
}
