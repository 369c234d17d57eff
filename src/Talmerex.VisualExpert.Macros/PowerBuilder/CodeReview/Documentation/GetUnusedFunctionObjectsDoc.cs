/*
 * Lists PBSubroutine items that have no incoming link. Because of this type, the base uses its
 * subroutine branch, where links into a descendant of the item also count as use.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation;

public class GetUnusedFunctionObjectsDoc : GetUnusedObjectsBase
{
    public GetUnusedFunctionObjectsDoc()
        : base("PB_GetUnusedFunctionObjectsDoc", new VEItemType[] { })
    {
    }

	public override List<VEItemUI> GetResultCore(VEItemUI veitem)
	{
		SetItemType(VEItemType.PBSubroutine);
		return base.GetResultCore(veitem);
	}
}
