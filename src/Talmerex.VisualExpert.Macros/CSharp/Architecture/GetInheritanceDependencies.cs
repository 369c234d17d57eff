/*
 * Builds an inheritance tree for a selected item. Descendants are found by following Inherits
 * links recursively, keeping only items of the same type. Ancestors are stacked above a reset copy
 * of the item as a single chain. The two flags of CSInheritanceDepConfig, read from Parameters at
 * the start of each run, choose which halves run. When both are set, descendants are hung under
 * the copy first, and the copy then becomes the innermost node of the ancestor chain, so one tree
 * shows both directions.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace Talmerex.VisualExpert.Macros.CSharp.Architecture
{
	public class GetInheritanceDependencies : VECSharpMacroBase
	{
	    public GetInheritanceDependencies()
	        : base("CS_GetInheritanceDependencies", VEMacroType.Architecture, new VEItemType[] { }, null)
	    {
	    }


		/// <summary>
		/// Set from Parameters on every GetResultCore call and not read anywhere else in the class.
		/// </summary>
		CSInheritanceDepConfig _parameter;

		protected override System.Drawing.Bitmap InitImg()
		{
			return Images.Img.ve_descendant;
		}

		public override bool CanSupportedVeItem(VEItemUI veItem)
		{
			// Number reference items are excluded even when the base check would accept them.
			return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
		}

		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			_parameter = (CSInheritanceDepConfig)Parameters;
			// The tree is hung on a reset copy of veitem rather than on veitem itself; the copy
			// gets an empty child list and a silver background to mark it as the starting point.
			VEItemUI veItemReset = veitem.ResetClone();
			veItemReset.Children = new System.Collections.ObjectModel.ObservableCollection<VETreeviewItem>();
			veItemReset.Backgroundcolor = Colors.Silver;
			using (Microsoft.Data.SqlClient.SqlConnection conn = GetNewConnection())
			{
				Progress.SetIncrease();
				List<VEItemUI> resultCalls = new List<VEItemUI>();

				CancelToken.ThrowIfCancellationRequested();

				// With both flags set, descendants go under the copy, but the copy is not added
				// here; HierarchyCallsSource nests it and it is added below. If no ancestors
				// exist, the copy itself comes back and is kept only when it has descendants. With
				// neither flag set, the list stays empty.
				if (_parameter.AncestorsRequired && _parameter.DescendantRequired)
				{
					HierarchyCallsDestination(conn, veItemReset, veitem.Type);
				}

				if (_parameter.DescendantRequired && !_parameter.AncestorsRequired)
				{
					HierarchyCallsDestination(conn, veItemReset, veitem.Type);
					if (veItemReset.Children.Count > 0)
						resultCalls.Add(veItemReset);
				}

				Progress.SetIncrease();

				if (_parameter.AncestorsRequired)
				{
					VEItemUI resultCallers = HierarchyCallsSource(conn, veItemReset);
					if (resultCallers.Children.Count > 0)
						resultCalls.Add(resultCallers);
				}

				Progress.SetIncrease();

				return resultCalls;
			}
		}

		private VEItemUI HierarchyCallsSource(Microsoft.Data.SqlClient.SqlConnection conn, VEItemUI veitem)
		{
			Progress.TotalStep++;
			Progress.SetIncrease();

			List<VEItemUI> listCallsSource = this.GetAllAncestors(conn, veitem);
			// The step total is reset to two steps per ancestor, replacing the increment made above.
			Progress.TotalStep = listCallsSource.Count * 2;

			foreach (VEItemUI veitem1 in listCallsSource)
			{
				CancelToken.ThrowIfCancellationRequested();
				Progress.SetIncrease();

				veitem1.LinkType = LinkInfo.InheritsInvert;
				veitem1.DescriptionDisplay = "Ancestor";
				Progress.SetIncrease();
			}

			// Walks backwards so the last ancestor receives the item and each earlier one receives
			// the next. For example, [A, B] gives A > B > item and returns A. With no ancestors,
			// the item itself is returned.
			for (int k = listCallsSource.Count - 1; k >= 0; k--)
			{
				listCallsSource[k].Children.Add(veitem);
				veitem = listCallsSource[k];
			}

			return veitem;
		}

		private List<VEItemUI> HierarchyCallsDestination(Microsoft.Data.SqlClient.SqlConnection conn, VEItemUI veitem, VEItemType typeSearch)
		{
			Progress.TotalStep++;
			Progress.SetIncrease();

			CancelToken.ThrowIfCancellationRequested();

			List<VEItemUI> listCallsDestination = this.GetVEItemsByDestination(conn, veitem, VELinkType.Inherits);
			// Only descendants of the same item type as the starting item are kept, and this
			// filter is applied again at every level of recursion.
			listCallsDestination.RemoveAll(X => X.Type != typeSearch);

			Progress.TotalStep = listCallsDestination.Count;

			foreach (VEItemUI veitem1 in listCallsDestination)
			{
				CancelToken.ThrowIfCancellationRequested();
				Progress.SetIncrease();

				// Recursion runs before the child is attached, so each descendant arrives with its
				// full subtree. The returned lists are ignored both here and in GetResultCore.
				HierarchyCallsDestination(conn, veitem1, typeSearch);
				veitem1.LinkType = LinkInfo.Ancestor;
				veitem1.DescriptionDisplay = "Descendant";

				veitem.Children.Add(veitem1);
			}

			return listCallsDestination;
		}
	}

	[Serializable]
	public class CSInheritanceDepConfig
	{

		public CSInheritanceDepConfig()
		{
			// Both halves are on by default, matching the DefaultValue attributes, so a fresh
			// config yields the combined tree.
			this.AncestorsRequired = true;
			this.DescendantRequired = true;
		}

		[LocalizedCategoryAttribute("HierarchyConfiguration")]
		[System.ComponentModel.DefaultValue(true)]
		[LocalizedDisplayNameAttribute("AncestorsRequired")]
		[LocalizedDescriptionAttribute("AncestorsRequired")]
		public bool AncestorsRequired { get; set; }

		[LocalizedCategoryAttribute("HierarchyConfiguration")]
		[System.ComponentModel.DefaultValue(true)]
		[LocalizedDisplayNameAttribute("DescendantRequired")]
		[LocalizedDescriptionAttribute("DescendantRequired")]
		public bool DescendantRequired { get; set; }
	}

}
