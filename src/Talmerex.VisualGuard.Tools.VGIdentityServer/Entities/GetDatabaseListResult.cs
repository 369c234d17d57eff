using System.Collections.Generic;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Entities
{
    /// <summary>
    /// Result of a database list request.
    /// </summary>
    public class GetDatabaseListResult
    {
        #region Constructor
        /// <summary>
        /// Used for constructing the GetDatabaseListResult
        /// </summary>
        public GetDatabaseListResult()
        {
        }
        #endregion

        #region public Properties

        /// <summary>
        /// Name of Databases in the vendor specified by the input.
        /// </summary>
        public List<string> databaseList { get; set; }
        /// <summary>
        /// Test error string is set in case if it is error
        /// </summary>
        public string errorInfo { get; set; }
        #endregion
    }
}
