/*
 * Lists the column children of an item, sorted by name, through one connection opened per call.
 * The macro declares no supported item types and rejects NumberRefVEItemType items in addition to
 * the base check. A higher Priority than the parameterless description macros is set in the
 * constructor.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PLSQL.ReferentialIntegrity
{
    public class GetColumns : CommonMacroBase
    {
        #region methods

        public GetColumns()
            : base("Plsql_GetColumns", VEMacroType.CrossReferences, new VEItemType[] { }, null)
        {
            Priority = 120;
        }

        #endregion

        #region Overrides of CommonMacroBase

        protected override Bitmap InitImg()
        {
            return Img.ve_definition;
        }

        /// <summary>
        /// indicates if the macro is compliant with a vyeditem as source
        /// </summary>
        /// <param name="veItem"></param>
        /// <returns></returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Both the base check and the NumberRefVEItemType exclusion must pass before the macro
            // is offered for an item.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            using (SqlConnection conn = GetNewConnection())
            {
                // Unlike most lookups in these macros, no cancellation check runs before this
                // query. Only children of type Column are returned, ordered by name.
                result = this.GetChildren(conn, veitem, VEItemType.Column, VEItemOrderByStrategy.ByName);
            }

            return result;
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new System.NotImplementedException();
        }

        #endregion
    }
}
