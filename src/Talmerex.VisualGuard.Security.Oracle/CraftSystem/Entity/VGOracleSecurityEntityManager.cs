using Oracle.ManagedDataAccess.Client;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Oracle.Repository;

namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    /// <summary>
    /// Database authentication against the Oracle server of the repository: the credentials are valid when a connection
    /// to the same data source opens with them (the SQL Server repository checks them the same way).
    /// </summary>
    internal class VGOracleSecurityEntityManager : VGSecurityEntityManager
    {
        private readonly VGOracleRepositoryConnection _conn;

        internal VGOracleSecurityEntityManager(VGOracleRepositoryConnection conn)
        {
            _conn = conn;
        }

        public bool CheckDatabaseAuthentication(string username, string password)
        {
            var connectionStringBuilder = new OracleConnectionStringBuilder(_conn.Connection.ConnectionString);
            connectionStringBuilder.UserID = username;
            connectionStringBuilder.Password = password;

            try
            {
                using (OracleConnection connection = new OracleConnection(connectionStringBuilder.ConnectionString))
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
