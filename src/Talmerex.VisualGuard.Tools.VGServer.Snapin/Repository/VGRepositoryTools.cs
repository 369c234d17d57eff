using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Files.Repository.Configuration;
using Talmerex.VisualGuard.Security.EntLib;
using Talmerex.VisualGuard.Security.Configuration;
using Talmerex.VisualGuard.Security.EntLib.Configuration;
using Talmerex.VisualGuard.Security.Oracle.Repository.Configuration;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security.VGServerClient.Repository;
using Talmerex.VisualGuard.Security.VGServerClient;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.Repository
{
    /// <summary>
    /// Classe permettant des fonctionnalités utilitaires sur les settings d'un VGRepository
    /// </summary>
    public class VGRepositoryTools
    {
        /// <summary>
        /// Extension d'un fichier de config VGRepository
        /// </summary>
        public const string VGRepositoryFileExt = ".vgRepository";

        /// <summary>
        /// Création d'un fichier de configuration pour accéder à un VGRepository
        /// </summary>
        /// <param name="path"> chemin vers le fichier de configuration</param>
        /// <param name="data">Information de connexion</param>
        public static void CreateVGRepositoryConfig(string path, VGRepositoryData data)
        {
            // The file holds exactly one repository, made the default by its name. The name should
            // already be set, as tryConnection does from the repository.
            VGSecuritySettings settings = new VGSecuritySettings();
            settings.DefaultRepositoryProviderName = data.Name;
            settings.Repositories.Add(data);
            // Writes the settings to the given path, which normally ends with VGRepositoryFileExt.
            VGSecuritySettingsHelper.SetSecuritySettings(path, settings);
        }


    }
}
