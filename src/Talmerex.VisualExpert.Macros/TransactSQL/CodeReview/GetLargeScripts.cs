/*
 * Finds the database items in the current analysis whose script is at least a configured number of
 * lines long, and returns them ranked for display. GetResultCore opens one connection and first
 * checks whether the code rule returned by GetLargeScriptsCodeRuleParserId is enabled. If it is,
 * GetResultFromCodeRules selects the items linked to that rule's items. Otherwise it filters on
 * the LineLimit parameter, using stored total-line attributes when any exist or counting lines
 * from the parsed source when none do. Both paths parse each item's Description as a line count,
 * record the first item's count as the maximum, and rewrite Description as "N Lines".
 */
#region Using Directives

using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview;

#endregion

namespace Talmerex.VisualExpert.Macros.TransactSQL.CodeReview
{
    public class GetLargeScripts : VETSQLMacroBase, VEILargeScriptExecution, IVEMacroBase
    {
        /// <summary>
        /// Registers the macro under its key as a code-review macro that offers DB_Procedure as its
        /// item type.
        /// </summary>
        public GetLargeScripts()
            : base("TS_GetLargeScripts", VEMacroType.CodeReview, new VEItemType[] { VEItemType.DB_Procedure }, null)
        {
        }

        #region Field

        /// <summary>
        /// Holds the LargeScriptParameter cast from Parameters, assigned afresh on each call to
        /// GetResultCore that takes the non-rule path.
        /// </summary>
        private LargeScriptParameter _parameter;

        #endregion

        #region Override VEMacroInstanceBase

        protected override Bitmap InitImg()
        {
            return Img.Heavy_16x16;
        }

        /// <summary>
        /// The connection stays open until this method returns, so the code-rule path uses it too.
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using SqlConnection conn = this.GetNewConnection();
            if (this.IsCodeRuleEnable(conn, this.GetLargeScriptsCodeRuleParserId()))
            {
                return this.GetResultFromCodeRules(veitem, conn);
            }

            List<VEItemUI> result = new List<VEItemUI>();
            this._parameter = (LargeScriptParameter)this.Parameters;
            this.Progress.TotalStep = 5;

            List<VEItemUI> veitemCollection = new List<VEItemUI>();
            IVEProgressReporterHelper.SetIncrease(this.Progress);

            // These ids are the same four that the switch below can choose from.
            int[] veItemType = { 7027, 7010, 7015, 7014 };
            string joinVEItemType = string.Join(",", veItemType);
            this.CancelToken.ThrowIfCancellationRequested();

            string query = string.Empty;
            string restriction = string.Empty;
            int vetypeId = 0;

            // Any other item type leaves vetypeId at 0, so the queries then filter on
            // VeItemType_Id = 0.
            switch (veitem.Type)
            {
                case VEItemType.DB_Procedure:
                    vetypeId = 7027;
                    break;

                case VEItemType.ORACLE_PLSQL:
                    vetypeId = 7010;
                    break;

                case VEItemType.ORACLE_STATEMENT:
                    vetypeId = 7015;
                    break;

                case VEItemType.TS_SQL:
                    vetypeId = 7014;
                    break;
            }

            List<VEMacroBase.VEMacroSQLQueryParameter> queryParameters = [];

            // The limit is written with the invariant culture so that PrepareSQLQuery substitutes
            // plain digits for #lineLimit whatever the locale.
            queryParameters.Add(new VEMacroBase.VEMacroSQLQueryParameter("#lineLimit", System.Convert.ToString(this._parameter.LineLimit, System.Globalization.CultureInfo.InvariantCulture)));
            IVEProgressReporterHelper.SetIncrease(this.Progress);

            // Counts total-line attributes across the whole analysis to choose between the
            // stored-attribute query and computing lines from source.
            query = @"SELECT Count(VeItemScripts.Id)
                        FROM [dbo].[VeItem_{0}] VeItemScripts WITH (NOLOCK)
                                INNER JOIN [dbo].[VeAttribute_{0}] as VA WITH (NOLOCK) ON VeItemScripts.Id = VA.VeItem_Id
                        WHERE VA.VeAttributType = #VEAttributeType.TS_TotalLines";

