/*
 * Finds stored procedures, their external variant and macros with empty bodies under a chosen
 * item. It chooses those item types and then hands the search to GetEmptyMethodBase.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro.Options;

namespace Talmerex.VisualExpert.Macros.Database.CodeReview.Documentation
{
	public class GetEmptyProcedures : GetEmptyMethodBase
	{
	    public GetEmptyProcedures()
	        : base("Doc_GetEmptyProcedures", new VEItemType[] { })
	    {
	    }


		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			// This must be stored before base.GetResultCore runs, because the base search reads
			// Itemtypes.
			List<VEItemType> itemTypes = new List<VEItemType>() { VEItemType.StoredProcedure, VEItemType.StoredProcedureExt, VEItemType.Macro };
			this.SetItemTypes(itemTypes);
			return base.GetResultCore(veitem);
		}

		public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
		{
			throw new System.NotImplementedException();
		}
	}
}
