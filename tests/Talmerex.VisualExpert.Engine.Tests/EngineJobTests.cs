using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Repository;
using Talmerex.VisualExpert.Engine.Tools;
using Xunit;

namespace Talmerex.VisualExpert.Engine.Tests
{
    /// <summary>
    /// Issue 7's jobs through the engine's own API, on the SQL Server stand-in (one SQLite file per catalog in VE_SQLSTUB_DATA).
    /// </summary>
    public class EngineJobTests
    {
        private static readonly string Folder = Path.Combine(Path.GetTempPath(), "engine-tests-" + Guid.NewGuid().ToString("N"));

        static EngineJobTests()
        {
            Environment.SetEnvironmentVariable("VE_SQLSTUB_DATA", Folder);
        }

        private static string Cs(string catalog) =>
            new SqlConnectionStringBuilder { DataSource = "(localdb)\\MSSQLLocalDB", InitialCatalog = catalog, IntegratedSecurity = true }.ConnectionString;

        /// <summary>
        /// Job 1: the master repository is created from nothing (database, schema, version row). The last step, the
        /// internal data, writes the default report style, a WPF type: WPF does not run here, so it stops there.
        /// </summary>
        [Fact]
        public void MasterRepository_IsCreated_UpToTheInternalData()
        {
            string cs = Cs("VEMASTER_JOB1");
            Assert.Equal(VERepositoryStatus.NeedCreateDatabase, VEMasterDatabaseSetup.CheckDatabaseStatus(cs));

            var setup = new VEMasterDatabaseSetup(cs);
            var wpf = Assert.Throws<FileNotFoundException>(() => setup.CreateOrUpdateDatabase(new VEProgressReportingHelper().Primary));

            Assert.Contains("PresentationCore", wpf.Message);
            Assert.Equal(VERepositoryStatus.NeedUpdateInternalData, VEMasterDatabaseSetup.CheckDatabaseStatus(cs));
        }
    }
}
