/*
 * Applies the inherited user-object code comparison to single PBUserObject items under its own id,
 * at priority 200 with five steps; the two-argument base constructor it calls does not set the
 * long-execution flag.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Database.CodeCompare;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeCompare
{
    public class GetUserObjectCodeComparison : GetAllUserObjectCodeComparison
    {
        public GetUserObjectCodeComparison() :
          base("PB_GetUserObjectCodeComparison", new[] { VEItemType.PBUserObject })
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
