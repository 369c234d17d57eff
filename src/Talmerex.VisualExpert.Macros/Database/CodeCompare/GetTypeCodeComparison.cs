/*
 * Narrows the type comparison to table-type and number-reference items while reusing its whole
 * comparison pass.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;

namespace Talmerex.VisualExpert.Macros.Database.CodeCompare
{
    public class GetTypeCodeComparison : GetAllTypeCodeComparison
    {
        public GetTypeCodeComparison() : base("DB_GetTypeCodeComparison", new[] { VEItemType.TableTypes, VEItemType.NumberRefType })
        {
            Priority = 200;
            TotalStepDefault = 5;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Instances of NumberRefVEItemType are refused even though NumberRefType is listed as
            // supported.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }
    }
}
