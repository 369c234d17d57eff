/*
 * Provides a generic macro that declares no supported input types, returns false from
 * CanSupportedVeItem and shows the search image. GetResultCore opens a connection and returns what
 * GetAllVEItemListByType yields for the selected item and that item's own type, disposing the
 * connection once the call returns.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.Generic
{
    public class GetExploreVEItemByType : CommonMacroBase
    {
        public GetExploreVEItemByType() : 
            base("GetExploreVEItemByType", VEMacroType.Generic, new VEItemType[] { }, null)
        {
            // The constructor marks this macro for default execution and sets its Priority to 100.
            Priority = 100;
            IsDefaultExecution = true;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection connection = GetNewConnection())
            {
                return this.GetAllVEItemListByType(connection, veitem, veitem.Type);
            }
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return false;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_search;
        }
    }
}