            // {0} is the analysis id, which selects the per-analysis tables such as VeItem_{0}.
            query = string.Format(query, this.AnalyseId);
            query = VEMacroBase.PrepareSQLQuery(query);

            int found = System.Convert.ToInt32(VEMacroHelper.ExecuteScalar(conn, query, this.CancelToken));

            // Stored counts exist, so each item's Description comes straight from its total-lines
            // attribute.
            if (found > 0)
            {
                query = @"SELECT DISTINCT(I.Id), I.Id.ToString() as IdString, I.Name, I.SourceCodeExtracted_Id, I.LineNumber, 
	                                I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId, I.Fullname, I.SourceCodeId, 
	                                I.ApplicationId, I.DisplayIcon, I.Level, VA.Value AS Description
                                FROM [dbo].[VeItem_{0}] I WITH (NOLOCK) 
	                                INNER JOIN [dbo].[VeAttribute_{0}] as VA WITH (NOLOCK) ON I.Id = VA.VeItem_Id
                                WHERE VA.VeAttributType = #VEAttributeType.TS_TotalLines
	                                    AND I.VeItemType_Id = {1}
		                                AND #lineLimit <= VA.Value {2}";

                List<SqlParameter> sqlParameters = new List<SqlParameter>();
                // A hierarchy id of "/" adds no restriction and searches the whole analysis; any
                // other value keeps only descendants of that node.
                if (veitem.HierarchyId != "/")
                {
                    // The hierarchy id is passed as a SqlParameter and not formatted into the
                    // text, and a null id becomes an empty string.
                    restriction = " AND I.Id.IsDescendantOf(@hierarchyId) = 1  ";
                    sqlParameters.Add(new SqlParameter("@hierarchyId", veitem.HierarchyId ?? string.Empty));
                }

                query = string.Format(query, this.AnalyseId, vetypeId, restriction);
                query = VEMacroBase.PrepareSQLQuery(query, queryParameters);
                IVEProgressReporterHelper.SetIncrease(this.Progress);

                result = this.ExecuteQuery(conn, query, false, sqlParameters.ToArray());
            }
            else
            {
                // No stored counts exist, so dbo.LinesOfCode counts lines over each item's
                // StartIndex to EndIndex span of the parsed source.
                query = @"SELECT DISTINCT(I.Id), I.Id.ToString() as IdString, I.Name, I.SourceCodeExtracted_Id, I.LineNumber, 
                                    I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId, I.Fullname, I.SourceCodeId, 
                                    I.ApplicationId, I.DisplayIcon, I.Level, 
                                    dbo.LinesOfCode(SCE.SourceCodeParsed, I.StartIndex, I.EndIndex) AS Description
                                FROM [dbo].[SourceCodeExtracted_{0}] SCE WITH (NOLOCK) 
	                                INNER JOIN [dbo].[VeItem_{0}] I WITH (NOLOCK) ON SCE.Id = I.SourceCodeExtracted_Id
                                WHERE I.VeItemType_Id = {1}
                                    AND #lineLimit <= dbo.LinesOfCode(SCE.SourceCodeParsed, I.StartIndex, I.EndIndex) {2}";

                // restriction is still empty in this branch, so {2} becomes nothing and the query
                // applies no hierarchy filter.
                query = string.Format(query, this.AnalyseId, vetypeId, restriction);
                query = VEMacroBase.PrepareSQLQuery(query, queryParameters);
                IVEProgressReporterHelper.SetIncrease(this.Progress);

                result = this.ExecuteQuery(conn, query, false, Array.Empty<SqlParameter>());
            }

            // After the sort and the reverse, the first item's Description is the one read as the
            // maximum below.
            result.SortByDescription();
            result.Reverse();

