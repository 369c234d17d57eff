/*
 * Builds the execution-time result list for a macro run on one item. The constructor installs
 * PerformanceParameters as the defaults. GetResult opens a connection, fetches timed items, keeps
 * only certain item types in a fixed priority order, truncates to the display limit and tags each
 * kept item. Progress is advanced twice, once before the fetch and once after tagging.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Macros.Global.Performance
{
    /// <summary>
    /// GetAllSQLStatementExecutionTime
    /// </summary>
    public abstract class GetAllSQLStatementExecutionTime : PerformanceMacroBase, IVEMacroPerformance, VEISQLStatementExecution
    {
        /// <summary>
        /// Macro 
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="macroType"></param>
        /// <param name="SupportedVEItems"></param>
        /// <param name="Parameters"></param>
        public GetAllSQLStatementExecutionTime(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters)
            : base(Id, macroType, SupportedVEItems, Parameters)
        {
            Priority = 375;
            TotalStepDefault = 3;
            // GetResult casts Parameters to PerformanceParameters, so any replacement parameters
            // object must be of that type or the cast throws.
            SetParam(new PerformanceParameters());
        }

        /// <summary>
        /// Init Image 
        /// </summary>
        /// <returns></returns>
        protected override Bitmap InitImg()
        {
            return Images.Img.ve_sqlStatementExecutionTime;
        }

        /// <summary>
        /// Get the Macro Result
        /// </summary>
        /// <param name="veitem"></param>
        /// <returns></returns>
        public override List<VEItemUI> GetResult(VEItemUI veitem)
        {
            var listOfExecutedStatement = new List<VEItemUI>();

            using (SqlConnection myConnection = GetNewConnection())
            {
                // The check runs before any query. A cancelled run throws here, and the using
                // block still disposes the connection.
                CancelToken.ThrowIfCancellationRequested();

                Progress.SetIncrease();

                PerformanceParameters param = (PerformanceParameters)Parameters;
                // The display limit and minimum execution time both come from the parameters; the
                // filtering below works only on the list this call returns.
                var resQueryUi = this.GetAllSQLStatementExecutionTimeItems(myConnection, veitem, 100, param.NumberOfItemsDisplayed, param.MinimumExecutionTime);

                List<VEItemUI> executedStatementList = new List<VEItemUI>();
                // Only update items whose name equals "update", ignoring case, are kept; other SQL
                // statement items in the fetched list are dropped.
                executedStatementList.AddRange(resQueryUi.FindAll(X => X.Type == VEItemType.SQL_Update && X.Name.Equals("update", StringComparison.InvariantCultureIgnoreCase)));

                executedStatementList.AddRange(resQueryUi.FindAll(X => X.Type == VEItemType.TableFunction
                                            || X.Type == VEItemType.Function || X.Type == VEItemType.StoredProcedure || X.Type == VEItemType.BusinessProcess
                                            || X.Type == VEItemType.Package || X.Type == VEItemType.PBQuery));

                executedStatementList.AddRange(resQueryUi.FindAll(X => X.Type == VEItemType.Cursor || X.Type == VEItemType.Trigger
                                            || X.Type == VEItemType.FrontEndObjectsExecutingQuery));

                // Concatenation order sets priority when truncating: with NumberOfItemsDisplayed
                // 5, three updates and four functions yield the three updates plus the first two
                // functions, and no cursors or triggers.
                listOfExecutedStatement.AddRange(executedStatementList.Take(param.NumberOfItemsDisplayed));
                // Each kept item is marked as an execution link and records the hierarchy id of
                // the item the macro ran on.
                listOfExecutedStatement.ForEach(X => X.LinkType = LinkInfo.Execution);
                listOfExecutedStatement.ForEach(X => X.VeItemMacroOrigin = veitem.HierarchyId);
                if (param.ShowCallerFullName)
                {
                    // Full-name display is opt-in; otherwise items keep the template option they
                    // were returned with.
                    listOfExecutedStatement.ForEach(x => x.TemplateOption = VEItemTemplateOptions.Fullname);
                }

                Progress.SetIncrease();
            }

            return listOfExecutedStatement;
        }
    }
}
