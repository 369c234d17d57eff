namespace Talmerex.VisualExpert.Macros.PowerBuilder
{
    using System.Collections.Generic;

    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.Macro;

    using Microsoft.Data.SqlClient;

    /// <summary>
    /// This macro returns the PBL items attached to a VeItem.
    /// </summary>
    public class GetPBL : CommonMacroBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetPBL"/> class.
        /// </summary>
        public GetPBL()
            : base("PB_GetPBL", VEMacroType.PowerBuilder, new[] { VEItemType.PBObject }, null)
        {
            this.IsContextMenu = true;
            // MOST_IMPORTANT places this macro at the top of the item's context menu.
            this.Priority = (int)MacroPriorityType.MOST_IMPORTANT;
        }

        /// <summary>
        /// Gets image 16x16 to show in tree.
        /// </summary>
        /// <returns></returns>
        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_architecture;
        }

        /// <summary>
        /// Determines whether this macro can supported the specified VE item.
        /// </summary>
        /// <param name="veItem">The ve item.</param>
        /// <returns><c>true</c> if this macro can supported specified item; otherwise, <c>false</c></returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Grouped count items have no library of their own, so the macro is not offered for
            // them.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        /// <summary>
        /// Gets the results core.
        /// </summary>
        /// <param name="veitem">The veitem.</param>
        /// <returns>return the result.</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection conn = this.GetNewConnection())
            {
                this.CancelToken.ThrowIfCancellationRequested();
                // The connection is disposed when the return leaves the using block, after the
                // list is built.
                return this.GetAllVEItemListByType(conn, veitem, VEItemType.PBPbl);
            }
        }
    }
}
