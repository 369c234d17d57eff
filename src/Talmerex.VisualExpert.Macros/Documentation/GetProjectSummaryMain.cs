/*
 * Defines a documentation macro that is offered only in debug mode and can list the item rows of
 * the current analysis. GetAllVEItemsByType builds a query over the per-analysis VeItem table,
 * narrowed to the given type ids when there are any, and passes it with a fresh connection to
 * VEMacroHelper.ExecuteQuery.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;


using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Common.Model;
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common.Tools;
using System.Threading;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Macros.Documentation
{
    public class GetProjectSummaryMain : CommonMacroBase
    {
        public GetProjectSummaryMain()
            : base("PS_Doc_GetProjectSummaryMain", VEMacroType.Documentation, new VEItemType[] { }, null)
        {
            this.Name = "Test Macro";
        }

        protected override Bitmap InitImg()
        {
            return Images.Img.Undefined;
        }

        /// <summary>
        /// Check if this can be execute
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Both conditions must hold, so while IsDebugActivited is false the macro is never
            // offered, whatever the base check accepts.
            return base.CanSupportedVeItem(veItem) && this.IsDebugActivited;
        }

        public List<VEItemUI> GetAllVEItemsByType(VEItemType[] types)
        {
            List<VEItemUI> targets = new List<VEItemUI>();

            string filter = string.Empty;
            // An empty types array leaves the filter empty, so every type is returned rather than
            // none. For example, two types with int values 3 and 7 give " WHERE ve.VeItemType_Id
            // IN (3,7) ".
            if (types.Length > 0)
            {
                string typeIdList = string.Join(",", Array.ConvertAll(types, x => (int) x));
                filter = string.Format(" WHERE ve.VeItemType_Id IN ({0}) ", typeIdList);
            }

            // {0} receives the analysis id and selects the table VeItem_<id>. {1} receives the
            // optional filter.
            string query = @"SELECT ve.Id.ToString() as IdString, ve.Id, ve.Name,ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
	                            ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId,
                                ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon, ve.Level 
                            FROM [dbo].[VeItem_{0}] as ve WITH (NOLOCK) 
                            {1} 
                            ORDER BY ve.VeItemType_Id";
            query = string.Format(query, this.AnalyseId, filter);
            using (SqlConnection connection = this.GetNewConnection())
            {
                // The query runs with CancellationToken.None, so it is not tied to this macro's
                // cancel token. The connection is disposed after the list is returned.
                return VEMacroHelper.ExecuteQuery(this.ExecuteQueryContext, connection, query, System.Threading.CancellationToken.None, false);
            }
        }
    }
}
