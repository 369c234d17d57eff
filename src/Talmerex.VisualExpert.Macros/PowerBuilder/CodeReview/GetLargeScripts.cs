/*
 * Lists PowerBuilder events and functions under the selected item whose line count reaches a
 * configurable limit, and turns them into progress-bar rows scaled to the largest count. When
 * IsCodeRuleEnable reports the rule enabled, rows come instead from items linked to that rule, and
 * the limit is not applied. Otherwise a count of stored PB_TotalLines attributes in the selected
 * subtree decides where line counts come from: those attributes, or dbo.LinesOfCode over the
 * extracted source. Every path leaves the count in Description, which the last step parses, sorts
 * and rewrites as display text.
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
	/// Shares its code-rule parser id and LargeScriptParameter options with
	/// GetLargeScriptsAtRootItems, but scopes the search only by the selected item's subtree.
	/// </summary>
	public class GetLargeScripts : CommonMacroBase, VEILargeScriptExecution
	{
	    public GetLargeScripts()
	        : base("PB_GetLargeScripts", VEMacroType.CodeReview, new VEItemType[] { }, null)
	    {
	    }

		/// <summary>
		/// Filled from Parameters only on the non-code-rule path of GetResultCore; the code-rule
		/// path never reads it.
		/// </summary>
		private LargeScriptParameter _parameter;

		protected override Bitmap InitImg()
		{
			return Img.Heavy_16x16;
		}
		public override bool CanSupportedVeItem(VEItemUI veItem)
		{
			// Rejects NumberRefVEItemType items on top of whatever the base class rejects.
			return base.CanSupportedVeItem(veItem) && veItem is not NumberRefVEItemType;
		}

		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			var resultItems = new List<VEItemUI>();
			using (var conn = GetNewConnection())
			{
				// When the rule is enabled the whole result comes from GetResultFromCodeRules, so
				// the parameter cast, the line limit and the progress total below are skipped.
				if (this.IsCodeRuleEnable(conn, this.GetLargeScriptsCodeRuleParserId()))
				{
					return GetResultFromCodeRules(veitem, conn);
				}

				_parameter = (LargeScriptParameter)Parameters;
				Progress.TotalStep = 5;
				Progress.SetIncrease();

				string sqlQuery = string.Empty;
				CancelToken.ThrowIfCancellationRequested();
				Progress.SetIncrease();

				var queryParameters = new List<VEMacroBase.VEMacroSQLQueryParameter>();
				// LineLimit is a double, so it is formatted with the invariant culture to keep a
				// '.' separator in the SQL text; for example 100.5 stays "100.5" rather than
				// "100,5" under a comma-decimal culture.
				queryParameters.Add(new VEMacroBase.VEMacroSQLQueryParameter("#lineLimit", Convert.ToString(_parameter.LineLimit, CultureInfo.InvariantCulture)));
				Progress.SetIncrease();

				// Counts stored PB_TotalLines attributes under the selected item to choose
				// between stored line counts and counting lines from the source.
				sqlQuery = @"SELECT Count(VeItemScripts.Id)
                        FROM [dbo].[VeItem_{0}] VeItemScripts WITH (NOLOCK)
                                INNER JOIN [dbo].[VeAttribute_{0}] as VA WITH (NOLOCK) ON VeItemScripts.Id = VA.VeItem_Id
                        WHERE VA.VeAttributType = #VEAttributeType.PB_TotalLines
                                AND VeItemScripts.Id.IsDescendantOf(@HierarchyId) = 1";
				sqlQuery = string.Format(sqlQuery, AnalyseId);
				sqlQuery = PrepareSQLQuery(sqlQuery);
				// Here the hierarchy id goes in as a SQL parameter, while the two result queries
				// below splice it into the text with string.Format.
				int totalLinesAtt = Convert.ToInt32(VEMacroHelper.ExecuteScalar(conn, sqlQuery, CancelToken, false, new SqlParameter("@HierarchyId", veitem.HierarchyId)));

				// The count is limited to the selected subtree, so a stored count there
				// selects the attribute query.
				if (totalLinesAtt > 0)
				{
					// Takes each script's stored line count as Description and keeps only events
					// and functions in the subtree whose count reaches the limit; PrepareSQLQuery
					// replaces #lineLimit from queryParameters.
					sqlQuery = @"SELECT I.Id, I.Name, I.SourceCodeExtracted_Id, I.LineNumber, I.StartIndex, 
                            I.EndIndex, I.CharPositionInLine, I.VeItemType_Id, I.DatabaseId, I.Fullname, 
                            I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level, VA.Value AS Description
                        FROM [dbo].[VeItem_{0}] I WITH (NOLOCK)
	                        INNER JOIN [dbo].[VeAttribute_{0}] as VA WITH (NOLOCK) ON I.Id = VA.VeItem_Id
                        WHERE VA.VeAttributType = #VEAttributeType.PB_TotalLines
		                        AND #lineLimit <= VA.Value 
                             AND I.VeItemType_Id IN (#VEItemType.PBEvent, #VEItemType.PBFunction)
	                         AND I.Id.IsDescendantOf('{1}') = 1 ";
					Progress.SetIncrease();
					sqlQuery = string.Format(sqlQuery, AnalyseId, veitem.HierarchyId);
					sqlQuery = PrepareSQLQuery(sqlQuery, queryParameters);
					resultItems = this.ExecuteQuery(conn, sqlQuery, false, Array.Empty<SqlParameter>());
				}
				else
				{
					// Counts lines from the parsed source between StartIndex and EndIndex, minus
					// one. The same expression filters the join and becomes Description, so the
					// kept rows are exactly those whose shown count is at or above the limit.
					sqlQuery = @"SELECT VE.Id, VE.Name, VE.SourceCodeExtracted_Id, VE.LineNumber, VE.StartIndex, 
                                    VE.EndIndex, VE.CharPositionInLine, VE.VeItemType_Id, VE.DatabaseId, VE.Fullname, 
                                    VE.SourceCodeId, VE.ApplicationId, VE.DisplayIcon, VE.Level,
                                    (dbo.LinesOfCode(CAST(SCE.SourceCodeParsed As nvarchar(max)), VE.StartIndex, VE.EndIndex) - 1) AS Description
                                FROM VeItem_{0} VE WITH (NOLOCK)
	                                INNER JOIN SourceCodeExtracted_{0} SCE WITH (NOLOCK) ON SCE.Id = VE.SourceCodeExtracted_Id
                                        AND #lineLimit <= dbo.LinesOfCode(CAST(SCE.SourceCodeParsed As nvarchar(max)), VE.StartIndex, VE.EndIndex) - 1
                                WHERE VE.Id.IsDescendantOf('{1}') = 1
                                        AND VE.VeItemType_Id IN (#VEItemType.PBEvent, #VEItemType.PBFunction)";
					Progress.SetIncrease();
					sqlQuery = string.Format(sqlQuery, AnalyseId, veitem.HierarchyId);
					sqlQuery = PrepareSQLQuery(sqlQuery, queryParameters);
					resultItems = this.ExecuteQuery(conn, sqlQuery, false, Array.Empty<SqlParameter>());
				}
				Progress.SetIncrease();
				// Sorting by Description and then reversing is what puts the largest count first,
				// and the scaling below depends on that order.
				resultItems.SortByDescription();
				resultItems.Reverse();

				if (resultItems != null && 
					resultItems.Count > 0)
				{
					// Worked example: counts 400, 250 and 120 give maxValue 400, so the 250 row
					// gets ItemExecutionTime 250 against MaximumExecutionTime 400 and Description
					// "250 Lines". Each Description must hold an integer string here, because
					// long.Parse throws otherwise.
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
		/// Takes scripts linked to the rule item with this parser id through a VECodeRuleHaveVEItem
		/// link, limited to the selected subtree, with their stored PB_TotalLines value as
		/// Description. The SQL ORDER BY Name is replaced by the descending count order set below,
		/// and an empty result returns a new empty list.
		/// </summary>
		private List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, SqlConnection conn)
		{
			var resultItems = new List<VEItemUI>();
			Progress.SetIncrease();

			CancelToken.ThrowIfCancellationRequested();
			var sqlQuery = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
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
			var objectGroup = VEMacroHelper.ExecuteQuery(this.ExecuteQueryContext, conn, sqlQuery, CancelToken);

			if (objectGroup != null && objectGroup.Count > 0)
			{
				objectGroup.SortByDescription();
				objectGroup.Reverse();
				var maxValue = long.Parse(objectGroup.FirstOrDefault().Description);
				objectGroup.ForEach(X =>
				{
					X.MaximumExecutionTime = maxValue;
					X.ItemExecutionTime = long.Parse(X.Description);
					X.ItemNodeType = ItemNodeType.ProgressBar;
					X.TemplateOption = VEItemTemplateOptions.None;
					X.Description = string.Format("{0} Lines", X.Description);
				});

				resultItems = objectGroup;
			}

			return resultItems;
		}

		/// <summary>
		/// The same id is used both to test whether the rule is enabled and to find the rule item
		/// in the code-rule query.
		/// </summary>
		string GetLargeScriptsCodeRuleParserId() { return "VEPBRULE75"; }
	}

	[Serializable()]
	public class LargeScriptParameter
	{
		/// <summary>
		/// Sets 100 so that a new instance matches the DefaultValue declared on LineLimit.
		/// </summary>
		public LargeScriptParameter()
		{
			this.LineLimit = 100;
		}

		[LocalizedCategory("Options")]
		[DefaultValue(100d)]
		[LocalizedDisplayName("LineLimit")]
		[LocalizedDescription("LineLimit")]
		public double LineLimit { get; set; }
	}
}
