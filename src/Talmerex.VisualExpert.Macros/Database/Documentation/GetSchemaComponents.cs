/*
 * Gathers the components of a selected item for documentation: its direct children ordered by
 * name, followed by the contents of each child folder. Folder items stay in the result ahead of
 * all folder contents. Cancellation is checked once, before any query.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.Database.Documentation
{
    /// <summary>
    /// The purpose of this macro is for documentation : Get all components of a selected Schema, including the content of its folders
    /// </summary>
    public class GetSchemaComponents : CommonMacroBase
    {
        public GetSchemaComponents()
            : base("DB_GetSchemaComponents", VEMacroType.Documentation, Array.Empty<VEItemType>(), null)
        {
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.Undefined;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> lstFinalResult = [];
            using (var realsqlconn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                lstFinalResult.AddRange(
                    IVEMacroBaseExt.GetChildren(this, realsqlconn, veitem, VEItemOrderByStrategy.ByName));
                // FindAll takes a separate snapshot of the folders, so appending to lstFinalResult
                // inside the loop does not disturb the iteration.
                List<VEItemUI> folders = lstFinalResult.FindAll(X => X.Type == VEItemType.FileFolder);
                foreach (VEItemUI fold in folders)
                {
                    // Only one level is expanded: a folder found inside a folder is appended, but
                    // its own children are not fetched.
                    lstFinalResult.AddRange(IVEMacroBaseExt.GetChildren(this, realsqlconn, fold,
                        VEItemOrderByStrategy.ByName));
                }
            }

            return lstFinalResult;
        }
    }
}
