/*
 * Lists the type and XML schema collection items under a chosen root that nothing outside
 * themselves references. It runs the same hierarchy query as the other unused-item macros, with no
 * post-filtering.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.TransactSQL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.Database.CodeReview.Documentation
{
    public class GetUnusedTypes : CommonMacroBase
    {
        /// <summary>
        /// Registers a documentation macro with an empty supported-type array.
        /// </summary>
        public GetUnusedTypes()
            : base("Doc_GetUnusedTypes", VEMacroType.Documentation, new VEItemType[] { }, null)
        {
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_unused;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
			// Returns false whatever the item.
			return false;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
			string query = string.Empty;
			string queryTable = string.Empty;

			List<VEItemUI> allResults = new List<VEItemUI>();

			this.Progress.SetIncrease();
			using (SqlConnection connection = GetNewConnection())
			{
				// Only TS_Type and TSQLXmlSchemaCollection are searched; their integer values are
				// joined with commas for the IN clause.
				var types = string.Join(",", Array.ConvertAll(new VEItemType[] { VEItemType.TS_Type, VEItemType.TSQLXmlSchemaCollection }, x => (int)x));
				// Keeps items below the root (excluding the root) that have no link into them or
				// their direct children from outside their own subtree.
				queryTable =
							@"SELECT ve.Id.ToString() as IdString, ve.Id, ve.Name,ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
                                ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId,
                                ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon, ve.Level
                                FROM [dbo].[VeItem_{0}] as ve WITH (NOLOCK)
	                                LEFT OUTER JOIN [dbo].[VeLink_{0}] VL WITH (NOLOCK)
		                                ON VL.Source_Id.IsDescendantOf(ve.Id) = 0 AND 
		                                 (VL.Destination_Id = ve.Id OR VL.Destination_Id.GetAncestor(1) = ve.Id)
                                WHERE ve.Id.IsDescendantOf(CAST(@rootId AS hierarchyid)) = 1 AND ve.Id != CAST(@rootId AS hierarchyid) 
                                    AND ve.VeItemType_Id IN ({1})                          
	                                AND VL.Source_Id IS NULL
	                                AND VL.Destination_Id IS NULL";

				queryTable = string.Format(queryTable, AnalyseId, types);

				this.Progress.SetIncrease();

				this.CancelToken.ThrowIfCancellationRequested();

			
				// The query result replaces the empty list outright, so the method returns exactly
				// what the query yields.
				allResults = this.ExecuteQuery(connection, queryTable, false, new SqlParameter("@rootId", Convert.ToString(veitem.HierarchyId)));

				this.Progress.SetIncrease();

				
			}

			return allResults;
        }
    }
}
