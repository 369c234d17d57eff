/*
 * Ranks table items by their stored row count and keeps the top entries. The single-item
 * GetResultCore joins the per-analysis VeItem and VeAttribute tables on the row-count attribute,
 * for every type from AllTableTypes. It parses each count into ItemExecutionTime and gives every
 * item the largest count as a shared maximum. It then sorts the items, writes the count back into
 * Description as formatted text, and trims the list to NumberOfTablesDisplayed. The
 * TableRecordsConfig object is registered through SetParam and read back from Parameters on each
 * call.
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
	/// Get all tables having the most records
	/// </summary>
	public class GetTablesHavingMoreRecords : CommonMacroBase, IVEMacroBase, IVEPLSQLMacroBaseExt
	{
		private TableRecordsConfig _parameter = new TableRecordsConfig();
		public GetTablesHavingMoreRecords() : base("DB_GetTablesHavingMoreRecords", VEMacroType.Statistics, new[] { VEItemType.CATEGORY_TABLE_ITEM }, null) 
		{
			Priority = 361;

			SetParam(_parameter);
			// After SetParam, the field is replaced by the object that Parameters returns, so the
			// field and the registered parameters are one instance.
			_parameter = (TableRecordsConfig)Parameters;
		}

		protected override Bitmap InitImg()
		{
			return Img.TableRowCount;
        }

        /// <summary>
        /// Fonction which search amount of record into a table
        /// </summary>
        /// <param name="veitem">Table item</param>
        /// <returns>List of result items</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
            List<VEItemUI> resultItems = new List<VEItemUI>();
			
			using (SqlConnection con = GetNewConnection())
			{
				// If connection with database enabled
                if (this.CheckIfDBConnected(con, veitem, resultItems))
                {
                    // Reading Parameters again on each call means the trimming below uses whatever
                    // configuration is current when the macro runs.
                    _parameter = (TableRecordsConfig)Parameters;

                    #region Query_All_Results
                    // Turns the table types into a comma list of integer ids for the IN clause,
                    // e.g. types with values 3 and 9 give "3,9".
                    string allTableTypes = string.Join(",", Array.ConvertAll(this.AllTableTypes().ToArray(), x => (int)x));
					string sqlQuery = @"SELECT VI.Id, VI.Name, va.Value as [Description], VI.SourceCodeExtracted_Id, 
                                    VI.LineNumber, VI.StartIndex, VI.EndIndex, VI.CharPositionInLine, VI.VeItemType_Id, VI.DatabaseId,
                                    VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level
                                FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK)
                                INNER JOIN [dbo].[VeAttribute_{0}] va WITH (NOLOCK) ON va.VeItem_Id = VI.Id
                                Where VI.VeItemType_Id IN ({1}) AND va.VeAttributType = #VEAttributeType.DB_Object_RowCount
                                ORDER BY [Description] DESC";
                    // {0} selects the per-analysis VeItem and VeAttribute tables and {1} fills the
                    // IN list; the #VEAttributeType token still has to pass through
                    // PrepareSQLQuery.
                    sqlQuery = string.Format(sqlQuery, AnalyseId, allTableTypes);
					sqlQuery = PrepareSQLQuery(sqlQuery);
                    #endregion

                    IVEProgressReporterHelper.SetIncrease(Progress);

					CancelToken.ThrowIfCancellationRequested();
					resultItems.AddRange(this.ExecuteQuery(con, sqlQuery, false));

                    double maxImpacts = 0;
                    List<double> allTableValue = new List<double>();
                    foreach (var item in resultItems)
                    {
                        double result = 0;
                        // A blank count becomes "0", so it parses to zero and still counts towards
                        // the maximum. Text that does not parse leaves ItemExecutionTime unchanged
                        // and stays out of the maximum.
                        if (string.IsNullOrWhiteSpace(item.Description)) item.Description = "0";
                        if (double.TryParse(item.Description, out result))
                        {
                            item.ItemExecutionTime = result;
                            allTableValue.Add(result);
                        }
                    }
                    // maxImpacts stays 0 when nothing parsed; counts of 120, 4500 and 30 give
                    // 4500, and all three items get that maximum.
                    if (allTableValue.Count > 0)
                    {
                        maxImpacts = allTableValue.Max();
                    }
                    resultItems.ForEach(X =>
                    {
                        X.ItemNodeType = ItemNodeType.GetImpactsType;
                        X.MaximumExecutionTime = maxImpacts;
                    });


                    // Reverse flips whatever order SortByDescription yields. Both run before
                    // Description is reformatted, so the sort sees the raw attribute text.
                    resultItems.SortByDescription();
                    resultItems.Reverse();

					// N0 shows a whole number with group separators in the current culture, e.g.
					// 4500 becomes "4,500" under an English culture.
					resultItems.ForEach(X => X.Description = X.ItemExecutionTime.ToString("N0"));
                    #region Only_NumberOfTablesDisplayed
                    // Keeps only the first NumberOfTablesDisplayed items, e.g. with the default of
                    // 100, a list of 130 rows loses the last 30. A setting of zero empties the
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
