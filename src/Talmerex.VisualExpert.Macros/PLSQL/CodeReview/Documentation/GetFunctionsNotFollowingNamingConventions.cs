/*
 * Reports PL/SQL functions that break naming conventions by reusing the shared naming-convention
 * macro base, with the item type fixed to function before the base result logic runs.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System.Collections.Generic;

#nullable enable

namespace Talmerex.VisualExpert.Macros.PLSQL.CodeReview.Documentation {
    public class GetFunctionsNotFollowingNamingConventions : GetNamingConventionsBase {
        public GetFunctionsNotFollowingNamingConventions()
            : base("PL_GetFunctionsNotFollowingNamingConventions", new VEItemType[] { })
        {
        }


        public override List<VEItemUI> GetResultCore(VEItemUI veitem) {
            // The item type is set before delegating, so it is already in place when the base
            // class computes the result.
            SetItemType(VEItemType.PL_Function);
            return base.GetResultCore(veitem);
        }
    }
}
