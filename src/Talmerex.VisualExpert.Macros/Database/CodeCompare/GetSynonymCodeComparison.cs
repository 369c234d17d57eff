using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.Database.CodeCompare
{
    /* 
     * Core implementation of macro that:<br>
     * - returns a comparison of all the synonyms founds in sources and targets elements .
     */
    public class GetSynonymCodeComparison : GetAllSynonymCodeComparison
    {
        /// <summary>
        /// Registers the macro for reporting and EBD schema items, the two types it starts with.
        /// </summary>
        public GetSynonymCodeComparison()
            : base("DB_GetSynonymCodeComparison", new VEItemType[] { VEItemType.DBREPORTING_SCHEMA, VEItemType.DBEBD_SCHEMA})
        {
            Priority = 200;
            TotalStepDefault = 5;//typical macro: get and clean source, get and clean target, compare sources and targets, parse results and count

        }

        /// <summary>
        /// Number-reference items are excluded even when the base class accepts the item type.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

    }
}
