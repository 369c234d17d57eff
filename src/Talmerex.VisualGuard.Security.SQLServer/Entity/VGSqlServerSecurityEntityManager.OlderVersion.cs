/*
 * Checks SQL Server login credentials by opening a short-lived connection to the repository's
 * server and database, with the given credentials in place of the repository's own.
 */
using Talmerex.VisualGuard.Security.CraftSystem.entity;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using System.Data.SqlClient;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity
{
    internal class VGSqlServerSecurityEntityManager : VGSecurityEntityManager
    {
        private VGSQLServerRepositoryConnection _conn;

        internal VGSqlServerSecurityEntityManager(VGSQLServerRepositoryConnection conn)
        {
            this._conn = conn;
        }

        /// <summary>
        /// Returns true only if the connection opens. Any exception, whether from wrong
        /// credentials, an unreachable server or a timeout, yields false.
        /// </summary>
        public bool CheckDatabaseAuthentication(string username, string password)
        {

            SqlConnectionStringBuilder conBuilder = new SqlConnectionStringBuilder(this._conn.Connection.ConnectionString);
            // Integrated security is turned off so that the given user ID and password are used
            // instead of the process's Windows identity.
            conBuilder.IntegratedSecurity = false;
            conBuilder.UserID = username;
            conBuilder.Password = password;
            // ConnectTimeout is in seconds; the repository connection's own timeout is used
            // so the attempt gives up as soon as a normal connection would.
            conBuilder.ConnectTimeout = this._conn.Connection.ConnectionTimeout;
            try
            {
                using (var securityTestConn = new SqlConnection(conBuilder.ConnectionString))
                {
                    securityTestConn.Open();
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
