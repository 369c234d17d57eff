/*
 * Registers the view code comparison under the DB_GetViewCodeComparison macro name with an empty
 * item type list, inheriting all comparison behaviour and additionally refusing number-reference
 * items.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;

namespace Talmerex.VisualExpert.Macros.Database.CodeCompare
{
    public class GetViewCodeComparison : GetAllViewCodeComparison
    {
        public GetViewCodeComparison()
            : base("DB_GetViewCodeComparison", new VEItemType[] { })
        {
        }

         public override bool CanSupportedVeItem(VEItemUI veItem)
         {
              return base.CanSupportedVeItem(veItem) && veItem is not NumberRefVEItemType;
         }                
    }
}
