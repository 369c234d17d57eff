/*
 * Permission options: base flags plus ShowPermissionSets and ShowSecurityActions; they derive
 * straight from the base, so they have no ShowPermissions.
 */
namespace Talmerex.VisualGuard.Security.Documentation
{
    [System.SerializableAttribute()]
    public class VGPermissionDocumentationSettings :VGDocumentationSettingsBase
    {
        public bool ShowPermissionSets
        {
            get;
            set;
        }

        public bool ShowSecurityActions
        {
            get;
            set;
        }

    }
}
