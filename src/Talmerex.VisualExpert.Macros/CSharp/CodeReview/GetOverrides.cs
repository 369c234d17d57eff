/*
 * Lists the C# items under the selected node that carry the CS_Overriden_Modifiers attribute. Each
 * one is labelled either as overridden by a descendant or as overriding an ancestor. One query
 * over the per-analysis VeItem and VeAttribute tables returns the rows, and each row is turned
 * into an item through Transform. After the flag and display text are set,
 * TransformListToHierarchy arranges the flat list using the same connection.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.CSharp.CodeReview
{
	public class GetOverrides : VECSharpMacroBase
	{
	    public GetOverrides()
	        : base("CS_GetOverrides", VEMacroType.CodeReview, new VEItemType[] { }, null)
	    {
	    }

		protected override System.Drawing.Bitmap InitImg()
		{
			return Img.ve_ancestor;
		}

		/// <summary>
		/// NumberRefVEItemType items are not supported.
		/// </summary>
		public override bool CanSupportedVeItem(VEItemUI veItem)
		{
			return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
		}

		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			using (Microsoft.Data.SqlClient.SqlConnection conn = GetNewConnection())
			{
				Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(base.Progress);
				List<VEItemUI> result = new List<VEItemUI>();
				// VA1 keeps items that are themselves under the node; VA2 keeps items whose
				// attribute value, read as a hierarchyid, points under the node (a modifier name such
				// as "Override" is no hierarchy path and matches nothing). A row passes when either
				// join matched. Only descendant-overridden attributes set the overridden flag.
				string sqlQuery = "SELECT DISTINCT(VeItem.Id), VeItem.Id.ToString(), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, \r\n\t                                VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, \r\n\t                                VeItem.DatabaseId, VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, \r\n\t                                CAST(CASE WHEN VADescendantOverriden.VeAttributType IS NULL THEN 0 ELSE 1 END AS bit) AS DescendantOverriden\r\n                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)\r\n\t                                LEFT OUTER JOIN [dbo].[VeAttribute_{0}] as VA1 WITH (NOLOCK) ON VA1.VeItem_Id = VeItem.Id \r\n\t\t                                AND VA1.VeItem_Id.IsDescendantOf(@HierarchyId) = 1 AND VA1.VeAttributType = #VEAttributeType.CS_Overriden_Modifiers \r\n\t                                LEFT OUTER JOIN [dbo].[VeAttribute_{0}] as VA2 WITH (NOLOCK) ON VA2.VeItem_Id = VeItem.Id\r\n\t\t                                AND CAST(CASE WHEN VA2.Value LIKE '/%' THEN VA2.Value END as hierarchyid).IsDescendantOf(@HierarchyId) = 1 AND VA2.VeAttributType = #VEAttributeType.CS_Overriden_Modifiers\r\n\t                                LEFT OUTER JOIN [dbo].[VeAttribute_{0}] as VADescendantOverriden WITH (NOLOCK) ON VADescendantOverriden.VeItem_Id = VeItem.Id\r\n\t\t                                AND VADescendantOverriden.VeAttributType = #VEAttributeType.PBDescendantOverriden\r\n                                WHERE (VA1.VeAttributType IS NOT NULL OR VA2.VeAttributType IS NOT NULL)";
				// {0} selects the tables of the current analysis, and the query then goes through
				// PrepareSQLQuery before it is run.
				sqlQuery = string.Format(sqlQuery, base.AnalyseId);
				sqlQuery = VEMacroBase.PrepareSQLQuery(sqlQuery);
				using (Microsoft.Data.SqlClient.SqlCommand sqlCommand = new Microsoft.Data.SqlClient.SqlCommand(sqlQuery, conn))
				{
					// A null HierarchyId is sent as an empty string.
					sqlCommand.Parameters.AddWithValue("@HierarchyId", (object)veitem.HierarchyId ?? string.Empty);
					using (MacroCancel.New(base.CancelToken, sqlCommand))
					{
						using (Microsoft.Data.SqlClient.SqlDataReader reader = sqlCommand.ExecuteReader())
						{
							base.CancelToken.ThrowIfCancellationRequested();
							if (reader.HasRows)
							{
								// Column names are lower-cased and handed to Transform through
								// VEMacroContext.ResultColumns.
								string[] fieldName = Enumerable.ToArray(from i in Enumerable.Range(0, reader.FieldCount)
																		select reader.GetName(i).ToLower());
								VEMacroContext macroContext = new VEMacroContext
								{
									ResultColumns = fieldName
								};
								while (reader.Read())
								{
									base.CancelToken.ThrowIfCancellationRequested();
									VEItemUI overrideItem = this.Transform(reader, macroContext, false);
									// The DescendantOverriden bit is 1 when the item also has the
									// PBDescendantOverriden attribute. Any item without it is
									// treated as overriding an ancestor.
									overrideItem.IsOverridden = Convert.ToBoolean(reader["DescendantOverriden"]);
									overrideItem.IsOverriding = !overrideItem.IsOverridden;
									result.Add(overrideItem);
								}
							}
						}
					}
				}
				foreach (VEItemUI item in result)
				{
					// Both branches clear TemplateOption; only the prefix of DescriptionDisplay
					// differs.
					if (item.IsOverridden)
					{
						item.DescriptionDisplay = $"Overriden by a descendant script - {item.Description}";
						item.TemplateOption = VEItemTemplateOptions.None;
					}
					else
					{
						item.DescriptionDisplay = $"Overrides an ancestor script - {item.Description}";
						item.TemplateOption = VEItemTemplateOptions.None;
					}
				}
				veitem.ResetClone();
				// The flat results are rearranged into a hierarchy while the connection is still
				// open, before it is disposed.
				result = this.TransformListToHierarchy(conn, result);
				return result;
			}
		}
	}
}
