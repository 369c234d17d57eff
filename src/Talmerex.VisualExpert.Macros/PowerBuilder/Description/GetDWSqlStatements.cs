/*
 * Lists DataWindows in the current analysis that have a PBDWDataSource item as a direct child in
 * the hierarchy. The flow is query, PrepareSQLQuery, ExecuteQuery, TransformListToHierarchy, then
 * sort. A progress step is reported before the query, after it and after sorting.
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
    /// Classe permettant de récupérer les sql statements d'un dw.
    /// Ne pas confondre les DataSource d'un DW c-a-d la requete SQl  recupérée par cette macro
    /// et le datasourceCondition qui peut etre UI ou SDATASOURCE
    /// </summary>
    public class GetDWSqlStatements : CommonMacroBase
    {
        public GetDWSqlStatements() : base("PB_GetDWSqlStatements"
            , VEMacroType.Description
            , new[] {
                VEItemType.PBDataWindow
            }, null)
        {
            Priority = 130;
            // There is one step per SetIncrease call in GetResultCore.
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
            // GetAncestor(1) requires the data source to be a direct child. For a DataWindow at
            // /4/2/, a source at /4/2/1/ matches, but one at /4/2/1/3/ does not. DISTINCT
            // collapses a DataWindow with more than one such child into a single row.
            string sqlQuery =
                               $@"SELECT distinct(ve1.Id), ve1.Name, ve1.Description, ve1.SourceCodeExtracted_Id, 
                                    ve1.LineNumber, ve1.StartIndex, ve1.EndIndex, 
                                    ve1.CharPositionInLine, ve1.VeItemType_Id, ve1.DatabaseId, ve1.ParserId,
                                    ve1.Fullname, ve1.SourceCodeId, ve1.ApplicationId, ve1.DisplayIcon, ve1.Level
                                FROM [dbo].[VeItem_{AnalyseId}] ve1 WITH (NOLOCK)
                                    INNER JOIN [dbo].[VeItem_{AnalyseId}] as ve3 WITH (NOLOCK) on ve3.VeItemType_Id = #VEItemType.PBDWDataSource 
                                        AND ve3.Id.GetAncestor(1) = ve1.Id
                                WHERE ve1.VeItemType_Id = #VEItemType.PBDataWindow";

            // Resolves the #VEItemType tokens in the query text before it is sent.
            sqlQuery = VEMacroBase.PrepareSQLQuery(sqlQuery);
            CancelToken.ThrowIfCancellationRequested();
            linkUIList = this.ExecuteQuery(connection, sqlQuery, false, Array.Empty<SqlParameter>());
            IVEProgressReporterHelper.SetIncrease(Progress);
            // Regroups the flat result rows into hierarchy form before the list is sorted.
            linkUIList = this.TransformListToHierarchy(connection, linkUIList);
            linkUIList.SortByTypeAndName();
            IVEProgressReporterHelper.SetIncrease(Progress);

            return linkUIList;
        }
    }
}
