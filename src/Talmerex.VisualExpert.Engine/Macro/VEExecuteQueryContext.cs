namespace Talmerex.VisualExpert.Engine.Macro
{
    /// <summary>
    /// Identifies where a query runs: the master database, the project and the analysis. The values
    /// are fixed at construction.
    /// </summary>
    public class VEExecuteQueryContext
    {
        /// <summary>
        /// Gets the master database id
        /// </summary>
        public string MasterDatabaseId { get; private set; }

        /// <summary>
        /// Gets the project id
        /// </summary>
        public int ProjectId { get; private set; }

        /// <summary>
        /// Gets the analysis id
        /// </summary>
        public int AnalyseId { get; private set; }

        public VEExecuteQueryContext(string masterDatabaseId, int projectId, int analyseId)
        {
            this.MasterDatabaseId = masterDatabaseId;
            this.ProjectId = projectId;
            this.AnalyseId = analyseId;
        }
    }
}
