/*
 * Lists PBDataWindow items that no outside item links to. ItemType is set before delegating, and
 * the macro registers an empty list of supported item types.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation;

public class GetUnusedDataWindows : GetUnusedObjectsBase
{
    public GetUnusedDataWindows()
        : base("PB_GetUnusedDataWindows", new VEItemType[] { })
    {
    }

	public override List<VEItemUI> GetResultCore(VEItemUI veitem)
	{
		SetItemType(VEItemType.PBDataWindow);
		return base.GetResultCore(veitem);
	}
}
