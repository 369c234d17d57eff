/*
 * Builds the code-review data for one PowerBuilder component and reads it back for its report.
 * FillData picks a set of macro names by component type and runs each list query against the
 * parent node's item, or the grandparent's item for duplicates. For each list that contains this
 * item's hierarchy id, it records a status entry. Any statuses found are serialized under a path
 * keyed by the item, and GetResult reads them back with the same key. FillData also runs the
 * macros whose results the lazy properties later read by name and cache in fields on first access.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.CodeInspection;
using Talmerex.VisualExpert.DocumentationV3.Reports;
using Talmerex.VisualExpert.Engine.API.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder.CodeReview
{
	public class PBComponentReviewData : VEDocDataTemplate, VEIDocGetData
	{
		/// <summary>
		/// Static and shared by every instance; Id returns it.
		/// </summary>
		public static VEDataTemplateType GlobalId = VEDataTemplateType.PBComponentReviewData;

		/// <summary>
		/// Cache for ItemLocationContainers; null means GetData has not been called yet, so a null
		/// result from GetData is fetched again on the next read.
		/// </summary>
		private List<VEItemLocationContainer> _itemContainers = null;

		private List<VEItemListing> _unnamedControls = null;

		/// <summary>
		/// largeScripts, uncommentedScripts and emptyMethods each hold the event results followed
		/// by the function results for one check, and stay null until their property is first read.
		/// </summary>
		private List<VEItemListing> largeScripts;

		private List<VEItemListing> uncommentedScripts;

		private List<VEItemListing> emptyMethods;

		private List<VECodeRuleListingData> _codeRulesNotFollowed;

		/// <summary>
		/// Set in LoadData by an explicit cast, so LoadData throws InvalidCastException if
		/// cxt.Settings is a different settings type.
		/// </summary>
		private CodeReviewDocumentationSettings _settings;

		public override VEIDocDataTemplate Clone()
		{
			return new PBComponentReviewData();
		}

		public override VEDataTemplateType Id
		{
			get
			{
				return GlobalId;
			}
		}

		public string Name
		{
			get
			{
				return VEItem.Name;
			}
		}

		public override void LoadData(VEDocContext cxt)
		{
			base.LoadData(cxt);
			_settings = (CodeReviewDocumentationSettings)cxt.Settings;
		}

		/// <summary>
		/// Must run before the properties and GetResult are read, because it executes the macros
		/// they read back by name and saves the statuses GetResult loads.
		/// </summary>
		public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
		{
			// Keeps the parent node even if it ends up with no children.
			parentNode.CanBeDeleteIfNoChild = false;
			VEDocNode node = parentNode.CreateNode(item, VEReportType.PBComponentReviewReport, false, false);
			cxt.ExecuteMacro(item, "PB_GetContainersForItemLocation");
			// The node still carries this item's report but is not shown as its own entry in the
			// tree view.
			node.DisplayInTreeview = false;
			List<VEItemListing> listing = new List<VEItemListing>();
			List<VEItemUI> statuses = new List<VEItemUI>();
			// An empty macro name means that check does not apply to this type. For example,
			// PBDataWindow sets only the unused and duplicated names, so only those two checks
			// run. A type that matches no branch leaves all six empty and saves no statuses.
			string unusedMacro = string.Empty;
			string duplicatedMacro = string.Empty;
			string largeScriptMacro = string.Empty;
			string uncommentedScriptMacro = string.Empty;
			string emptyMethodMacro = string.Empty;
			string unnamedMacro = string.Empty;
			if (item.Type == VEItemType.PBWindow)
			{
				unusedMacro = "PB_GetUnusedWindows";
				duplicatedMacro = "PB_GetDuplicatedWindows";
				largeScriptMacro = "PB_GetLargeScriptWindows";
				uncommentedScriptMacro = "PB_GetUncommentedScriptsWindow";
				emptyMethodMacro = "PB_GetEmptyMethodsWindow";
				unnamedMacro = "PB_GetUnnamedWindows";
			}
			else if (item.Type == VEItemType.PBUserObject)
			{
				unusedMacro = "PB_GetUnusedUserObjects";
				duplicatedMacro = "PB_GetDuplicatedUserObjects";
				largeScriptMacro = "PB_GetLargeScriptUserObjects";
				uncommentedScriptMacro = "PB_GetUncommentedScriptsUserObject";
				emptyMethodMacro = "PB_GetEmptyMethodsUserObject";
				unnamedMacro = "PB_GetUnnamedUserObjects";
			}
			else if (item.Type == VEItemType.PBDataWindow)
			{
				unusedMacro = "PB_GetUnusedDataWindows";
				duplicatedMacro = "PB_GetDuplicatedDataWindows";
			}
			else if (item.Type == VEItemType.PBMenu)
			{
				unusedMacro = "PB_GetUnusedMenus";
				duplicatedMacro = "PB_GetDuplicatedMenus";
				largeScriptMacro = "PB_GetLargeScriptMenus";
				uncommentedScriptMacro = "PB_GetUncommentedScriptsMenu";
				emptyMethodMacro = "PB_GetEmptyMethodsMenu";
				unnamedMacro = "PB_GetUnnamedMenus";
			}
			else if (item.Type == VEItemType.PBFunctionObject)
			{
				unusedMacro = "PB_GetUnusedFunctionObjectsDoc";
				duplicatedMacro = "PB_GetDuplicatedFunctionObjects";
				largeScriptMacro = "PB_GetLargeScriptFunctionObjects";
				uncommentedScriptMacro = "PB_GetUncommentedScriptsFunctionObject";
				emptyMethodMacro = "PB_GetEmptyMethodsFunctionObject";
				unnamedMacro = "PB_GetUnnamedFunctionObjects";
			}
			else if (item.Type == VEItemType.PBStructure)
			{
				unusedMacro = "PB_GetUnusedStructures";
				duplicatedMacro = "PB_GetDuplicatedStructures";
				largeScriptMacro = "PB_GetLargeScriptStructures";
				uncommentedScriptMacro = "PB_GetUncommentedScriptsStructure";
				emptyMethodMacro = "PB_GetEmptyMethodsStructure";
				unnamedMacro = "PB_GetUnnamedStructures";
			}
			else if (item.Type == VEItemType.Application)
			{
				unusedMacro = "PB_GetUnusedApplicationObjects";
				duplicatedMacro = "PB_GetDuplicatedApplicationObjects";
				largeScriptMacro = "PB_GetLargeScriptApplicationObjects";
				uncommentedScriptMacro = "PB_GetUncommentedScriptsApplicationObject";
				emptyMethodMacro = "PB_GetEmptyMethodsApplicationObject";
				unnamedMacro = "PB_GetUnnamedApplicationObjects";
			}
			// Each check fetches a whole list from the query owner and tests membership by
			// comparing ItemId with this item's HierarchyId. The listing variable is simply
			// overwritten by each check in turn.
			if (!string.IsNullOrEmpty(unusedMacro))
			{
				listing = GetData<VEItemListing>(unusedMacro, parentNode.Item);
				
				if (listing.Exists((VEItemListing X) => X.ItemId == item.HierarchyId))
				{
					// A status is a bare VEItemUI carrying only an icon and the display text
					// derived from that icon.
					VEItemUI unusedStatus = new VEItemUI();
					unusedStatus.DisplayIcon = VEDisplayIconType.Doc_UnusedComponent;
					unusedStatus.Name = VEItemList.GetComponentReviewFromDisplayIcon(unusedStatus.DisplayIcon, false);
					statuses.Add(unusedStatus);
				}
			}
			if (!string.IsNullOrEmpty(duplicatedMacro))
			{
				// Duplicates are looked up one level higher than the other checks. This needs
				// parentNode.Parent to be set, or the property access throws
				// NullReferenceException.
				VEItemUI grandParentItem = parentNode.Parent.Item;
				listing = GetData<VEItemListing>(duplicatedMacro, grandParentItem);
				if (listing.Exists((VEItemListing X) => X.ItemId == item.HierarchyId))
				{
					VEItemUI duplicatedStatus = new VEItemUI();
					duplicatedStatus.DisplayIcon = VEDisplayIconType.Doc_DuplicateComponent;
					duplicatedStatus.Name = VEItemList.GetComponentReviewFromDisplayIcon(duplicatedStatus.DisplayIcon, false);
					statuses.Add(duplicatedStatus);
				}
			}
			if (!string.IsNullOrEmpty(largeScriptMacro))
			{
				listing = GetData<VEItemListing>(largeScriptMacro, parentNode.Item);
				if (listing.Exists((VEItemListing X) => X.ItemId == item.HierarchyId))
				{
					VEItemUI largeScriptStatus = new VEItemUI();
					largeScriptStatus.DisplayIcon = VEDisplayIconType.Doc_LargeScript;
					largeScriptStatus.Name = VEItemList.GetComponentReviewFromDisplayIcon(largeScriptStatus.DisplayIcon, false);
					statuses.Add(largeScriptStatus);
				}
			}
			if (!string.IsNullOrEmpty(uncommentedScriptMacro))
			{
				listing = GetData<VEItemListing>(uncommentedScriptMacro, parentNode.Item);
				if (listing.Exists((VEItemListing X) => X.ItemId == item.HierarchyId))
				{
					VEItemUI uncommentedStatus = new VEItemUI();
					uncommentedStatus.DisplayIcon = VEDisplayIconType.Doc_UncommentedScript;
					uncommentedStatus.Name = VEItemList.GetComponentReviewFromDisplayIcon(uncommentedStatus.DisplayIcon, false);
					statuses.Add(uncommentedStatus);
				}
			}
			if (!string.IsNullOrEmpty(emptyMethodMacro))
			{
				listing = GetData<VEItemListing>(emptyMethodMacro, parentNode.Item);
				if (listing.Exists((VEItemListing X) => X.ItemId == item.HierarchyId))
				{
					VEItemUI emptyMethodStatus = new VEItemUI();
					emptyMethodStatus.DisplayIcon = VEDisplayIconType.Doc_EmptyMethod;
					emptyMethodStatus.Name = VEItemList.GetComponentReviewFromDisplayIcon(emptyMethodStatus.DisplayIcon, false);
					statuses.Add(emptyMethodStatus);
				}
			}
			if (!string.IsNullOrEmpty(unnamedMacro))
			{
				listing = GetData<VEItemListing>(unnamedMacro, parentNode.Item);
				if (listing.Exists((VEItemListing X) => X.ItemId == item.HierarchyId))
				{
					VEItemUI unnamedStatus = new VEItemUI();
					unnamedStatus.DisplayIcon = VEDisplayIconType.Doc_NamingConventions;
					unnamedStatus.Name = VEItemList.GetComponentReviewFromDisplayIcon(unnamedStatus.DisplayIcon, false);
					statuses.Add(unnamedStatus);
				}
			}

			// Nothing is written when no check matched, so an item without findings has no saved
			// status file.
			if (0 < statuses.Count)
			{
				VEJobExecute executor = Context.Executor;
				// The key pairs "PB_SaveStatus_VEItem" with the item, and GetResult builds the
				// same key from VEItem to read this list back.
				string pathDataToRetreive = executor.GetPathDataToRetreive("PB_SaveStatus_VEItem", item);
				executor.SerializeCore(pathDataToRetreive, statuses);
			}
			cxt.ExecuteMacro(item, "PB_GetUnnamedControls");
			// These six calls pass a template type and the new node. The LargeScripts,
			// UncommentedScripts and EmptyMethods properties read the same macro names back,
			// events first and functions second.
			cxt.ExecuteMacro(item, "PB_GetLargeScriptsEvent", VEDataTemplateType.PBEventReviewData, node);
			cxt.ExecuteMacro(item, "PB_GetLargeScriptsFunction", VEDataTemplateType.PBFunctionReviewData, node);
			cxt.ExecuteMacro(item, "PB_GetUncommentedScriptsEvent", VEDataTemplateType.PBEventReviewData, node);
			cxt.ExecuteMacro(item, "PB_GetUncommentedScriptsFunction", VEDataTemplateType.PBFunctionReviewData, node);
			cxt.ExecuteMacro(item, "PB_GetEmptyEvents", VEDataTemplateType.PBEventReviewData, node);
			cxt.ExecuteMacro(item, "PB_GetEmptyFunctions", VEDataTemplateType.PBFunctionReviewData, node);
			cxt.ExecuteMacro(item, "CR_GetCodeRuleIssues");
		}

		/// <summary>
		/// Returns the containers from the macro FillData ran for this item, fetched on first read
		/// and reused afterwards.
		/// </summary>
		public List<VEItemLocationContainer> ItemLocationContainers
		{
			get
			{
				if (_itemContainers == null)
				{
					_itemContainers = GetData<VEItemLocationContainer>("PB_GetContainersForItemLocation");
				}
				return _itemContainers;
			}
		}

		public List<VEItemListing> UnnamedControls
		{
			get
			{
				if (_unnamedControls == null)
				{
					// AddRange copies the entries into a list owned by this instance rather than
					// keeping the list GetData returned.
					_unnamedControls = new List<VEItemListing>();
					_unnamedControls.AddRange(GetData<VEItemListing>("PB_GetUnnamedControls"));
				}
				return _unnamedControls;
			}
		}

		public List<VEItemListing> LargeScripts
		{
			get
			{
				// Combines two macro results into one list, for example 3 event hits and 2
				// function hits give 5 entries with the events first.
				if (this.largeScripts == null)
				{
					this.largeScripts = new List<VEItemListing>();
					this.largeScripts.AddRange(GetData<VEItemListing>("PB_GetLargeScriptsEvent"));
					this.largeScripts.AddRange(GetData<VEItemListing>("PB_GetLargeScriptsFunction"));
				}
				return this.largeScripts;
			}
		}

		public List<VEItemListing> UncommentedScripts
		{
			get
			{
				if (this.uncommentedScripts == null)
				{
					this.uncommentedScripts = new List<VEItemListing>();
					this.uncommentedScripts.AddRange(GetData<VEItemListing>("PB_GetUncommentedScriptsEvent"));
					this.uncommentedScripts.AddRange(GetData<VEItemListing>("PB_GetUncommentedScriptsFunction"));
				}
				return this.uncommentedScripts;
			}
		}

		public List<VEItemListing> EmptyMethods
		{
			get
			{
				if (this.emptyMethods == null)
				{
					this.emptyMethods = new List<VEItemListing>();
					this.emptyMethods.AddRange(GetData<VEItemListing>("PB_GetEmptyEvents"));
					this.emptyMethods.AddRange(GetData<VEItemListing>("PB_GetEmptyFunctions"));
				}
				return this.emptyMethods;
			}
		}

		public List<VECodeRuleListingData> CodeRulesNotFollowed
		{
			get
			{
				if (_codeRulesNotFollowed == null)
				{
					// Unlike the listing properties, this caches the list GetData returns as is.
					_codeRulesNotFollowed = GetData<VECodeRuleListingData>("CR_GetCodeRuleIssues");
				}
				return _codeRulesNotFollowed;
			}
		}

		/// <summary>
		/// Deserializes the statuses FillData saved for this template's item.
		/// </summary>
		public List<VEItemUI> GetResult()
		{
			VEJobExecute executor = Context.Executor;
			string pathDataToRetreive = executor.GetPathDataToRetreive("PB_SaveStatus_VEItem", VEItem);
			return executor.DeserializeCore(pathDataToRetreive);
		}
	}
}
