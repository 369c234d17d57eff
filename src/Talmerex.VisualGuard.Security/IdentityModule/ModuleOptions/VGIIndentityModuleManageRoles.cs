/*
 * Empty class whose only member is a parameterless constructor.
 */
namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    public class VGIIndentityModuleManageRoles
    {
        public VGIIndentityModuleManageRoles()
        {
        }
    }
}
