/*
 * Registers a PowerBuilder-script Description macro that appears in the context menu with priority
 * 120 and the attribute image. Its support check returns false for every item it is asked about.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Miscellaneous.Description
{
    /// <summary>
    /// Macro class Generate Description
    /// </summary>
    public class GetProperties : CommonMacroBase
    {
        /// <summary>
        /// The base receives the macro key, the Description macro type, PowerBuilderScript as the
        /// only accepted item type, and null as the last argument.
        /// </summary>
        public GetProperties()
            : base("PB_GetFileProperties", VEMacroType.Description, new VEItemType[] { VEItemType.PowerBuilderScript }, null)
        {
            this.IsContextMenu = true;
            Priority = 120;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Every item is reported as unsupported, whatever its type, so the base type check for
            // PowerBuilderScript has no effect here.
            return false;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_attribute;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            this.ShowNotImplemented();
            throw new System.NotImplementedException();
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new System.NotImplementedException();
        }
    }
}
