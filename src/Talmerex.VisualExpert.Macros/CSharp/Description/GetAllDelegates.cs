/*
 * Description macro that lists C# delegate items for the selected item, sorted by type and name.
 * For a project, namespace or class it calls GetAllChildren with a depth argument of 100. For a
 * delegate it calls GetAllVEItemListByType instead. Any other type matches no case and yields an
 * empty list. Cancellation is checked and progress advanced once before the query and once after
 * it.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.CSharp.Description
{
    /// <summary>
    /// Permet de générer les information de type Delegates dans la vue "Description".
    /// </summary>
    /// <seealso cref="Talmerex.VisualExpert.Engine.Macro.VEMacroBase" />
    public class GetAllDelegates : CommonMacroBase
    {
        public GetAllDelegates()
            : base("CS_GetAllDelegates", VEMacroType.Description, new VEItemType[] { VEItemType.CS_Namespace, VEItemType.CS_Class }, null)
        {
        }

        protected override Bitmap InitImg()
        {
            return Img.CS_delegate;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // A delegate item is accepted even when it is a NumberRefVEItemType; for other types
            // such an instance is rejected.
            if (veItem.Type == VEItemType.CS_Delegate) return base.CanSupportedVeItem(veItem);
            else return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Stays empty when veitem.Type matches no case below.
            List<VEItemUI> veitems = new List<VEItemUI>();

            CancelToken.ThrowIfCancellationRequested();
            Progress.SetIncrease();

            using (SqlConnection conn = base.GetNewConnection())
            {
                switch (veitem.Type)
                {
                    case VEItemType.CSharpProject:
                    case VEItemType.CS_Namespace:
                    case VEItemType.CS_Class:
                        veitems = this.GetAllChildren(conn, veitem, 100, VEItemType.CS_Delegate); break;

                    case VEItemType.CS_Delegate:
                        veitems = this.GetAllVEItemListByType(conn, veitem, VEItemType.CS_Delegate); break;
                }

                CancelToken.ThrowIfCancellationRequested();
                Progress.SetIncrease();
            }

            veitems.SortByTypeAndName();

            return veitems;
        }
    }
}
