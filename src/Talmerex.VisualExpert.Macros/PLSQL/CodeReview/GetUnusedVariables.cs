/*
 * Declares the unused-variables code review macro. The constructor registers its key, the code
 * review type, an empty item type list and its step and priority settings. The class also supplies
 * the unused icon and accepts what the base check accepts, except NumberRefVEItemType items.
 */
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;
using System.Drawing;

#nullable enable

namespace Talmerex.VisualExpert.Macros.PLSQL.CodeReview {
    public class GetUnusedVariables : VEPLSQLMacroBase {
        public GetUnusedVariables()
            : base("PL_GetUnusedVariables",
                  VEMacroType.CodeReview,
                  new VEItemType[] { }, null) {
            // These settings are assigned after the base constructor has run.
            Priority = 360;
            TotalStepDefault = 3;
            IsLimitedMacro = true;
        }

        protected override Bitmap InitImg() {
            return Img.ve_unused;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem) {
            return CanSupportedVeItemBase(veItem) && !(veItem is NumberRefVEItemType);
        }
    }
}
