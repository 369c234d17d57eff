/*
 * Declares the schema documentation macro with only its key, the shared image and an empty
 * supported-type list. CanSupportedVeItem returns false, and no result logic is added.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.Database.Documentation
{
    public class GetAllSchemas : CommonMacroBase
    {
        public GetAllSchemas()
            : base("DB_Doc_GetAllSchemas", VEMacroType.Documentation, new VEItemType[0], null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return false;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_all;
        }
    }
}
