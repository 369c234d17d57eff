/*
 * Lists the windows that contain a given object. For a supported item it opens a connection, asks
 * the base helper for the items whose destination is that item, and keeps only those typed
 * PBWindow. Its only registered item type is WINDOW_FROM_PBD, and number-reference items are
 * turned away.
 */
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    public class GetWindowsContaining : CommonMacroBase
    {
        public GetWindowsContaining()
            : base("PB_GetWindowsContaining", VEMacroType.Description, new[]
            {
                VEItemType.WINDOW_FROM_PBD
            }, null)
        {
            Priority = 130;
            IsLimitedMacro = true;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_container;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // A number-reference item is refused even when its type is in the supported list.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore( VEItemUI veitem)
        {
            var result = new List<VEItemUI>();
            using (var conn = GetNewConnection())
            {
                // This is checked before the query runs, so a cancelled run throws without reading
                // any rows.
                CancelToken.ThrowIfCancellationRequested();
                // FindAll returns a new list, so result holds only the PBWindow entries and the
                // unfiltered list is dropped.
                result = this.GetVEItemsByDestination(conn, veitem).FindAll(X => X.Type == VEItemType.PBWindow);
            }

            return result;
        }
    }
}
