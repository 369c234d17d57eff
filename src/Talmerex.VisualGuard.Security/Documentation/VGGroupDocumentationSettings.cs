/*
 * Group options: the base flags and ShowPermissions, plus ShowRoles and ShowUsers to list a
 * group's roles and users.
 */
using Talmerex.VisualGuard.Security.Domain;

namespace Talmerex.VisualGuard.Security.Documentation
{
    [System.SerializableAttribute()]
    public class VGGroupDocumentationSettings : VGPermissionDocumentationBase
    {
        public bool ShowRoles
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
