/*
 * Reuses the menu comparison for menu control references under its own macro id; such an item
 * takes the single-item path unless its HierarchyId is "/".
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeCompare
{
    public class GetMenuCodeComparison : GetAllMenuCodeComparison
    {
        public GetMenuCodeComparison()
            : base("PB_GetMenuCodeComparison", new[] { VEItemType.VEPBMenuControlReference })
        {
            this.Priority = 200;
            this.TotalStepDefault = 5;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }
    }
}
