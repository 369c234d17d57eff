/*
 * Adds a ShowPermissions flag, false by default, inherited by the group, role, user and
 * permission-set options.
 */
namespace Talmerex.VisualGuard.Security.Documentation
{
    public class VGPermissionDocumentationBase : VGDocumentationSettingsBase
    {
        public bool ShowPermissions
        {
            get;
            set;
        }
    }
}
