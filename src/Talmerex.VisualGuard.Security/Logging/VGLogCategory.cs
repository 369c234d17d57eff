using System.ComponentModel;
using System.Data.Common;

namespace Talmerex.VisualGuard.Security.Logging
{
    /// <summary>
    /// Gaps in the numbering are deliberate, so keep each value fixed when adding members.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum VGLogCategory
    {
        Application = 0,
        AccountLogon = 1,
        AccountManagement = 2,
        // DS Access = 3 not Used
        RepositoryManagement = 4,
        /// <summary>
        /// 72 lines up with the 72000-range workflow message ids.
        /// </summary>
        WorkFlowManagement = 72,
        All = 79,
        // outside All: report generation was not logged by All before
        ReportGeneration = 16,
        // event ids 60000 - 69999 (file repository event-log filter)
        Warning = 6
    }
}
