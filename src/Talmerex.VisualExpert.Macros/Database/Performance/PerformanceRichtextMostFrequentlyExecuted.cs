/*
 * Lists the stored procedures, functions or triggers with the highest recorded execution counts,
 * read from performance attributes stored per analysis. GetResult chooses an item-type filter from
 * the selected item's type and builds the query. It runs the query and reads each row's
 * Description as a number. It then stamps every row with the largest value found, reorders the
 * rows and cuts the list to the configured length. The options come from Parameters, which
 * GetResult casts to MostFrequentlyExecutedConfig.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Global.Performance;
using Talmerex.VisualExpert.Macros.Images;
using static Talmerex.VisualExpert.Macros.CommonMacroBaseExt;

namespace Talmerex.VisualExpert.Macros.Database.Performance
{
    public class GetMostFrequentlyExecuted : PerformanceMacroBase  , VEIMostFrequentlyExecuted
    {
        public GetMostFrequentlyExecuted()
            : base("DB_GetMostFrequentlyExecuted", VEMacroType.Performance, new VEItemType[] { VEItemType.DB_Procedure, VEItemType.GlobalFunction, VEItemType.Trigger }, null)
        {
        }

        /// <summary>
        /// Reassigned from Parameters at the start of every GetResult call. The explicit cast
        /// throws if Parameters holds another type.
        /// </summary>
        private MostFrequentlyExecutedConfig _parameter;
        protected override System.Drawing.Bitmap InitImg() { return Img.MostFrequentlyExecuted16X16; }

        public override List<VEItemUI> GetResult(VEItemUI veitem)
        {
            _parameter = (MostFrequentlyExecutedConfig)Parameters;
            List<VEItemUI> ListTemp = new List<VEItemUI>();

            using (SqlConnection SqlConnectionA = GetNewConnection())
            {

                string sqlQueryToExecute = string.Empty;
                string typeList = string.Empty;
                List<SqlParameter> queryParameters = new List<SqlParameter>();

                // Each list becomes comma-separated integers ready for the SQL IN clause; for
                // example, two types whose values are 5 and 7 give "5,7".
                string typelisttable = string.Join(",", Array.ConvertAll(this.AllTableTypes().ToArray(), x => (int)x));
                string typeListFunction = string.Join(",", Array.ConvertAll(this.AllFunctionTypesExceptInterface().ToArray(), x => (int)x));
                string typeListProcedure = string.Join(",", Array.ConvertAll(this.AllProcedureTypesExceptInterface().ToArray(), x => (int)x));
                string typeListTrigger = string.Join(",", Array.ConvertAll(this.AllTriggersTypes().ToArray(), x => (int)x));
                string typeListSynonym = string.Join(",", Array.ConvertAll(this.AllSynonymTypes().ToArray(), x => (int)x));
                string typeStep = string.Empty;

                // A selected type that matches none of these branches leaves typeList and typeStep
                // empty.
                if (veitem.Type == VEItemType.DB_Function || veitem.Type == VEItemType.DB_Procedure || veitem.Type == VEItemType.Main)
                {
                    typeList = typeListProcedure; //Procedure + UserFunction + Main
                }
                else if (veitem.Type == VEItemType.GlobalFunction || veitem.Type == VEItemType.XbaseGlobalFunction)
                {
                    typeList = typeListFunction;
                }
                else if (veitem.Type == VEItemType.Trigger || veitem.Type == VEItemType.XbaseTrigger)
                {
                    typeList = typeListTrigger;
                }
                else if (veitem.Type == VEItemType.PBProject)
                {
                    // A project combines procedures and functions, and the hierarchy condition
                    // keeps only items below the project node. The HierarchyId value goes in as a
                    // SQL parameter rather than being formatted into the text.
                    typeList = (typeListProcedure + "," + typeListFunction);
                    typeStep = " and VI.Id.IsDescendantOf(@HierarchyId) = 1 "; //ParentId is leaf in this case
                    queryParameters.Add(new SqlParameter("@HierarchyId", $"{veitem.HierarchyId}"));
                }

                // The placeholders are filled in order: {0} is the analysis id that picks the
                // per-analysis tables, {1} is the type list and {2} is the optional extra
                // condition. The attribute value is exposed as Description for the parsing step
                // below.
                sqlQueryToExecute = @"SELECT Distinct(VI.Id), VI.Name, VEAttribute.Value as [Description], VI.SourceCodeExtracted_Id, 
                            VI.LineNumber, VI.StartIndex, VI.EndIndex, VI.CharPositionInLine, VI.VeItemType_Id, VI.DatabaseId,
                            VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level	
                        FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK)
	                        INNER JOIN [dbo].[VeAttribute_{0}] as VEAttribute WITH (NOLOCK) on VI.Id = VEAttribute.VeItem_Id 
		                        and VEAttribute.VeAttributType = #VEAttributeType.SQL_Performance_View_Total_Instance
                        Where VI.VeItemType_Id IN ({1}) {2} 
                        ORDER BY [Description] DESC";

                sqlQueryToExecute = string.Format(sqlQueryToExecute, AnalyseId, typeList, typeStep);
                sqlQueryToExecute = PrepareSQLQuery(sqlQueryToExecute);

                // Progress is advanced and cancellation is checked just before the query runs.
                IVEProgressReporterHelper.SetIncrease(Progress);
                CancelToken.ThrowIfCancellationRequested();

                ListTemp.AddRange(this.ExecuteQuery(SqlConnectionA, sqlQueryToExecute, false, queryParameters.ToArray()));

                // If no Description parses, maxExec stays 0. For example, descriptions "12", "40"
                // and "abc" set ItemExecutionTime to 12 and 40 and make maxExec 40. The "abc" row
                // keeps its existing ItemExecutionTime. Parsing uses the current culture.
                double maxExec = 0;
                double timeExTemp = 0;
                List<double> list = new List<double>();
                foreach (VEItemUI item in ListTemp)
                {
                    timeExTemp = 0;
                    if (double.TryParse(item.Description, out timeExTemp))
                    {
                        item.ItemExecutionTime = timeExTemp;
                        list.Add(timeExTemp);
                    }
                }
                // The guard is needed because Max throws on an empty sequence.
                if(list.Count > 0)
                    maxExec = list.Max();

                // Every row gets the same maximum, including rows whose Description did not parse.
                ListTemp.ForEach(X => { X.ItemNodeType = ItemNodeType.StaticFilter; X.MaximumExecutionTime = maxExec; if (_parameter.ShowCallerFullName) X.TemplateOption = VEItemTemplateOptions.Fullname; });
                // The final order is the reverse of whatever SortByDescription produces, which
                // replaces the ORDER BY from the query.
                ListTemp.SortByDescription();
                ListTemp.Reverse();

                //Get only top number of record
                if (ListTemp.Count > _parameter.NumberOfItemsDisplayed)
                    ListTemp.RemoveRange(_parameter.NumberOfItemsDisplayed, (ListTemp.Count - _parameter.NumberOfItemsDisplayed));
            }

            // An empty query result gives an empty list.
            return ListTemp;
        }
    }

    /// <summary>
    /// The defaults are 100 items and short names.
    /// </summary>
    [Serializable]
    public class MostFrequentlyExecutedConfig
    {
        private int _numberOfItems;
        public MostFrequentlyExecutedConfig()
        {
            _numberOfItems = 100;
            ShowCallerFullName = false;
        }

        [LocalizedCategory("Object")]
        [LocalizedDisplayName("NumberOfItemsDisplayed")]
        [LocalizedDescription("NumberOfItemsDisplayed")]
        public int NumberOfItemsDisplayed
        {
            get { return _numberOfItems; }
            set { _numberOfItems = value; }
        }

        [LocalizedCategory("Options")]
        [LocalizedDisplayName("ShowCallerFullName")]
        [LocalizedDescription("ShowCallerFullName")]
        public bool ShowCallerFullName { get; set; }
    }
}
