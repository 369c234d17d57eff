using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.PLSQL.CodeCompare
{
    /// <summary>
    /// Renvoi tous les package et les mets en avant en fonction de la comparaison des codes functionnels stockés.
    /// </summary>
    public class GetPackagesDif : GetAllPackagesDif
    {
        /// <summary>
        /// Targets a single function or procedure instead of a package, while inheriting the
        /// package comparison pipeline.
        /// </summary>
        public GetPackagesDif() : base("Plsql_GetPackagesDif", new VEItemType[] { VEItemType.Function, VEItemType.DB_Procedure})
        {
            this.Priority = 107;
            this.TotalStepDefault = 5;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Calls CanSupportedVeItemBase rather than the inherited override and refuses
            // NumberRefVEItemType items.
            return base.CanSupportedVeItemBase(veItem) && !(veItem is NumberRefVEItemType);
        }
    }
}
