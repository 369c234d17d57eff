/*
 * Impact-analysis context-menu macro for PBMessageExceptionGroupType items, the type that
 * GetAllMsgException assigns to its results. It fetches the items found by GetVEItemsByDestination
 * for the group and marks each as an internal link. Each also records the group's HierarchyId as
 * its macro origin, and the results are nested with TransformListToHierarchy.
 */
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Microsoft.Data.SqlClient;
namespace Talmerex.VisualExpert.Macros.Miscellaneous.MsgException
{
    public class GetImpactAnalysisOnMsgException : CommonMacroBase
    {
        public GetImpactAnalysisOnMsgException()
            : base("GetImpactAnalysisOnMsgException", VEMacroType.ImpactAnalysis, new[] { VEItemType.PBMessageExceptionGroupType }, null)
        {
            IsContextMenu = true;
            Priority = 250;
            DefaultExecutionTypes.Add(VEItemType.PBMessageExceptionGroupType);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_impact_analysis;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> veitems;
            using (SqlConnection conn = base.GetNewConnection())
            {
                base.CancelToken.ThrowIfCancellationRequested();
				// The cancellation check comes before this lookup, so a cancel stops the macro
				// before any query runs.
				veitems = this.GetVEItemsByDestination(conn, veitem);
				veitems.ForEach(X => X.LinkType = LinkInfo.VeLinkTypeInternal);
				// Records which group item produced each result.
				veitems.ForEach(X => X.VeItemMacroOrigin = veitem.HierarchyId);

				List<VEItemUI> veitemList;
				veitemList = this.TransformListToHierarchy(conn, veitems);
				return veitemList;
			}
		}
    }
}
