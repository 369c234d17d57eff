/*
 * Collects, as a description macro, every child of the selected item whose type is among
 * CommonMacroBaseExt.AllSynonymTypes, ordered by name. The connection is opened and disposed
 * inside GetResultCore.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.Database.Description
{
    public class GetAllDBSynonyms : CommonMacroBase
    {
        public GetAllDBSynonyms()
            : base("DB_GetAllDBSynonyms", VEMacroType.Description, new VEItemType[] { }, null)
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
                lstFinalResult = IVEMacroBaseExt.GetAllChildren(this, realsqlconn, veitem, 100,
                    CommonMacroBaseExt.AllSynonymTypes(this).ToArray(), VEItemOrderByStrategy.ByName);
                // Each returned synonym gets AddRefHimSelf set to true before the connection is
                // disposed; an empty result simply skips this step.
                lstFinalResult.ForEach(X => X.AddRefHimSelf = true);
            }

            return lstFinalResult;
        }
    }
}
