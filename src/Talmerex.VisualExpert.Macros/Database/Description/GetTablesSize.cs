/*
 * Ranks table items by their stored size and keeps the top entries. The single-item GetResultCore
 * joins the per-analysis VeItem and VeAttribute tables on the table-size attribute, for every type
 * from AllTableTypes. It parses each size into ItemExecutionTime and shares the largest size as
 * every item's maximum. It then sorts the items, rewrites Description as a two-decimal value with
 * an MB suffix, and trims the list to NumberOfTablesDisplayed. The TableSizeConfig object is
 * registered through SetParam and read back from Parameters on each call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.PLSQL;


namespace Talmerex.VisualExpert.Macros.Database.Description
{
	/// <summary>
	/// Get all tables with their size
	/// </summary>
	public class GetTablesSize : CommonMacroBase, IVEMacroBase, IVEPLSQLMacroBaseExt
	{
		private TableSizeConfig _parameter = new TableSizeConfig();
		public GetTablesSize() : base("DB_GetTablesSize", VEMacroType.Statistics, new[] { VEItemType.CATEGORY_TABLE_ITEM }, null) 
		{
			Priority = 362;

			SetParam(_parameter);
			// After SetParam, the field is replaced by the object that Parameters returns, so
			// later reads see the registered instance.
			_parameter = (TableSizeConfig)Parameters;
		}

		protected override Bitmap InitImg()
		{
			return Img.TableSize;
        }

        /// <summary>
        /// Get all tables with a size
        /// </summary>
        /// <param name="veitem">Table used in this macro</param>
        /// <returns>List of all tables</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			List<VEItemUI> resultItems = new List<VEItemUI>();
			
			using (SqlConnection con = GetNewConnection())
			{
				// If connection with database enabled
                if (this.CheckIfDBConnected(con, veitem, resultItems))
                {
                    // Reading Parameters again on each call means the trimming below uses the
                    // configuration that is current when the macro runs.
                    _parameter = (TableSizeConfig)Parameters;

                    #region Query_All_Results
                    // Builds the comma list of integer type ids for the IN clause, e.g. types with
                    // values 3 and 9 give "3,9".
                    string allTableTypes = string.Join(",", Array.ConvertAll(this.AllTableTypes().ToArray(), x => (int)x));
					string sqlQuery = @"SELECT VI.Id, VI.Name, va.Value as [Description], VI.SourceCodeExtracted_Id, 
                                    VI.LineNumber, VI.StartIndex, VI.EndIndex, VI.CharPositionInLine, VI.VeItemType_Id, VI.DatabaseId,
                                    VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level
                                FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK)
                                INNER JOIN [dbo].[VeAttribute_{0}] va WITH (NOLOCK) ON va.VeItem_Id = VI.Id
                                Where VI.VeItemType_Id IN ({1}) AND va.VeAttributType = #VEAttributeType.DB_Object_TableSize
                                ORDER BY [Description] DESC";
                    // {0} selects the per-analysis tables and {1} fills the IN list; the
                    // #VEAttributeType token still has to pass through PrepareSQLQuery.
                    sqlQuery = string.Format(sqlQuery, AnalyseId, allTableTypes);
					sqlQuery = PrepareSQLQuery(sqlQuery);
                    #endregion

                    IVEProgressReporterHelper.SetIncrease(Progress);

					CancelToken.ThrowIfCancellationRequested();
					resultItems.AddRange(this.ExecuteQuery(con,sqlQuery, false));
					double maxImpacts = 0;
					List<double> allTableValue = new List<double>();
                    foreach (var item in resultItems)
                    {
						double result = 0;
						if (string.IsNullOrWhiteSpace(item.Description)) item.Description = "0 MB";
                        // double.TryParse uses the current culture. Only values that parse set
                        // ItemExecutionTime and count towards the maximum.
                        if (double.TryParse(item.Description, out result))
                        {						
                            item.ItemExecutionTime = result;
							allTableValue.Add(result);
                        }
                    }
					// maxImpacts stays 0 when nothing parsed; sizes of 12.5, 3 and 40.25 give
					// 40.25 as the shared maximum.
					if (allTableValue.Count > 0)
                    {
						maxImpacts = allTableValue.Max();
					}
					resultItems.ForEach(X => 
					{
						X.ItemNodeType = ItemNodeType.GetImpactsType;
						X.MaximumExecutionTime = maxImpacts;
					});


					// The sort and Reverse both run on the raw attribute text, before Description
					// is rewritten.
					resultItems.SortByDescription();
					resultItems.Reverse();

					// F2 keeps two decimals before the suffix, e.g. 12.5 becomes "12.50 MB".
					resultItems.ForEach(X => X.Description = X.ItemExecutionTime.ToString("F2") + " MB");
                    #region Only_NumberOfTablesDisplayed
                    // Keeps the first NumberOfTablesDisplayed items. A setting of zero empties the
                    // list, and a negative one makes RemoveRange throw.
                    if (resultItems.Count > _parameter.NumberOfTablesDisplayed)
                    {
                        resultItems.RemoveRange(_parameter.NumberOfTablesDisplayed, resultItems.Count - _parameter.NumberOfTablesDisplayed);
                    }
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
			throw new System.NotImplementedException();
		}
	}
}
