/*
 * Lists file items for a selected item. The constructor registers TS_File as the supported and
 * default execution type, and GetResultCore passes its own connection to GetAllFileVEItemList
 * rather than the GetAllVEItemListByType helper used by the sibling listing macros.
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
    public class GetAllFiles : CommonMacroBase
    {
        public GetAllFiles()
            : base("TS_GetAllFiles", VEMacroType.Description, [VEItemType.TS_File], null)
        {
            // Debug.Assert only runs in debug builds; a release build accepts an empty Id without
            // complaint.
            Debug.Assert(!string.Equals("", Id));
            Priority = 115;
            DefaultExecutionTypes.Add(VEItemType.TS_File);
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.ve_all;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection sqlConnect = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                List<VEItemUI> files = this.GetAllFileVEItemList(sqlConnect, veitem, VEItemType.TS_File);
                return files;
            }
        }
    }

}
