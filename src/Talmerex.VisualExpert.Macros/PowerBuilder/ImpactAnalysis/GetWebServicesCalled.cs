/*
 * Finds the items that make web service calls inside a PowerBuilder item's subtree. The query
 * takes every row under the given hierarchyid whose type equals GetItemType's mapped number. It
 * then joins links of type POST_WEBACCESS_WSPARAV1 whose source or destination lies under such a
 * row, and returns each link's source item unless it is displayed with the Miss icon. The rows are
 * sorted by type and name, and progress advances three times. GetItemType is public and static so
 * GetWebServicesCalledAtRoot can use the same mapping.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
    public class GetWebServicesCalled : VEPBMacroBase, VEIWebServicesCalledExecution
    {
        public GetWebServicesCalled()
            : base("PB_GetWebServicesCalled", VEMacroType.ImpactAnalysis, new VEItemType[] { VEItemType.PBWindow, VEItemType.PBDataWindow, VEItemType.PBFunction, VEItemType.PBProject, VEItemType.PBUserObject, VEItemType.PBMenu }, null)
        {
        }

        /// <summary>
        /// Instances of NumberRefVEItemType are rejected even when their type is in the constructor
        /// list.
        /// </summary>
        public override Boolean CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem)
                && !(veItem is NumberRefVEItemType);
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
                // DISTINCT on viiR.Id keeps one row per calling item even when several links or
                // descendant objects match; VeItemMacroOrigin carries one link destination for
                // that item.
                var query = $@"Select DISTINCT(viiR.Id), viiR.Id.ToString() as IdString, viiR.Name,viiR.Description, viiR.SourceCodeExtracted_Id, viiR.LineNumber, 
                                           viiR.StartIndex, viiR.EndIndex, viiR.VeItemType_Id, viiR.CharPositionInLine, viiR.DatabaseId,
                                           viiR.Fullname, viiR.SourceCodeId, viiR.ApplicationId, viiR.DisplayIcon, viiR.Level ,MIN(vl.Destination_Id.ToString()) OVER (PARTITION BY viiR.Id) as VeItemMacroOrigin
                                    From VeItem_{AnalyseId} vi
                                    Inner Join VeItem_{AnalyseId} vii on vii.Id = vi.Id and vii.VeItemType_Id = {GetItemType(veitem)}
                                    Inner Join VeLink_{AnalyseId} vl on (vl.Destination_Id.IsDescendantOf(vii.Id) = 1 or vl.Source_Id.IsDescendantOf(vii.Id) = 1)   and vl.VeLinkType_Id = {(int)VELinkType.POST_WEBACCESS_WSPARAV1}
                                    Inner Join VeItem_{AnalyseId} viiR on viiR.Id = vl.Source_Id and viiR.DisplayIcon <> {(int)VEDisplayIconType.Miss}
                                    Where vi.Id.IsDescendantOf(@hierarchyId) = 1 
                                    Order By viiR.Id";


                // Progress advances three times: before the query, after it, and after sorting.
                IVEProgressReporterHelper.SetIncrease(Progress);
                // Cancellation is checked before the query, and the token is also passed into
                // ExecuteQuery.
                base.CancelToken.ThrowIfCancellationRequested();
                lstRes = VEMacroHelper.ExecuteQuery(ExecuteQueryContext, connection, query, CancelToken, false, false, false, true, null,
                    new SqlParameter("@hierarchyId", (object)veitem.HierarchyId ?? DBNull.Value));
                IVEProgressReporterHelper.SetIncrease(Progress);

                // This in-memory sort replaces the SQL order by viiR.Id.
                lstRes.SortByTypeAndName();
                IVEProgressReporterHelper.SetIncrease(Progress);

                return lstRes;
            }

        }

        /// <summary>
        /// Maps an item type to the type number that the web-service queries filter on, so related
        /// variants share one number. For example, GlobalFunction gives PBFunction and
        /// PbSpecialDataWindow gives DDDW.
        /// </summary>
        public static int GetItemType(VEItemUI veitem)
        {
            int veItemType = 0;
            switch (veitem.Type)
            {
                //PBWindow
                case VEItemType.PBWindow:
                    veItemType = (int)VEItemType.PBWindow;
                    break;
                case VEItemType.PbFrame:
                    veItemType = (int)VEItemType.PbFrame;
                    break;
                case VEItemType.PBDataWindow:
                    veItemType = (int)VEItemType.PBDataWindow;
                    break;

                case VEItemType.DDDW:
                case VEItemType.PbSpecialDataWindow:
                    veItemType = (int)VEItemType.DDDW;
                    break;

                case VEItemType.PBFunction:
                case VEItemType.GlobalFunction:
                    veItemType = (int)VEItemType.PBFunction;
                    break;

                case VEItemType.Other:
                case VEItemType.PbRestDataWindow:
                    veItemType = (int)VEItemType.Other;
                    break;

                // A user object is filtered by the PBProject type number, the same value a project
                // maps to.
                case VEItemType.PBProject:
                case VEItemType.PBUserObject:
                    veItemType = (int)VEItemType.PBProject;
                    break;

                case VEItemType.PBMenu:
                case VEItemType.PbMenuWithContext:
                    veItemType = (int)VEItemType.PBMenu;
                    break;

                // Any unlisted type yields 0, so the query keeps only rows whose VeItemType_Id is
                // 0.
                default:
                    break;
            }
            return veItemType;


        }
    }
}
