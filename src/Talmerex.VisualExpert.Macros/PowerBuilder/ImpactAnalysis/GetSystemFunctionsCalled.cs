/*
 * Lists the functions and events that an item calls outside itself and whose
 * SourceCodeExtracted_Id is -1, using one SQL query over the analysis's VeItem and VeLink tables.
 * GetResultCore formats AnalyseId and the item's hierarchy id into the query, advances progress
 * three times and checks for cancellation before running it. It then marks every row as a
 * reference link whose source view is the analysed item.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
    /// <summary>
    /// Return the system functions and events called by the item.
    /// </summary>
    public class GetSystemFunctionsCalled : VEPBMacroBase
    {
        /// <summary>
        /// An empty type array is passed to the base, so no item type is listed for this macro
        /// here.
        /// </summary>
        public GetSystemFunctionsCalled()
            : base("PB_GetSystemFunctionsCalled", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        /// <inheritdoc />
        protected override Bitmap InitImg()
        {
            return Img.PBFunction;
        }

        /// <inheritdoc />
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            try
            {
                using (var conn = GetNewConnection())
                {
                    string sQLRequestAsString = string.Empty;
                    // A link qualifies when its source lies in the analysed item's subtree and its
                    // destination lies outside it, so calls between members of the item are left
                    // out.
                    sQLRequestAsString = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                LEFT OUTER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id 
                            Where VELinks.Source_Id.IsDescendantOf('{1}') = 1
                                AND VELinks.Destination_Id.IsDescendantOf('{1}') <> 1
	                            AND VeItem.SourceCodeExtracted_Id = -1
	                            AND VeItem.VeItemType_Id IN (#VEItemType.PBFunction, #VEItemType.PBEvent) 
                            ORDER BY Name";
                    sQLRequestAsString = string.Format(sQLRequestAsString, this.AnalyseId, veitem.HierarchyId);
                    sQLRequestAsString = VEMacroBase.PrepareSQLQuery(sQLRequestAsString);
                    IVEProgressReporterHelper.SetIncrease(Progress);

                    // Checked once, after the text is prepared and before the query runs.
                    CancelToken.ThrowIfCancellationRequested();

                    result = this.ExecuteQuery(conn, sQLRequestAsString, false);
                    result.ForEach(X =>
                    {
                        X.TemplateOption = VEItemTemplateOptions.None;
                        X.LinkType = LinkInfo.ReferenceLink;
                        X.VeItemMacroOrigin = X.HierarchyId;
                        // Every row shares the analysed item as its source view, since this query
                        // returns no per-row caller.
                        X.DisplaySourceCodeView = veitem.HierarchyId;
                    });

                    IVEProgressReporterHelper.SetIncrease(Progress);
                    // Reorders the rows that arrived in ORDER BY Name order.
                    result.SortByTypeAndName();
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    return result;
                }
            }
            catch (Exception e)
            {
                // Any failure, cancellation included, is only traced. The caller then receives
                // result as it stood, which is empty if the connection or the query failed.
                VETraceHelper.WriteException(e);
            }
            return result;
        }
    }
}
