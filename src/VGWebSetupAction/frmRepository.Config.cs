// Written for the build (this piece of the partial form was not shipped): the step that writes the
// repository configuration into the target folder and opens the runtime on it.
using System.IO;
using System.Windows.Forms;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Configuration;

namespace VGWebSetupAction
{
    public partial class frmRepository
    {
        /// <summary>
        /// Writes bin\VisualGuardConfiguration.exe.config and bin\VisualGuardConfiguration.config for the
        /// selected repository, opens the runtime (as the console application the templates name) on the
        /// same repository and puts the repository's id into the config. A file repository whose folder
        /// does not exist is refused with the file panel's message.
        /// </summary>
        private bool GenerateVGConfigAndWebConfig()
        {
            var view = GetViewByRepositoryType();
            if (view == CurrentView.FileRepository && !Directory.Exists(GetConnectionString(view, null, false, false)))
            {
                ValidateFileScreen();
                return false;
            }

            Directory.CreateDirectory(Path.Combine(_targetDir, "bin"));
            GenerateVGExeConfig();
            GenerateVGConfig();

            VGRepositoryData data;
            if (view == CurrentView.FileRepository)
                data = VGRepositoryManager.CreateRepositoryDataForFile(VGAuthenticationMode.All, GetConnectionString(view, null, false, false));
            else if (view == CurrentView.OracleRepository)
                data = VGRepositoryManager.CreateRepositoryDataForOracle(VGAuthenticationMode.All, GetConnectionString(view, null, false, true), OracleSchema);
            else
                data = VGRepositoryManager.CreateRepositoryDataForSQLServer(VGAuthenticationMode.All, GetConnectionString(view, ddlDatabase.Text.Trim(), false, false));
            _runtime = new VGSecurityRuntime(data);
            UpdateRepositoryIdInVGConfig(_runtime);
            return true;
        }
    }
}
