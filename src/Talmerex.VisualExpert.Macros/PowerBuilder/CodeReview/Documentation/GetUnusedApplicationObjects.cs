/*
 * Lists PBApplicationObject items that no outside item links to. The type is stored in the shared
 * ItemType before the base query runs, and the macro registers an empty list of supported item
 * types.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation;

public class GetUnusedApplicationObjects : GetUnusedObjectsBase
{
    public GetUnusedApplicationObjects()
        : base("PB_GetUnusedApplicationObjects", new VEItemType[] { })
    {
    }

	public override List<VEItemUI> GetResultCore(VEItemUI veitem)
	{
		SetItemType(VEItemType.PBApplicationObject);
		return base.GetResultCore(veitem);
	}
}
