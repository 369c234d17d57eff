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
        Deleted = 4,
        // Names the WPF client (032) uses with no member of that meaning (tools/enum-map/Status.tsv).
        NOT_STARTED = 5
    }
}
