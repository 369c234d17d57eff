/*
 * Reuses every result step of GetAllDBTablesDif under its own id with an empty supported-type
 * list, leaving Priority, step total and long-execution flag at base defaults.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.Database.CodeCompare
{
    public class GetDBTablesDif : GetAllDBTablesDif
    {
        public GetDBTablesDif()
            : base("DB_GetDBTablesDif", new VEItemType[] { })
        {
        }

        /// <summary>
        /// Unlike the parent, every item, databases included, is rejected when it is a
        /// NumberRefVEItemType.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return this.CanSupportedVeItemBase(veItem) && !(veItem is NumberRefVEItemType);
        }
    }
}
