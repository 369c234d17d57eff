/*
 * Narrows the shared naming-convention check to T-SQL functions. The constructor registers the
 * macro key with an empty item-type array, priority 540 and three progress steps, and
 * GetResultCore sets the item type to TS_Function before handing off to the base search.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Macros.TransactSQL.CodeReview.Documentation
{
    public class GetFunctionsNotFollowingNamingConventions : GetNamingConventionsBase
    {
        public GetFunctionsNotFollowingNamingConventions()
            : base("TS_GetFunctionsNotFollowingNamingConventions", Array.Empty<VEItemType>())
        {
            this.Priority = 540;

            this.TotalStepDefault = 3;
        }

        #region GetResultCore

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            this.SetItemType(VEItemType.TS_Function);

            return base.GetResultCore(veitem);
        }

        #endregion
    }
}
