/*
 * Runs the GetAllWindowsDif comparison for individual CodeBloc items under its own id, and refuses
 * any item that is a NumberRefVEItemType even when the base check accepts it.
 */
namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeCompare
{
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.Macro;
    using Talmerex.VisualExpert.Common;
   
    public class GetWindowsDif : GetAllWindowsDif
    {
        public GetWindowsDif() : base("PB_GetWindowsDif", new VEItemType[] { VEItemType.CodeBloc })
        {
             Priority = 110;
			TotalStepDefault = 5;
        }
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is Engine.Macro.NumberRefVEItemType);
        }     
    }
}
