/*
 * Reuses the synonym lookup inherited from GetAllSynonyms under its own id, registered for
 * PBSystemType items.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Extensions;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetDBSynonyms : GetAllSynonyms
    {
        public GetDBSynonyms()
            : base("TS_GetDBSynonyms", VEMacroType.Description, new[] { VEItemType.PBSystemType }, null)
        {
            this.Priority = 113;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // PBSystemType items qualify unless they are NumberRefVEItemType; any other type falls
            // back to the inherited check.
            return veItem.Type switch
            {
                VEItemType.PBSystemType => veItem is not NumberRefVEItemType,
                _ => base.CanSupportedVeItem(veItem),
            };
        }
    }
}
