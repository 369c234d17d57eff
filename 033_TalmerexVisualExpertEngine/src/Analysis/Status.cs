namespace Talmerex.VisualExpert.Engine.Analysis
{
    /// <summary>
    /// Values are explicit, so reordering members does not change them.
    /// </summary>
    public enum Status
    {
        Ongoing = 0,
        Aborted = 1,
        Error = 2,
        Completed = 3,
        Deleted = 4
    }
}
