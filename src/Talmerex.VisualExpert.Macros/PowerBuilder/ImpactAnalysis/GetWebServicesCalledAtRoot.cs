/*
 * Runs the same web-service-call query as GetWebServicesCalled, including its GetItemType mapping,
 * but regroups the flat rows with TransformListToHierarchy before sorting them by type and name.
 * Here VeItemMacroOrigin is each row's own link destination, with no MIN window. Because DISTINCT
 * applies to the whole select list, a caller linked to several destinations can come back as
 * several rows, one per destination.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
    public class GetWebServicesCalledAtRoot : VEPBMacroBase, VEIWebServicesCalledExecution
    {
        public GetWebServicesCalledAtRoot()
            : base("PB_GetWebServicesCalledAtRoot", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        protected override Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.ve_webservicescalled;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> lstRes = new List<VEItemUI>();

            using (var connection = GetNewConnection())
            {
                var query = $@"Select DISTINCT(viiR.Id), viiR.Id.ToString() as IdString, viiR.Name,viiR.Description, viiR.SourceCodeExtracted_Id, viiR.LineNumber, 
                                           viiR.StartIndex, viiR.EndIndex, viiR.VeItemType_Id, viiR.CharPositionInLine, viiR.DatabaseId,
                                           viiR.Fullname, viiR.SourceCodeId, viiR.ApplicationId, viiR.DisplayIcon, viiR.Level ,vl.Destination_Id.ToString() as VeItemMacroOrigin
                                    From VeItem_{AnalyseId} vi
                                    Inner Join VeItem_{AnalyseId} vii on vii.Id = vi.Id and vii.VeItemType_Id = {GetWebServicesCalled.GetItemType(veitem)}
                                    Inner Join VeLink_{AnalyseId} vl on (vl.Destination_Id.IsDescendantOf(vii.Id) = 1 or vl.Source_Id.IsDescendantOf(vii.Id) = 1)   and vl.VeLinkType_Id = {(int)VELinkType.POST_WEBACCESS_WSPARAV1}
                                    Inner Join VeItem_{AnalyseId} viiR on viiR.Id = vl.Source_Id and viiR.DisplayIcon <> {(int)VEDisplayIconType.Miss}
                                    Where vi.Id.IsDescendantOf(@hierarchyId) = 1 
                                    Order By viiR.Id";

                IVEProgressReporterHelper.SetIncrease(Progress);
                
                base.CancelToken.ThrowIfCancellationRequested();
                // A null HierarchyId becomes DBNull, for which IsDescendantOf matches nothing, so
                // the result is empty.
                lstRes = VEMacroHelper.ExecuteQuery(ExecuteQueryContext, connection, query, CancelToken, false, false, false, true, null,
                    new SqlParameter("@hierarchyId", (object)veitem.HierarchyId ?? DBNull.Value));

                IVEProgressReporterHelper.SetIncrease(Progress);

                // The sort is applied to the list returned by TransformListToHierarchy, not to the
                // raw query rows, and that transformed list is what the method returns.
                var lstResult = this.TransformListToHierarchy(connection, lstRes);
                lstResult.SortByTypeAndName();

                IVEProgressReporterHelper.SetIncrease(Progress);
                return lstResult;
            }

        }



    }
}
