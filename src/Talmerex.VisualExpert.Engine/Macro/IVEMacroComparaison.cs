namespace Talmerex.VisualExpert.Engine.Macro
{
    /// <summary>
    /// A macro that compares the current analysis with another one (CompareAnalyseId); receiver of
    /// the extension methods of VEMacroComparaisonExt.
    /// </summary>
    public interface IVEMacroComparaison : IVEMacroBase
    {
    }

    /// <summary>
    /// A performance macro; receiver of the extension methods of VEMacroPerformanceExt.
    /// </summary>
    public interface IVEMacroPerformance : IVEMacroBase
    {
    }
}
