/*
 * Reuses the whole GetAllWindowCodeComparison flow under its own id for CodeBloc items, so a code
 * block below the root takes the per-item path there rather than the mapping path.
 */
namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeCompare
{
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.Macro;
    using Talmerex.VisualExpert.Common;
   
    public class GetWindowCodeComparison : GetAllWindowCodeComparison
    {
        public GetWindowCodeComparison() : base("PB_GetWindowCodeComparison", new VEItemType[] { VEItemType.CodeBloc })
        {
            Priority = 200;
            TotalStepDefault = 5;
        }
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {      
            return base.CanSupportedVeItem(veItem); 
        }
    }
}
