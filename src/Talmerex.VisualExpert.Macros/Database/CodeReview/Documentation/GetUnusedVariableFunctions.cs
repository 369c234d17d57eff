/*
 * Declares a documentation macro that has only a resource name, the shared unused-item image and a
 * support check that returns false for every item.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.TransactSQL;

namespace Talmerex.VisualExpert.Macros.Database.CodeReview.Documentation
{
    public class GetUnusedVariableFunctions : CommonMacroBase
    {
        /// <summary>
        /// Passes a name, the documentation macro type, an empty item-type array and null to the
        /// base constructor.
        /// </summary>
        public GetUnusedVariableFunctions()
            : base("DB_GetUnusedVariableFunctions", VEMacroType.Documentation, new VEItemType[] { }, null)
        {
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_unused;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
			return false;
        }
    }
}
