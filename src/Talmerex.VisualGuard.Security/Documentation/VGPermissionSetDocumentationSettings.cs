/*
 * Permission-set options: the base flags and ShowPermissions, plus ShowPermissionSets and
 * ShowRoles, all false until a caller sets them.
 */
using Talmerex.VisualGuard.Security.Domain;

namespace Talmerex.VisualGuard.Security.Documentation
{
    [System.SerializableAttribute()]
    public class VGPermissionSetDocumentationSettings: VGPermissionDocumentationBase
    {
        public bool ShowPermissionSets
        {
            get;
            set;
        }

        public bool ShowRoles
        {
            get;
            set;
        }
    }
}
