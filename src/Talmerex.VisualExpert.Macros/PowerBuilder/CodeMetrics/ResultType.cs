/*
 * Offers a choice between an accurate result and a faster one. Each member is tagged with a
 * LocalizedDescription key matching its name.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Common.UI;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeMetrics
{
    /// <summary>
    /// result type
    /// </summary>
    public enum ResultType
    {
        /// <summary>
        /// Member order gives GetAccurateResult the value 0, so it is the default value of the
        /// enum.
        /// </summary>
        [LocalizedDescription("GetAccurateResult")]
        GetAccurateResult,

        [LocalizedDescription("GetFasterResult")]
        GetFasterResult
    }
}
