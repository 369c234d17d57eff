/*
 * Builds a window-to-referenced-items view for a whole PowerBuilder project. One query finds every
 * PBWindow whose own node or any descendant node is the source of a PBDWDynamicReference or
 * PBDataObjectReference link, returning each target with the window's id as ParentId. The targets
 * are then hung under the matching window from the full window list, and windows left without
 * targets are dropped.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Architecture
{
    public class GetDWUsedAtRoot : CommonMacroBase
    {
        public GetDWUsedAtRoot() : base("PB_GetDWUsedAtRoot", VEMacroType.Architecture, new VEItemType[] { VEItemType.PBProject }, null) 
        {
            this.Priority = 550;
            IsLimitedMacro = true;
        }
        protected override Bitmap InitImg()
        {
            return Images.Img.PBDataWindow;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> finalResults = new List<VEItemUI>();
            List<VEItemUI> results = new List<VEItemUI>();

            using (SqlConnection conn = GetNewConnection())
            {
                // IsDescendantOf also matches the window node itself, so links from the window and
                // from anything inside it count; DISTINCT covers the whole row, so a window and
                // target pair reached by several links appears once.
                string query = @"SELECT distinct(VIWindows.Id) as UniqId, VIDWs.*, VIWindows.Id As ParentId
                                FROM [dbo].[VeItem_{0}] as VIWindows WITH (NOLOCK)
	                                INNER JOIN [dbo].[VeLink_{0}] as VL WITH (NOLOCK) ON VL.Source_Id.IsDescendantOf(VIWindows.Id) = 1
		                                AND VL.VeLinkType_Id IN (#VELinkType.PBDWDynamicReference, #VELinkType.PBDataObjectReference)
	                                INNER JOIN [dbo].[VeItem_{0}] as VIDWs WITH (NOLOCK) ON VIDWs.Id = VL.Destination_Id
                                WHERE VIWindows.VeItemType_Id = #VEItemType.PBWindow";

                query = string.Format(query, this.AnalyseId);
                query = VEMacroBase.PrepareSQLQuery(query);
                results = this.ExecuteQuery(conn, query, false, true, false);
                finalResults = this.GetAllVEItemListByType(conn, VEItemType.PBWindow);

                foreach(var DW in results)
                {
                    // Find scans the window list for each result row; rows whose ParentId matches
                    // no window are ignored.
                    VEItemUI Window = finalResults.Find(X => X.HierarchyId == DW.ParentId);
                    if (Window != null)
                    {
                        Window.Children.Add(DW);
                        Window.TemplateOption = VEItemTemplateOptions.None;
                    }
                }

                // Only windows that received at least one target are returned.
                finalResults.RemoveAll(X => X.Children.Count==0);

                return finalResults;
            }
        }
    }
}
