/*
 * Lists the cursor declaration and fetch items under the selected item, and sets each one's
 * Description to the slice of its source code that the item covers.
 */
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.Database.Documentation
{
    public class GetCursors : CommonMacroBase
    {
        public GetCursors()
            : base("DB_GetCursors", VEMacroType.Documentation, new VEItemType[0], null)
        {
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.Undefined;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> returned = new List<VEItemUI>();

            using (SqlConnection c = this.GetNewConnection())
            {
                returned = this.GetAllChildren(c, veitem, 100, new VEItemType[] { VEItemType.SQLDeclareCursor, VEItemType.SQLFETCHFROM }, VEItemOrderByStrategy.ByName);

                foreach (VEItemUI item in returned)
                {
                    item.Description = this.GetSourceCode(c, item);
                    // StartIndex and EndIndex are both inclusive. StartIndex 10 and EndIndex 14
                    // give diff 4 and Substring(10, 5), which is characters 10 to 14. The source
                    // text must reach EndIndex for Substring to succeed.
                    int diff = item.EndIndex - item.StartIndex;
                    item.Description = item.Description.Substring(item.StartIndex, diff + 1);
                }
            }

            return returned;
        }
    }
}
