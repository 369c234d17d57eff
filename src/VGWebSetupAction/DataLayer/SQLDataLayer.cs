// Written for the build (not shipped): the connection check frmRepository makes on a SQL Server repository.
using Microsoft.Data.SqlClient;

namespace Talmerex.VisualGuard.Security.DataLayer
{
    public static class SQLDataLayer
    {
        /// <summary>True when a connection opens with the given connection string.</summary>
        public static bool ValidateSQLConnection(string connectionString)
        {
            try
            {
                using (var connection = new SqlConnection(connectionString))
                {
                    connection.Open();
                    return true;
                }
            }
            catch (SqlException)
            {
                return false;
            }
        }
    }
}
