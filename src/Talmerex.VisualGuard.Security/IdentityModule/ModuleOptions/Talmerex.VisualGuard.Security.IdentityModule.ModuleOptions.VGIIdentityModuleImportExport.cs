/*
 * Feature contract for moving a user between deployments, where export turns a user into a string
 * and import applies a string to a user.
 */
using Talmerex.VisualGuard.Security.Module.ModuleOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents the feature supporting of User Deployment
    /// </summary>
    [VGModuleFeature("User Import Export", "VGIIdentityModuleImportExport", "User can support the deployment", "User Operation")]
    public interface VGIIdentityModuleImportExport
    {
        string GetExportUser(VGIIdentityModuleUserIdentity userId);
        /// <summary>
        /// Returns nothing; the data string is applied to the given user.
        /// </summary>
        void GetImport(VGIIdentityModuleUserIdentity userId, string data);
    }
}
