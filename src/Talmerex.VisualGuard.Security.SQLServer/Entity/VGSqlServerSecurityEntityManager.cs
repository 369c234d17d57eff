/*
 * Checks SQL Server credentials by trying to open a new connection with them, while reusing the
 * repository connection's remaining settings and timeout.
 */
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using Microsoft.Data.SqlClient;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    internal class VGSqlServerSecurityEntityManager : VGSecurityEntityManager
    {
        private VGSQLServerRepositoryConnection _conn;

        /// <summary>
        /// Initializes a new instance of the <see cref="VGSqlServerSecurityEntityManager"/> class.
        /// </summary>
        /// <param name="conn">The repository connection.</param>
        internal VGSqlServerSecurityEntityManager(VGSQLServerRepositoryConnection conn) {
            _conn = conn;
        }

        /// <summary>
        /// Returns true only when a connection opened with the given login succeeds, and that
        /// connection is closed at once; any exception, whether a rejected login or an unreachable
        /// server, yields false rather than propagating.
        /// </summary>
        public bool CheckDatabaseAuthentication(string username, string password)
        {
            var connectionStringBuilder = new SqlConnectionStringBuilder(_conn.Connection.ConnectionString);
            // Integrated security is switched off so that the server checks the supplied user name
            // and password, not the process's Windows identity.
            connectionStringBuilder.IntegratedSecurity = false;
            connectionStringBuilder.UserID = username;
            connectionStringBuilder.Password = password;
            // ConnectTimeout is in seconds and follows the repository connection's own timeout.
            connectionStringBuilder.ConnectTimeout = _conn.Connection.ConnectionTimeout;

            try
            {
                using (SqlConnection connection = new SqlConnection(connectionStringBuilder.ConnectionString))
                {
                    connection.Open();
                }

                return true;
            }
            catch
            {
                return false;
            }

        }
    }
}
