// Written for the build (not shipped): the SQL Server repository the package is made for, as the repository page takes it.
namespace Talmerex.VisualGuard.VGAzureWebAppSetup
{
    public class RepositoryInformation
    {
        /// <summary>Name of the repository in the generated configuration.</summary>
        public string Repository { get; set; }

        /// <summary>Connection string of the SQL Server database holding the repository.</summary>
        public string ConnectionString { get; set; }
    }
}
