/*
 * Builds the chain of containers above an application item by walking PBContainer links
 * recursively in SQL and then nesting the rows into a single path from parent to child. The
 * recursive CTE starts at links whose source is the item and follows each destination as the next
 * source. It tags every row with its hop depth, which the query returns in the ParentId column.
 * The deepest item becomes the root, each shallower depth hangs beneath the one before, and the
 * tree goes through TransformListToHierarchy on the same connection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
	public class GetContainerHierarchyForContents : CommonMacroBase
	{
		public GetContainerHierarchyForContents() 
			: base("PB_GetContainerHierarchyForContents", VEMacroType.Description, new[] {VEItemType.Application}, null)
		{
			Priority = 210;
			IsLimitedMacro = true;
		}

		protected override Bitmap InitImg()
		{
			return Img.ve_container;
		}

		public override bool CanSupportedVeItem(VEItemUI veItem)
		{
			return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
		}

		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			// The {0} placeholders take the analysis id and pick per-analysis tables. recLevel is
			// 0 for links leaving the item directly and grows by one per hop, and rows are
			// returned ordered by it.
			const string Query = @"WITH cte as ( 
                                    SELECT *, 0 as recLevel
                                    FROM [dbo].[VeLink_{0}] WITH (NOLOCK) 
                                    WHERE VeLinkType_Id = #VELinkType.PBContainer AND Source_Id = @SourceId
                                    UNION ALL
                                    SELECT VELinks.*, recLevel + 1
                                    FROM [dbo].[VeLink_{0}] VELinks WITH (NOLOCK)
                                        INNER JOIN cte ON VELinks.Source_Id = cte.Destination_Id
                                    WHERE VELinks.VeLinkType_Id = #VELinkType.PBContainer 
                                )
                                SELECT Distinct(I.Id), I.Name, I.Description, I.SourceCodeExtracted_Id, I.LineNumber, I.StartIndex, 
                                        I.EndIndex, I.CharPositionInLine, I.VeItemType_Id, I.DatabaseId, I.Fullname, I.SourceCodeId, 
                                        I.ApplicationId, I.DisplayIcon, I.Level, cte.recLevel as ParentId
                                FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK)
                                    INNER JOIN cte ON I.Id = cte.Destination_Id
                                ORDER BY cte.recLevel";

			using (SqlConnection SqlConnection = this.GetNewConnection())
			{
				List<VEItemUI> Results = new List<VEItemUI>();
				List<VEItemUI> TempResult = new List<VEItemUI>();

				string query = string.Format(Query, AnalyseId);
				query = VEMacroBase.PrepareSQLQuery(query);

				using (var SqlCommand = new SqlCommand(query, SqlConnection))
				{
					// A null HierarchyId is sent as DBNull. Under default null comparison,
					// Source_Id = NULL matches no row, so the result is empty.
					SqlCommand.Parameters.AddWithValue("@SourceId", (object) veitem.HierarchyId ?? DBNull.Value);
					VECommonHelper.SetCommandTimeout(SqlCommand, SqlConnection, 500);
					CancelToken.ThrowIfCancellationRequested();

					using (MacroCancel.New(CancelToken, SqlCommand))
					using (var reader = SqlCommand.ExecuteReader())
					{
						// Cancellation is checked again after the query returns, so a cancel
						// during execution stops before any rows are transformed.
						CancelToken.ThrowIfCancellationRequested();
						if (reader.HasRows)
						{
							// Column names are lowercased once and passed through the context so
							// Transform can map every row by name.
							string[] columns = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower()).ToArray();
							var Context = new VEMacroContext
							              {ResultColumns = columns};

							while (reader.Read())
							{
								var Item = this.Transform(reader, Context, false);
								// ParentId here holds the recursion depth as text, not a parent
								// id, and the code below parses it back to an int to order the
								// chain.
								Item.ParentId = Convert.ToString(reader["ParentId"]);
								TempResult.Add(Item);
							}
						}
					}
				}

				TempResult.ForEach(X => X.LinkType = LinkInfo.Ancestor);

				// The item with the largest depth becomes the root; for depths 0, 1 and 2 the
				// depth-2 item is the top. Find returns the first match, so only one item at that
				// depth is used. An empty TempResult makes Find return null without evaluating
				// Max, and the empty list is returned.
				VEItemUI topItem = TempResult.Find(X => Convert.ToInt32(X.ParentId) == TempResult.Max(Y => Convert.ToInt32(Y.ParentId)));
				if (topItem == null)
				{
					return Results;
				}
				Results.Add(topItem);

				while (topItem != null)
				{
					// Each pass finds an item one level shallower and adds it as the only child,
					// so depths 2, 1, 0 give the chain 2 → 1 → 0. The loop ends after depth 0
					// because no item has depth -1. Any further items sharing a depth are left out
					// of the chain.
					VEItemUI lastItem = TempResult.Find(X => Convert.ToInt32(X.ParentId) == Convert.ToInt32(topItem.ParentId) - 1);
					if (lastItem != null)
					{
						topItem.Children.Add(lastItem);
					}
					topItem = lastItem;
				}
				// The hierarchy transform receives just the single root list and reuses the
				// connection while it is still open.
				Results = this.TransformListToHierarchy(SqlConnection, Results);
				return Results;
			}
		}
	}
}
