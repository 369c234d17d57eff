/*
 * Lists index items for a selected item through the overload of GetAllVEItemListByType that takes
 * no connection. It registers TS_Index_Type as the supported and default execution type while
 * querying TS_Index.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetAllIndexes : CommonMacroBase
    {
        public GetAllIndexes()
            : base("GetAllIndexes", VEMacroType.Description, [VEItemType.TS_Index_Type], null)
        {
            Debug.Assert(!string.Equals("", Id));
            Priority = 110;
            DefaultExecutionTypes.Add(VEItemType.TS_Index_Type);
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Returns false for every item, so any caller that relies on this check never offers
            // the macro.
            return false;
        }//CanSupportedVeItem

        protected override System.Drawing.Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.ve_all;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            CancelToken.ThrowIfCancellationRequested();
            // Unlike the sibling macros, no connection is opened here, and cancellation is checked
            // just before the lookup.
            List<VEItemUI> index = this.GetAllVEItemListByType(veitem, VEItemType.TS_Index);
            return index;
        }
    }
}
