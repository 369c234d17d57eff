/*
 * Registers a description macro named DB_GetAllDBColumns, passing an empty item-type array to the
 * base constructor, and shows the column icon. An item is accepted only when the base check passes
 * and the item is not a NumberRefVEItemType.
 */
using System.Windows.Controls;
using System.Windows.Media;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.Database.Description
{
    public class GetAllDBColumns : CommonMacroBase
    {
        public GetAllDBColumns()
            : base("DB_GetAllDBColumns", VEMacroType.Description, new VEItemType[] { }, null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && (veItem is not NumberRefVEItemType);
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_Column;
        }
    }
}
