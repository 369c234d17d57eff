/*
 * Holds no state or behaviour: its only member is an empty parameterless constructor.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Engine.Macro.Options
{
    public class VEExportMacroResult
    {
        public VEExportMacroResult()
        {

        }
    }
}
