/*
 * Finds PowerBuilder events and functions of at least a configurable line count and shows them as
 * progress-bar rows scaled to the largest count. The search is scoped either to a selected
 * script's own subtree or to scripts under root items chosen by display icon. GetDisplayIconTypeId
 * supplies that icon list whenever the selection is not an event or function. As in
 * GetLargeScripts, an enabled code rule switches the run to rule-linked items without the line
 * limit. Otherwise a count of stored PB_TotalLines attributes chooses between stored counts and
 * dbo.LinesOfCode over the extracted source, and every path leaves the count in Description for
 * the final formatting step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Macros.Images;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview
{
	/// <summary>
	/// Unlike GetLargeScripts, this derives from VEPBMacroBase and passes PBEvent and PBFunction to
	/// the base constructor.
	/// </summary>
	public class GetLargeScriptsAtRootItems : VEPBMacroBase, VEILargeScriptExecution
	{
	    public GetLargeScriptsAtRootItems()
	        : base("PB_GetLargeScriptsAtRootItems", VEMacroType.CodeReview, new VEItemType[] { VEItemType.PBEvent, VEItemType.PBFunction }, null)
	    {
	    }

		/// <summary>
		/// Filled from Parameters only on the non-code-rule path of GetResultCore.
		/// </summary>
		private LargeScriptParameter _parameter;

		protected override Bitmap InitImg()
		{
			return Img.Heavy_16x16;
		}

		public override bool CanSupportedVeItem(VEItemUI veItem)
		{
			// Only rejects an item that is both a NumberRefVEItemType and of type PBFunction;
			// other NumberRefVEItemType items pass if the base accepts them.
			return base.CanSupportedVeItem(veItem) &&
				(veItem is not NumberRefVEItemType || veItem.Type != VEItemType.PBFunction);
		}

		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			var resultItems = new List<VEItemUI>();
			using (var conn = GetNewConnection())
			{
				if (this.IsCodeRuleEnable(conn, this.GetLargeScriptsCodeRuleParserId()))
				{
					return GetResultFromCodeRules(veitem, conn);
				}

				_parameter = (LargeScriptParameter)Parameters;
				Progress.TotalStep = 5;
				Progress.SetIncrease();

				// The three clause strings stay empty unless the branch below fills them, and
				// empty strings simply vanish from the formatted query.
				string plusWhereIconClause = string.Empty;
				string plusFromIconClause = string.Empty;
				string sqlQuery = string.Empty;
				string hierarchyClause = string.Empty;
				CancelToken.ThrowIfCancellationRequested();
				Progress.SetIncrease();
				Progress.SetIncrease();

				sqlQuery = @"SELECT Count(VeItemScripts.Id)
                        FROM [dbo].[VeItem_{0}] VeItemScripts WITH (NOLOCK)
                                INNER JOIN [dbo].[VeAttribute_{0}] as VA WITH (NOLOCK) ON VeItemScripts.Id = VA.VeItem_Id
                        WHERE VA.VeAttributType = #VEAttributeType.PB_TotalLines";
				sqlQuery = string.Format(sqlQuery, AnalyseId);
				sqlQuery = PrepareSQLQuery(sqlQuery);
				// This count has no hierarchy filter, so one stored PB_TotalLines attribute
				// anywhere in the analysis selects the attribute query, even when the selected
				// subtree has none.
				int totalLinesAtt = Convert.ToInt32(VEMacroHelper.ExecuteScalar(conn, sqlQuery, CancelToken));
				string results = string.Empty;
				// The returned string is placed as it stands inside the IN (...) lists that pick
				// root items by DisplayIcon.
				results = this.GetDisplayIconTypeId(conn, veitem);

				// For a selected event or function the search stays within its subtree, and no
				// root-item join is added.
				if (veitem.Type == VEItemType.PBEvent ||
					veitem.Type == VEItemType.PBFunction)
				{
					hierarchyClause = string.Format(" AND VeItemScripts.Id.IsDescendantOf('{0}') = 1", veitem.HierarchyId);
				}
				else
				{
					// Other selections join each script to every item it descends from whose
					// DisplayIcon is in the list. With the selection at "/" no further filter is
					// added, so root items across the whole analysis are searched.
					plusFromIconClause = string.Format(@"INNER JOIN VeItem_{0} VeRootTypes WITH (NOLOCK) ON VeItemScripts.Id.IsDescendantOf(VeRootTypes.Id) = 1 AND VeRootTypes.DisplayIcon IN ({1}) ", this.AnalyseId, results);
					if (veitem.HierarchyId != "/")
					{
						plusWhereIconClause = @" AND VeRootTypes.Id.IsDescendantOf('{0}') = 1  ";
						plusWhereIconClause = string.Format(plusWhereIconClause, veitem.HierarchyId);
					}
				}
				var queryParameters = new List<VEMacroBase.VEMacroSQLQueryParameter>();
				queryParameters.Add(new VEMacroBase.VEMacroSQLQueryParameter("#lineLimit", Convert.ToString(_parameter.LineLimit, CultureInfo.InvariantCulture)));
				Progress.SetIncrease();
				if (totalLinesAtt > 0)
				{
					sqlQuery = @"SELECT VeItemScripts.Id, VeItemScripts.Name, VeItemScripts.SourceCodeExtracted_Id, 
                                VeItemScripts.LineNumber, VeItemScripts.StartIndex, VeItemScripts.EndIndex, VeItemScripts.CharPositionInLine, 
                                VeItemScripts.VeItemType_Id, VeItemScripts.DatabaseId, VeItemScripts.Fullname, VeItemScripts.SourceCodeId, 
                                VeItemScripts.ApplicationId, VeItemScripts.DisplayIcon, VeItemScripts.Level, 
                                VA.Value AS Description
                        FROM [dbo].[VeItem_{0}] VeItemScripts WITH (NOLOCK)
                                {1} 
                                INNER JOIN [dbo].[VeAttribute_{0}] as VA WITH (NOLOCK) ON VeItemScripts.Id = VA.VeItem_Id
                        WHERE VA.VeAttributType = #VEAttributeType.PB_TotalLines
		                        AND #lineLimit <= VA.Value 
                             AND VeItemScripts.VeItemType_Id IN (#VEItemType.PBEvent, #VEItemType.PBFunction) {2} {3}";
					// PrepareSQLQuery runs before string.Format here; the clauses spliced in
					// afterwards contain no # tokens, so nothing in them needs preparing. An event
					// or function selection fills {2}, while other selections fill {1} and, below
					// the root, {3}.
					sqlQuery = VEMacroBase.PrepareSQLQuery(sqlQuery, queryParameters);
					sqlQuery = string.Format(sqlQuery, AnalyseId, plusFromIconClause, hierarchyClause, plusWhereIconClause);
					Progress.SetIncrease();
					resultItems = this.ExecuteQuery(conn, sqlQuery, false, Array.Empty<SqlParameter>());
				}
				else
				{
					// Each script's count is dbo.LinesOfCode over the parsed source between
					// StartIndex and EndIndex, minus one. The same expression is tested against
					// #lineLimit, so the limit is compared with the number that gets displayed.
					sqlQuery = @"SELECT VeItemScripts.Id, VeItemScripts.Name, VeItemScripts.SourceCodeExtracted_Id, 
                                        VeItemScripts.LineNumber, VeItemScripts.StartIndex, VeItemScripts.EndIndex, VeItemScripts.CharPositionInLine, 
                                        VeItemScripts.VeItemType_Id, VeItemScripts.DatabaseId, VeItemScripts.Fullname, VeItemScripts.SourceCodeId, 
                                        VeItemScripts.ApplicationId, VeItemScripts.DisplayIcon, VeItemScripts.Level, 
                                        (dbo.LinesOfCode(CAST(SCE.SourceCodeParsed As nvarchar(max)),VeItemScripts.StartIndex,VeItemScripts.EndIndex) - 1) AS Description
                                FROM VeItem_{0} VeItemScripts WITH (NOLOCK)
                                        {1}
                                    INNER JOIN SourceCodeExtracted_{0} SCE WITH (NOLOCK) ON SCE.Id = VeItemScripts.SourceCodeExtracted_Id		
		                                AND #lineLimit <= dbo.LinesOfCode(CAST(SCE.SourceCodeParsed As nvarchar(max)), VeItemScripts.StartIndex,VeItemScripts.EndIndex)	- 1
                                WHERE VeItemScripts.VeItemType_Id IN (#VEItemType.PBEvent, #VEItemType.PBFunction)
                                    {2} {3}";
					sqlQuery = VEMacroBase.PrepareSQLQuery(sqlQuery, queryParameters);
					sqlQuery = string.Format(sqlQuery, AnalyseId, plusFromIconClause, hierarchyClause, plusWhereIconClause);
					Progress.SetIncrease();
					resultItems = this.ExecuteQuery(conn, sqlQuery, false, Array.Empty<SqlParameter>());
				}
				Progress.SetIncrease();

				if (resultItems != null && resultItems.Count > 0)
				{
					// After the sort and reverse, the first row's value becomes
					// MaximumExecutionTime for every row; for example counts 300 and 150 give the
					// 150 row a bar at half of 300 and the text "150 Lines".
					resultItems.SortByDescription();
					resultItems.Reverse();
					var maxValue = long.Parse(resultItems.FirstOrDefault().Description);
					resultItems.ForEach(X =>
					{
						X.MaximumExecutionTime = maxValue;
						X.ItemExecutionTime = long.Parse(X.Description);
						X.ItemNodeType = ItemNodeType.ProgressBar;
						X.TemplateOption = VEItemTemplateOptions.None;
						X.Description = string.Format("{0} Lines", X.Description);
					});
				}
				Progress.SetIncrease();
			}
			return resultItems;
		}

		/// <summary>
		/// Returns items linked to the rule with this parser id through VECodeRuleHaveVEItem links,
		/// with stored PB_TotalLines as Description, and applies no line limit. Scoping follows the
		/// same split as GetResultCore: the selected script's subtree for events and functions,
		/// otherwise root items chosen by display icon.
		/// </summary>
		private List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, SqlConnection conn)
		{
			var resultItems = new List<VEItemUI>();
			Progress.SetIncrease();

			CancelToken.ThrowIfCancellationRequested();
			var sqlQuery = string.Empty;
			if (veitem.Type == VEItemType.PBEvent || veitem.Type == VEItemType.PBFunction)
			{
				// For a selected event or function the hierarchy id is spliced into the query
				// text, as in GetLargeScripts.
				sqlQuery = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level, VA.Value AS Description 
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            INNER JOIN [dbo].[VeAttribute_{0}] as VA WITH (NOLOCK) ON VeItem.Id = VA.VeItem_Id
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VA.VeAttributType = #VEAttributeType.PB_TotalLines
                            AND VELinks.VeLinkType_Id = {2} 
                            AND VeItem.Id.IsDescendantOf('{3}') = 1
                            ORDER BY Name";
				sqlQuery = string.Format(sqlQuery, AnalyseId, this.GetLargeScriptsCodeRuleParserId(), (int)VELinkType.VECodeRuleHaveVEItem, veitem.HierarchyId);
				sqlQuery = VEMacroBase.PrepareSQLQuery(sqlQuery);

				CancelToken.ThrowIfCancellationRequested();
				resultItems = VEMacroHelper.ExecuteQuery(this.ExecuteQueryContext, conn, sqlQuery, CancelToken);
			}
			else
			{
				string results = string.Empty;
				results = this.GetDisplayIconTypeId(conn, veitem);

				// Each script is paired with every ancestor row, and the WHERE test on
				// VIRootItem.DisplayIcon keeps only pairs whose ancestor carries a listed icon. No
				// VIRootItem column is selected, so DISTINCT collapses a script reached through
				// several such roots into one row.
				sqlQuery = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level ,VA.Value AS Description
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            INNER JOIN [dbo].[VeAttribute_{0}] as VA WITH (NOLOCK) ON VeItem.Id = VA.VeItem_Id
                            LEFT OUTER JOIN [dbo].[VeItem_{0}] as VIRootItem WITH (NOLOCK) ON VeItem.Id.IsDescendantOf(VIRootItem.Id) = 1 
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VA.VeAttributType = #VEAttributeType.PB_TotalLines
                            AND VELinks.VeLinkType_Id = {2} 
                            AND VIRootItem.DisplayIcon IN ({3}) {4}
                            ORDER BY Name";
				// Like the main query, root items are limited to the selected item's subtree
				// unless the selection is the hierarchy root.
				string rootScopeClause = string.Empty;
				if (veitem.HierarchyId != "/")
				{
					rootScopeClause = " AND VIRootItem.Id.IsDescendantOf(@HierarchyId) = 1";
				}
				// {4} is either empty or the scope clause, whose @HierarchyId value comes from the
				// SqlParameter passed to ExecuteQuery below.
				sqlQuery = string.Format(sqlQuery, AnalyseId, this.GetLargeScriptsCodeRuleParserId(), (int)VELinkType.VECodeRuleHaveVEItem, results, rootScopeClause);
				sqlQuery = VEMacroBase.PrepareSQLQuery(sqlQuery);

				CancelToken.ThrowIfCancellationRequested();
				resultItems = VEMacroHelper.ExecuteQuery(this.ExecuteQueryContext, conn, sqlQuery, CancelToken, false, new SqlParameter("@HierarchyId", veitem.HierarchyId));
			}

			// Same shaping as in GetResultCore: sorted so the largest count comes first, that
			// count used as the shared maximum, and Description rewritten as "N Lines". A null or
			// empty result is returned as it is.
			if (resultItems != null && resultItems.Count > 0)
			{
				resultItems.SortByDescription();
				resultItems.Reverse();
				var maxValue = long.Parse(resultItems.FirstOrDefault().Description);
				resultItems.ForEach(X =>
				{
					X.MaximumExecutionTime = maxValue;
					X.ItemExecutionTime = long.Parse(X.Description);
					X.ItemNodeType = ItemNodeType.ProgressBar;
					X.TemplateOption = VEItemTemplateOptions.None;
					X.Description = string.Format("{0} Lines", X.Description);
				});
			}

			return resultItems;
		}

		/// <summary>
		/// GetLargeScripts uses the same id, so enabling this one rule moves both macros onto their
		/// code-rule paths.
		/// </summary>
		string GetLargeScriptsCodeRuleParserId() { return "VEPBRULE75"; }
	}
}
