/*
 * Lists the CS_USING items found under a selected File item, sorted by type and then name.
 * Progress rises once before the lookup and once after it, which matches TotalStepDefault of 2,
 * and cancellation is checked around the query.
 */
using System;
using System.Collections.Generic;

using Microsoft.Data.SqlClient;
using System.Drawing;

using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;


namespace Talmerex.VisualExpert.Macros.CSharp.Description
{
    public class GetAllLibrary : CommonMacroBase
    {
        public GetAllLibrary()
            : base("CS_GetAllLibrary", VEMacroType.Description, new VEItemType[] { VEItemType.File }, null)
        {
            this.Priority = 114;
            this.DefaultExecutionTypes.Add(VEItemType.File);
            this.TotalStepDefault = 2;
        }

        protected override Bitmap InitImg()
        {
            return Img.CS_library;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> veis = new List<VEItemUI>();
            CancelToken.ThrowIfCancellationRequested();
            this.Progress.SetIncrease();
            using (SqlConnection Connection = GetNewConnection())
            {
                // The lookup is made relative to veitem and returns items of the given type only.
                veis = this.GetAllVEItemListByType(Connection,veitem, VEItemType.CS_USING);
                CancelToken.ThrowIfCancellationRequested();
                this.Progress.SetIncrease();
            }

            // Sorting happens after the using block, so the connection is already disposed by this
            // point.
            veis.SortByTypeAndName();
            return veis;
        }
    }
}
