/*
 * Role options: base flags and ShowPermissions, plus ShowPermissionSets, ShowGroups and ShowUsers;
 * the shared-role options inherit all of these.
 */
namespace Talmerex.VisualGuard.Security.Documentation
{
    public class VGRoleDocumentationSettings : VGPermissionDocumentationBase
    {
        public bool ShowPermissionSets
        {
            get;
            set;
        }

        public bool ShowGroups
        {
            get;
            set;
        }

        public bool ShowUsers
        {
            get;
            set;
        }
    }
}
