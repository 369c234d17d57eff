/*
 * Narrows GetAllProcedureCodeComparison to a single selected procedure by rejecting
 * NumberRefVEItemType items, keeping all of the inherited comparison logic.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;

namespace Talmerex.VisualExpert.Macros.Database.CodeCompare
{
    /// <summary>
    /// Macro to get only selected stored procedure
    /// </summary>
    public class GetProcedureCodeComparison : GetAllProcedureCodeComparison
    {
        /// <summary>
        /// Skips the parent's parameterless constructor so the macro registers its own id.
        /// </summary>
        public GetProcedureCodeComparison()
            : base("DB_GetProcedureCodeComparison", new VEItemType[] { })
        {
        }

        /// <summary>
        /// Both conditions must hold: the inherited check and the item not being a
        /// NumberRefVEItemType.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }
    }
}
