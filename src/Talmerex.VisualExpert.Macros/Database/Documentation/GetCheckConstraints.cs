/*
 * Returns the SQLRestriction items of the selected item, ordered by name, as a limited
 * documentation macro.
 */
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.Database.Documentation
{
    public class GetCheckConstraints : CommonMacroBase
    {
        public GetCheckConstraints()
            : base("DB_GetCheckConstraints", VEMacroType.Documentation, new VEItemType[0], null)
        {
            this.IsLimitedMacro = true;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.Undefined;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> returned = new List<VEItemUI>();

            using (SqlConnection c = this.GetNewConnection())
            {
                // Uses GetChildren with a single type rather than the GetAllChildren call with the
                // 100 argument used by sibling macros. The empty list created above is replaced by
                // this result.
                returned = this.GetChildren(c, veitem, VEItemType.SQLRestriction, VEItemOrderByStrategy.ByName);
            }

            return returned;
        }
    }
}
