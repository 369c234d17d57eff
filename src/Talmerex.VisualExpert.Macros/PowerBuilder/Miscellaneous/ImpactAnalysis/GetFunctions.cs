/*
 * Finds the PowerBuilder functions linked to one impact-analysis item and returns them sorted by
 * name. GetResultCore opens its own connection and fills the analysis id into the per-analysis
 * item and link table names. It runs the query with the item's hierarchy id as the link
 * destination. Each returned function is then pointed at its parent node for source display.
 * Progress advances once before the query and once after it, matching the two default steps set in
 * the constructor.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Miscellaneous.ImpactAnalysis
{
    /// <summary>
    /// macro for function usage
    /// </summary>
    public class GetFunctions : CommonMacroBase
    {
        public GetFunctions()
            : base("PB_GetFunctions", VEMacroType.ImpactAnalysis, new VEItemType[] { VEItemType.ImpactAnalysis }, null)
        {
            Priority = 230;

            DefaultExecutionTypes.Add(VEItemType.ImpactAnalysis);

            TotalStepDefault = 2;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Items of type NumberRefVEItemType are refused even when the base check would accept
            // them.
            return (base.CanSupportedVeItem(veItem) && (!(veItem is NumberRefVEItemType)));
        }

        protected override Bitmap InitImg()
        {
            return Img.PBFunction;
        }

        /// <inheritdoc/>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (var connection = GetNewConnection())
            {
                List<VEItemUI> result = new List<VEItemUI>();
                this.Progress.SetIncrease();

                // A function row qualifies when it is the source of a PBDLLFunction link whose
                // destination is the selected item. DISTINCT on Id keeps a function listed once
                // when several such links exist.
                string query = @"SELECT distinct(ve1.Id), ve1.Name, ve1.Description, ve1.SourceCodeExtracted_Id, 
                                    ve1.LineNumber, ve1.StartIndex, ve1.EndIndex, 
                                    ve1.CharPositionInLine, ve1.VeItemType_Id, ve1.DatabaseId, ve1.ParserId,
                                     ve1.Fullname, ve1.SourceCodeId, ve1.ApplicationId, ve1.DisplayIcon, ve1.Level
                                FROM [dbo].[VeItem_{0}] ve1 WITH (NOLOCK)
	                                INNER JOIN [dbo].[VeLink_{0}] as vl WITH (NOLOCK) ON ve1.Id = vl.Source_Id 
                                        AND @DestinationId = vl.Destination_Id AND VeLinkType_Id = #VELinkType.PBDLLFunction
                                WHERE VeItemType_Id = #VEItemType.PBFunction
                                ORDER BY ve1.Name";

                // Only {0} is filled here, with the same analysis id used in both table names. The
                // # tokens are left in place for PrepareSQLQuery.
                query = string.Format(query, this.AnalyseId);

                query = VEMacroBase.PrepareSQLQuery(query);

                // Cancellation is checked before the query, so a cancelled run never reaches the
                // database.
                CancelToken.ThrowIfCancellationRequested();

                result = this.ExecuteQuery(connection, query, false, new SqlParameter("@DestinationId", string.Format("{0}", veitem.HierarchyId)));
                this.Progress.SetIncrease();

                result.ForEach(X =>
                {
                    X.TemplateOption |= VEItemTemplateOptions.None;

                    Microsoft.SqlServer.Types.SqlHierarchyId id = X.GetSqlHierarchyId();
                    // GetAncestor(1) moves one level up the SQL hierarchy, so an item at /1/4/7/
                    // gets /1/4/ as its source-code view.
                    X.DisplaySourceCodeView = id.GetAncestor(1).ToString();
                    X.AddRefHimSelf = true;
                });

                return result;
            }
        }

        public override bool CanGetVeItemContains(VEItemUI container)
        {
            // Uses the base check directly, so NumberRefVEItemType items are not excluded here as
            // they are in CanSupportedVeItem.
            return base.CanSupportedVeItem(container);
        }

        /// <inheritdoc/>
        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
