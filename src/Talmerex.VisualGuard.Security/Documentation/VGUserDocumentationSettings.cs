/*
 * User options: base flags and ShowPermissions, plus ShowRoles and ShowGroups to list a user's
 * roles and groups.
 */
using System.IO.IsolatedStorage;
using Talmerex.VisualGuard.Security.Domain;

namespace Talmerex.VisualGuard.Security.Documentation
{
    public class VGUserDocumentationSettings : VGPermissionDocumentationBase
    {
        public bool ShowRoles
        {
            get;
            set;
        }

        public bool ShowGroups
        {
            get;
            set;
        }
    }
}
