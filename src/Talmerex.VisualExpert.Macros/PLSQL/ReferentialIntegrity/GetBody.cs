/*
 * Finds the items linked to the given item through a BasicLoadOrder link and tags each result with
 * the SemanticStrength10 link type. The macro declares no supported item types, and it refuses
 * NumberRefVEItemType items on top of the base check. Results come from one connection opened per
 * call.
 */
using System.Drawing;
using Microsoft.Data.SqlClient;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Macros.PLSQL.ReferentialIntegrity
{
    public class GetBody : CommonMacroBase
    {
        public GetBody()
            : base("Plsql_GetBody", VEMacroType.CrossReferences, new VEItemType[] { }, null)
        {
        }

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
            // Both conditions must hold: the base check passes, and the item is not a
            // NumberRefVEItemType.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> lstTriggers = new List<VEItemUI>();

            using (SqlConnection conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                // The given item is the destination of the link, so the returned items are those
                // at its other end.
                lstTriggers = this.GetVEItemsByDestination(conn, veitem, VELinkType.BasicLoadOrder);
                // Every returned item gets the same link type, whatever link strength led to it.
                lstTriggers.ForEach(X => X.LinkType = LinkInfo.SemanticStrength10);
            }

            return lstTriggers;
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new System.NotImplementedException();
        }

        #endregion
    }
}
