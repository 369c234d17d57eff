/*
 * Macro that lists the project's global functions for a Connection item. It opens a new database
 * connection and passes it, with the item, to the inherited GetGlobalFunctions query; only the
 * single-item overload does any work.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    /// <summary>
    /// Macro.
    /// </summary>
    public class GetGlobalFunctionsForProject : CommonMacroBase
    {
        /// <summary>
        /// Initializes a new instance GetGlobalFunctionsForProject class.
        /// </summary>
        public GetGlobalFunctionsForProject()
            : base("PB_GetGlobalFunctionsForProject", VEMacroType.Description, new VEItemType[] { VEItemType.Connection }, null)
        {
            // Priority 160, a default of two progress steps and the limited-macro flag are handed
            // to the base class, which applies them.
            this.Priority = 160;
            this.TotalStepDefault = 2;
            this.IsLimitedMacro = true;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_method;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Group nodes of type NumberRefVEItemType, such as those GetMainPBObjects builds, are
            // turned away even when the base check accepts them.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        /// <inheritdoc />
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // The connection lives only for the query and is disposed before the list reaches the
            // caller.
            using (var cnx = this.GetNewConnection())
            {
                var results = this.GetGlobalFunctions(cnx, veitem);
                return results;
            }
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
