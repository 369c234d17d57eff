// Stand-in for Microsoft.EntityFrameworkCore.SqlServer (no SQL Server can be had here): UseSqlServer
// opens the database file the SQL Server connection string names (see the Microsoft.Data.SqlClient
// stand-in, folder setting VE_SQLSTUB_DATA) through EF Core's SQLite provider.
using System;
using Microsoft.Data.SqlClient;

namespace Microsoft.EntityFrameworkCore
{
    public static class SqlServerDbContextOptionsExtensions
    {
        public static DbContextOptionsBuilder UseSqlServer(this DbContextOptionsBuilder optionsBuilder, string connectionString)
        {
            if (optionsBuilder == null) throw new ArgumentNullException(nameof(optionsBuilder));
            // An empty string leaves the context without a database, as SQL Server's provider does until a query runs.
            if (string.IsNullOrEmpty(connectionString)) return optionsBuilder;
            return optionsBuilder.UseSqlite(SqlStubEngine.SqliteConnectionString(connectionString));
        }

        public static DbContextOptionsBuilder<TContext> UseSqlServer<TContext>(this DbContextOptionsBuilder<TContext> optionsBuilder, string connectionString)
            where TContext : DbContext
            => (DbContextOptionsBuilder<TContext>)UseSqlServer((DbContextOptionsBuilder)optionsBuilder, connectionString);
    }
}
