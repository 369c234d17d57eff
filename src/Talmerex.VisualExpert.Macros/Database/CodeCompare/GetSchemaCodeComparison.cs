/*
 * Narrows GetAllSchemaCodeComparison to a single selected schema item by rejecting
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
    /// Macro to get only selected schema item
    /// </summary>
    public class GetSchemaCodeComparison : GetAllSchemaCodeComparison
    {
        /// <summary>
        /// Calls the parent's two-argument constructor directly so the macro registers its own id.
        /// </summary>
        public GetSchemaCodeComparison()
            : base("DB_GetSchemaCodeComparison", new VEItemType[] { })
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
