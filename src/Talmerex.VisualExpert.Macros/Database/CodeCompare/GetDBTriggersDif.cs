/*
 * Trigger comparison offered on root-trigger and table items; it reuses every result step of
 * GetAllDBTriggersDif, sets priority and a five-step progress total, and rejects
 * NumberRefVEItemType items.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.Database.CodeCompare
{
    public class GetDBTriggersDif : GetAllDBTriggersDif
    {
        public GetDBTriggersDif() : base("DB_GetDBTriggersDif", new[] { VEItemType.RootTrigger, VEItemType.Table })
        {
            this.Priority = 100;
            this.TotalStepDefault = 5;
        }
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return this.CanSupportedVeItemBase(veItem) && !(veItem is NumberRefVEItemType);
        }
    }
}
