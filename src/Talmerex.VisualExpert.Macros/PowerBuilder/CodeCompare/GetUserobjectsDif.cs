/*
 * Applies the inherited user-object difference listing to single PBUserObject items, at priority
 * 110 with five steps, and refuses number-reference items.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Database.CodeCompare;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeCompare
{
    public class GetUserobjectsDif : GetAllUserobjectsDif
    {
        public GetUserobjectsDif() :
            base("PB_GetUserobjectsDif", new[] { VEItemType.PBUserObject })
        {
            Priority = 110;
            TotalStepDefault = 5;
        }
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // An item the base accepts is still rejected when it is a NumberRefVEItemType.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }
    }
}
