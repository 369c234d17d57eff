/*
 * Compares package source code between a source and a target analysis and returns the differences
 * as styled items arranged in a hierarchy. GetResult opens one SQL connection for the whole run.
 * It chooses either a root-level comparison over every source/target mapping or a comparison of
 * the single selected item. It then removes comment and unknown items according to the filter
 * parameters and passes the list to the hierarchy transform. Both comparison helpers mark added,
 * deleted and modified items with the matching style, and advance the shared progress reporter as
 * they go.
 */
namespace Talmerex.VisualExpert.Macros.Database.CodeCompare
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Linq;

	using Microsoft.Data.SqlClient;

	using Talmerex.VisualExpert.Common;
	using Talmerex.VisualExpert.Common.Model;

	using Talmerex.VisualExpert.Engine;
	using Talmerex.VisualExpert.Engine.API.Common;
	using Talmerex.VisualExpert.Engine.Macro;

	using Talmerex.VisualExpert.Macros.Global.CodeCompare;
	using Talmerex.VisualExpert.Macros.Images;

	/// <summary>
	/// Macro used to compare package source code.
	/// </summary>
	public class GetAllPackageCodeComparison : CompareSourcesBase, IVEMacroComparaison
	{
		public GetAllPackageCodeComparison(string id, VEItemType[] supportedItemTypes)
			: base(id, supportedItemTypes)
		{
		}

		public GetAllPackageCodeComparison()
			:
			base(
			"DB_GetAllPackageCodeComparison", 
			new[] { VEItemType.ServerDBConnection, VEItemType.ProgramPackage })
		{
			this.Priority = 200;
			this.TotalStepDefault = 5;
			this.IsLongMacroExecution = true;
		}

		public override bool CanSupportedVeItem(VEItemUI veItem)
		{
			return base.CanSupportedVeItem(veItem);
		}

		protected override Bitmap InitImg()
		{
			return Img.ve_all;
		}

		public override List<VEItemUI> GetResult(VEItemUI veitem)
		{
			var res = new List<VEItemUI>();

			using (SqlConnection conn = this.GetNewConnection())
			{
				this.CancelToken.ThrowIfCancellationRequested();
				this.Progress.SetIncrease();

				var packages = new[] { VEItemType.Package };

				// The root comparison runs when the item sits at hierarchy "/" or is a
				// ProgramPackage; any other item goes through the single-item comparison instead.
				if (veitem.HierarchyId != "/" && veitem.Type != VEItemType.ProgramPackage)
				{
					res = this.GetSourcesComparisonResult(veitem, conn, packages);
				}
				else
				{
					res = this.GetSourcesComparisonResultAtRoot(veitem, conn, packages);

					// When the root yields only the missing source/target warning item, it is returned
					// as is, skipping the comment filters and the hierarchy transform.
					if (res.Count == 1 && res.FirstOrDefault().Type == this.CreateWarningItemSourceTargetNull().Type)
					{
						return res;
					}
				}

				Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(this.Progress);

				// If Parameters is not a CodeCompareFilterParameter, nothing is filtered out and
				// the hierarchy is built without the complete-hierarchy option.
				bool displayCompleteHierarchy = false;
				var macrofilterParameters = this.Parameters as CodeCompareFilterParameter;

				if (macrofilterParameters != null)
				{
					displayCompleteHierarchy = macrofilterParameters.DisplayCompleteHierarchy;

					if (!macrofilterParameters.DisplayComments)
					{
						// The four package comment types are removed before the transform, so they
						// never appear in the returned hierarchy.
						res.RemoveAll(x => x.Type == VEItemType.ProgramPackageComment || x.Type == VEItemType.DeclarePackageComment
							|| x.Type == VEItemType.PackageComment ||
							x.Type == VEItemType.SetPackageComment);
					}

					if (!macrofilterParameters.ShowUndefinedElement)
					{
						res.RemoveAll(x => x.Type == VEItemType.Unknown);
					}
				}

				// The hierarchy is built from the already filtered list, so removed items cannot
				// come back as nodes.
				var confile = this.TransformListToHierarchyTarget(conn, res, displayCompleteHierarchy);
				Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(this.Progress);

				return confile;
			}
		}

		private List<VEItemUI> GetSourcesComparisonResultAtRoot(VEItemUI veitem, SqlConnection conn, VEItemType[] packages)
		{
			List<VEItemUI> output = new List<VEItemUI>();

			var compareItemsListUI = this.GetSourcesMappingItems(conn, veitem);

			// Each mapping adds three steps to the total, one for each of the added, deleted and
			// modified passes. For example, 4 mappings add 12 steps.
			Progress.TotalStep += compareItemsListUI.Count * 3;

			// key  = source
			// value = target
			foreach (KeyValuePair<VEItemUI, VEItemUI> compare in compareItemsListUI)
			{
				var sourceItem = compare.Key;
				var targetItem = compare.Value;

				// A mapping with a missing side produces a warning item instead of a comparison.
				// When this warning is the only item, GetResult returns it unfiltered.
				if (sourceItem == null || targetItem == null)
				{
					output.Add(this.CreateWarningItemSourceTargetNull());
				}
				else
				{
					// At the root, included sub-items are shown; the single-item path passes false
					// instead.
					var displayIncludedSubItem = true;

					var added = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, packages, sourceItem, targetItem, displayIncludedSubItem);
					added.ForEach(x => x.SetAddedStyle());
					output.AddRange(added);
					Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(this.Progress);

					var deleted = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, packages, sourceItem, targetItem, displayIncludedSubItem);
					deleted.ForEach(x => x.SetDeletedStyle());
					output.AddRange(deleted);
					Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(this.Progress);

					var modified = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, packages, sourceItem, targetItem, displayIncludedSubItem);
					modified.ForEach(x => x.SetModifiedStyle());
					output.AddRange(modified);
					Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(this.Progress);
				}
			}

			Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(this.Progress);

			return output;
		}

		private List<VEItemUI> GetSourcesComparisonResult(VEItemUI veitem, SqlConnection conn, VEItemType[] packages)
		{
			List<VEItemUI> output = new List<VEItemUI>();

			VEItemUI sourceItem = null;
			VEItemUI targetItem = null;

			// The direction of the lookup depends on where the item lives. An item from the source
			// analysis has its target resolved from it, and an item from the target has its source
			// resolved from it.
			bool presentInSource = this.ItemPresentInSource(conn, veitem);
			bool displayIncludedSubItem = false;
			string name = string.Empty;

			if (presentInSource)
			{
				name = this.GetSourceTargetName(conn, veitem);
				targetItem = this.GetTargetParserIdFromSource(conn, veitem);
				sourceItem = this.GetItemParserId(conn, veitem);

				// If the item exists only in the source, the item itself is returned styled as
				// deleted. If neither side resolves, the output stays empty.
				if (targetItem == null && sourceItem != null)
				{
					output.Add(sourceItem);
					sourceItem.SetDeletedStyle();
				}
				else if (targetItem != null && sourceItem != null)
				{
					var added = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, packages, sourceItem, targetItem, displayIncludedSubItem);
					added.ForEach(x => x.SetAddedStyle());
					output.AddRange(added);
					var deleted = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, packages, sourceItem, targetItem, displayIncludedSubItem);
					deleted.ForEach(x => x.SetDeletedStyle());
					output.AddRange(deleted);
				}

				Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(this.Progress);
			}
			else
			{
				name = this.GetSourceTargetName(conn, veitem);

				sourceItem = this.GetSourceParserIdFromTarget(conn, veitem);
				targetItem = this.GetItemParserId(conn, veitem);

				// If the item exists only in the target, the item itself is returned styled as
				// added.
				if (sourceItem == null && targetItem != null)
				{
					output.Add(targetItem);
					targetItem.SetAddedStyle();
				}
				else if (targetItem != null && sourceItem != null)
				{
					var added = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, packages, sourceItem, targetItem, displayIncludedSubItem);
					added.ForEach(x => x.SetAddedStyle());
					output.AddRange(added);

					var deleted = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, packages, sourceItem, targetItem, displayIncludedSubItem);
					deleted.ForEach(x => x.SetDeletedStyle());
					output.AddRange(deleted);
				}

				Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(this.Progress);
			}

			this.Name = name;

			// The modified pass sits after the branch so it runs once for either direction. It
			// runs only when both sides resolved, so a one-sided item is never also reported as
			// modified.
			if (targetItem != null && sourceItem != null)
			{
				var modified = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, packages, sourceItem, targetItem, displayIncludedSubItem);
				modified.ForEach(x => x.SetModifiedStyle());
				output.AddRange(modified);
			}

			return output;
		}
	}
}
