/*
 * Macro that lists the project's global variables for a Connection item, through the inherited
 * GetGlobalVariables query on a fresh connection; the list overload is not implemented.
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
    public class GetGlobalVariablesForProject : CommonMacroBase
    {
        /// <summary>
        /// Initializes a new instance GetGlobalVariablesForProject class.
        /// </summary>
        public GetGlobalVariablesForProject()
            : base("PB_GetGlobalVariablesForProject", VEMacroType.Description, new VEItemType[] { VEItemType.Connection }, null)
        {
            // Same settings as the global-functions macro except for a priority of 150 instead of
            // 160.
            this.Priority = 150;
            this.TotalStepDefault = 2;
            this.IsLimitedMacro = true;
        }

        protected override Bitmap InitImg()
        {
            return Img.Ve_LocalVar;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // NumberRefVEItemType group nodes are excluded, so the macro is offered only on
            // concrete items that the base check accepts.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        /// <inheritdoc />
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (var cnx = this.GetNewConnection())
            {
                // The connection is disposed once GetGlobalVariables has returned its list.
                return this.GetGlobalVariables(cnx, veitem);
            }
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
