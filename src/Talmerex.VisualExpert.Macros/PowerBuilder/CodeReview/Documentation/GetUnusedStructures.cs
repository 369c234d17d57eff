/*
 * Lists PBStructure items that no outside item links to. ItemType is set before delegating, and
 * the macro registers an empty list of supported item types.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation;

public class GetUnusedStructures : GetUnusedObjectsBase
{
    public GetUnusedStructures()
        : base("PB_GetUnusedStructures", new VEItemType[] { })
    {
    }

	public override List<VEItemUI> GetResultCore(VEItemUI veitem)
	{
		SetItemType(VEItemType.PBStructure);
		return base.GetResultCore(veitem);
	}
}
