namespace Talmerex.VisualExpert.Common.Model;

/// <summary>
/// Implicit values: Available is 0 and is the default.
/// </summary>
public enum VESharedStatus
{
    Available,
    //User delete
    Deleted,
    //Analysis delete
    AnalysisDeleted,
    //Project delete
    ProjectDeleted,
    //Manually remove (for example, "other access" removals)
    Remove
}
