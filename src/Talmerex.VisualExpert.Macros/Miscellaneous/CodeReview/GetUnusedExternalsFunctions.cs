/*
 * Lists the PowerBuilder functions tied to a chosen PBDLL item that nothing else refers to. The
 * constructor registers the macro for PBDLL items with two progress steps. GetResultCore opens one
 * connection and queries the per-analysis item and link tables for function items linked to the
 * DLL. It then keeps only those for which GetImpactingVEItemsByDestination finds no items,
 * advancing progress before and after the work.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.Miscellaneous.CodeReview
{
	public class GetUnusedExternalsFunctions : CommonMacroBase
	{
		public GetUnusedExternalsFunctions()
			: base("PB_GetUnusedExternalsFunctions", VEMacroType.CodeReview, 
			new[] { VEItemType.PBDLL }, null)
        {
			this.Priority = 520;
			// Two steps, matching the two SetIncrease calls in GetResultCore.
			TotalStepDefault = 2;
        }

		public override bool CanSupportedVeItem(VEItemUI veItem)
		{
			// Rejects NumberRefVEItemType items even when the base check would accept them.
			return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
		}

        protected override Bitmap InitImg()
        {
            return Img.ve_unused;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
           	using (SqlConnection conn = base.GetNewConnection())
            {
                List<VEItemUI> veitems;
				veitems = new List<VEItemUI>();

				IVEProgressReporterHelper.SetIncrease(Progress);

				string strQuery;
				// string.Format runs on this text, so the only braces it may contain are the {0}
				// placeholder, which becomes AnalyseId.
				strQuery = @"SELECT distinct(ve1.Id), ve1.Name, ve1.Description, ve1.SourceCodeExtracted_Id, 
                                    ve1.LineNumber, ve1.StartIndex, ve1.EndIndex, 
                                    ve1.CharPositionInLine, ve1.VeItemType_Id, ve1.DatabaseId, ve1.ParserId,
                                     ve1.Fullname, ve1.SourceCodeId, ve1.ApplicationId, ve1.DisplayIcon, ve1.Level
                                FROM [dbo].[VeItem_{0}] ve1 WITH (NOLOCK)
	                                INNER JOIN [dbo].[VeLink_{0}] as vl WITH (NOLOCK) ON ve1.Id = vl.Source_Id 
                                        AND @destinationId = vl.Destination_Id AND VeLinkType_Id = #VELinkType.PBDLLFunction
                                WHERE VeItemType_Id = #VEItemType.PBFunction";
				strQuery = string.Format(strQuery, this.AnalyseId);
				strQuery = VEMacroBase.PrepareSQLQuery(strQuery);

				base.CancelToken.ThrowIfCancellationRequested();
				// The DLL's HierarchyId is passed as a string parameter rather than being
				// formatted into the SQL.
				veitems = this.ExecuteQuery(conn, strQuery, false, new[] { new SqlParameter("@destinationId", Convert.ToString(veitem.HierarchyId)) });
                // Each function costs one more lookup on the same connection. For example, with
                // three functions of which one is referenced, two remain.
                veitems.RemoveAll(X => (this.GetImpactingVEItemsByDestination(conn, X).Count > 0));

				IVEProgressReporterHelper.SetIncrease(Progress);
                return veitems;
            }
		}
    }
}
