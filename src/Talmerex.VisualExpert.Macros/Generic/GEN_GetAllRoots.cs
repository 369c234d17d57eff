/*
 * Lists the top-level items of the analysis by asking for the children of a synthetic root, which
 * is a clone of the selected item whose HierarchyId is set to "/".
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.Generic
{
    public class GEN_GetAllRoots : CommonMacroBase
    {
        public GEN_GetAllRoots()
            : base("GEN_GetAllRoots", VEMacroType.Generic, [], null)
        {
            this.Priority = 10000;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_search;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Cloning leaves the caller's item untouched; only the copy's HierarchyId is rewritten
            // to the root path.
            VEItemUI root = veitem.CloneToVEItemUI();
            root.HierarchyId = @"/";
            using (SqlConnection conn = GetNewConnection())
            {
                // This GetChildren overload takes only the item, unlike the connection-taking
                // overload that GEN_GetChildren uses.
                return this.GetChildren(  root );
            }
        }


        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return this.IsDebugActivited;
        }
    }
}
