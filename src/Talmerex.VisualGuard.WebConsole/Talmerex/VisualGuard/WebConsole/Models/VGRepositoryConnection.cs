/*
 * Describes the settings for connecting to or creating a repository. An abstract base holds
 * location, type and authentication choices, master administrator credentials and a timeout. Three
 * subclasses add the fields for an identity server, SQL Server or Oracle, and each fixes
 * RepositoryDatabaseType to its own kind. The mode and type choices are separate booleans and
 * strings that nothing here keeps mutually exclusive.
 */
namespace Talmerex.VisualGuard.WebConsole.Models
{
    public abstract class VGRepositoryConnectionBase
    {
        public bool IsExistingRepository { get; set; }

        public bool IsNewRepository { get; set; }

        public RepositoryLocation RepositoryLocation { get; set; }

        public string RepositoryLocationValue { get; set; }

        public bool IsSqlServerRepository { get; set; }

        public bool IsOracleRepository { get; set; }

        public string SelectRepositoryType { get; set; }

        public bool IsVisualGuardAuthenticationMode { get; set; }

        public bool IsWindowsAuthenticationMode { get; set; }

        public bool IsDatabaseAuthenticationMode { get; set; }

        public string NewRepositoryName { get; set; }

        public string MasterAdmin_AuthenticationMode { get; set; }

        public string MasterAdmin_Username { get; set; }

        public string MasterAdmin_Password { get; set; }

        public string MasterAdmin_Confirmation { get; set; }

        public string MigrationCode { get; set; }

        /// <summary>
        /// Abstract and read-only, so the database kind comes from which subclass is created, not
        /// from a set value; callers can switch on it instead of testing types.
        /// </summary>
        public abstract RepositoryDatabaseType RepositoryDatabaseType { get; }

        /// <summary>
        /// Defaults to 600 seconds, that is ten minutes, unless a caller sets another value.
        /// </summary>
        public int ConnectionTimeOutSeconds { get; set; } = 600;
    }

    public class VGIdentityServerRepositoryConnection : VGRepositoryConnectionBase
    {
        public string IdentityServerUrl { get; set; }

        public override RepositoryDatabaseType RepositoryDatabaseType => RepositoryDatabaseType.IdentityServer;
    }

    public class VGSqlServerRepositoryConnection : VGRepositoryConnectionBase
    {
        public string SqlServerName { get; set; }
        public string SqlServerUsername { get; set; }
        public string SqlServerPassword { get; set; }
        public string Database { get; set; }
        public SqlRepositoryConnectionType ConnectionType { get; set; }
        public bool IsTrusted { get; set; }

        public override RepositoryDatabaseType RepositoryDatabaseType => RepositoryDatabaseType.SqlServer;
    }

    public class VGOracleRepositoryConnection : VGRepositoryConnectionBase
    {
        public string OracleHost { get; set; }
        public string OraclePort { get; set; }
        public string OracleServiceName { get; set; }
        public string OracleSID { get; set; }
        public string OracleUsername { get; set; }
        public string OraclePassword { get; set; }
        public string OracleSchemaName { get; set; }

        public override RepositoryDatabaseType RepositoryDatabaseType => RepositoryDatabaseType.Oracle;
    }
}
