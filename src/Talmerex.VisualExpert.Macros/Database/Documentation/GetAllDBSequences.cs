/*
 * Lists sequences for documentation by opening a new connection, checking for cancellation, then
 * asking the shared GetAllChildren helper for children of the given item whose type is PL_Sequence
 * or OraclePointer. The constructor registers no item types, and CanSupportedVeItem reports false
 * for every item.
 */
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.Macros.Database.Documentation
{
    public class GetAllDBSequences : CommonMacroBase
    {
        public GetAllDBSequences()
            : base("DB_Doc_GetAllDBSequences", VEMacroType.Documentation, new VEItemType[0], null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            //WARNING Si la macro est à la racine la compatilité est toujours false
            return false;
        }

        protected override Bitmap InitImg()
        {return Img.ve_all;}

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection conn = GetNewConnection())
            {

                CancelToken.ThrowIfCancellationRequested();

                // The value 100 is passed unchanged to GetAllChildren along with the two sequence
                // types, and the connection is disposed once this call returns.
                return this.GetAllChildren(conn, veitem, 100, new VEItemType[] { VEItemType.PL_Sequence, VEItemType.OraclePointer });
            }
        }
    }
}
