/*
 * Registers a debug-only generic macro with priority 1000 and the search icon; it overrides no
 * result method, so its results come from the base class.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.Generic
{
    public class GEN_GetAllFiles : CommonMacroBase
    {
        public GEN_GetAllFiles()
            : base("GEN_GetAllFiles", VEMacroType.Generic, [], null)
        {
            this.Priority = 1000;

        }
        public override bool CanSupportedVeItem( VEItemUI veItem )
        {
            // The item is ignored; only the debug flag decides availability.
            return this.IsDebugActivited;
        }
        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_search;
        }
    }
}
