using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.UI.UserControls;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;
using ActiproSoftware.Text.Utility;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.UI.Model
{
    /// <summary>
    /// Tree item standing for an empty result; it adds nothing to VEItemUI.
    /// </summary>
    public class VEItemUINoResult: VEItemUI
    {
        public VEItemUINoResult()
        {
        }
    }
}
