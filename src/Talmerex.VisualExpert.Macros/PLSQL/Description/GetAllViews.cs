/*
 * Lists every item of any view type under a PL root view item by passing the whole set from
 * AllViewTypes to a single lookup. The protected constructor lets derived macros reuse this lookup
 * with their own id and supported item types.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
    public class GetAllViews : CommonMacroBase
    {
        public GetAllViews(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters)
            : base(Id, macroType, SupportedVEItems, Parameters)
        { }

        /// <summary>
        /// Registers the macro for PL root view items and adds that type to the default execution
        /// types.
        /// </summary>
        public GetAllViews()
            : base("Plsql_GetAllViews", VEMacroType.Description, new VEItemType[] { VEItemType.PLRootView }, null)
        {
            Priority = 107;
            DefaultExecutionTypes.Add(VEItemType.PLRootView);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                // The list is returned from inside the using block, so the connection is disposed
                // only after the lookup has built it.
                return this.GetAllVEItemListByType(conn, veitem, this.AllViewTypes().ToArray());
            }
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
