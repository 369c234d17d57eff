/*
 * Reads the stored attributes of a table item and returns them as child items. After
 * CheckIfDBConnected accepts the connection, a parameterised query on the per-analysis VeAttribute
 * table fetches the type and value of every attribute tied to the item's HierarchyId.
 * TransfromAttributeForTables turns each row into an item, and each item then gets the
 * GetImpactsType node type. The macro is registered for SQL_TABLE_FILE and PL_Table items and
 * refuses any item whose SourceCodeExtractedId is negative. The list overload throws
 * NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;


namespace Talmerex.VisualExpert.Macros.Database.Description
{
	/// <summary>
	/// Macro get information about database table
	/// </summary>
	public class GetTableInformation : CommonMacroBase
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetTableInformation() : base("DB_GetTableInformation", VEMacroType.Description, new[] { VEItemType.SQL_TABLE_FILE, VEItemType.PL_Table }, null)
		{
			Priority = 150;
			TotalStepDefault = 2;
		}

        /// <summary>
        /// Is supported specific VEItem 
        /// </summary>
        /// <param name="veItem">VE Item used in this macro</param>
        /// <returns></returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // A negative SourceCodeExtractedId is refused before the base checks run; zero still
            // passes on to them.
            if (veItem.SourceCodeExtractedId < 0)
                return false;
            return base.CanSupportedVeItem(veItem);
        }

        /// <summary>
        /// Get icon of the item
        /// </summary>
        protected override Bitmap InitImg()
		{
			return Img.ve_Column;
        }

        /// <summary>
        /// Fonction which search informations about the database table
        /// </summary>
        /// <param name="veitem">View item of the table</param>
        /// <returns>List of new columns for attribute</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			List<VEItemUI> resultItems = new List<VEItemUI>();
			
			using (SqlConnection con = GetNewConnection())
			{
				// If connection with database enabled
                if (this.CheckIfDBConnected(con, veitem, resultItems))
                {
                    #region Get attributes
                    string sqlQuery = @"SELECT VeAttribut.VeAttributType, VeAttribut.Value
                                FROM [dbo].[VeAttribute_{0}] as VeAttribut WITH (NOLOCK)
                                Where VeAttribut.VeItem_Id = @itemId";
                    // Only the table suffix is formatted into the text; the item id goes in as a
                    // parameter.
                    sqlQuery = string.Format(sqlQuery, AnalyseId);

                    // Cancel query
                    CancelToken.ThrowIfCancellationRequested();
                    using (SqlCommand com = new SqlCommand(sqlQuery, con))
                    {
                        // HierarchyId is passed as its string form.
                        com.Parameters.AddWithValue("@itemId", Convert.ToString(veitem.HierarchyId));
                        using (MacroCancel.New(CancelToken, com))
                        {
                            using (SqlDataReader reader = com.ExecuteReader())
                            {
                                // Cancellation is checked again once the reader is open, before
                                // any row is turned into an item.
                                CancelToken.ThrowIfCancellationRequested();
                                // Read already returns false on an empty result, so this guard
                                // only skips the loop; no rows gives an empty list.
                                if (reader.HasRows)
                                {
                                    while (reader.Read())
                                    {
                                        resultItems.Add(this.TransfromAttributeForTables(reader));
                                    }
                                }
                            }
                        }
                    }

                    // Each item's maximum is its own execution time, unlike the statistics macros,
                    // where all rows share the largest value.
                    resultItems.ForEach(X =>
                    {
                        X.ItemNodeType = ItemNodeType.GetImpactsType;
                        X.MaximumExecutionTime = X.ItemExecutionTime;
                    });
                    #endregion
                }
            }
			return resultItems;
        }

        /// <summary>
        /// Not implemented yet
        /// </summary>
		public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems) 
		{
			throw new NotImplementedException();
		}
	}
}
