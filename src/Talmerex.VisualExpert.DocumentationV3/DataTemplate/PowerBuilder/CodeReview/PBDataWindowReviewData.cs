/*
 * Holds the review data for a PowerBuilder DataWindow. Its FillData runs no macros; it only keeps
 * the parent node from being removed. Its properties read the containers, large-script,
 * uncommented-script and empty-method results by macro name, fetch each on first read and cache it
 * in a field. They therefore return data only if those macros were run for this item elsewhere.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.Reports;
using Talmerex.VisualExpert.Engine.API.Common;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder.CodeReview
{
	public class PBDataWindowReviewData : VEDocDataTemplate, VEIDocGetData
	{
		/// <summary>
		/// Cache for ItemLocationContainers; null until first read.
		/// </summary>
		private List<VEItemLocationContainer> _itemContainers = null;

		public static VEDataTemplateType GlobalId = VEDataTemplateType.PBDataWindowReviewData;

		/// <summary>
		/// Assigned in LoadData by an explicit cast of the context settings; a settings object of
		/// another type makes that cast throw.
		/// </summary>
		private CodeReviewDocumentationSettings _settings;

		private List<VEItemListing> largeScripts;
		private List<VEItemListing> uncommentedScripts;
		private List<VEItemListing> emptyMethods;

		/// <summary>
		/// Returns a new instance with empty caches; no state is copied.
		/// </summary>
		public override VEIDocDataTemplate Clone()
		{
			return new PBDataWindowReviewData();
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
		/// Only flags the parent node so it is not deleted for having no children.
		/// </summary>
		public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
		{
			parentNode.CanBeDeleteIfNoChild = false;
		}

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

		public List<VEItemListing> LargeScripts
		{
			get
			{
				if (this.largeScripts == null)
				{
					// Event results come first, then function results, in a list owned by this
					// instance.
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
					// Merged in the same order as the other two listing properties, events before
					// functions.
					this.emptyMethods = new List<VEItemListing>();
					this.emptyMethods.AddRange(GetData<VEItemListing>("PB_GetEmptyEvents"));
					this.emptyMethods.AddRange(GetData<VEItemListing>("PB_GetEmptyFunctions"));
				}
				return this.emptyMethods;
			}
		}
	}
}
