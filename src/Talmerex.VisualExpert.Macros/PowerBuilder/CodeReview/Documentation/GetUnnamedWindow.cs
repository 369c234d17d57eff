/*
 * Reports windows containing a control whose name lacks its configured prefix. The macro registers
 * for PBRootWindows, and ItemType is set to PBWindow before the base query reads it.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation;

public class GetUnnamedWindow : GetUnnamedObjectBase
{
	public GetUnnamedWindow()
		: base("PB_GetUnnamedWindows", new VEItemType[1] { VEItemType.PBRootWindows })
	{
		base.Priority = 550;
		base.TotalStepDefault = 3;
	}

	public override List<VEItemUI> GetResultCore(VEItemUI veitem)
	{
		SetItemType(VEItemType.PBWindow);
		return base.GetResultCore(veitem);
	}
}
