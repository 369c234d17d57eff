/*
 * Description macro that, for a C# solution item, calls GetAllVEItemListByType for items of type
 * CSharpProject and returns them sorted by type and name. The constructor registers the macro id,
 * the Description view type, the solution as the supported and default execution type, and two
 * progress steps. GetResultCore then performs those two steps, one before opening a connection and
 * one after the query returns.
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
    /// Permet de générer les information de type Assembly dans la vue "Description" pour le C# .Net.
    /// </summary>
    /// <seealso cref="Talmerex.VisualExpert.Engine.Macro.VEMacroBase" />
    public class GetAllAssembly : CommonMacroBase
    {
        public GetAllAssembly()
            : base("CS_GetAllAssembly",
                  VEMacroType.Description,
                  [VEItemType.CS_Solution],
                  null)
        {
            base.Priority = 113;
            base.DefaultExecutionTypes.Add(VEItemType.CS_Solution);
            // Matches the two Progress.SetIncrease calls in GetResultCore, one before the query
            // and one after it.
            base.TotalStepDefault = 2;
        }

        protected override Bitmap InitImg()
        {
            return Img.CS_assembly;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> veitems = new List<VEItemUI>();

            // Checked before the connection is opened, so a run cancelled early never reaches the
            // database.
            CancelToken.ThrowIfCancellationRequested();
            Progress.SetIncrease();

            using (SqlConnection conn = base.GetNewConnection())
            {
                veitems = this.GetAllVEItemListByType(conn, veitem, VEItemType.CSharpProject);
                CancelToken.ThrowIfCancellationRequested();
                Progress.SetIncrease();
            }

            veitems.SortByTypeAndName();

            return veitems;
        }
    }
}
