/*
 * Declares the documentation macro registered as DB_Doc_GetAllDBProcedures, with no item types,
 * the shared ve_all image, and a support check that returns false for any item it is given.
 */
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.Database.Documentation
{
    public class GetAllDBProcedures :CommonMacroBase 
    {
        public GetAllDBProcedures()
            : base("DB_Doc_GetAllDBProcedures", VEMacroType.Documentation, new VEItemType[0], null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            //WARNING Si la macro est à la racine la compatilité est toujours false
            return false;
        }

        protected override Bitmap InitImg()
        {return Img.ve_all;}
    }
}
