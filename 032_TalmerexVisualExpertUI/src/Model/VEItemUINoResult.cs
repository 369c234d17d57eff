using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.UI.UserControls;
using Talmerex.VisualExpert.UI.Helpers;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;
using ActiproSoftware.Text.Utility;
using Talmerex.VisualExpert.Common.Helper;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Helpers;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.Model.Helper;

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
