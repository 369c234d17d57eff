/*
 * Declares the documentation macro registered as DB_Doc_GetAllDatabases, with no item types, the
 * shared ve_all image, and a support check that returns false whatever item is passed.
 */
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.Macros.Database.Documentation
{
    public class GetAllDatabases :CommonMacroBase 
    {
        public GetAllDatabases()
            : base("DB_Doc_GetAllDatabases", VEMacroType.Documentation, new VEItemType[0], null)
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
