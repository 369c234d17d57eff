/*
 * Description macro that, for a C# solution-reference item, fetches items of type CS_Assembly
 * through GetAllVEItemListByType and returns them sorted by type and name. It follows the assembly
 * listing but with a different input and output type. The constructor registers the macro id, the
 * Description view type, CS_SolutionReference as the supported and default execution type, and two
 * progress steps that GetResultCore uses in order.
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
    /// Permet de générer les information de type AssemblyRef dans la vue "Description" pour le C# .Net.
    /// </summary>
    /// <seealso cref="Talmerex.VisualExpert.Engine.Macro.VEMacroBase" />
    public class GetAllAssemblyReference : CommonMacroBase
    {
        public GetAllAssemblyReference()
            : base("CS_GetAllAssemblyReference",
                  VEMacroType.Description,
                  [VEItemType.CS_SolutionReference],
                  null)
        {
            base.Priority = 114; // Description priority
            base.DefaultExecutionTypes.Add(VEItemType.CS_SolutionReference);
            // Two steps: one SetIncrease after the first cancellation check and one after the
            // query returns.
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

            CancelToken.ThrowIfCancellationRequested();
            Progress.SetIncrease();

            using (SqlConnection conn = base.GetNewConnection())
            {
                // The returned list outlives the connection, which the using block closes right
                // after this step.
                veitems = this.GetAllVEItemListByType(conn, veitem, VEItemType.CS_Assembly);
                CancelToken.ThrowIfCancellationRequested();
                Progress.SetIncrease();
            }

            veitems.SortByTypeAndName();

            return veitems;
        }
    }
}
