/*
 * Reports structures containing a control whose name lacks its configured prefix. The macro
 * registers for PBRootStructure items, but ItemType is set to PBStructure before the shared base
 * query runs.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation;

public class GetUnnamedStructure : GetUnnamedObjectBase
{
	public GetUnnamedStructure()
		: base("PB_GetUnnamedStructures", new VEItemType[1] { VEItemType.PBRootStructure })
	{
		base.Priority = 550;
		base.TotalStepDefault = 3;
	}

	public override List<VEItemUI> GetResultCore(VEItemUI veitem)
	{
		SetItemType(VEItemType.PBStructure);
		return base.GetResultCore(veitem);
	}
}
