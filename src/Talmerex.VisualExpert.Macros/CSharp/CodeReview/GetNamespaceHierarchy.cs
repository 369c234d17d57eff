/*
 * Builds trees of C# classes nested by their dotted full names. GetResultCore loads every CS_Class
 * item once, removes duplicate HierarchyIds, and copies each FullName into Description, which
 * LoopAllItems and AddSubItem then match on. For the class root node it builds one tree per class.
 * For a single class it returns that class's tree only when the tree has children. AddSubItem adds
 * to the Children of the items it is given, so the lists passed in are changed in place.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.LanguageTranslationResources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;

namespace Talmerex.VisualExpert.Macros.CSharp.CodeReview
{
	public class GetNamespaceHierarchy : CommonMacroBase
	{
		public GetNamespaceHierarchy() : base("CS_GetNamespaceHierarchy", VEMacroType.CodeReview, new VEItemType[2] { VEItemType.CSRootClass, VEItemType.CS_Class }, null)
		{
			base.IsContextMenu = true;
			base.Priority = 111;
			base.TotalStepDefault = 4;
			base.ShowIfEmptyResult = false;
			base.IsLimitedMacro = true;
		}

		protected override System.Drawing.Bitmap InitImg()
		{
			return Images.Img.cs_namespace;
		}

		/// <summary>
		/// For the class root node, the NumberRefVEItemType exclusion is skipped.
		/// </summary>
		public override bool CanSupportedVeItem(VEItemUI veItem)
		{
			if (veItem.Type == VEItemType.CSRootClass)
			{
				return base.CanSupportedVeItem(veItem);
			}
			return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
		}

		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			List<VEItemUI> result = new List<VEItemUI>();
			Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(base.Progress);
			base.CancelToken.ThrowIfCancellationRequested();
			using (Microsoft.Data.SqlClient.SqlConnection conn = GetNewConnection())
			{
				// An item with HierarchyId "/" is passed as the starting node of the class lookup.
				VEItemUI rootItem = new VEItemUI
				{
					HierarchyId = "/"
				};
				List<VEItemUI> classes = this.GetAllVEItemListByType(conn, rootItem, VEItemType.CS_Class);
				classes = classes.DistinctBy((Talmerex.VisualExpert.Engine.API.Common.VEItemUI x) => x.HierarchyId).ToList();
				foreach (VEItemUI item in classes)
				{
					item.Description = item.FullName;
				}
				classes.SortByTypeAndName();
				switch (veitem.Type)
				{
					case VEItemType.CSRootClass:
						{
							// A new cloned list is passed on each pass, since AddSubItem adds
							// children to the items it receives.
							List<VEItemUI> clonedClasses = classes.ToClonedList();
							foreach (VEItemUI classItem in clonedClasses)
							{
								VEItemUI hierarchyItem = LoopAllItems(classItem, classes.ToClonedList());
								if (hierarchyItem != null)
								{
									result.Add(hierarchyItem);
								}
								Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(base.Progress);
								base.CancelToken.ThrowIfCancellationRequested();
							}
							break;
						}
					case VEItemType.CS_Class:
						{
							VEItemUI selectedItem = veitem.Clone() as VEItemUI;
							selectedItem.Description = selectedItem.FullName;
							VEItemUI hierarchyItem = LoopAllItems(selectedItem, classes);
							if (hierarchyItem != null)
							{
								if (hierarchyItem.Children.Count > 0)
								{
									result.Add(hierarchyItem);
								}
								Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(base.Progress);
								base.CancelToken.ThrowIfCancellationRequested();
							}
							break;
						}

				}
				return result;
			}
		}

		/// <summary>
		/// Returns the string for identifier from the resource set of the current user language. A
		/// language other than the four listed gives an empty string.
		/// </summary>
		private string GetResourceValue(string identifier)
		{
			string result = string.Empty;
			switch (VEUserLanguage.CurrentLanguage)
			{
				case UserLanguage.EN:
					{
						ResourceManager resourceManager = new ResourceManager(typeof(EnglishTranslation));
						result = resourceManager.GetString(identifier);
						break;
					}
				case UserLanguage.FR:
					{
						ResourceManager resourceManager = new ResourceManager(typeof(FrenchTranslation));
						result = resourceManager.GetString(identifier);
						break;
					}
				case UserLanguage.JA:
					{
						ResourceManager resourceManager = new ResourceManager(typeof(JapaneseTranslation));
						result = resourceManager.GetString(identifier);
						break;
					}
				case UserLanguage.ES:
					{
						ResourceManager resourceManager = new ResourceManager(typeof(SpanishTranslation));
						result = resourceManager.GetString(identifier);
						break;
					}
			}
			return result;
		}

		/// <summary>
		/// Finds the item in allNameSpaces whose Description equals passItm's, among items whose
		/// HierarchyId starts with seekHid, and builds its subtree from the remaining candidates.
		/// Returns null when no description matches.
		/// </summary>
		private VEItemUI LoopAllItems(VEItemUI passItm, List<VEItemUI> allNameSpaces)
		{
			base.Progress.TotalStep++;
			VEItemUI foundItem = new VEItemUI();
			int lastSlashIndex = passItm.HierarchyId.LastIndexOf('/');
			// seekHid is the HierarchyId up to one character before its last slash: "/1/5/" has
			// its last slash at index 4 and gives "/1/".
			string seekHid = passItm.HierarchyId.Substring(0, lastSlashIndex - 1);
			IEnumerable<VEItemUI> candidates = from x in allNameSpaces
											   where x.Description.StartsWith(passItm.Description) && x.HierarchyId.StartsWith(seekHid)
											   select x;
			if (candidates != null)
			{
				List<VEItemUI> candidateList = candidates.ToList();
				foundItem = candidateList.FirstOrDefault((VEItemUI x) => x.Description == passItm.Description);
				if (foundItem != null)
				{
					candidateList.Remove(foundItem);
					AddSubItem(foundItem, candidateList);
				}
			}
			return foundItem;
		}

		/// <summary>
		/// A filter item is a direct child when its name has exactly one more dotted segment after
		/// the parent's. Parent "A.B" and "A.B.C" give remain "B.C", two parts, so it is added.
		/// "A.B.C.D" gives three parts and is left for the recursive call on "A.B.C".
		/// </summary>
		private void AddSubItem(VEItemUI passItm, List<VEItemUI> filterList)
		{
			foreach (VEItemUI filter in filterList)
			{
				if (filter.Description.StartsWith(passItm.Description + "."))
				{
					string remain = filter.Description.Substring(passItm.Description.Length - 1);
					string[] parts = remain.Split(new char[1] { '.' }, StringSplitOptions.RemoveEmptyEntries);
					if (parts.Length == 2)
					{
						passItm.Children.Add(filter);
						AddSubItem(filter, filterList);
					}
				}
			}
		}
	}
	/// <summary>
	/// Extension that turns a sequence of items into a list of their Clone results cast to
	/// VEItemUI.
	/// </summary>
	public static class NamespaceHierarchyExtensions
	{
		public static List<VEItemUI> ToClonedList(this IEnumerable<VEItemUI> source)
		{
			return source.Select((Talmerex.VisualExpert.Engine.API.Common.VEItemUI x) => x.Clone() as VEItemUI).ToList();
		}
	}
}
