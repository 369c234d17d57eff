/*
 * Parses a SQL Server connection string and returns it with a connect timeout of at least 30
 * seconds, unless the given timeout already exceeds 15. The project and master variants apply the
 * same rule.
 */
using Microsoft.Data.SqlClient;
using System.Data.Common;

namespace Talmerex.VisualExpert.Engine.ADO.Tools //NOSONAR
{
    internal class VEConnectionStringHelper
    {
        public static string ConvertorProjectConnectionString(string connectionStringBase)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionStringBase);

            // Timeouts above 15 are kept; anything else becomes 30. So 20 stays 20, while 15 and
            // 10 become 30. A string without the key gets the builder default of 15, which also
            // becomes 30.
            builder.ConnectTimeout = builder.ConnectTimeout > 15 ? builder.ConnectTimeout : 30;

            return builder.ConnectionString;
        }

        public static string ConvertorMasterConnectionString(string connectionStringBase)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionStringBase);

            builder.ConnectTimeout = builder.ConnectTimeout > 15 ? builder.ConnectTimeout : 30;

            return builder.ConnectionString;
        }
    }
}
