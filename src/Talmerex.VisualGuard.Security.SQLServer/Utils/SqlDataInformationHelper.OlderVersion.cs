using System.Data.SqlClient;
using System.Data.SqlTypes;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.utils
{
    /// <summary>
    /// Holds no state and has no members besides the empty constructor, so creating an instance
    /// does nothing.
    /// </summary>
    internal class SqlDataInformationHelper
    {

        
        /// <summary>
        /// Initializes a new instance of the <see cref="SqlDataInformationHelper"/> class.
        /// </summary>
        public SqlDataInformationHelper()
        {
        }
    }
}
