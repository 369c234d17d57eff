/*
 * Exposes the naming-convention documentation macro for procedures by fixing the shared base's
 * item type to PL_Procedure.
 */
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;

namespace Talmerex.VisualExpert.Macros.PLSQL.CodeReview.Documentation
{
    public class GetProceduresNotFollowingNamingConventions : GetNamingConventionsBase
    {
        /// <summary>
        /// An empty supported-type list, together with the base's CanSupportedVeItem returning
        /// false, keeps this macro off individual items.
        /// </summary>
        public GetProceduresNotFollowingNamingConventions()
            : base("PL_GetProceduresNotFollowingNamingConventions", new VEItemType[] { })
        {
        }

        /// <summary>
        /// ItemType is set on every call, just before delegating, so the inherited computation
        /// always runs for procedures.
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            SetItemType(VEItemType.PL_Procedure);
            return base.GetResultCore(veitem);
        }
    }
}
