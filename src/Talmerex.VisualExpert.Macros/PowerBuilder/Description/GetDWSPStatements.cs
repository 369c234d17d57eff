/*
 * Lists DataWindows in the current analysis whose attribute items have a link to an item whose
 * type id is in selectedTypes. The attribute items sit two hierarchy levels below the DataWindow.
 * GetResultCore builds one SQL query over the VeItem and VeLink tables for AnalyseId, passes it
 * through PrepareSQLQuery and runs it. It then regroups the flat rows with
 * TransformListToHierarchy and sorts them by type and name.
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
    /// Classe permettant de récupérer les stored procedures couplé au DW.
    /// </summary>
    public class GetDWSPStatements : CommonMacroBase
    {
        public GetDWSPStatements() :
            base("PB_GetDWSPStatements"
            , VEMacroType.Description
            , new[] {
                VEItemType.PBDataWindow
            }, null)
        {
            Priority = 140;
            // This matches the two IVEProgressReporterHelper.SetIncrease calls in GetResultCore.
            TotalStepDefault = 2;
            IsLimitedMacro = true;
        }

        protected override Bitmap InitImg()
        {
            return Images.Img.ve_StoredProc;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using SqlConnection connection = GetNewConnection();
            // This list is spliced verbatim into the IN clause. GetExternalDW uses the same list
            // to leave these DataWindows out, so the two lists must change together.
            string selectedTypes = "(1311, 5028, 5009, 7010)";

            IVEProgressReporterHelper.SetIncrease(Progress);

            List<VEItemUI> vIList = [];
            // DISTINCT applies to the whole row, not only Id. A DataWindow with several matching
            // attributes or links yields one join row per match, and these collapse into one row.
            string sqlQuery = $@"SELECT distinct(ve1.Id), ve1.Name, ve1.Description, ve1.SourceCodeExtracted_Id, 
                                    ve1.LineNumber, ve1.StartIndex, ve1.EndIndex, 
                                    ve1.CharPositionInLine, ve1.VeItemType_Id, ve1.DatabaseId,
                                    ve1.Fullname, ve1.SourceCodeId, ve1.ApplicationId, ve1.DisplayIcon, ve1.Level 
                                FROM [dbo].[VeItem_{AnalyseId}] ve1 WITH (NOLOCK)                                     
                                    INNER JOIN [dbo].[VeItem_{AnalyseId}] as ve3 WITH (NOLOCK) on ve3.VeItemType_Id = #VEItemType.PBDWAttribute AND ve3.Id.GetAncestor(2) = ve1.Id
                                    INNER JOIN [dbo].[VeLink_{AnalyseId}] as vl WITH (NOLOCK) on vl.Source_Id = ve3.Id  
                                    INNER JOIN [dbo].[VeItem_{AnalyseId}] as ve4 WITH (NOLOCK) on vl.Destination_Id = ve4.Id AND ve4.VeItemType_Id IN {selectedTypes} 
                                WHERE ve1.VeItemType_Id = #VEItemType.PBDataWindow";

            // The text still holds #VEItemType tokens. Each query in these macros that contains
            // such tokens goes through PrepareSQLQuery before it runs.
            sqlQuery = VEMacroBase.PrepareSQLQuery(sqlQuery);
            CancelToken.ThrowIfCancellationRequested();
            vIList = this.ExecuteQuery(connection, sqlQuery, false, Array.Empty<SqlParameter>());
            IVEProgressReporterHelper.SetIncrease(Progress);
            vIList = this.TransformListToHierarchy(connection, vIList);
            vIList.SortByTypeAndName();

            return vIList;
        }
    }
}
