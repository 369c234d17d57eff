/*
 * For an Application item, lists the PBFunction items below it that are the source of a
 * PBDLLFunction link. The query is parameterised with the application's HierarchyId and resolved
 * by PrepareSQLQuery. It is then run, regrouped with TransformListToHierarchy and sorted by type
 * and name.
 */
#undef DISABLE_DESTRUCTICE_MODIF

using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    /// <summary>
    /// Classe permettant de récupérer les externals function pour le projet.
    /// </summary>
    public class GetExternalFunctionsForProject : CommonMacroBase
    {
        public GetExternalFunctionsForProject() : base("PB_GetExternalFunctionsForProject",
            VEMacroType.Description
            , new[] {
                VEItemType.Application
            }, null)
        {
            Priority = 170;
                    TotalStepDefault = 2;
                    IsLimitedMacro = true;
        }

        protected override Bitmap InitImg()
        {
            return Images.Img.ve_method;
        }
        
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // NumberRefVEItemType instances are refused, even when their type is Application.
            return base.CanSupportedVeItem(veItem) && veItem is not NumberRefVEItemType;
        }
        
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> linkUIList = [];

            using SqlConnection connection = GetNewConnection();
            IVEProgressReporterHelper.SetIncrease(Progress);
            // IsDescendantOf also returns 1 for the node itself, so the <> condition drops the
            // application; for /3/, the function /3/1/7/ is kept. DISTINCT folds a function with
            // several PBDLLFunction links into one row.
            string sqlQuery = $@"SELECT distinct(ve1.Id), ve1.Name, ve1.Description, ve1.SourceCodeExtracted_Id, 
                                    ve1.LineNumber, ve1.StartIndex, ve1.EndIndex, 
                                    ve1.CharPositionInLine, ve1.VeItemType_Id, ve1.DatabaseId, ve1.ParserId,
                                    ve1.Fullname, ve1.SourceCodeId, ve1.ApplicationId, ve1.DisplayIcon, ve1.Level 
                                FROM [dbo].[VeItem_{AnalyseId}] ve1 WITH (NOLOCK)
	                                INNER JOIN [dbo].[VeLink_{AnalyseId}] as vl WITH (NOLOCK) ON ve1.Id = vl.Source_Id AND VeLinkType_Id = #VELinkType.PBDLLFunction                                                        
                                WHERE VeItemType_Id = #VEItemType.PBFunction 
                                     AND ve1.Id.IsDescendantOf(CAST(@hierarchyId AS hierarchyid)) = 1 
                                AND ve1.Id <> CAST(@hierarchyId AS hierarchyid)";

            sqlQuery = VEMacroBase.PrepareSQLQuery(sqlQuery);
            // The cancellation check comes after this query has run, so a cancellation is only
            // noticed once the query returns.
            linkUIList = this.ExecuteQuery(connection, sqlQuery, false, new SqlParameter("@hierarchyId", $"{veitem.HierarchyId}"));
            IVEProgressReporterHelper.SetIncrease(Progress);
            CancelToken.ThrowIfCancellationRequested();
            linkUIList = this.TransformListToHierarchy(connection, linkUIList);
            linkUIList.SortByTypeAndName();

            return linkUIList;
        }
    }
}
