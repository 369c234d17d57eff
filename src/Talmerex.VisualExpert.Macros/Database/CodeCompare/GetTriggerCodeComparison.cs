/*
 * Reuses the inherited trigger comparison under its own id and item types; the chained
 * two-argument constructor skips the IsLongMacroExecution setting.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.Macros.Database.CodeCompare
{
    /// <summary>
    /// Macro de comparaison de trigger
    /// </summary>
    public class GetTriggerCodeComparison : GetAllTriggerCodeComparison
    {
        #region Constructor

        public GetTriggerCodeComparison() : base("DB_GetTriggerCodeComparison", new[] { VEItemType.DTTTrigger, VEItemType.DB_Trigger })
        {
            Priority = PriorityLevel.Available;

            TotalStepDefault = 5;
        }
        #endregion

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // The base check must pass first; NumberRefVEItemType instances are then refused.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }
    }
}
