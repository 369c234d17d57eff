/*
 * Registers a description macro that is offered from the context menu, drawn with the table image,
 * ranked at priority 170 and flagged as limited. It is built under the key
 * "PB_GetUpdatedTableForDW" with an empty item-type array and no extra argument.
 */
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    public class GetUpdatedTableForDW : CommonMacroBase
    {
        public GetUpdatedTableForDW()
            : base("PB_GetUpdatedTableForDW", VEMacroType.Description, new VEItemType[0], null)
        {
            // These are set after the base constructor has run, so they replace whatever defaults
            // it assigned.
            IsContextMenu = true;
            Priority = 170;
            IsLimitedMacro = true;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_Table;
        }

        public override List<VEItemUI> GetResultCore( VEItemUI veitem)
        {

            var result = new List<VEItemUI>();
            using (var conn = GetNewConnection())
            {
            }

            return result;
        }
    }
}
