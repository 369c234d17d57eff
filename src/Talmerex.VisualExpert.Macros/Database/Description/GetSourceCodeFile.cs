/*
 * Finds the file items that were extracted from the same source code as a chosen item. The
 * single-item GetResultCore formats a query over the per-analysis VeItem table, filtered by the
 * chosen item's SourceCodeExtractedId and two file item types. It runs the query through the base
 * class helpers and tags each result with the chosen item's HierarchyId as its origin. The list
 * overload throws NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Common.Model;


namespace Talmerex.VisualExpert.Macros.Database.Description
{
	/// <summary>
	/// Macro to insert all items defined in the source file
	/// </summary>
	public class GetSourceCodeFile : CommonMacroBase
	{
	    public GetSourceCodeFile()
	        : base("DB_GetSourceCodeFile", VEMacroType.Description, new VEItemType[] { }, null)
	    {
	    }

		protected override Bitmap InitImg()
		{
			return Img.file;
		}

        /// <summary>
        /// Items of type NumberRefVEItemType are refused even when the base class would accept
        /// them.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        /// <summary>
        /// Fonction which search all items in the source file
        /// </summary>
        /// <param name="veitem">View item of the parent</param>
        /// <returns>List of all children items crated by this macro</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{			
			List<VEItemUI> itemUiList = new List<VEItemUI>();

			using (SqlConnection con = GetNewConnection())
			{
                // DISTINCT applies to the whole selected row; the parentheses around Id do not
                // limit it to that column. The NOLOCK hint lets SQL Server read without shared
                // locks, so rows being written at the same time may show up uncommitted.
                string sqlQuery = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, 
	                            VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            WHERE VeItem.SourceCodeExtracted_Id = {1} 
                                AND VeItem.VeItemType_Id IN (#VEItemType.TS_File , #VEItemType.PL_File)";
                // {0} becomes the table suffix from AnalyseId and {1} the chosen item's
                // extracted-source id, e.g. AnalyseId 7 and id 42 read VeItem_7 where
                // SourceCodeExtracted_Id = 42. The #-prefixed tokens are not T-SQL as written, and
                // the text passes through PrepareSQLQuery before it runs.
                sqlQuery = string.Format(sqlQuery, AnalyseId, veitem.SourceCodeExtractedId);
                sqlQuery = PrepareSQLQuery(sqlQuery);

                CancelToken.ThrowIfCancellationRequested();
                itemUiList = this.ExecuteQuery(con, sqlQuery, false);

				// Each result records, by HierarchyId, the item it was expanded from.
				itemUiList.ForEach(X => X.VeItemMacroOrigin = veitem.HierarchyId);
			}
			return itemUiList;
        }

        /// <summary>
        /// Not implemented
        /// </summary>
		public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
		{
			throw new NotImplementedException();
        }
    }
}
