/*
 * Finds items of the four trigger types whose bodies are empty under a chosen item; the search
 * itself lives in GetEmptyMethodBase.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro.Options;

namespace Talmerex.VisualExpert.Macros.Database.CodeReview.Documentation
{
	public class GetEmptyTriggers : GetEmptyMethodBase
	{
	    public GetEmptyTriggers()
	        : base("Doc_GetEmptyTriggers", new VEItemType[] { })
	    {
	    }


		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			// Each call replaces the instance's Itemtypes, and the base uses this list for all
			// three of its lookups.
			List<VEItemType> itemTypes = new List<VEItemType>() { VEItemType.Trigger, VEItemType.TriggerExt, VEItemType.DB_Trigger, VEItemType.EventTrigger };
			this.SetItemTypes(itemTypes);
			return base.GetResultCore(veitem);
		}

		public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
		{
			throw new System.NotImplementedException();
		}
	}
}
