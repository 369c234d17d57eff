namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// The last three values filter by category rather than by state.
    /// </summary>
    public enum VEDefectFilterScope
    {
        All,
        Active,
        AssignedToMe,
        NewDefects,
        Assigned,
        Unassigned,
        RecentlyUpdated,
        Code_Optimization,
        Security,
        Optimize_Query,
        // Names the WPF client (032) uses with no member of that meaning (tools/enum-map/VEDefectFilterScope.tsv).
        Bug,
        Cover,
        CriticalMajor
    };
}
