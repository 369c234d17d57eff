namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// Selects how tasks are scheduled.
    /// </summary>
    public enum TaskManagers
    {
        Sequential,
        Parallel,
        Multithreaded
    }
}
