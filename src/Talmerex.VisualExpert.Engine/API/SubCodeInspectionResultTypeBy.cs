namespace Talmerex.VisualExpert.Engine.API
{
    /// <summary>
    /// Values 0–3 follow declaration order; ALL is 2, so an unset value means SEVERITY.
    /// </summary>
    public enum SubCodeInspectionResultTypeBy
    {
        /// <summary>
        /// result got from SubCode Inspection result grouped by severity.
        /// </summary>
        SEVERITY,
        /// <summary>
        /// result got from SubCode Inspection result grouped by types( bug etc).
        /// </summary>
        TYPE,
        /// <summary>
        /// result got from SubCode Inspection result without any filter or sorting.
        /// </summary>
        ALL,
        /// <summary>
        /// result got from SubCode Inspection result  grouped by rules name etc.(without any internal sorting).
        /// </summary>
        GROUP
    }
}
