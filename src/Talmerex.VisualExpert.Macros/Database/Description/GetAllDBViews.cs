/*
 * Returns, as a description macro, the children of the selected item whose type is among
 * CommonMacroBaseExt.AllViewTypes, ordered by name. No icon-based filtering or AddRefHimSelf
 * flagging is applied to the result.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.Database.Description
{
    public class GetAllDBViews : CommonMacroBase
    {
        public GetAllDBViews()
            : base("DB_GetAllDBViews", VEMacroType.Description, new VEItemType[] { }, null)
        {
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_all;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> lstFinalResult = [];
            using (var realsqlconn = GetNewConnection())
            {
                // This call's result replaces the empty list assigned above, and the connection
                // lives only for this query.
                lstFinalResult = IVEMacroBaseExt.GetAllChildren(this, realsqlconn, veitem, 100,
                    CommonMacroBaseExt.AllViewTypes(this).ToArray(), VEItemOrderByStrategy.ByName);
            }

            return lstFinalResult;
        }
    }
}
