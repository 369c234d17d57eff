/*
 * Lists the data file items for a selected item. The constructor registers the macro with its
 * supported type and default execution type. GetResultCore opens a fresh connection, checks for
 * cancellation, then returns the list that GetAllVEItemListByType builds for TS_Data_Files.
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
    public class GetAllAseFiles : CommonMacroBase
    {
        public GetAllAseFiles()
            : base("GetAllAseFiles", VEMacroType.Description, [VEItemType.TS_DataFiles], null)
        {
            Debug.Assert(!string.Equals("", Id));
            Priority = 110;
            DefaultExecutionTypes.Add(VEItemType.TS_DataFiles);
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.ve_all;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // The using block disposes the connection once the list is returned or an exception
            // escapes.
            using (SqlConnection sqlConnect = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                List<VEItemUI> files = this.GetAllVEItemListByType(sqlConnect, veitem, VEItemType.TS_Data_Files);
                return files;
            }
        }
    }
}
