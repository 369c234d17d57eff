/*
 * Declares the DB_GetAllDBIndexes description macro with the generic ve_all icon. Its item check
 * adds one rule to the base check: a NumberRefVEItemType item is refused even when the base would
 * accept it.
 */
using System.Windows.Controls;
using System.Windows.Media;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.Database.Description
{
    public class GetAllDBIndexes : CommonMacroBase
    {
        public GetAllDBIndexes()
            : base("DB_GetAllDBIndexes", VEMacroType.Description, new VEItemType[] { }, null)
        {
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_all;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && (veItem is not NumberRefVEItemType);
        }
    }
}
