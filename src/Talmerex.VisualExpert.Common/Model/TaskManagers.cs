namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// Selects how tasks are scheduled.
    /// </summary>
    public enum TaskManagers
    {
        Sequential,
        Parallel,
        Multithreaded,
        /// <summary>Recompute the whole analysis (default process of an analysis).</summary>
        RecomputeAll = 3
    }
}
