namespace Talmerex.VisualExpert.Common.Model;

/// <summary>
/// Implicit values: Defect is 0.
/// </summary>
public enum VETaskType
{
    Defect,
    TreeView,
    Documentation,
    Enhancement,
    Support,
    Other,
    /// <summary>forecast task, told apart from Methodology (Other) in the same switch.</summary>
    Forecast = 6
}
