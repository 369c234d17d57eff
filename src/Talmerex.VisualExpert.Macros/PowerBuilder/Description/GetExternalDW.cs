/*
 * Lists DataWindows in the current analysis that have no attribute linked to an item whose type is
 * in selectedTypes and no direct PBDWDataSource child. These are the DataWindows left over after
 * the queries of GetDWSPStatements and GetDWSqlStatements. One query with two NOT EXISTS filters
 * is prepared and run, then regrouped with TransformListToHierarchy and sorted.
 */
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
    /// Classe permettant de récupérer les DW externes, sans requête SQL ni stored procedure.
    /// </summary>
    public class GetExternalDW : CommonMacroBase
    {
        public GetExternalDW() : base("PB_GetExternalDW"
            , VEMacroType.Description
            , new[] {
                VEItemType.PBDataWindow
            }, null)
        {
            Priority = 150;
            TotalStepDefault = 3;
            IsLimitedMacro = true;
        }

        protected override Bitmap InitImg()
        {
            return Images.Img.PBDataWindow;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using SqlConnection connection = GetNewConnection();
            IVEProgressReporterHelper.SetIncrease(Progress);            

            List<VEItemUI> linkUIList = [];
            // This must match the list in GetDWSPStatements. A type added there but not here would
            // let a DataWindow appear in both macros.
            string selectedTypes = "(1311, 5028, 5009, 7010)";

            // The first NOT EXISTS mirrors the join in GetDWSPStatements: attributes two levels
            // down that link to selectedTypes. The second mirrors GetDWSqlStatements: a data
            // source one level down. A DataWindow that matches either one is left out.
            string sqlQuery =$@"SELECT ve.Id.ToString() as IdString, ve.Id, ve.Name,ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
                                    ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId,
                                    ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon, ve.Level
                                FROM [dbo].[VeItem_{AnalyseId}] as ve WITH (NOLOCK)                               
                                WHERE ve.VeItemType_Id = #VEItemType.PBDataWindow
                                AND NOT EXISTS(SELECT ve1.Id
				                                FROM [dbo].[VeItem_{AnalyseId}] as ve1 WITH (NOLOCK) 
					                                INNER JOIN [dbo].[VeLink_{AnalyseId}] as vl WITH (NOLOCK) on vl.Source_Id = ve1.Id  
					                                INNER JOIN [dbo].[VeItem_{AnalyseId}] as ve4 WITH (NOLOCK) on vl.Destination_Id = ve4.Id 
                                                        AND ve4.VeItemType_Id IN {selectedTypes}
				                                WHERE ve1.VeItemType_Id = #VEItemType.PBDWAttribute AND ve1.Id.GetAncestor(2) = ve.Id)
                                AND NOT EXISTS(SELECT ve1.Id
				                                FROM [dbo].[VeItem_{AnalyseId}] ve1 WITH (NOLOCK)					 
				                                WHERE ve1.VeItemType_Id = #VEItemType.PBDWDataSource AND ve1.Id.GetAncestor(1) = ve.Id)
                                ORDER BY ve.Name";

            sqlQuery = VEMacroBase.PrepareSQLQuery(sqlQuery);
            CancelToken.ThrowIfCancellationRequested();
            linkUIList = this.ExecuteQuery(connection, sqlQuery, false, Array.Empty<SqlParameter>());
            linkUIList = this.TransformListToHierarchy(connection, linkUIList);
            // Re-sorts after the hierarchy transform, so the ORDER BY ve.Name in the query does
            // not decide the final order.
            linkUIList.SortByTypeAndName();

            return linkUIList;
        }
    }
}
