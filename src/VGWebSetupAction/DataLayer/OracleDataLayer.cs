// Written for the build (not shipped): the schema checks frmRepository makes on an Oracle repository.
// Errors of the Oracle client (OracleException) reach the form, which shows them.
using System.Data.OracleClient;

namespace Talmerex.VisualGuard.Security.DataLayer
{
    public static class OracleDataLayer
    {
        /// <summary>True when a user (schema) of that name exists on the server.</summary>
        public static bool IsValidSchemaName(string connectionString, string schema)
        {
            using (var connection = new OracleConnection(connectionString))
            using (var command = new OracleCommand("SELECT COUNT(*) FROM ALL_USERS WHERE USERNAME = :schema", connection))
            {
                command.Parameters.AddWithValue("schema", schema);
                connection.Open();
                return System.Convert.ToInt32(command.ExecuteScalar()) > 0;
            }
        }

        /// <summary>Name of the repository kept in the schema's VG_REPOSITORY table, or an empty string.</summary>
        public static string GetRepositoryName(string connectionString, string schema)
        {
            // The schema is an identifier, checked by IsValidSchemaName first; it is quoted, not a parameter.
            using (var connection = new OracleConnection(connectionString))
            using (var command = new OracleCommand("SELECT NAME FROM \"" + schema.Replace("\"", "") + "\".VG_REPOSITORY WHERE ID = 'Repository'", connection))
            {
                connection.Open();
                var name = command.ExecuteScalar();
                return name == null ? string.Empty : name.ToString();
            }
        }
    }
}
