/*
 * Returns the synonym items under the selected item, both TS_Synonym and
 * SQLServerSynonymsNotResolvedYet types, ordered by name, through one connection opened for the
 * call.
 */
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.Database.Documentation
{
    public class GetAllDBSynonyms : CommonMacroBase
    {
        public GetAllDBSynonyms()
            : base("DB_Doc_GetAllDBSynonyms", VEMacroType.Documentation, new VEItemType[0], null)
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

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection c = this.GetNewConnection())
            {
                // A cancelled run throws here before the query starts, and the using block still
                // disposes the connection on return or throw.
                this.CancelToken.ThrowIfCancellationRequested();
                return this.GetAllChildren(c, veitem, 100, new VEItemType[] { VEItemType.TS_Synonym, VEItemType.SQLServerSynonymsNotResolvedYet }, VEItemOrderByStrategy.ByName);
            }
        }
    }
}
