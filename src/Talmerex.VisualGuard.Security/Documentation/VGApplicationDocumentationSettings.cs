/*
 * Holds the documentation options for an application: the inherited ShowProperties and
 * ShowProfileValues flags, an IsVGApplication flag, and nested option objects for roles,
 * permissions and permission sets. Each nested object is created the first time its property is
 * read, and the same instance is returned afterwards. There are no setters, so callers configure
 * roles, permissions and permission sets by changing the object a getter returns.
 */
using Talmerex.VisualGuard.Security.Domain;

namespace Talmerex.VisualGuard.Security.Documentation
{
    public class VGApplicationDocumentationSettings : VGDocumentationSettingsBase
    {
        /// <summary>
        /// Left null until the matching property is first read; code in this class should go
        /// through the properties so it never sees the null.
        /// </summary>
        private VGRoleDocumentationSettings _roles = null;
        private VGPermissionDocumentationSettings _permisions = null;
        private VGPermissionSetDocumentationSettings _permissionSets = null;

        public VGRoleDocumentationSettings Roles
        {
            get
            {
                if (_roles == null)
                {
                    _roles = new VGRoleDocumentationSettings();
                }
                return _roles;
            }
        }

        public VGPermissionDocumentationSettings Permissions
        {
            get
            {
                if (_permisions == null)
                {
                    _permisions = new VGPermissionDocumentationSettings();
                }
                return _permisions;
            }
        }

        public VGPermissionSetDocumentationSettings PermissionSets
        {
            get
            {
                if (_permissionSets == null)
                {
                    _permissionSets = new VGPermissionSetDocumentationSettings();
                }
                return _permissionSets;
            }
        }

        public bool IsVGApplication { get; set; }

    }
}
