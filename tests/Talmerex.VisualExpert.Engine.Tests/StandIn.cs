using Microsoft.Data.SqlClient;
using Xunit;

// The engine keeps static state (VEMasterDatabaseSetup/VEProjectDatabaseSetup.CurrentVersion) and the stand-in's
// folder is a process setting: the tests run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Talmerex.VisualExpert.Engine.Tests
{
    /// <summary>
    /// The SQL Server stand-in's folder (VE_SQLSTUB_DATA) for this test run: one SQLite file per catalog.
    /// </summary>
    internal static class StandIn
    {
        private static readonly string Folder = Path.Combine(Path.GetTempPath(), "engine-tests-" + Guid.NewGuid().ToString("N"));

        static StandIn()
        {
            Environment.SetEnvironmentVariable("VE_SQLSTUB_DATA", Folder);
        }

        private static readonly Lazy<string> Master = new Lazy<string>(() =>
        {
            string cs = Cs("VEMASTER");
            try
            {
                new Repository.VEMasterDatabaseSetup(cs).CreateOrUpdateDatabase(new Tools.VEProgressReportingHelper().Primary);
            }
            catch (FileNotFoundException)
            {
                // The internal data (a WPF report style) can't be written here; the database and its schema are in place.
            }
            return cs;
        });

        /// <summary>
        /// The master repository, created once: projects are created on a server that holds it (the engine's project
        /// setup reads the server's database list and refuses a server that shows none).
        /// </summary>
        internal static string MasterRepository() => Master.Value;

        /// <summary>A connection string to the catalog, written as the engine's setup writes them.</summary>
        internal static string Cs(string catalog) =>
            new SqlConnectionStringBuilder { DataSource = "(localdb)\\MSSQLLocalDB", InitialCatalog = catalog, IntegratedSecurity = true }.ConnectionString;
    }
}
