/*
 * Contract for macro parameter sets that can check themselves through CheckParameters.
 */
namespace Talmerex.VisualExpert.Engine.Macro.Parameters
{
    public interface IVEMacroParameters
    {
        void CheckParameters();
    }
}
