namespace Talmerex.VisualExpert.VERuleEngine
{
  /// <summary>
  /// Global rule but only executed once
  /// </summary>
  public interface IVEGlobalRuleSingleProcessing
  {
    /// <summary>
    /// Runs once for each analysis, while the member below runs once across all analyses.
    /// </summary>
    void GlobalProcessPerAnalysis(object input);

    /// <summary>
    /// Global rules for all Analyses
    /// </summary>
    void GlobalProcessForAllAnalysis(object input);
  }
}
