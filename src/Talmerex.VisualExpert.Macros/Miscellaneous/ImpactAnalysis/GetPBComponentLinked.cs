/*
 * For one PBDLL item, returns the parent items of the PowerBuilder functions linked to it by
 * PBDLLFunction links, each marked with the internal link type. The constructor sets two progress
 * steps, and GetResultCore advances one before the query and one after. NumberRefVEItemType items
 * are excluded even when the base check accepts them.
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

namespace Talmerex.VisualExpert.Macros.Miscellaneous.ImpactAnalysis
{
    public class GetPBComponentLinked : CommonMacroBase
    {
        public GetPBComponentLinked()
            : base("PB_GetPBComponentLinked", VEMacroType.ImpactAnalysis, new[] { VEItemType.PBDLL }, null)
        {
			Priority = 250;

            TotalStepDefault = 2;
        }

		public override bool CanSupportedVeItem(VEItemUI veItem)
		{
			// The base check must pass, and the item must not be a NumberRefVEItemType.
			return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
		}

        protected override Bitmap InitImg()
        {
			return Img.ve_ancestor;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection conn = base.GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);

                List<VEItemUI> veitems;
				veitems = new List<VEItemUI>();

				string strQuery;
				// Joins each linked function to its direct parent (GetAncestor(1)). DISTINCT
				// returns a parent once even when several of its functions are linked, and the
				// rows are sorted by parent name.
				strQuery = @"SELECT distinct(ve2.Id), ve2.Name, ve2.Description, ve2.SourceCodeExtracted_Id, 
                                    ve2.LineNumber, ve2.StartIndex, ve2.EndIndex, 
                                    ve2.CharPositionInLine, ve2.VeItemType_Id, ve2.DatabaseId, ve2.ParserId,
                                     ve2.Fullname, ve2.SourceCodeId, ve2.ApplicationId, ve2.DisplayIcon, ve2.Level
                            FROM [dbo].[VeItem_{0}] ve1 WITH (NOLOCK)
	                            INNER JOIN [dbo].[VeItem_{0}] ve2 WITH (NOLOCK) ON ve1.Id.GetAncestor(1) = ve2.Id
	                            INNER JOIN [dbo].[VeLink_{0}] as vl WITH (NOLOCK) ON ve1.Id = vl.Source_Id 
		                                AND VeLinkType_Id = #VELinkType.PBDLLFunction AND vl.Destination_Id = @destinationId
                            WHERE ve1.VeItemType_Id = #VEItemType.PBFunction
                            ORDER BY ve2.Name";
                // AnalyseId chooses the per-analysis VeItem and VeLink tables.
                strQuery = string.Format(strQuery, this.AnalyseId);
                strQuery = VEMacroBase.PrepareSQLQuery(strQuery);

                base.CancelToken.ThrowIfCancellationRequested();
                // The DLL's HierarchyId is bound as a string parameter.
                veitems = this.ExecuteQuery(conn, strQuery, false, new[] { new SqlParameter("@destinationId", Convert.ToString(veitem.HierarchyId)) });
                // Every returned parent is marked with the internal link type.
                veitems.ForEach(X => X.LinkType = LinkInfo.VeLinkTypeInternal);

                IVEProgressReporterHelper.SetIncrease(Progress);
                return veitems;
            }
        }
    }
}