            if (result != null && result.Count > 0)
            {
                // Every Description must be integer text, because long.Parse throws otherwise.
                long max = long.Parse(result.FirstOrDefault().Description);

                // Example: with Descriptions "120" and "80", both items get MaximumExecutionTime
                // 120, the second gets ItemExecutionTime 80 and shows "80 Lines".
                result.ForEach(X =>
                {
                    X.MaximumExecutionTime = max;
                    X.ItemExecutionTime = long.Parse(X.Description);
                    ((VETreeviewItem)X).ItemNodeType = ItemNodeType.ExecutionTimeOccurence;
                    X.Description = string.Format("{0} Lines", X.Description);
                });
            }

            IVEProgressReporterHelper.SetIncrease(this.Progress);
            return result;
        }

        /// <summary>
        /// Uses the connection opened by GetResultCore. Returns an empty list when the rule query
        /// finds nothing.
        /// </summary>
        private List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, SqlConnection conn)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            IVEProgressReporterHelper.SetIncrease(this.Progress);
            this.CancelToken.ThrowIfCancellationRequested();

            int veItemTypeId = 0;

            switch (veitem.Type)
            {
                case VEItemType.DB_Procedure:
                    veItemTypeId = 7027;
                    break;

                case VEItemType.ORACLE_PLSQL:
                    veItemTypeId = 7010;
                    break;

                case VEItemType.ORACLE_STATEMENT:
                    veItemTypeId = 7015;
                    break;

                case VEItemType.TS_SQL:
                    veItemTypeId = 7014;
                    break;
            }

            // Starts from the rule's items, follows links whose destination is a rule item back to
            // their source items, and reads each source item's total-lines attribute as
            // Description.
            string query = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level, VA.Value AS Description 
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            INNER JOIN [dbo].[VeAttribute_{0}] as VA WITH (NOLOCK) ON VeItem.Id = VA.VeItem_Id
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VA.VeAttributType = #VEAttributeType.TS_TotalLines
                            AND VELinks.VeLinkType_Id = {2} 
                            AND VeItem.Id.IsDescendantOf(@hierarchyId) = 1
                            AND VeItem.VeItemType_Id = {3}
                            ORDER BY Name";
            // Fills in the analysis id, the rule's parser id, the link type id and the item type
            // id chosen by the switch above.
            query = string.Format(
                      query,
                      this.AnalyseId,
                      this.GetLargeScriptsCodeRuleParserId(),
                      80001,
                      veItemTypeId);

            query = VEMacroBase.PrepareSQLQuery(query);
            this.CancelToken.ThrowIfCancellationRequested();

            // Unlike GetResultCore, this path calls VEMacroHelper.ExecuteQuery directly with the
            // macro's ExecuteQueryContext.
            List<VEItemUI> veitemresult = VEMacroHelper.ExecuteQuery(
                this.ExecuteQueryContext,
                conn,
                query,
                this.CancelToken,
                false,
                new SqlParameter("@hierarchyId", veitem.HierarchyId ?? string.Empty));
            // The SQL ORDER BY Name is replaced by the sort and reverse here, so the first item
            // supplies the maximum just as in GetResultCore.
            if (veitemresult != null && veitemresult.Count > 0)
            {
                veitemresult.SortByDescription();
                veitemresult.Reverse();
                long max = long.Parse(veitemresult.FirstOrDefault().Description);

                veitemresult.ForEach(X =>
                {
                    X.MaximumExecutionTime = max;
                    X.ItemExecutionTime = long.Parse(X.Description);
                    ((VETreeviewItem)X).ItemNodeType = ItemNodeType.ExecutionTimeOccurence;
                    X.Description = string.Format("{0} Lines", X.Description);
                });

                result = veitemresult;
            }

            return result;
        }

        /// <summary>
        /// The same id is used both to check whether the rule is enabled and to find its items in
        /// the query.
        /// </summary>
        private string GetLargeScriptsCodeRuleParserId()
        {
            return "VETSQLRULE82";
        }

        #endregion Override VEMacroInstanceBase
    }
}
